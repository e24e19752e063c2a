/*
 * Runs the library's controls and dialogs inside xUnit tests, each on a fresh STA thread through
 * OnUiThread, which waits up to 60 seconds and rethrows any failure wrapped with the original as
 * its inner exception. A check that refuses input opens a modal message box, so
 * ClosingMessageBoxes starts a WinForms timer on the same thread to close modal forms while the
 * check is blocked. The chart test reads the image from Mono's X11 clipboard by reflection and
 * calls libX11 to focus the form before SendKeys. The progress window tests drive the window from
 * a worker thread while the UI thread sits in ShowDialog, and they read controls through Invoke.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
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
    /// <summary>
    /// ClosingMessageBoxes closes every modal form in the process-wide Application.OpenForms, so
    /// tests running side by side could close each other's dialogs; this collection runs them one
    /// at a time.
    /// </summary>
    [CollectionDefinition("Controls windows", DisableParallelization = true)]
    public class ControlsWindowsCollection
    {
    }

    // The controls and dialogs of 004, each run on a UI (STA) thread of its own.
    [Collection("Controls windows")]
    public class ControlsTests
    {
        /// <summary>
        /// Each call gets a new thread, so thread state set inside the action, such as the culture
        /// set in the id-title test, ends with that test.
        /// </summary>
        private static void OnUiThread(Action action)
        {
            // Written on the UI thread and read only after Join has returned, so the test thread
            // sees the exception.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            // WinForms calls such as the clipboard, ShowDialog and SendKeys expect a
            // single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A dialog left open would block the thread, so the wait has a limit and the test
            // fails instead of hanging.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the UI thread did not finish");
            if (failure != null)
                throw new Exception("on the UI thread", failure);
        }

        // A refusal shows a message box; a timer on the same thread closes it so the check returns.
        private static bool ClosingMessageBoxes(Func<bool> check)
        {
            // A WinForms timer ticks on the thread whose message loop pumps it, and a modal
            // message box runs its own loop, so Tick runs while check() is blocked inside it.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the modal forms first, because closing a form removes it from
                    // OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        form.Close();
                };
                timer.Start();
                // The using block disposes the timer as soon as check returns, so no tick outlives
                // the check.
                return check();
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws when no control or more than one has the
            // name, and the cast throws when the type differs.
            return (T) parent.Controls.Find(name, true).Single();
        }

        // Raises a drag on the chart as the mouse would.
        private class DraggedChart : ChartEx
        {
            /// <summary>
            /// Calls the protected mouse handlers directly, so no real pointer input is needed: a
            /// press at the start, one move to the end, and a release at the end.
            /// </summary>
            public void Drag(int fromX, int fromY, int toX, int toY)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, fromX, fromY, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, toY, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, toX, toY, 0));
            }
        }

        // Mono's X11 clipboard takes an image but cannot hand one back (Clipboard.GetImage gives null),
        // so the image is read where that clipboard holds it.
        private static Image ClipboardImage()
        {
            // If the WinForms backend is not the X11 one, GetType gives null and the next line
            // throws.
            Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            object held = x11.GetField("Clipboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            return (Image) held.GetType().GetMethod("GetImage").Invoke(held, null);
        }

        // No window manager runs under Xvfb to give a shown form the input focus that SendKeys needs.
        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        /// <summary>
        /// Gives the form's window the X input focus.
        /// </summary>
        [DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// The 400 by 200 chart makes a quarter of the width 100 pixels and a quarter of the height
        /// 50 pixels.
        /// </summary>
        [Fact]
        public void ChartExCopiesItsImageUnzoomsAndPans()
        {
            OnUiThread(() =>
            {
                using (var form = new Form())
                {
                    var chart = new DraggedChart { Size = new Size(400, 200) };
                    var area = new ChartArea("Main");
                    // Only the maxima are set; the unzoom check below expects each view to start
                    // at 0.
                    area.AxisX.Maximum = 10;
                    area.AxisY.Maximum = 100;
                    chart.ChartAreas.Add(area);
                    form.Controls.Add(chart);
                    form.Show();

                    // The first menu item copies the chart as an image, and the clipboard image
                    // must match the chart's size.
                    chart.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Equal(chart.Size, ClipboardImage().Size);

                    // Unzoom views each axis from its Minimum to its Maximum.
                    area.AxisX.ScaleView.Zoom(2, 4);
                    // After a zoom of X to 2..4, the fifth menu item must restore both axes to
                    // their full ranges.
                    chart.ContextMenuStrip.Items[4].PerformClick();
                    Assert.Equal(new[] { 0.0, 10, 0, 100 }, new[] { area.AxisX.ScaleView.ViewMinimum,
                        area.AxisX.ScaleView.ViewMaximum, area.AxisY.ScaleView.ViewMinimum, area.AxisY.ScaleView.ViewMaximum });

                    // A Ctrl-drag a quarter of the width right and a quarter of the height up moves the
                    // axes a quarter of their ranges left and down. Ctrl is held by SendKeys while "a" is down.
                    chart.KeyDown += (s, e) =>
                    {
                        // From (100,100) to (200,50) is 100 pixels right and 50 up. A quarter of
                        // the X range 0..10 is 2.5, so X becomes -2.5..7.5; a quarter of the Y
                        // range 0..100 is 25, so Y becomes -25..75.
                        if (e.Control && e.KeyCode == Keys.A) chart.Drag(100, 100, 200, 50);
                    };
                    // IntPtr.Zero opens the display named by the DISPLAY environment variable; the
                    // form's handle is passed as the X window to focus.
                    IntPtr display = XOpenDisplay(IntPtr.Zero);
                    XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
                    XCloseDisplay(display);
                    // Chart focus routes the keystrokes to its KeyDown handler.
                    chart.Focus();
                    // SendWait returns only after the keys are processed, so the drag has already
                    // happened when the assertion runs.
                    SendKeys.SendWait("^a");
                    Assert.Equal(new[] { -2.5, 7.5, -25, 75 },
                        new[] { area.AxisX.Minimum, area.AxisX.Maximum, area.AxisY.Minimum, area.AxisY.Maximum });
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

                // Two lines make the box read-only, and it shows the first line followed by an
                // ellipsis character, while Description keeps the full text.
                control.Description = "Line 1\r\nLine 2";
                Assert.Equal("Line 1\r\nLine 2", control.Description);
                Assert.Equal("Line 1\u2026", box.Text);
                Assert.True(box.ReadOnly);

                // A single line is edited in the box itself; the longer of the two texts wins.
                control.SetText("Short");
                Assert.False(box.ReadOnly);
                // "Short" has 5 characters and the typed text has 20, so the typed text becomes
                // the Description.
                box.Text = "Short, then typed on";
                Assert.Equal("Short, then typed on", control.Description);
            });
        }

        [Fact]
        public void TitleTextFieldAcceptsAndRefusesNamesByItsRules()
        {
            OnUiThread(() =>
            {
                // With the defaults, underscores pass, while blanks, spaces, hyphens and
                // parentheses are refused.
                var field = new TitleTextField { FieldTitle = "Name" };
                field.Text = "Model_1";
                Assert.True(field.IsCorrectInput());
                foreach (string refused in new[] { "", "Model 1", "Model-1", "Mass(1)" })
                {
                    field.Text = refused;
                    // The refused string is passed as the failure message, so a failing case names
                    // itself.
                    Assert.False(ClosingMessageBoxes(field.IsCorrectInput), refused);
                }

                field.CanBeBlank = true;
                field.SpaceAllowed = true;
                field.AdditionalChars = "()";
                // These calls have no ClosingMessageBoxes around them, so a wrong refusal would
                // leave its message box open until the 60-second limit.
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
                // Parentheses pass in the title "Deck(main)" but are refused in the alias name.
                alias.AliasName = "DECK(1)";
                Assert.False(ClosingMessageBoxes(alias.IsCorrectInput));

                var parameters = new IdTitleAliasParametersDescriptionsControl();
                int raised = 0;
                // SetAll with the description shown must raise DescriptionCheckedChanged exactly
                // once.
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
                // The trailing "x" makes the text unreadable as a number, so CheckValue refuses
                // it.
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
                // The ticks array is the caller's own; the dialog writes the result back into it
                // on OK.
                using (var form = new SelectEntitiesForm(titles, ticks, new[] { 1, 2, 10 }))
                {
                    form.Show();
                    // Ticks "Plate 2", which the filter then hides.
                    Find<ListView>(form, "lstEntities").Items[1].Checked = true;
                    // A filter leaves only the matching rows; the tick above, now hidden, is kept.
                    Find<TextBox>(form, "txtSearch").Text = "beam";
                    // Setting Text does not raise KeyUp, so the handler is called directly, with
                    // null arguments.
                    form.txtSearch_KeyUp(null, null);
                    var list = Find<ListView>(form, "lstEntities");
                    // "beam" matches "Beam 10", so the match ignores case.
                    Assert.Equal(new[] { "Beam 10" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    list.Items[0].Checked = true;
                    form.AcceptButton.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // Plate 1 was ticked on entry, Plate 2 by the hidden tick, and Beam 10 after
                    // filtering.
                    Assert.Equal(new[] { true, true, true }, ticks);
                }

                // Esc (the cancel button) leaves the caller's ticks as they were, even after a filter.
                using (var form = new SelectEntitiesForm(titles, ticks, null))
                {
                    form.Show();
                    Find<ListView>(form, "lstEntities").Items[0].Checked = false;
                    // Refilters with the box's current text before cancelling.
                    form.txtSearch_KeyUp(null, null);
                    form.CancelButton.PerformClick();
                    Assert.Equal(DialogResult.Cancel, form.DialogResult);
                    Assert.Equal(new[] { true, true, true }, ticks);
                }
            });
        }

        [Fact]
        public void PercentageWindowRunsBeginStepToStopEndAndThenReportsAborting()
        {
            OnUiThread(() =>
            {
                var window = new PercentageWindow(true);
                string title = null, percent = null, remaining = null;
                bool abortingWhileRunning = true;
                // The worker drives the window while the UI thread below is blocked in ShowDialog;
                // labels are read through Invoke on the UI thread.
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
                    // Stop disables the window; End closes it all the same, so ShowDialog returns.
                    window.Invoke((MethodInvoker) (() => Find<Button>(window, "stopButton").PerformClick()));
                    window.End();
                });
                worker.Start();
                window.ShowDialog();
                worker.Join();

                // The title joins the task name with the task count 2, StepTo(40) gives "40 %",
                // and 0 h 4 min 35 s is shown as minutes and seconds.
                Assert.Equal(new[] { "Task (1 of 2)", "40 %", "4 min 35 s" }, new[] { title, percent, remaining });
                Assert.False(abortingWhileRunning);
                // After the stop click, IsAborting stays true even once the window has closed.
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
                // The result is expected to be OK even though Stop was clicked.
                DialogResult result = window.ShowDialog();
                worker.Join();

                Assert.Equal(DialogResult.OK, result);
                Assert.False(abortingBeforeStop);
                Assert.True(abortingAfterStop);
                // The title is expected to stay "Please wait..." after SetTaskName("Task").
                Assert.Equal("Please wait...", title);
            });
        }
    }
}
