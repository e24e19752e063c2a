using System.Drawing;
using System.Windows.Forms;

namespace DALTEDOR.Controls.CommentControl
{
    /// <summary>
    /// The content of the description popup: a multi-line editor that holds the full text.
    /// </summary>
    public class PopupComment : UserControl
    {
        private readonly TextBox txtFullComment;

        public PopupComment()
        {
            txtFullComment = new TextBox
            {
                Multiline = true,
                AcceptsReturn = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Name = "txtFullComment"
            };
            Controls.Add(txtFullComment);
            Size = new Size(182, 100);
        }

        /// <summary>
        /// The editor's text, so the popup reads and writes it as the content's Text.
        /// </summary>
        public override string Text
        {
            get { return txtFullComment.Text; }
            set { txtFullComment.Text = value; }
        }
    }
}
