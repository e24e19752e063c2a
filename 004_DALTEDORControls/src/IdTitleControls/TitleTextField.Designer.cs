using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using SharedResources;

namespace DALTEDOR.Controls.IdTitleControls
{
    public class TitleTextField : System.Windows.Forms.TextBox
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public TitleTextField(System.ComponentModel.IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        private System.ComponentModel.Container components = null;
        //Required by the Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);

        }
        private string _fieldTitle = "";
        private string _additionalChars = "";

        [DebuggerNonUserCode()]
        public TitleTextField()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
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

        public bool CanBeBlank { get; set; }
        public bool SpaceAllowed { get; set; }
        public string FieldTitle
        {
            get { return _fieldTitle; }
            set { _fieldTitle = value; }
        }
        public string AdditionalChars
        {
            get { return _additionalChars; }
            set { _additionalChars = value; }
        }
        public bool IsCorrectInput() {
            //Is Field not Empty, for instance...
            if (IsBlank()) { return false; }

            if (IsSpacesCorrect())
            {
                return IsAlphaNumericUnderscoreCorrect();
            }
            return false;
        }
        private bool IsBlank() {
            if (CanBeBlank) { return false; }
            if (Text != "") { return false; }
            MessageBox.Show(String.Format(SharedResources.Properties.Resources.ObjectCanNotBeBlank, FieldTitle), SharedResources.Properties.Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return true;
        }
        private bool IsSpacesCorrect() {
            if (!SpaceAllowed && Text.Contains(" ")) {
                MessageBox.Show(String.Format(SharedResources.Properties.Resources.ObjectAllowedChars, FieldTitle), SharedResources.Properties.Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        private bool IsAlphaNumericUnderscoreCorrect() {
            string pattern = @"[^a-zA-Z0-9_" + AdditionalChars + "]";
            if (SpaceAllowed)
            {
                pattern = @"[^a-zA-Z0-9_ " + AdditionalChars + "]";
            }
            Regex r = new Regex(pattern);
            if (r.IsMatch(Text))
            {
                string message = String.Format(SharedResources.Properties.Resources.ObjectOnlyLettersDigitsUnderscore, FieldTitle);
                if (AdditionalChars.Length > 0)
                {
                    message = message + ", " + AdditionalChars;
                }
                MessageBox.Show(message, SharedResources.Properties.Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
