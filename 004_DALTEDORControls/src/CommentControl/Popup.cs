using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALTEDOR.Controls.CommentControl
{
    /// <summary>
    /// A drop-down that hosts a content control (PopupComment) to edit the full multi-line text,
    /// while the owner's box shows the short one-line form.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly Control _content;
        private readonly ToolStripControlHost _host;

        public Popup(Control content)
        {
            _content = content;
            _host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            AutoSize = false;
            Padding = Padding.Empty;
            Items.Add(_host);
            Size = content.Size;
        }

        /// <summary>
        /// When set, the content follows the popup's size (SetPopupWidth widens the editor too);
        /// otherwise it keeps its own size.
        /// </summary>
        public bool Resizable { get; set; }

        public string EnteredText()
        {
            return _content.Text;
        }

        public void SetText(string text)
        {
            _content.Text = text ?? "";
        }

        public void SetPopupWidth(int width)
        {
            Width = width;
        }

        public bool IsSingleLine()
        {
            return !EnteredText().Contains("\n");
        }

        /// <summary>
        /// Opens the popup just below the control, in its font, and puts the caret in the editor.
        /// </summary>
        public void Show(Control control)
        {
            _content.Font = control.Font;
            Show(control, 0, control.Height);
            // Deferred, so the click that opened the popup has finished with the focus first.
            Control editor = _content.Controls.Count > 0 ? _content.Controls[0] : _content;
            BeginInvoke((MethodInvoker)(() => editor.Focus()));
        }

        public void CloseControl()
        {
            Close();
        }

        /// <summary>
        /// The first line of the text, followed by an ellipsis when more lines follow. It is never
        /// longer than the full text, so the owner can tell the two apart by length.
        /// </summary>
        public string GetShortDescription()
        {
            string text = EnteredText();
            int end = text.IndexOfAny(new[] { '\r', '\n' });
            return end < 0 ? text : text.Substring(0, end) + "\u2026";
        }

        /// <summary>
        /// Keys other than Escape go to the editor (Enter, arrows and Tab edit the text), not to
        /// the drop-down's item navigation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData == Keys.Escape && base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Stays open when the focus moves into the popup or its editor.
        /// </summary>
        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.AppFocusChange && ContainsFocus)
                e.Cancel = true;
            base.OnClosing(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Resizable)
                _host.Size = new Size(Width - Padding.Horizontal, Height - Padding.Vertical);
        }
    }
}
