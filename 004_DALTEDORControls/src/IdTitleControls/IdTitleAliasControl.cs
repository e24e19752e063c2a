/*
 * Wraps an ID, title, alias and description editor as properties that read and write the child
 * fields directly, so no copy of the values is kept. Validation is delegated to the two
 * title-style text fields.
 */
using System.Windows.Forms;

namespace DALTEDOR.Controls.IdTitleControls
{
    public partial class IdTitleAliasControl
    {
        public IdTitleAliasControl()
        {
            // Must run before the next line, because the designer code sets AdditionalChars to
            // empty; assigning it afterwards is what lets the title field accept parentheses.
            InitializeComponent();
            txtTitle.AdditionalChars = "()";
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

        public int Id
        {
            // Parses the read-only ID box. If the box is empty, as it is before any Id or SetAll
            // call, int.Parse throws a FormatException.
            get { return int.Parse(txtID.Text); }
            set { txtID.Text = value.ToString(); }
        }

        public void EnableTitle(bool enable)
        {
            lblTitle.Enabled = enable;
            txtTitle.Enabled = enable;
        }

        public void SetAll(int id, string title, string aliasName, string description = "")
        {
            txtID.Text = id.ToString();
            txtTitle.Text = title;
            descriptionControl.Description = description;
            AliasName = aliasName;
        }

        public bool IsAliasCorrectInput()
        {
            return (txtAliasName.IsCorrectInput());
        }

        public bool IsTitleCorrectInput()
        {
            return (txtTitle.IsCorrectInput());
        }

        /// <summary>
        /// Checks the alias field only; callers that also need the title checked call
        /// IsTitleCorrectInput.
        /// </summary>
        public bool IsCorrectInput()
        {
            return ( txtAliasName.IsCorrectInput() );
        }

    }
}
