using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DALTEDOR.Controls.CommentControl
{
    public partial class DescriptionControl : UserControl
    {
        private readonly Popup _complex;
        
        public string Description
        {
            get
            {
                // Returns whichever is longer: the text box text or the popup text.
                return this._complex == null ? "" 
                    : this.txtComment.Text.Length > this._complex.EnteredText()
                    .Length ? this.txtComment.Text 
                    : this._complex.EnteredText();
            }

            set
            {
                if (this._complex == null)
                    return;

                this._complex.SetText(value);
                this.UpdateTextFile();
            }
        }

        public DescriptionControl()
        {
            InitializeComponent();
            this._complex = new Popup(new PopupComment()) { Resizable = true };
            this._complex.Closed += new ToolStripDropDownClosedEventHandler(this.OnPopupClosed);
        }

        private void btnShowPopup_Click(object sender, EventArgs e)
        {
            this.ShowPopup();
        }

        private void ShowPopup()
        {
            this.btnUp.Visible = true;
            this.btnDown.Visible = false;
            this.txtComment.ReadOnly = true;
            this._complex.SetPopupWidth(this.Size.Width);

            // The text box holds only a short form of a multi-line text. It is copied back only
            // when the popup text is single-line, so longer text is kept.
            if (this._complex.IsSingleLine())
                this._complex.SetText(this.txtComment.Text);

            this._complex.Show(this.txtComment);
        }

        private void OnPopupClosed(object sender, ToolStripDropDownClosedEventArgs args)
        {
            this.btnUp.Visible = false;
            this.btnDown.Visible = true;
            this.UpdateTextFile();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            this.btnUp.Visible = false;
            this.btnDown.Visible = true;
            this.txtComment.ReadOnly = false;
            this._complex.CloseControl();
        }

        public void SetText(string text)
        {
            this._complex.SetText(text);
            this.UpdateTextFile();
        }

        private void UpdateTextFile()
        {
            // Multi-line descriptions can only be edited in the popup, so the text box becomes
            // read-only.
            this.txtComment.ReadOnly = !this._complex.IsSingleLine();
            this.txtComment.Text = this._complex.GetShortDescription();

            if (!this.txtComment.ReadOnly)
                this.txtComment.Select(this.txtComment.Text.Length, 0);
        }

        private void txtComment_MouseDown(object sender, MouseEventArgs e)
        {
            // While the popup is open the down button is hidden, so clicking the box cannot open
            // it a second time.
            if (this.txtComment.ReadOnly && this.btnDown.Visible)
                this.ShowPopup();
        }

        private void txtComment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                this.ShowPopup();
        }
    }
}
