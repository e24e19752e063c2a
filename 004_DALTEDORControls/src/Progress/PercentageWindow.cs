/*
 * Shows percentage progress for work that a caller drives through IProgressPercentCallback. Each
 * public setter marshals onto the form's thread with Invoke. Begin and SetRange first block until
 * OnLoad has signalled _initEvent, so early calls wait instead of touching a form that is not yet
 * loaded. The stop button and closing the window both set _abortEvent, which the worker polls
 * through IsAborting. End closes the window unless it is already closing.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DALTEDOR.Controls.Progress
{
    public partial class PercentageWindow : IProgressPercentCallback
    {
        /// <summary>
        /// These delegates give Invoke a typed target for each marshalled call. IncrementInvoker is
        /// also reused for SetGeneralNumberOfTask, since both take one int.
        /// </summary>
        public delegate void IncrementInvoker(int val);

        public delegate void RangeInvoker(int minimum, int maximum);

        public delegate void SetEstimateInvoker(TimeSpan val);

        public delegate void SetTextInvoker(string text);

        public delegate void SetVisibleInvoker(bool flag);

        public delegate void StepToInvoker(int val);

        #region Fields

        /// <summary>
        /// Total task count shown in the title; only values above 1 turn on the "(n of m)" counter.
        /// </summary>
        private int _numberOfTask;
        private int _currentTask;
        private string _taskName;
        private string _subTaskName;
        /// <summary>
        /// Set once in OnLoad and never reset, so after the first load Begin and SetRange no longer
        /// block.
        /// </summary>
        private readonly ManualResetEvent _initEvent = new ManualResetEvent(false);
        /// <summary>
        /// Stays set once signalled, so IsAborting keeps returning true for the rest of this
        /// window's life.
        /// </summary>
        private readonly ManualResetEvent _abortEvent = new ManualResetEvent(false);

        /// <summary>
        /// Cleared by OnClosing so that End does nothing once the window is already closing.
        /// </summary>
        private bool _requiresClose = true;
        private bool _isVisible;

         private readonly bool _reportStyle;

        private readonly Container _components;

        #endregion

        #region Constructors, Init, Load

        public PercentageWindow(bool reportStyle = false)
        {
            Application.EnableVisualStyles();

            _reportStyle = reportStyle;

            InitializeComponent();
        }

        private void PercentageWindow_Load(object sender, EventArgs e)
        {
            if (_reportStyle)
            {
                // Report style stacks two subtask-label heights and the estimate label above the
                // bar and button, with 8-pixel gaps and a fixed 35. With the label at Y=10, labels
                // 13 high, a bar of 23 and a button of 30, the height is 35+10+26+8+13+8+23+8+30+8
                // = 169.
                this.Size = new System.Drawing.Size(400, 35 + lblSubTaskName.Location.Y +
                                                     lblSubTaskName.Height*2 + 8 +
                                                     lblEstimate.Height + 8 +
                                                     progressBarPercentageControl1.Height + 8 +
                                                     stopButton.Height + 8);
            }
            else
            {
                // Without report style the estimate row is left out of the height and its two
                // labels are hidden. The same example gives 35+10+13+8+23+8+30+8 = 135.
                this.Size = new System.Drawing.Size(400, 35 + lblSubTaskName.Location.Y +
                                                     lblSubTaskName.Height + 8 +
                                                     progressBarPercentageControl1.Height + 8 +
                                                     stopButton.Height + 8);
                lblEstimate.Visible = false;
                lblRemainingTime.Visible = false;
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Must be called from a thread other than the form's, because it blocks until OnLoad runs
        /// there. It then resets the bar to the range 0 to 100 at value 0 and re-enables the stop
        /// button and the control box.
        /// </summary>
        public void Begin()
        {
            // prevent race condition
            _initEvent.WaitOne();
            RangeInvoker d = DoBegin;
            Invoke(d, new object[] { 0, 100 });
        }

        public void SetRange(int minimum, int maximum)
        {
            //prevent race condition
            _initEvent.WaitOne();
            RangeInvoker d = DoSetRange;
            Invoke(d, new object[] { minimum, maximum });
        }

        public void SetText(string text)
        {
        }


        public void SetEstimate(TimeSpan val)
        {
            if (InvokeRequired)
            {
                SetEstimateInvoker d = DoSetEstimate;
                Invoke(d, new object[] { val });
            }
            else
            {
                DoSetEstimate(val);
            }
        }

        public void Increment(int val)
        {
            if (InvokeRequired)
            {
                IncrementInvoker d = DoIncrement;
                Invoke(d, new object[] { val });
            }
            else
            {
                DoIncrement(val);
            }
        }

        public void StepTo(int val)
        {
            if (InvokeRequired)
            {
                StepToInvoker d = DoStepTo;
                Invoke(d, new object[] {val});
            }
            else
            {
                DoStepTo(val);
            }
        }

        /// <summary>
        /// Determines whether abort operation is requested
        /// </summary>
        public bool IsAborting
        {
            get { return _abortEvent.WaitOne( 0, false ); }
        }

        public void End()
        {
            if (_requiresClose)
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(DoEnd));
                }
                else
                {
                    DoEnd();
                }
            }
        }

        public void SetTaskName(string taskName)
        {
            if (InvokeRequired)
            {
                SetTextInvoker d = DoSetTaskName;
                Invoke(d, new object[] { taskName });
            }
            else
            {
                DoSetTaskName(taskName);
            }
        }

        public void SetSubTaskName(string subTaskName)
        {
            if (InvokeRequired)
            {
                SetTextInvoker d = DoSetSubTaskName;
                Invoke(d, new object[] { subTaskName });
            }
            else
            {
                DoSetSubTaskName(subTaskName);
            }
        }

        public void SetGeneralNumberOfTask(int number)
        {
            if (InvokeRequired)
            {
                IncrementInvoker d = DoSetGeneralNumberOfTask;
                Invoke(d, new object[] { number });
            }
            else
            {
                DoSetGeneralNumberOfTask(number);
            }
        }

        public void SetStopButtonVisible(bool flag)
        {
            SetVisibleInvoker d = DoSetStopButtonVisible;
            Invoke(d, new object[] { flag });
        }

        #endregion

        #region Private Methods

        private void DoSetEstimate(TimeSpan val)
        {
            // Hours is only the hour component. So 90 seconds shows through MinutesSeconds as 1
            // and 30, 2 h 5 min uses HoursMinutes and drops the seconds, and whole days are not
            // shown.
            lblRemainingTime.Text = val.Hours == 0 ? String.Format(Properties.Resources.MinutesSeconds, val.Minutes, val.Seconds) : String.Format(Properties.Resources.HoursMinutes, val.Hours, val.Minutes);
        }

        private void DoIncrement(int val)
        {
            // ProgressBar.Increment adds to Value and keeps it within Minimum and Maximum. The
            // percent label is not updated here, only by DoStepTo.
            progressBarPercentageControl1.Increment(val);
            UpdateStatusText();
            UpdateSubTaskText();
        }

        private void DoStepTo(int val)
        {
            // Only values above 100 are clamped, so StepTo(130) sets 100 and shows "100 %". A
            // value below Minimum reaches the ProgressBar setter, which throws
            // ArgumentOutOfRangeException.
            if (val > 100)
                val = 100;
            progressBarPercentageControl1.Value = val;
            lblProgresLabel.Text = val + " %";
            UpdateStatusText();
            UpdateSubTaskText();
        }

        private void DoBegin(int minimum, int maximum)
        {
            // Order matters: DoBegin steps to 0 first, then DoSetRange sets the real bounds and
            // moves the value to the minimum.
            DoBegin();	
            DoSetRange(minimum, maximum);
        }

        private void DoBegin()
        {
            stopButton.Enabled = true;
            ControlBox = true;
            StepTo(0);
        }

        private void DoSetRange(int minimum, int maximum)
        {
            progressBarPercentageControl1.Minimum = minimum;
            progressBarPercentageControl1.Maximum = maximum;
            progressBarPercentageControl1.Value = minimum;
        }

        private void DoEnd()
        {
            // Close, not DialogResult, so this ends the window whether it was shown with Show or
            // ShowDialog.
            // Stop disables the window, and under Mono a disabled form does not close.
            Enabled = true;
            Close();
        }

        private void DoSetTaskName(string name)
        {
            _taskName = name;
            UpdateStatusText();
        }

        private void DoSetSubTaskName(string name)
        {
            _subTaskName = name;
            UpdateSubTaskText();

            // The counter moves when a sub-task starts, but the title shows it only on the next
            // SetTaskName, Increment or StepTo. With 3 tasks, "Export (0 of 3)" becomes "Export (1
            // of 3)" after the first sub-task name and a following StepTo.
            if (_numberOfTask > 1) // for the following tasks
                _currentTask++;
        }

        public void DoSetGeneralNumberOfTask(int number)
        {
            // Zero or negative counts are ignored, and the previous count is kept.
            if (number > 0) _numberOfTask = number;
        }


        public void DoSetStopButtonVisible(bool flag)
        {
            _isVisible = flag;
            stopButton.Visible = _isVisible;
        }

        protected override void OnLoad(EventArgs e)
        {
            Application.EnableVisualStyles();

            base.OnLoad(e);

            // The control box stays hidden until Begin turns it back on. The event is set only
            // after base.OnLoad has raised Load, so PercentageWindow_Load has sized the window
            // before Begin or SetRange can proceed.
            ControlBox = false;
            _initEvent.Set();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _components != null)
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Any close, including one by the user, signals abort to the worker and stops a later
            // End from calling Close again.
            _requiresClose = false;
            AbortWork();
            base.OnClosing(e);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.Style &= ~0x80000;
                return createParams;
            }
        }

        private void AbortWork()
        {
            _abortEvent.Set();
        }

     #region UpdateStatusBar

        private void UpdateStatusText()
        {
            if (_numberOfTask > 1)
                Text = _taskName + String.Format(" ({0} of {1})", _currentTask, _numberOfTask);
            else        
                Text = _taskName;
        }

        private void UpdateSubTaskText()
        {
                lblSubTaskName.Text = string.Format( "{0}", _subTaskName);
        }

        #endregion

        #region Form event operations

        private void stopButton_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(OnStopButton));
            }
            else
            {
                OnStopButton();
            }
        }

        private void OnStopButton()
        {
            AbortWork();

            // This does not close the window; it stays disabled under the PleaseWait title until
            // End runs.
            Enabled = false;
            Text = Properties.Resources.PleaseWait;
        }

        #endregion

        #endregion

    }
}
