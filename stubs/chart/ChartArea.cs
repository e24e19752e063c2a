// Plain stand-in for System.Windows.Forms.DataVisualization.Charting, because Mono's assembly leaves
// these members unimplemented (Chart.BeginInit, EndInit, ChartAreas.Add ... throw). Written from this
// project's calls alone (ChartEx and the controls example): only the members they call. It keeps the
// state it is given and draws nothing. Not Microsoft's charting.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A chart area: its two axes, their selection cursors and its place in the chart.</summary>
    public class ChartArea
    {
        public ChartArea(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();

        /// <summary>In percent of the chart; the whole chart until set, as the stand-in lays nothing out.</summary>
        public ElementPosition Position { get; } = new ElementPosition { Width = 100, Height = 100 };
    }

    /// <summary>An axis: its limits and the part of them in view.</summary>
    public class Axis
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    /// <summary>The zoomed range of an axis; NaN when not zoomed (the whole axis is in view).</summary>
    public class AxisScaleView
    {
        public double ViewMinimum { get; private set; } = double.NaN;
        public double ViewMaximum { get; private set; } = double.NaN;

        public void Zoom(double viewStart, double viewEnd)
        {
            ViewMinimum = viewStart;
            ViewMaximum = viewEnd;
        }

        public void ZoomReset()
        {
            ViewMinimum = ViewMaximum = double.NaN;
        }
    }

    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class ElementPosition
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }
}
