/*
 * Compares two project files from the command line and prints what changed between them. Main
 * checks the arguments, builds a ScheduleCompareTool over both files with a worker whose progress
 * reports print as percentages, and runs Calculate. It then prints each change category with its
 * keys. It returns 1 after printing a usage line for bad arguments, or the tool's LastError when
 * Calculate fails, and 0 after printing the results.
 */
using pculib;
using SPACommon;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SPA.Tools.filecompare
{
    internal static class Program
    {
        public static int Main(string[] args)
        {
            DateTime file2AccessDate = DateTime.Today;
            CriteriaFieldType p1KeyField = CriteriaFieldType.UID;
            // With no fifth argument, the last check below parses p1KeyField's own name, so
            // p2KeyField copies the first file's key field.
            CriteriaFieldType p2KeyField = CriteriaFieldType.UID;

            // The || chain stops at the first failure, and each optional argument is parsed only
            // when present; with no third argument the access date stays today, and the invariant
            // culture reads "2026-12-01" the same on any machine.
            if (args.Length < 2
                || (args.Length > 2 && !DateTime.TryParse(args[2], CultureInfo.InvariantCulture, DateTimeStyles.None, out file2AccessDate))
                || (args.Length > 3 && !TryParseKeyField(args[3], out p1KeyField))
                || !TryParseKeyField(args.Length > 4 ? args[4] : p1KeyField.ToString(), out p2KeyField))
            {
                Console.WriteLine("usage: <projectFile1> <projectFile2> [file2AccessDate] [p1KeyField [p2KeyField]]");
                return 1;
            }

            BackgroundWorkerEx worker = new BackgroundWorkerEx { WorkerReportsProgress = true };
            worker.ProgressChanged += (sender, e) => Console.WriteLine("{0}%", e.ProgressPercentage);

            ScheduleCompareTool tool = new ScheduleCompareTool(args[0], args[1], file2AccessDate, p1KeyField, p2KeyField, worker);
            if (!tool.Calculate())
            {
                Console.WriteLine(tool.LastError);
                return 1;
            }

            (string Name, IEnumerable<object> Keys)[] results =
            {
                (nameof(tool.AddedTasks), tool.AddedTasks.Keys),
                (nameof(tool.RemovedTasks), tool.RemovedTasks.Keys),
                (nameof(tool.DidNotStartKeys), tool.DidNotStartKeys),
                (nameof(tool.DidNotFinishKeys), tool.DidNotFinishKeys),
                (nameof(tool.ShouldNotHaveStartedKeys), tool.ShouldNotHaveStartedKeys),
                (nameof(tool.ShouldNotHaveFinishedKeys), tool.ShouldNotHaveFinishedKeys),
                (nameof(tool.StartChangedKeys), tool.StartChangedKeys),
                (nameof(tool.FinishChangedKeys), tool.FinishChangedKeys),
                (nameof(tool.DurationChangedKeys), tool.DurationChangedKeys),
                (nameof(tool.ResourceChanges), tool.ResourceChanges),
                (nameof(tool.WorkHourChanges), tool.WorkHourChanges),
                (nameof(tool.BaselineStartChanges), tool.BaselineStartChanges),
                (nameof(tool.BaselineFinishChanges), tool.BaselineFinishChanges),
                (nameof(tool.BaselineCostChanges), tool.BaselineCostChanges),
                (nameof(tool.BaselineDurationChanges), tool.BaselineDurationChanges),
                (nameof(tool.PredecessorChanges), tool.PredecessorChanges),
                (nameof(tool.SuccessorChanges), tool.SuccessorChanges),
                (nameof(tool.ActualStartChanges), tool.ActualStartChanges),
                (nameof(tool.ActualFinishChanges), tool.ActualFinishChanges)
            };
            foreach ((string Name, IEnumerable<object> Keys) result in results)
            {
                // An empty category prints as its name and a colon with nothing after it; keys
                // print through ToString, e.g. "StartChangedKeys: 2, 3".
                Console.WriteLine("{0}: {1}", result.Name, string.Join(", ", result.Keys));
            }
            return 0;
        }

        // Only a CriteriaFieldType's own name, not a number or a list of names
        private static bool TryParseKeyField(string name, out CriteriaFieldType keyField)
        {
            // Enum.TryParse trims white space, so " UID" parses to UID, but the name check then
            // rejects it because "UID" differs from " UID".
            return Enum.TryParse(name, out keyField) && keyField.ToString() == name;
        }
    }
}
