/*
 * A one-line text box with a drop-down Popup editor for longer descriptions. The popup holds the
 * full text. The text box shows the popup's short form, and it is editable only while the popup's
 * content is a single line. Opening the popup swaps the down button for the up button and locks
 * the box. Closing it, by any means, restores the buttons through OnPopupClosed and refreshes the
 * box from the popup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DALTEDOR.Controls.CommentControl
{
    public partial class DescriptionControl : UserControl
    {
        private readonly Popup _popup;
        
        public string Description
        {
            get
            {
                // Returns the longer of the text-box text and the popup's entered text. For
                // example, "abc" against "abcdef" gives "abcdef". When the lengths are equal, the
                // popup's text wins.
                return this._popup == null ? "" 
                    : this.txtComment.Text.Length > this._popup.EnteredText()
                    .Length ? this.txtComment.Text 
                    : this._popup.EnteredText();
            }

            set
            {
                if (this._popup == null)
                    return;

                this._popup.SetText(value);
                this.UpdateCommentBox();
            }
        }

        public DescriptionControl()
        {
            InitializeComponent();
            this._popup = new Popup(new PopupComment()) { Resizable = true };
            this._popup.Closed += new ToolStripDropDownClosedEventHandler(this.OnPopupClosed);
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
            this._popup.SetPopupWidth(this.Size.Width);

            // Single-line text may have been typed straight into the box, so it is copied into the
            // popup first. Otherwise those edits would be lost.
            if (this._popup.IsSingleLine())
                this._popup.SetText(this.txtComment.Text);

            this._popup.Show(this.txtComment);
        }

        private void OnPopupClosed(object sender, ToolStripDropDownClosedEventArgs args)
        {
            this.btnUp.Visible = false;
            this.btnDown.Visible = true;
            this.UpdateCommentBox();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            this.btnUp.Visible = false;
            this.btnDown.Visible = true;
            this.txtComment.ReadOnly = false;
            this._popup.CloseControl();
        }

        public void SetText(string text)
        {
            this._popup.SetText(text);
            this.UpdateCommentBox();
        }

        private void UpdateCommentBox()
        {
            // Multi-line content can be changed only through the popup.
            this.txtComment.ReadOnly = !this._popup.IsSingleLine();
            this.txtComment.Text = this._popup.GetShortDescription();

            // Places the caret at the end of the editable text.
            if (!this.txtComment.ReadOnly)
                this.txtComment.Select(this.txtComment.Text.Length, 0);
        }

        private void txtComment_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking opens the popup only when the box is locked for multi-line text and the
            // popup is not already shown.
            if (this.txtComment.ReadOnly && this.btnDown.Visible)
                this.ShowPopup();
        }

        private void txtComment_KeyDown(object sender, KeyEventArgs e)
        {
            // The Down arrow opens the popup from the keyboard.
            if (e.KeyCode == Keys.Down)
                this.ShowPopup();
        }
    }
}
