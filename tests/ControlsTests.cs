using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DALTEDOR.Controls;
using DALTEDOR.Controls.CommentControl;
using DALTEDOR.Controls.IdTitleControls;
using DALTEDOR.Controls.ListSelectors;
using DALTEDOR.Controls.Progress;
using Xunit;

namespace Tests
{
    [CollectionDefinition("Controls windows", DisableParallelization = true)]
    public class ControlsWindowsCollection
    {
    }

    // Jobs 15-21: the controls and dialogs of 004, each run on a UI (STA) thread of its own.
    [Collection("Controls windows")]
    public class ControlsTests
    {
        private static void OnUiThread(Action action)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the UI thread did not finish");
            if (failure != null)
                throw new Exception("on the UI thread", failure);
        }

        // A refusal shows a message box; a timer on the same thread closes it so the check returns.
        private static bool ClosingMessageBoxes(Func<bool> check)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        form.Close();
                };
                timer.Start();
                return check();
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T) parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ChartExCopiesItsImage()
        {
            OnUiThread(() =>
            {
                // Mono's System.Windows.Forms.DataVisualization leaves Chart.BeginInit and SaveImage
                // unimplemented, so there ChartEx cannot even be built: accept only that failure.
                Exception unbuilt = Record.Exception(() => new ChartEx().Dispose());
                if (unbuilt != null)
                {
                    Assert.IsType<NotImplementedException>(unbuilt);
                    Assert.Equal(typeof(Chart).Assembly, unbuilt.TargetSite.DeclaringType.Assembly);
                    return;
                }
                using (var chart = new ChartEx { Size = new Size(320, 200) })
                {
                    chart.ChartAreas.Add(new ChartArea("Main"));
                    chart.Series.Add(new Series("Mass"));
                    chart.Series[0].Points.AddXY(1, 2);
                    chart.ContextMenuStrip.Items[0].PerformClick();
                    using (Image copied = Clipboard.GetImage())
                        Assert.Equal(chart.Size, copied.Size);
                }
            });
        }

        [Fact]
        public void DescriptionControlKeepsTheMultiLineTextAndShowsItsFirstLine()
        {
            OnUiThread(() =>
            {
                var control = new DescriptionControl();
                var box = Find<TextBox>(control, "txtComment");

                control.Description = "Line 1\r\nLine 2";
                Assert.Equal("Line 1\r\nLine 2", control.Description);
                Assert.Equal("Line 1\u2026", box.Text);
                Assert.True(box.ReadOnly);

                // A single line is edited in the box itself; the longer of the two texts wins.
                control.SetText("Short");
                Assert.False(box.ReadOnly);
                box.Text = "Short, then typed on";
                Assert.Equal("Short, then typed on", control.Description);
            });
        }

        [Fact]
        public void TitleTextFieldAcceptsAndRefusesNamesByItsRules()
        {
            OnUiThread(() =>
            {
                var field = new TitleTextField { FieldTitle = "Name" };
                field.Text = "Model_1";
                Assert.True(field.IsCorrectInput());
                foreach (string refused in new[] { "", "Model 1", "Model-1", "Mass(1)" })
                {
                    field.Text = refused;
                    Assert.False(ClosingMessageBoxes(field.IsCorrectInput), refused);
                }

                field.CanBeBlank = true;
                field.SpaceAllowed = true;
                field.AdditionalChars = "()";
                foreach (string accepted in new[] { "", "Model 1", "Mass(1)" })
                {
                    field.Text = accepted;
                    Assert.True(field.IsCorrectInput(), accepted);
                }
            });
        }

        [Fact]
        public void IdTitleControlsHoldTheirValuesAndCheckTheirInput()
        {
            OnUiThread(() =>
            {
                var alias = new IdTitleAliasControl();
                alias.SetAll(7, "Deck(main)", "DECK_1", "Main\r\ndeck");
                Assert.Equal(new object[] { 7, "Deck(main)", "DECK_1", "Main\r\ndeck" },
                             new object[] { alias.Id, alias.Title, alias.AliasName, alias.Description });
                Assert.True(alias.IsCorrectInput() && alias.IsTitleCorrectInput());
                alias.AliasName = "DECK(1)";
                Assert.False(ClosingMessageBoxes(alias.IsCorrectInput));

                var parameters = new IdTitleAliasParametersDescriptionsControl();
                int raised = 0;
                parameters.DescriptionCheckedChanged += (s, e) => raised++;
                parameters.SetAll(2, "Frame", "FR", true, "Frames");
                Assert.True(parameters.ShowDescription);
                Assert.Equal(1, raised);
                Assert.Equal(2, parameters.Id);

                var replacement = new IdTitleAliasReplacementControl();
                replacement.SetAll("Bulkhead", "BHD", true);
                Assert.True(replacement.Replacement);
                Assert.True(replacement.IsTitleCorrectInput() && replacement.IsAliasCorrectInput());

                // The value is written with the invariant culture and must read back under any other.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var constant = new IdTitleConstantControl();
                constant.SetAll(3, "Density", 2.5, "Steel");
                Assert.Equal(2.5, constant.Value);
                Assert.True(constant.CheckValue() && constant.CheckInput());
                Find<TextBox>(constant, "txtValue").Text = "2,5x";
                Assert.False(ClosingMessageBoxes(constant.CheckValue));
            });
        }

        [Fact]
        public void SelectEntitiesFormReturnsTheTicksAndItsResult()
        {
            OnUiThread(() =>
            {
                string[] titles = { "Plate 1", "Plate 2", "Beam 10" };
                bool[] ticks = { true, false, false };
                using (var form = new SelectEntitiesForm(titles, ticks, new[] { 1, 2, 10 }))
                {
                    form.Show();
                    Find<ListView>(form, "lstEntities").Items[1].Checked = true;
                    // A filter leaves only the matching rows, rebuilt from the caller's ticks (the tick
                    // above is dropped), and OK writes only those rows back.
                    Find<TextBox>(form, "txtSearch").Text = "beam";
                    form.txtSearch_KeyUp(null, null);
                    var list = Find<ListView>(form, "lstEntities");
                    Assert.Equal(new[] { "Beam 10" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    list.Items[0].Checked = true;
                    form.AcceptButton.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(new[] { true, false, true }, ticks);
                }

                // Esc (the cancel button) leaves the caller's ticks as they were.
                using (var form = new SelectEntitiesForm(titles, ticks, null))
                {
                    form.Show();
                    Find<ListView>(form, "lstEntities").Items[0].Checked = false;
                    form.CancelButton.PerformClick();
                    Assert.Equal(DialogResult.Cancel, form.DialogResult);
                    Assert.Equal(new[] { true, false, true }, ticks);
                }
            });
        }

        [Fact]
        public void PercentageWindowRunsBeginStepToEndAndThenReportsAborting()
        {
            OnUiThread(() =>
            {
                var window = new PercentageWindow(true);
                string title = null, percent = null, remaining = null;
                bool abortingWhileRunning = true;
                var worker = new Thread(() =>
                {
                    window.Begin();
                    window.SetGeneralNumberOfTask(2);
                    window.SetTaskName("Task");
                    window.SetSubTaskName("Sub-task 1");
                    window.StepTo(40);
                    window.SetEstimate(new TimeSpan(0, 4, 35));
                    window.Invoke((MethodInvoker) (() =>
                    {
                        title = window.Text;
                        percent = Find<Label>(window, "lblProgresLabel").Text;
                        remaining = Find<Label>(window, "lblRemainingTime").Text;
                    }));
                    abortingWhileRunning = window.IsAborting;
                    window.End();
                });
                worker.Start();
                window.ShowDialog();
                worker.Join();

                Assert.Equal(new[] { "Task (1 of 2)", "40 %", "4 min 35 s" }, new[] { title, percent, remaining });
                Assert.False(abortingWhileRunning);
                Assert.True(window.IsAborting);
            });
        }

        [Fact]
        public void ProgressWindowRunsBeginEndAndReportsTheStopButton()
        {
            OnUiThread(() =>
            {
                var window = new ProgressWindow(true);
                bool abortingBeforeStop = true, abortingAfterStop = false;
                string title = null;
                var worker = new Thread(() =>
                {
                    window.Begin();
                    window.SetTaskName("Task");
                    abortingBeforeStop = window.IsAborting;
                    window.Invoke((MethodInvoker) (() => Find<Button>(window, "stopButton").PerformClick()));
                    abortingAfterStop = window.IsAborting;
                    window.Invoke((MethodInvoker) (() => title = window.Text));
                    window.End();
                });
                worker.Start();
                DialogResult result = window.ShowDialog();
                worker.Join();

                Assert.Equal(DialogResult.OK, result);
                Assert.False(abortingBeforeStop);
                Assert.True(abortingAfterStop);
                Assert.Equal("Please wait...", title);
            });
        }
    }
}
