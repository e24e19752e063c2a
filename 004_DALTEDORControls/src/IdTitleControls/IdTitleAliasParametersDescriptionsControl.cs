/*
 * Wraps a group box holding a read-only ID box, title and alias text fields, a description editor
 * and a show-descriptions check box, and exposes each as a typed property. Callers usually fill
 * every field at once through SetAll, check entries with the two IsCorrectInput methods before
 * saving, and listen to DescriptionCheckedChanged, which passes on the check box's CheckedChanged.
 */
using System;
using Microsoft.VisualBasic;

namespace DALTEDOR.Controls.IdTitleControls
{
    public partial class IdTitleAliasParametersDescriptionsControl
    {
        #region Properties

        public int Id
        {
            // int.Parse throws a FormatException if the read-only box holds no integer, for
            // example before Id or SetAll has set it.
            get { return int.Parse(txtID.Text); }
            set { txtID.Text = value.ToString(); }
        }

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

        public bool ShowDescription
        {
            get { return chbShowDescriptions.Checked; }
            set { chbShowDescriptions.Checked = value; }
        }

        #endregion

        #region Constructors and Destructors

        public IdTitleAliasParametersDescriptionsControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Replaces the empty AdditionalChars the designer assigns, so it has to run after
            // InitializeComponent.
            txtTitle.AdditionalChars = "()";
        }

        #endregion

        #region public Methods
        public void EnableTitle(bool enable)
        {
            lblTitle.Enabled = enable;
            txtTitle.Enabled = enable;
        }

        /// <summary>
        /// The replacement argument goes to the show-descriptions check box; if it differs from the
        /// current state, the CheckedChanged handler runs and DescriptionCheckedChanged is raised
        /// during this call.
        /// </summary>
        public void SetAll(int id, string title, string aliasName, bool replacement, string description = "")
        {
            txtID.Text = id.ToString();
            txtTitle.Text = title;
            descriptionControl.Description = description;
            chbShowDescriptions.Checked = replacement;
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

        #region Other Events

        public event EventHandler DescriptionCheckedChanged;

        private void chbShowDescriptions_CheckedChanged(object sender, EventArgs e)
        {
            if (DescriptionCheckedChanged != null)
                DescriptionCheckedChanged(this, e);
        }

        #endregion
    }
}
