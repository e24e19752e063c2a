namespace DALTEDOR.Controls.IdTitleControls {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class IdTitleAliasParametersDescriptionsControl : System.Windows.Forms.UserControl {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdTitleAliasParametersDescriptionsControl));
            this.cboGeneral = new System.Windows.Forms.GroupBox();
            this.chbShowDescriptions = new System.Windows.Forms.CheckBox();
            this.lblAliasName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new TitleTextField(this.components);
            this.descriptionControl = new DALTEDOR.Controls.CommentControl.DescriptionControl();
            this.txtAliasName = new TitleTextField(this.components);
            this.cboGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboGeneral
            // 
            resources.ApplyResources(this.cboGeneral, "cboGeneral");
            this.cboGeneral.Controls.Add(this.lblID);
            this.cboGeneral.Controls.Add(this.txtID);
            this.cboGeneral.Controls.Add(this.txtTitle);
            this.cboGeneral.Controls.Add(this.lblTitle);
            this.cboGeneral.Controls.Add(this.chbShowDescriptions);
            this.cboGeneral.Controls.Add(this.descriptionControl);
            this.cboGeneral.Controls.Add(this.txtAliasName);
            this.cboGeneral.Controls.Add(this.lblAliasName);
            this.cboGeneral.Controls.Add(this.lblDescription);
            this.cboGeneral.Name = "cboGeneral";
            this.cboGeneral.TabStop = false;
            // 
            // chbShowDescriptions
            // 
            resources.ApplyResources(this.chbShowDescriptions, "chbShowDescriptions");
            this.chbShowDescriptions.Name = "chbShowDescriptions";
            this.chbShowDescriptions.UseVisualStyleBackColor = true;
            this.chbShowDescriptions.CheckedChanged += new System.EventHandler(this.chbShowDescriptions_CheckedChanged);
            // 
            // lblAliasName
            // 
            resources.ApplyResources(this.lblAliasName, "lblAliasName");
            this.lblAliasName.Name = "lblAliasName";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // txtTitle
            // 
            this.txtTitle.AdditionalChars = "";
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.CanBeBlank = false;
            this.txtTitle.FieldTitle = "";
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.SpaceAllowed = false;
            // 
            // descriptionControl
            // 
            resources.ApplyResources(this.descriptionControl, "descriptionControl");
            this.descriptionControl.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionControl.Description = "";
            this.descriptionControl.Name = "descriptionControl";
            // 
            // txtAliasName
            // 
            this.txtAliasName.AdditionalChars = "";
            resources.ApplyResources(this.txtAliasName, "txtAliasName");
            this.txtAliasName.CanBeBlank = false;
            this.txtAliasName.FieldTitle = "Alias";
            this.txtAliasName.Name = "txtAliasName";
            this.txtAliasName.SpaceAllowed = false;
            // 
            // IdTitleAliasParametersDescriptionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboGeneral);
            this.Name = "IdTitleAliasParametersDescriptionsControl";
            this.cboGeneral.ResumeLayout(false);
            this.cboGeneral.PerformLayout();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.GroupBox cboGeneral;
        internal System.Windows.Forms.CheckBox chbShowDescriptions;
        private DALTEDOR.Controls.CommentControl.DescriptionControl descriptionControl;
        protected System.Windows.Forms.Label lblDescription;
        internal TitleTextField txtAliasName;
        internal System.Windows.Forms.Label lblAliasName;
        protected System.Windows.Forms.Label lblID;
        protected System.Windows.Forms.TextBox txtID;
        protected TitleTextField txtTitle;
        protected System.Windows.Forms.Label lblTitle;
    }
}
