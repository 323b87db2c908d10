// Stand-in for Microsoft Project's Application: Microsoft Project is a host program that cannot run here.
// It opens a plain tab-separated text file as a project (see Project); it has no view, so the view calls do nothing.
namespace Microsoft.Office.Interop.MSProject
{
    public class Application
    {
        public Project ActiveProject { get; private set; }

        /// <summary>
        /// Opens the file as the active project; the stand-in never saves, so every file opens read-only.
        /// </summary>
        public bool FileOpenEx(object Name, object ReadOnly)
        {
            ActiveProject = new Project((string)Name);
            return true;
        }

        public void SelectAll()
        {
        }

        public void OutlineShowAllTasks()
        {
        }
    }
}
