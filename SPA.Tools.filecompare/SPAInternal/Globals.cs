using System;
using System.IO;

namespace SPAInternal
{
    public static class Globals
    {
        /// <summary>
        /// The application's data folder, where its logs are kept
        /// </summary>
        public static string AppDataFolder
        {
            // Combines the per-user roaming data folder with SPA; SPLog creates it, this does not.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SPA"); }
        }
    }
}
