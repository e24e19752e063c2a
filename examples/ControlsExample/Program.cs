// Example of the controls library (004): one window holding the controls, with buttons that open
// SelectEntitiesForm, PercentageWindow and ProgressWindow.
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DALTEDOR.Controls;
using DALTEDOR.Controls.CommentControl;
using DALTEDOR.Controls.IdTitleControls;
using DALTEDOR.Controls.ListSelectors;
using DALTEDOR.Controls.Progress;

namespace ControlsExample
{
    /// <summary>
    /// Application.Run keeps the message loop going until MainForm closes.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// The three arrays _titles, _ids and _ticks are parallel: index i gives one entity's title, id
    /// and tick state. They are handed together to SelectEntitiesForm, and TickedTitles indexes
    /// _ticks by each title's position, so all three must keep the same length.
    /// </summary>
    internal class MainForm : Form
    {
        private readonly string[] _titles = { "Plate 1", "Plate 2", "Beam 10", "Beam 11", "Mass 20" };
        private readonly int[] _ids = { 1, 2, 10, 11, 20 };
        private readonly bool[] _ticks = { true, false, true, false, false };
        private readonly Label _status = new Label { AutoSize = true };
        private readonly TitleTextField _name = new TitleTextField { FieldTitle = "Name", Width = 200 };
        private readonly IdTitleAliasControl _alias = new IdTitleAliasControl();
        private readonly IdTitleAliasParametersDescriptionsControl _parameters = new IdTitleAliasParametersDescriptionsControl();
        private readonly IdTitleAliasReplacementControl _replacement = new IdTitleAliasReplacementControl();
        private readonly IdTitleConstantControl _constant = new IdTitleConstantControl();

        public MainForm()
        {
            Text = "DALTEDOR controls";
            ClientSize = new Size(940, 600);

            _alias.SetAll(1, "Deck", "DECK", "Main deck plating");
            _parameters.SetAll(2, "Frame", "FR", true, "Frames\r\nspacing 600 mm");
            _replacement.SetAll("Bulkhead", "BHD", false);
            _constant.SetAll(3, "Density", 7.85e-9, "Steel");
            _alias.GroupBoxTitle = "IdTitleAliasControl";
            _parameters.GroupBoxTitle = "IdTitleAliasParametersDescriptionsControl";
            _replacement.GroupBoxTitle = "IdTitleAliasReplacementControl";
            _constant.GroupBoxTitle = "IdTitleConstantControl";
            // Stacks the four controls down the left edge, each 5 px below the last. For example,
            // a first control 100 px high at y 5 puts the second at y 110.
            int y = 5;
            foreach (Control c in new Control[] { _alias, _parameters, _replacement, _constant })
            {
                c.Location = new Point(5, y);
                Controls.Add(c);
                y += c.Height + 5;
            }

            // The chart sits to the right of the stacked controls, with the description, name
            // field and buttons below it from x 320.
            Controls.Add(CreateChart(new Point(320, 10), new Size(600, 300)));

            var description = new DescriptionControl { Location = new Point(430, 322), Width = 300 };
            description.Description = "First line\r\nSecond line";
            _name.Location = new Point(430, 352);
            _name.Text = "Model_1";
            AddLabel("DescriptionControl:", 320, 326);
            AddLabel("TitleTextField:", 320, 355);
            Controls.Add(description);
            Controls.Add(_name);

            AddButton("Check input", 320, 390, CheckInput);
            AddButton("Select entities...", 440, 390, SelectEntities);
            AddButton("Percentage...", 560, 390, ShowPercentage);
            AddButton("Progress...", 680, 390, ShowProgress);
            _status.Location = new Point(320, 430);
            // With the ticks as initialised (true at indices 0 and 2), this first reads "Ticked:
            // Plate 1, Beam 10".
            _status.Text = "Ticked: " + TickedTitles();
            Controls.Add(_status);
        }

