/*
 * Sets out a report that receives tasks and scores, both keyed by ExtractedTaskInformation, builds
 * its output in RunReport and shows it through DisplayReport.
 */
using System;
using System.Collections.Generic;

using SPACommon.Objects;

namespace SPACommon
{
    public delegate void OutputRequestDelegate(IOutputRenderer renderer, RendererEventArgs e);

    public interface ISPAReport
    {
        #region Reporting Info Methods

        string Id { get; }
        string ReportName { get; }
        string ReportDescription { get; }
        /// <summary>
        /// Both dictionaries share ExtractedTaskInformation keys, so each project's tasks and
        /// scores line up by key; data is an untyped extra argument.
        /// </summary>
        bool RunReport(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasks, Dictionary<ExtractedTaskInformation, List<Score>> scores, Object data);
        bool HadError { get; }
        string LastError { get; }
        bool NeedsReportSettings { get; }
        bool BuiltInRenderer { get; }
        List<OutputDefinition> FinalOutputs { get; }
        List<string> SupportedRenderers { get; }
        bool DisplayReport();

        #endregion


    }
}
