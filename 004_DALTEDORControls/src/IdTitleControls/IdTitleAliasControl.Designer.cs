using Microsoft.VisualBasic.CompilerServices;
namespace DALTEDOR.Controls.IdTitleControls
{
    [DesignerGenerated()]
    public partial class IdTitleAliasControl : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdTitleAliasControl));
            this.cboGeneral = new System.Windows.Forms.GroupBox();
            this.lblAliasName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.descriptionControl = new CommentControl.DescriptionControl();
            this.txtAliasName = new TitleTextField(this.components);
            this.txtTitle = new TitleTextField(this.components);
            this.cboGeneral.SuspendLayout();
            this.SuspendLayout();
            //
            //cboGeneral
            //
            resources.ApplyResources(this.cboGeneral, "cboGeneral");
            this.cboGeneral.Controls.Add(this.descriptionControl);
            this.cboGeneral.Controls.Add(this.txtAliasName);
            this.cboGeneral.Controls.Add(this.lblAliasName);
            this.cboGeneral.Controls.Add(this.lblDescription);
            this.cboGeneral.Controls.Add(this.lblID);
            this.cboGeneral.Controls.Add(this.txtID);
            this.cboGeneral.Controls.Add(this.txtTitle);
            this.cboGeneral.Controls.Add(this.lblTitle);
            this.cboGeneral.Name = "cboGeneral";
            this.cboGeneral.TabStop = false;
            //
            //lblAliasName
            //
            resources.ApplyResources(this.lblAliasName, "lblAliasName");
            this.lblAliasName.Name = "lblAliasName";
            //
            //lblDescription
            //
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            //
            //lblID
            //
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            //
            //lblTitle
            //
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            //
            //txtID
            //
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            //
            //descriptionControl
            //
            resources.ApplyResources(this.descriptionControl, "descriptionControl");
            this.descriptionControl.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionControl.Description = "";
            this.descriptionControl.Name = "descriptionControl";
            //
            //txtAliasName
            //
            this.txtAliasName.AdditionalChars = "";
            resources.ApplyResources(this.txtAliasName, "txtAliasName");
            this.txtAliasName.CanBeBlank = false;
            this.txtAliasName.FieldTitle = "Alias";
            this.txtAliasName.Name = "txtAliasName";
            this.txtAliasName.SpaceAllowed = false;
            //
            //txtTitle
            //
            this.txtTitle.AdditionalChars = "";
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.CanBeBlank = false;
            this.txtTitle.FieldTitle = "";
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.SpaceAllowed = false;
            //
            //IdTitleAliasControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboGeneral);
            this.Name = "IdTitleAliasControl";
            this.cboGeneral.ResumeLayout(false);
            this.cboGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.GroupBox cboGeneral;
        private CommentControl.DescriptionControl descriptionControl;
        protected System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblID;
        protected TitleTextField txtTitle;
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.TextBox txtID;
        internal TitleTextField txtAliasName;
        internal System.Windows.Forms.Label lblAliasName;
    }
}
