using SPA.Tools.filecompare;
using SPACommon;
using System;
using System.IO;
using Xunit;

namespace SPATests
{
    // One class: the tool starts the same log file on each run, so these run one at a time.
    public class ScheduleCompareToolTests
    {
        /// <summary>
        /// Resolved against the test output folder, not the working directory, so both schedule
        /// files must be copied there.
        /// </summary>
        private static readonly string Schedule1 = Path.Combine(AppContext.BaseDirectory, "schedule1.txt");
        private static readonly string Schedule2 = Path.Combine(AppContext.BaseDirectory, "schedule2.txt");

        /// <summary>
        /// Console.Out is process-wide; it is swapped for a buffer and restored in finally, so a
        /// failing Main doesn't leave it pointed at the buffer.
        /// </summary>
        private static string Start(params string[] args)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(0, Program.Main(args));
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void Start_ListsWhatChangedBetweenTwoSchedules()
        {
            // schedule2's status date (2026-12-04) rules over the access date given
            string output = Start(Schedule1, Schedule2, "2030-01-01");

            Assert.Contains("89%", output);
            // The trailing "" makes the joined text end with a newline, so the summary must be the
            // very last output.
            Assert.EndsWith(string.Join(Environment.NewLine,
                "AddedTasks: 8",
                "RemovedTasks: 7",
                "DidNotStartKeys: 2",
                "DidNotFinishKeys: 2",
                "ShouldNotHaveStartedKeys: 3",
                "ShouldNotHaveFinishedKeys: 3",
                "StartChangedKeys: 2, 3",
                "FinishChangedKeys: 2, 3",
                "DurationChangedKeys: 3",
                "ResourceChanges: 4",
                "WorkHourChanges: 4",
                "BaselineStartChanges: 5",
                "BaselineFinishChanges: 5",
                "BaselineCostChanges: 5",
                "BaselineDurationChanges: 5",
                "PredecessorChanges: 6",
                "SuccessorChanges: 5",
                "ActualStartChanges: 3",
                "ActualFinishChanges: 3",
                ""), output);
        }

        [Fact]
        public void Calculate_UsesAccessDateWhereFile2HasNoStatusDate()
        {
            // schedule1 has no status date; its task 2 was due to start on 2026-11-30 and has not
            ScheduleCompareTool before = new ScheduleCompareTool(Schedule1, Schedule1, new DateTime(2026, 11, 27), CriteriaFieldType.UID, CriteriaFieldType.UID, null);
            ScheduleCompareTool after = new ScheduleCompareTool(Schedule1, Schedule1, new DateTime(2026, 12, 1), CriteriaFieldType.UID, CriteriaFieldType.UID, null);

            // Both tools compare schedule1 with itself, so only the date differs: 27 Nov falls
            // before task 2's 30 Nov start, 1 Dec after it.
            Assert.True(before.Calculate());
            Assert.True(after.Calculate());
            Assert.Empty(before.DidNotStartKeys);
            // With UID criteria, each key is the task's UID boxed as an int.
            Assert.Equal(new object[] { 2 }, after.DidNotStartKeys);
        }

        [Fact]
        public void Calculate_MatchesTasksByCustomKeyField()
        {
            // Handover is UID 7 in schedule1 and UID 8 in schedule2, with the same Text1
            ScheduleCompareTool tool = new ScheduleCompareTool(Schedule1, Schedule2, DateTime.Today, CriteriaFieldType.Text001, CriteriaFieldType.Text001, null);

            Assert.True(tool.Calculate());
            Assert.Empty(tool.AddedTasks);
            Assert.Empty(tool.RemovedTasks);
            // Text1 criteria make the Text1 strings the keys, not the UIDs.
            Assert.Equal(new object[] { "T2", "T3" }, tool.StartChangedKeys);
        }

        [Fact]
        public void Calculate_FailsOnDuplicateKey()
        {
            // no task of schedule1 sets Number1, so the second task repeats the first one's key
            ScheduleCompareTool tool = new ScheduleCompareTool(Schedule1, Schedule2, DateTime.Today, CriteriaFieldType.Num001, CriteriaFieldType.Num001, null);

            // Failure is reported as false with the message in LastError, not as an exception.
            Assert.False(tool.Calculate());
            Assert.Contains("Key field for task: Build, UID: 2 already exists.", tool.LastError);
        }
    }
}
