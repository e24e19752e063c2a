/*
 * Presents an ID, title, numeric value and description in one group box, and converts the value to
 * and from text with the invariant culture. CheckValue and CheckInput validate the value and the
 * title separately, and report problems through message boxes.
 */
using System;
using System.Windows.Forms;
using SharedResources.Properties;
using System.Globalization;

namespace DALTEDOR.Controls.IdTitleControls
{
    public partial class IdTitleConstantControl
    {
        public IdTitleConstantControl()
        {
            InitializeComponent();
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
            get { return descriptionControl1.Description; }
            set { descriptionControl1.Description = value; }
        }

        public int Id
        {
            get { return int.Parse(txtID.Text); }
            set { txtID.Text = value.ToString(); }
        }

        public double Value
        {
            get
            {
                double result = 0;
                // An empty box reads as 0 rather than failing. Any other text not in invariant
                // number format makes Double.Parse throw.
                if (txtValue.Text.Length != 0)
                {
                    result = Double.Parse(txtValue.Text, CultureInfo.InvariantCulture);
                }
                return result;
            }
            // Written and read with the invariant culture, so 2.5 always shows as "2.5".
            set { txtValue.Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// This overload leaves the value box unchanged; the four-argument overload sets it too.
        /// </summary>
        public void SetAll(int id, string title, string description = "")
        {
            txtID.Text = id.ToString();
            txtTitle.Text = title;
            descriptionControl1.Description = description;
        }

        public void EnableTitle(bool enable)
        {
            lblTitle.Enabled = enable;
            txtTitle.Enabled = enable;
        }

        public void SetAll(int id, string title, double value, string description = "")
        {
            txtID.Text = id.ToString();
            txtTitle.Text = title;
            txtValue.Text = value.ToString(CultureInfo.InvariantCulture);
            descriptionControl1.Description = description;
        }

        public bool CheckValue()
        {
            if (txtValue.Text.Length > 0)
            {
                double val;
                // Float plus AllowThousands matches the default styles of the Double.Parse call in
                // Value, so text accepted here also reads there. For example, "1,000.5" passes and
                // reads as 1000.5, while "1.000,5" fails.
                if (!(Double.TryParse(txtValue.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val)))
                {
                    MessageBox.Show(string.Format(Resources.ObjectInvalidNumber, Resources.Report_Value));
                    txtValue.Focus();
                    txtValue.Select(0, txtValue.Text.Length);
                    return false;
                }
                return true;
            }
            // Reached only for empty text. Unlike the invalid-number branch, this does not move
            // focus to the box.
            MessageBox.Show(string.Format(Resources.ObjectCanNotBeBlank, Resources.Report_Value));
            return false;
        }

        /// <summary>
        /// Validates the title field only; the value is checked by CheckValue.
        /// </summary>
        public bool CheckInput()
        {
            return txtTitle.IsCorrectInput();
        }
    }
}
