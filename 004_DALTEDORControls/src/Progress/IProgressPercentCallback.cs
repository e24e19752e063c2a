using System;

namespace DALTEDOR.Controls.Progress
{
    /// <summary>
    /// A progress callback that also reports a percentage, sub-tasks and the remaining time.
    /// </summary>
    public interface IProgressPercentCallback : IProgressCallback
    {
        void SetRange(int minimum, int maximum);
        void SetText(string text);
        void SetEstimate(TimeSpan val);
        void Increment(int val);
        void StepTo(int val);
        void SetSubTaskName(string subTaskName);
        void SetGeneralNumberOfTask(int number);
        void SetStopButtonVisible(bool flag);
    }
}
