using System;
using System.Collections.Generic;

using FieldCommon;
using SPACommon.Objects;

namespace SPACommon
{
    /// <summary>
    /// Task Provider Interface
    /// <p>This interface must be implemented by all classes
    /// that serve as providers of new tasks from various
    /// project management applications.  This interface
    /// provides all of the necessary methods to extract
    /// projets and tasks from a given source and to apply
    /// filter definitions against the tasks.  The target
    /// implementation must provide a set of default filters
    /// which the user can apply against the data before 
    /// it gets extracted.</p>
    /// </summary>
    public interface ITaskProvider
    {
        string Id { get; }
        string ProviderName { get; }
        string LastError { get; }
        bool HadError { get; }

        /// <summary>
        /// Set this event handler to be notified about the status of tasks being extracted.
        /// </summary>
        EventHandler<TaskExtractionArgs> ExtractionUpdate { get; set; }

        List<ErrorTask> ErrorTasks { get; }

        /// <summary>
        /// The dictionaries are passed by value. Results must therefore go into the caller's
        /// instances, which the provider cannot replace.
        /// </summary>
        bool ConvertTasks(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasksByProject, Dictionary<string, ProjectInformation> projectInfo, ProjectSetPackage projectSet);

        ProjectInformation GetProjectInformation(ProjectItemData projectItem);

        /// <summary>
        /// This is a ref parameter, so the provider may hand back a different list from the one
        /// passed in.
        /// </summary>
        bool SelectProjects(ref List<ProjectItemData> projects);

        bool PerformFilterOnTasks(List<string> tasks);

        bool SetActiveProject(ProjectItemData projectItem);

        bool RunFilter( ProjectItemData projectItem, string filterName);

        bool RunCustomFilter(List<string> arguments);
        List<string> GetFilterList(ProjectItemData projectItem);

        int CountByFilter(string filterName, List<string> filteredIds);

        /// <summary>
        /// Runs the configured check to determine if the provider has enough settings to
        /// be considered configured
        /// </summary>
        /// <returns></returns>
        bool IsConfigured(Dictionary<string, string> settings);

        /// <summary>
        /// Returns the number of hours of an average duration
        /// </summary>
        /// <returns></returns>
        double GetDayDuration();

        #region Custom Task Provider Settings

        bool HasCustomSettings { get; }

        /// <summary>
        /// This is a ref parameter, so the form may return a new settings dictionary in place of
        /// the one passed in.
        /// </summary>
        bool ShowCustomSettingsForm(ref Dictionary<string, string> settings);

        string RenderItemName(ProjectItemData projectItemData);
        string RenderItemShortName(ProjectItemData projectItemData);

        #endregion

        #region Default Task Provider Settings

        bool HasDefaultSettings { get; }

        Dictionary<string, string> GetDefaultSettings();

        #endregion

        #region Field Support

        /// <summary>
        /// When called, this object should return all of the custom fields that are available in the 
        /// task provider.  The field definitions also define whether the field should be included in the 
        /// criteria settings as well.
        /// </summary>
        /// <returns></returns>
        List<CriteriaFieldDefinition> GetCustomFields();

        /// <summary>
        /// Extracts the field value contained in the task given by the field definition
        /// </summary>
        /// <param name="fieldDefinition"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        object GetFieldValue(CriteriaFieldDefinition fieldDefinition, IBelrovelTask task);

        #endregion

        /// <summary>
        /// Called to initialize the provider
        /// </summary>
        /// <returns></returns>
        bool Initialize(Dictionary<string, string> settings);

        string ImageFilename { get; }
    }
}
