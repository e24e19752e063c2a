using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALTEDOR.Controls.CommentControl
{
    public partial class DescriptionControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDown = new Button();
            this.txtComment = new TextBox();
            this.btnUp = new Button();
            this.SuspendLayout();
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDown.Image = global::DALTEDOR.Controls.Properties.Resources.down;
            this.btnDown.Location = new Point(155, 1);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(28, 22);
            this.btnDown.TabIndex = 3;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new EventHandler(this.btnShowPopup_Click);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                       | AnchorStyles.Right)));
            this.txtComment.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                      ((Byte) (204)));
            this.txtComment.Location = new Point(0, 2);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(154, 20);
            this.txtComment.TabIndex = 2;
            this.txtComment.KeyDown += new KeyEventHandler(this.txtComment_KeyDown);
            this.txtComment.MouseDown += new MouseEventHandler(this.txtComment_MouseDown);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnUp.Image = global::DALTEDOR.Controls.Properties.Resources.up;
            this.btnUp.Location = new Point(155, 1);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(28, 22);
            this.btnUp.TabIndex = 4;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Visible = false;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // DescriptionControl
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnUp);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                 ((Byte) (204)));
            this.Margin = new Padding(0);
            this.Name = "DescriptionControl";
            this.Size = new Size(182, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button btnDown;
        private TextBox txtComment;
        private Button btnUp;
    }
}
