using System.ComponentModel;

namespace pculib
{
    /// <summary>
    /// The worker that the tools report their progress to, through BackgroundWorker's ReportProgress
    /// </summary>
    public class BackgroundWorkerEx : BackgroundWorker
    {
    }
}