        private static Control CreateChart(Point location, Size size)
        {
            // One chart area with set axis limits, which ChartEx's unzoom and Ctrl-drag panning use.
            var chart = new ChartEx { Location = location, Size = size, BackColor = Color.White };
            var area = new ChartArea("Main");
            area.AxisX.Maximum = 10;
            area.AxisY.Maximum = 100;
            chart.ChartAreas.Add(area);
            return chart;
        }

        private void AddLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, Location = new Point(x, y), AutoSize = true });
        }

        private void AddButton(string text, int x, int y, Action action)
        {
            var button = new Button { Text = text, Location = new Point(x, y), Size = new Size(110, 28) };
            // The lambda captures this button's own action, so each button runs only the method it
            // was added with.
            button.Click += (s, e) => action();
            Controls.Add(button);
        }

        private string TickedTitles()
        {
            // Where's index overload pairs each title with the tick at the same index. { true,
            // false, true, false, false } keeps "Plate 1" and "Beam 10".
            return string.Join(", ", _titles.Where((t, i) => _ticks[i]));
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits: the first check that refuses stops the others, so
        /// at most one refusal is shown. _constant.Value is only read into the status once every
        /// check has passed.
        /// </summary>
        private void CheckInput()
        {
            // Each check shows a message box when it refuses the text.
            bool ok = _name.IsCorrectInput() && _alias.IsCorrectInput() && _alias.IsTitleCorrectInput()
                      && _parameters.IsAliasCorrectInput() && _replacement.IsAliasCorrectInput()
                      && _constant.CheckInput() && _constant.CheckValue();
            _status.Text = ok ? "Input accepted; constant value " + _constant.Value : "Input refused";
        }

        private void SelectEntities()
        {
            using (var form = new SelectEntitiesForm(_titles, _ticks, _ids, FormStartPosition.CenterParent, "Select entities"))
            {
                DialogResult result = form.ShowDialog(this);
                // Reads _ticks again after the dialog, so the status shows the tick state as it
                // stands once the form has closed.
                _status.Text = result + "; ticked: " + TickedTitles();
            }
        }

        private void ShowPercentage()
        {
            var window = new PercentageWindow(true);
            // The work runs on another thread because ShowDialog below blocks the UI thread until
            // the window closes. IsBackground lets the process end even if this loop is still
            // running.
            var worker = new Thread(() =>
            {
                window.Begin();
                window.SetGeneralNumberOfTask(2);
                window.SetTaskName("Example");
                // IsAborting is tested on every step of both loops, so an abort stops the work
                // within one 100 ms step.
                for (int task = 1; task <= 2 && !window.IsAborting; task++)
                {
                    window.SetSubTaskName("Sub-task " + task);
                    for (int percent = 0; percent <= 100 && !window.IsAborting; percent += 5)
                    {
                        window.StepTo(percent);
                        // Estimate = steps left × 100 ms. Each task has 21 steps (0 to 100 by 5),
                        // so the count is (2 - task) × 21 for the later task plus (100 - percent)
                        // / 5 for this one. For example, task 1 at 50 % gives (21 + 10) × 100 =
                        // 3100 ms.
                        window.SetEstimate(TimeSpan.FromMilliseconds(((2 - task) * 21 + (100 - percent) / 5) * 100));
                        Thread.Sleep(100);
                    }
                }
                // End is reached both after the last step and after an abort.
                window.End();
            }) { IsBackground = true };
            worker.Start();
            window.ShowDialog(this);
            _status.Text = "PercentageWindow closed";
        }

        private void ShowProgress()
        {
            var window = new ProgressWindow(true);
            // Written by the worker just before End and read once ShowDialog returns. It tells an
            // abort apart from finishing all 50 steps.
            bool stopped = false;
            var worker = new Thread(() =>
            {
                window.Begin();
                window.SetTaskName("Working...");
                // 50 steps of 100 ms give about five seconds of work unless it is aborted.
                for (int step = 0; step < 50 && !window.IsAborting; step++)
                    Thread.Sleep(100);
                stopped = window.IsAborting;
                window.End();
            }) { IsBackground = true };
            worker.Start();
            DialogResult result = window.ShowDialog(this);
            _status.Text = "ProgressWindow: " + result + (stopped ? ", stopped" : "");
        }
    }
}
