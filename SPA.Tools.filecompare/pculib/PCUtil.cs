using System;

namespace pculib
{
    public class PCUtil
    {
        /// <summary>
        /// Starts Microsoft Project
        /// </summary>
        /// <returns>the application, or null where Microsoft Project cannot be started</returns>
        public Microsoft.Office.Interop.MSProject.Application LaunchProject()
        {
            // Any failure to create the Project COM object, such as Project not being installed,
            // returns null instead of throwing.
            try
            {
                return new Microsoft.Office.Interop.MSProject.Application();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
