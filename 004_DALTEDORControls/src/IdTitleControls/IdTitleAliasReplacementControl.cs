/*
 * Wraps a group box with title and alias text fields, a description editor and a replacement check
 * box, and exposes each as a property. SetAll fills all four at once, and the IsCorrectInput
 * methods hand validation to the text fields. Changes to the check box are not passed on to
 * callers through any event.
 */
using Microsoft.VisualBasic;

namespace DALTEDOR.Controls.IdTitleControls
{
    public partial class IdTitleAliasReplacementControl
    {
        #region Constructors and Destructors

        public IdTitleAliasReplacementControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Overrides the designer's empty AdditionalChars on the title field, so it must follow
            // InitializeComponent.
            txtTitle.AdditionalChars = "()";
        }

        #endregion

        #region Properties

        public string AliasName
        {
            get { return txtAliasName.Text; }
            set { txtAliasName.Text = value; }
        }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        public string GroupBoxTitle
        {
            get { return cboGeneral.Text; }
            set { cboGeneral.Text = value; }
        }

        public string Description
        {
            get { return descriptionControl.Description; }
            set { descriptionControl.Description = value; }
        }

        public bool Replacement
        {
            get { return chbReplacement.Checked; }
            set { chbReplacement.Checked = value; }
        }

        #endregion

        #region public Methods
        /// <summary>
        /// Disables the label together with the field so the whole row looks inactive; the alias
        /// field is left as it is.
        /// </summary>
        public void EnableTitle(bool enable)
        {
            lblTitle.Enabled = enable;
            txtTitle.Enabled = enable;
        }

        public void SetAll(string title, string aliasName, bool replacement, string description = "")
        {
            txtTitle.Text = title;
            descriptionControl.Description = description;
            chbReplacement.Checked = replacement;
            AliasName = aliasName;
        }

        public bool IsTitleCorrectInput()
        {
            return txtTitle.IsCorrectInput();
        }

        public bool IsAliasCorrectInput()
        {
            return txtAliasName.IsCorrectInput();
        }

        #endregion
    }
}
