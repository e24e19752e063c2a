/*
 * A Chart that adds a context menu for copying the rendered chart to the clipboard, saving it as a
 * bitmap, print preview, printing and undoing zoom. It also lets the user pan with Ctrl plus a
 * left drag. MouseDown records the press point in axis units and sets IsMouseDown. MouseMove then
 * shifts the axis Minimum and Maximum, and MouseUp ends the drag. Every handler works on
 * ChartAreas[0] only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.Devices;

namespace DALTEDOR.Controls
 {
    public class ChartEx : Chart
    {
        internal ToolStripMenuItem miPrint;
        internal ToolStripMenuItem miPrintPreview;
        internal ToolStripMenuItem miSaveImageAs;
        internal ToolStripMenuItem miCopy;
        private IContainer components;
        internal ToolStripMenuItem miUnZoom;
        internal ContextMenuStrip ChartContextMenu;

        /// <summary>
        /// Press position in axis units, set once per Ctrl press. Moves are measured against it.
        /// </summary>
        private PointF LastPoint;
        /// <summary>
        /// True only when the press began with Ctrl held. Cleared on mouse up.
        /// </summary>
        private bool IsMouseDown;
        /// <summary>
        /// Last pan shift, in axis units, applied to both X bounds on a move.
        /// </summary>
        private double dx;
        private double dy;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChartEx2_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartEx2_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartEx2_MouseUp);
            this.SelectionRangeChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.ChartEx2_SelectionRangeChanging);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartEx));
            this.ChartContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.miCopy.Click += new System.EventHandler(this.miCopy_Click);
            this.miSaveImageAs = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveImageAs.Click += new System.EventHandler(this.SaveImageAsToolStripMenuItem_Click);
            this.miPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrintPreview.Click += new System.EventHandler(this.PrintPreviewToolStripMenuItem_Click);
            this.miPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrint.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            this.miUnZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnZoom.Click += new System.EventHandler(this.imUnZoom_Click);
            this.ChartContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ChartContextMenu
            // 
            this.ChartContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCopy,
            this.miSaveImageAs,
            this.miPrintPreview,
            this.miPrint,
            this.miUnZoom});
            this.ChartContextMenu.Name = "ChartContextMenu";
            resources.ApplyResources(this.ChartContextMenu, "ChartContextMenu");
            // 
            // miCopy
            // 
            this.miCopy.Name = "miCopy";
            resources.ApplyResources(this.miCopy, "miCopy");
            // 
            // miSaveImageAs
            // 
            this.miSaveImageAs.Name = "miSaveImageAs";
            resources.ApplyResources(this.miSaveImageAs, "miSaveImageAs");
            // 
            // miPrintPreview
            // 
            this.miPrintPreview.Name = "miPrintPreview";
            resources.ApplyResources(this.miPrintPreview, "miPrintPreview");
            // 
            // miPrint
            // 
            this.miPrint.Name = "miPrint";
            resources.ApplyResources(this.miPrint, "miPrint");
            // 
            // miUnZoom
            // 
            this.miUnZoom.Name = "miUnZoom";
            resources.ApplyResources(this.miUnZoom, "miUnZoom");
            // 
            // ChartEx
            // 
            this.ContextMenuStrip = this.ChartContextMenu;
            this.ChartContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        private void SaveImageAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "image files (*.bmp)|*.bmp|All files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The chart is written as BMP whatever extension the user types.
                this.SaveImage(saveFileDialog.FileName, ImageFormat.Bmp);
                MessageBox.Show(Type.Missing.ToString());
            }
        }

        private void miCopy_Click(object sender, EventArgs e)
        {
            // The image is rendered into memory and read back as an Image, because the clipboard
            // takes an Image and not a stream. The rewind to position 0 is needed before reading.
            Stream stream = new MemoryStream();
            this.SaveImage(stream, ImageFormat.Bmp);
            stream.Position = 0;
            Image img = Image.FromStream(stream);
            Clipboard.SetImage(img);
        }

        private void PrintPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Printing.PrintPreview();
        }

        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing true shows the print dialog before printing.
            Printing.Print(true);
        }
        private void imUnZoom_Click(object sender, EventArgs e)
        {
            // Zooms both scale views to the full axis Minimum..Maximum range, so a pan that moved
            // those bounds is kept.
            ChartAreas [0].AxisX.ScaleView.Zoom(ChartAreas [0].AxisX.Minimum, ChartAreas [0].AxisX.Maximum);
            ChartAreas [0].AxisY.ScaleView.Zoom(ChartAreas [0].AxisY.Minimum, ChartAreas [0].AxisY.Maximum);
        }
        private void ChartEx2_MouseDown(object sender, MouseEventArgs e)
        {
            if (new Computer().Keyboard.CtrlKeyDown)
            {
                // Turning off range selection keeps a Ctrl drag from also drawing a zoom
                // rectangle.
                ChartAreas [0].CursorX.IsUserSelectionEnabled = false;
                ChartAreas [0].CursorY.IsUserSelectionEnabled = false;
                LastPoint = GetCoord(e.X, e.Y);
                // The zoom is reset so the visible range follows AxisX/AxisY Minimum and Maximum,
                // which the pan edits.
                ChartAreas [0].AxisY.ScaleView.ZoomReset();
                ChartAreas [0].AxisX.ScaleView.ZoomReset();
                IsMouseDown = true;
            }
        }

        /// <summary>
        /// Maps a pixel to axis values. ChartArea Position is in percent of the control, so the
        /// pixel is turned into a percentage, offset by the area's left or top and scaled by the
        /// axis range. For example, X=250 on a 500 px wide chart gives 50%. With Position.X 10,
        /// Position.Width 80 and an axis of 0..100, that yields (50-10)*100/80+0 = 50.
        /// </summary>
        private PointF GetCoord(int X, int Y)
        {
            PointF tmpPoint = default(PointF);
            tmpPoint.X = (float) (((double) X * 100 / Size.Width - ChartAreas [0].Position.X) * (ChartAreas [0].AxisX.Maximum - ChartAreas [0].AxisX.Minimum) / ChartAreas [0].Position.Width + ChartAreas [0].AxisX.Minimum);
            // The sign is flipped because pixel Y grows downward while axis Y grows upward. Only
            // differences of these values are used.
            tmpPoint.Y = Convert.ToSingle(-((double) Y * 100 / Size.Height - ChartAreas [0].Position.Y) * (ChartAreas [0].AxisY.Maximum - ChartAreas [0].AxisY.Minimum) / ChartAreas [0].Position.Height + ChartAreas [0].AxisY.Minimum);
            return tmpPoint;
        }

        private void ChartEx2_MouseMove(object sender, MouseEventArgs e)
        {
            // Releasing Ctrl mid-drag stops the pan, but IsMouseDown stays set until mouse up.
            if (IsMouseDown && new Computer().Keyboard.CtrlKeyDown)
            {
                PointF point = GetCoord(e.X, e.Y);
                // GetCoord reads the already shifted bounds, and LastPoint is never updated. So
                // each move sets the bounds so that the value first pressed sits under the cursor
                // again, and a move with no motion gives dx = 0.
                dx = point.X - LastPoint.X;
                dy = point.Y - LastPoint.Y;
                ChartAreas [0].CursorX.IsUserSelectionEnabled = false;
                ChartAreas [0].CursorY.IsUserSelectionEnabled = false;
                ChartAreas [0].AxisX.Minimum -= dx;
                ChartAreas [0].AxisX.Maximum -= dx;
                ChartAreas [0].AxisY.Minimum -= dy;
                ChartAreas [0].AxisY.Maximum -= dy;
                Console.WriteLine(dy);
            }
        }

        private void ChartEx2_MouseUp(object sender, MouseEventArgs e)
        {
            // Selection is restored on every mouse up, not just after a pan.
            if (ChartAreas.Count > 0)
            {
                IsMouseDown = false;
                ChartAreas [0].CursorX.IsUserSelectionEnabled = true;
                ChartAreas [0].CursorY.IsUserSelectionEnabled = true;
            }
        }


        public ChartEx()
        {
            InitializeComponent();
        }


        private void ChartEx2_SelectionRangeChanging(object sender, CursorEventArgs e)
        {

        }
    }
}
