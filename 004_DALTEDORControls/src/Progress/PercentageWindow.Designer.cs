namespace DALTEDOR.Controls.Progress
{
    public partial class PercentageWindow : System.Windows.Forms.Form
    {

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PercentageWindow));
            this.progressBarPercentageControl1 = new System.Windows.Forms.ProgressBar();
            this.stopButton = new System.Windows.Forms.Button();
            this.lblSubTaskName = new System.Windows.Forms.Label();
            this.lblProgresLabel = new System.Windows.Forms.Label();
            this.lblEstimate = new System.Windows.Forms.Label();
            this.lblRemainingTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //progressBarPercentageControl1
            //
            resources.ApplyResources(this.progressBarPercentageControl1, "progressBarPercentageControl1");
            this.progressBarPercentageControl1.Name = "progressBarPercentageControl1";
            //
            //stopButton
            //
            resources.ApplyResources(this.stopButton, "stopButton");
            this.stopButton.Image = Properties.Resources.stop3;
            this.stopButton.Name = "stopButton";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            //
            //lblSubTaskName
            //
            resources.ApplyResources(this.lblSubTaskName, "lblSubTaskName");
            this.lblSubTaskName.Name = "lblSubTaskName";
            //
            //lblProgresLabel
            //
            resources.ApplyResources(this.lblProgresLabel, "lblProgresLabel");
            this.lblProgresLabel.Name = "lblProgresLabel";
            //
            //lblEstimate
            //
            resources.ApplyResources(this.lblEstimate, "lblEstimate");
            this.lblEstimate.Name = "lblEstimate";
            //
            //lblRemainingTime
            //
            resources.ApplyResources(this.lblRemainingTime, "lblRemainingTime");
            this.lblRemainingTime.Name = "lblRemainingTime";
            //
            //PercentageWindow
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblRemainingTime);
            this.Controls.Add(this.lblEstimate);
            this.Controls.Add(this.lblProgresLabel);
            this.Controls.Add(this.lblSubTaskName);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.progressBarPercentageControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PercentageWindow";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PercentageWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar progressBarPercentageControl1;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Label lblSubTaskName;
        private System.Windows.Forms.Label lblProgresLabel;
        private System.Windows.Forms.Label lblEstimate;
        private System.Windows.Forms.Label lblRemainingTime;
    }
}
