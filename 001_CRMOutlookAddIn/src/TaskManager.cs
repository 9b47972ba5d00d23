namespace CRMOutlookAddIn
{
    /// <summary>
    /// The finished task passes itself, so handlers read Error and Results from it.
    /// </summary>
    public delegate void TaskEvent(Task sender);
    public delegate void TaskTickEvent(TaskTickEventArgs e);

    public enum TaskType
    {
        SingleTask = 0,
        QueueTask = 1,
        Instant = 2
    }
}
