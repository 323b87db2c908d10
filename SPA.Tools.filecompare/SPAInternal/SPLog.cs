using System.IO;

namespace SPAInternal
{
    public class SPLog
    {
        /// <summary>
        /// Starts the log file in the folder; with LogType.NewFileEachRun, a new, empty file for each run
        /// </summary>
        public SPLog(string folder, string fileName, LogType logType, bool enabled)
        {
            if (enabled && logType == LogType.NewFileEachRun)
            {
                // CreateDirectory does nothing for an existing folder; WriteAllText then empties
                // the previous run's log.
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, fileName), string.Empty);
            }
        }
    }
}
