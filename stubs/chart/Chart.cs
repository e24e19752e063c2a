// Plain stand-in for System.Windows.Forms.DataVisualization.Charting, because Mono's assembly leaves
// these members unimplemented (Chart.BeginInit, EndInit, ChartAreas.Add ... throw). Written from this
// project's calls alone (ChartEx and the controls example): only the members they call. It keeps the
// state it is given and draws nothing but its background. Not Microsoft's charting.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A control holding chart areas; it paints only its background.</summary>
    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();

        public PrintingManager Printing { get; } = new PrintingManager();

#pragma warning disable CS0067 // nothing draws a selection on a chart that draws nothing
        public event EventHandler<CursorEventArgs> SelectionRangeChanging;
#pragma warning restore CS0067

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Writes the control's own picture to the file.</summary>
        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (Stream stream = File.Create(imageFileName))
                SaveImage(stream, format);
        }

        /// <summary>Writes the control's own picture, at its size, to the stream.</summary>
        public void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (var bitmap = new Bitmap(Width, Height))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
                bitmap.Save(imageStream, format);
            }
        }
    }

    /// <summary>There is no printer here: preview and print do nothing.</summary>
    public class PrintingManager
    {
        public void PrintPreview()
        {
        }

        public void Print(bool showPrintDialog)
        {
        }
    }

    public class CursorEventArgs : EventArgs
    {
    }
}
