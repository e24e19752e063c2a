using Microsoft.VisualBasic.CompilerServices;
namespace DALTEDOR.Controls.IdTitleControls
{
    [DesignerGenerated()]
    public partial class IdTitleConstantControl : System.Windows.Forms.UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdTitleConstantControl));
            this.cboGeneral = new System.Windows.Forms.GroupBox();
            this.descriptionControl1 = new CommentControl.DescriptionControl();
            this.txtValue = new TitleTextField(this.components);
            this.lblAliasName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtTitle = new TitleTextField(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboGeneral.SuspendLayout();
            this.SuspendLayout();
            //
            //cboGeneral
            //
            this.cboGeneral.Controls.Add(this.descriptionControl1);
            this.cboGeneral.Controls.Add(this.txtValue);
            this.cboGeneral.Controls.Add(this.lblAliasName);
            this.cboGeneral.Controls.Add(this.lblDescription);
            this.cboGeneral.Controls.Add(this.lblID);
            this.cboGeneral.Controls.Add(this.txtID);
            this.cboGeneral.Controls.Add(this.txtTitle);
            this.cboGeneral.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.cboGeneral, "cboGeneral");
            this.cboGeneral.Name = "cboGeneral";
            this.cboGeneral.TabStop = false;
            //
            //descriptionControl1
            //
            resources.ApplyResources(this.descriptionControl1, "descriptionControl1");
            this.descriptionControl1.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionControl1.Description = "";
            this.descriptionControl1.Name = "descriptionControl1";
            //
            //txtValue
            //
            this.txtValue.AdditionalChars = "";
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.CanBeBlank = false;
            this.txtValue.FieldTitle = "AliasName";
            this.txtValue.Name = "txtValue";
            this.txtValue.SpaceAllowed = false;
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
            //txtID
            //
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            //
            //txtTitle
            //
            this.txtTitle.AdditionalChars = "";
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.CanBeBlank = false;
            this.txtTitle.FieldTitle = "Alias";
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.SpaceAllowed = false;
            //
            //lblTitle
            //
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            //
            //IdTitleConstantControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboGeneral);
            this.Name = "IdTitleConstantControl";
            this.cboGeneral.ResumeLayout(false);
            this.cboGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.GroupBox cboGeneral;
        private CommentControl.DescriptionControl descriptionControl1;
        internal TitleTextField txtValue;
        internal System.Windows.Forms.Label lblAliasName;
        protected System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblID;
        protected System.Windows.Forms.TextBox txtID;
        protected TitleTextField txtTitle;
        protected System.Windows.Forms.Label lblTitle;
    }
}
