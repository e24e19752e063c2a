namespace DALTEDOR.Controls.Progress
{
    /// <summary>
    /// What a worker thread calls on a progress window while the window runs on the UI thread.
    /// </summary>
    public interface IProgressCallback
    {
        void Begin();
        void End();
        bool IsAborting { get; }
        void SetTaskName(string task);
    }
}
