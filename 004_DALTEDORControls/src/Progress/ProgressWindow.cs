/*
 * Shows a marquee bar with an optional stop button for work driven through IProgressCallback.
 * Begin waits for OnLoad to signal _initEvent, then enables the stop button and control box on the
 * form's thread. End finishes the dialog with DialogResult.OK unless it is already closing. The
 * stop button sets _abortEvent for IsAborting and, in analysis mode, also cancels the dialog at
 * once.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DALTEDOR.Controls.Progress
{
    public partial class ProgressWindow : IProgressCallback
    {

        public delegate void RangeInvoker(int minimum, int maximum);

        public delegate void SetTextInvoker(string text);

        public delegate void SetVisibleInvoker(bool flag);

        #region Fields

        private string _taskName;
        private readonly ManualResetEvent _initEvent = new ManualResetEvent(false);
        private readonly ManualResetEvent _abortEvent = new ManualResetEvent(false);

        private bool _isVisible;
        private bool _requiresClose = true;
        private readonly bool _isAnalysis;

        #endregion

        #region Constructors, Init, Load

        public ProgressWindow(bool stopButtonVisible, bool isAnalysis )
        {
            Application.EnableVisualStyles();

            InitializeComponent();

            stopButton.Visible = stopButtonVisible;
            _isAnalysis = isAnalysis;

            // The height leaves room for the stop button only when it is shown, adding its height
            // and an 8-pixel gap.
            if ( !stopButtonVisible )
                Size = new System.Drawing.Size(273, 35 + progressBar1.Location.Y + progressBar1.Height + 16 );
            else
                Size = new System.Drawing.Size(273,  35 + progressBar1.Location.Y + progressBar1.Height + 8 + stopButton.Height + 16);
            // Centres the button horizontally: with a width of 80, the left edge goes to 136 - 40
            // = 96.
            stopButton.Location = new System.Drawing.Point((136 - stopButton.Width/2), stopButton.Location.Y);
            // Marquee style animates continuously, so the bar shows activity rather than a
            // measured amount.
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.Value = 20;
        }
        
        /// <summary>
        /// Same layout as the other constructor, with analysis mode off so the stop button never
        /// cancels the dialog.
        /// </summary>
        public ProgressWindow(bool stopButtonVisible )
        {
            Application.EnableVisualStyles();

            InitializeComponent();

            stopButton.Visible = stopButtonVisible;
            _isAnalysis = false;
            
            if ( !stopButtonVisible )
                Size = new System.Drawing.Size(273, 35 + progressBar1.Location.Y + progressBar1.Height + 16);
            else
                Size = new System.Drawing.Size(273, 35 + progressBar1.Location.Y + progressBar1.Height + 8 + stopButton.Height + 16);
            stopButton.Location = new System.Drawing.Point( ( 136 - stopButton.Width / 2),  stopButton.Location.Y) ;
         

            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.Value = 20;
        }

        private void ProgressWindow_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Methods

        public void Begin()
        {
            // Blocks until OnLoad sets the event, so it has to be called from a thread other than
            // the form's.
            _initEvent.WaitOne();
          
            Invoke(new MethodInvoker(DoBegin));
        }

        public void End()
        {
            if (_requiresClose)
            {
                // Invoke runs DoEnd on the form's thread. This is skipped once FormClosing has
                // cleared _requiresClose.
                Invoke(new MethodInvoker(DoEnd));
            }
        }

        /// <summary>
        /// Determines whether abort operation is requested
        /// </summary>
        public bool IsAborting
        {
            // Tests the event without blocking; once the stop button sets it, this stays true.
            get { return _abortEvent.WaitOne(0, false); }
        }

        public void SetTaskName(string task)
        {
            if (InvokeRequired)
            {
                SetTextInvoker d = DoSetTaskName;
                Invoke(d, new object[] { task });
            }
            else
            {
                DoSetTaskName(task);
            }
        }

        #endregion



        #region Private

        private void DoBegin()
        {
            stopButton.Enabled = true;
            ControlBox = true;
        }

        private void DoEnd()
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void DoSetTaskName(string name)
        {
            _taskName = name;
            UpdateStatusText();
        }

        public void DoSetStopButtonVisible(bool flag)
        {
            _isVisible = flag;
            stopButton.Visible = _isVisible;
        }

        private void UpdateStatusText()
        {
            Text = _taskName;
        }

        protected override void OnLoad(EventArgs e)
        {
            Application.EnableVisualStyles();

            base.OnLoad(e);

            // The control box stays hidden until Begin. The event is set after base.OnLoad, so
            // Begin cannot run DoBegin before loading finishes.
            ControlBox = false;
            _initEvent.Set();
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

        private void ProgressWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unlike the stop button, closing here does not set _abortEvent; it only stops End
            // from acting on a closing form.
            _requiresClose = false;
        }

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

            Enabled = false;
            Text = Properties.Resources.PleaseWait;
            // In analysis mode, Cancel ends ShowDialog at once; otherwise the window stays
            // disabled under PleaseWait until End.
            if (_isAnalysis)
                DialogResult = DialogResult.Cancel;
        }

        private void AbortWork()
        {
            _abortEvent.Set();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
