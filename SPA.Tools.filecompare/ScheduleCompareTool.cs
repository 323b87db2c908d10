/*
 * Compares two Microsoft Project schedules task by task and sorts the shared tasks into key lists,
 * one list for each kind of difference. The constructor opens both files in one Project
 * application and keeps each file's project. Calculate then resets every result collection and
 * indexes each file's tasks by a key field read through GetUniqueFieldTypeValue. It marks keys
 * found only in the second file as added and keys found only in the first as removed, and for keys
 * in both files it compares dates, durations, work, resources, baselines and links. Progress goes
 * to an optional background worker, and failure is reported by a false return with LastError set.
 */
using Microsoft.Office.Interop.MSProject;
using pculib;
using SPACommon;
using SPAInternal;
using System;
using System.Collections.Generic;


namespace SPA.Tools.filecompare
{
    /// <summary>
    /// Holds the state of one comparison of two files; the results live in public properties that
    /// each Calculate call refills.
    /// </summary>
    internal class ScheduleCompareTool
    {
        /// <summary>
        /// Set only in the constructor, each right after its file is opened; both stay null when
        /// LaunchProject returns null.
        /// </summary>
        readonly Project project1;
        readonly Project project2;

        /// <summary>
        /// Key field for each file, passed to GetUniqueFieldTypeValue; the two may name different
        /// fields, but a task only matches when both fields give equal values.
        /// </summary>
        CriteriaFieldType p1UniqueFieldType;
        CriteriaFieldType p2UniqueFieldType;
        /// <summary>
        /// Fallback cut-off for the progress checks, used only when the second file's status date
        /// parses to DateTime.MinValue.
        /// </summary>
        DateTime file2AccessDate;

        SPLog log;
        public List<string> Messages;

        /// <summary>
        /// May be null, in which case PostProgress reports nothing.
        /// </summary>
        BackgroundWorkerEx backgroundWorker;

        /// <summary>
        /// Ends near 90 after the per-task phase; see the step size worked out in Calculate.
        /// </summary>
        public double AmountCompleted { get; set; }

        /// <summary>
        /// Parsed at the start of Calculate; only P2StatusDate takes part in the comparison.
        /// </summary>
        public DateTime P1StatusDate { get; set; }
        public DateTime P2StatusDate { get; set; }

        /// <summary>
        /// Every non-null task of each file, keyed by that file's chosen field. Keys are compared
        /// with object equality, so a number key never matches a text key, and text keys are
        /// case-sensitive.
        /// </summary>
        public Dictionary<object, Task> P1Tasks { get; set; }
        public Dictionary<object, Task> P2Tasks { get; set; }
        /// <summary>
        /// Tasks whose key exists only in the second file (added) or only in the first (removed),
        /// keyed as in P1Tasks and P2Tasks.
        /// </summary>
        public Dictionary<object, Task> AddedTasks { get; set; }
        public Dictionary<object, Task> RemovedTasks { get; set; }
        /// <summary>
        /// These lists hold keys shared by both files, not tasks; look the tasks up in P1Tasks and
        /// P2Tasks. Each key is visited once, so it appears at most once per list, though it can
        /// sit in several lists.
        /// </summary>
        public List<object> DidNotStartKeys { get; set; }
        public List<object> DidNotFinishKeys { get; set; }
        public List<object> ShouldNotHaveStartedKeys { get; set; }
        public List<object> ShouldNotHaveFinishedKeys { get; set; }
        public List<object> StartChangedKeys { get; set; }
        public List<object> FinishChangedKeys { get; set; }
        public List<object> DurationChangedKeys { get; set; }
        public List<object> ResourceChanges { get; set; }
        public List<object> WorkHourChanges { get; set; }
        public List<object> BaselineStartChanges { get; set; }
        public List<object> BaselineFinishChanges { get; set; }
        public List<object> BaselineCostChanges { get; set; }
        public List<object> BaselineDurationChanges { get; set; }
        public List<object> PredecessorChanges { get; set; }
        public List<object> SuccessorChanges { get; set; }

        public List<object> ActualStartChanges { get; set; }
        public List<object> ActualFinishChanges { get; set; }

        /// <summary>
        /// Empty after a successful Calculate; after a failure it names the task whose key was
        /// already taken.
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Opens both files and stores the settings; no comparison happens until Calculate is
        /// called.
        /// </summary>
        public ScheduleCompareTool
            (
            string projectFile1,
            string projectFile2,
            DateTime file2AccessDate,
            CriteriaFieldType p1UniqueFieldType,
            CriteriaFieldType p2UniqueFieldType,
            BackgroundWorkerEx worker
            )
        {
            // If no application comes back, neither file is opened and both projects stay null.
            Application app = new PCUtil().LaunchProject();

            if (app != null)
            {
                // Order matters: ActiveProject is read straight after each open, before the next
                // file is opened and becomes the active one. SelectAll and TryShowAllTasks act on
                // whichever file is active, so each file gets them in turn.
                ProjectUtils.TryOpenFile(app, projectFile1, false);
                this.project1 = app.ActiveProject;
                app.SelectAll();
                ProjectUtils.TryShowAllTasks(app);

                ProjectUtils.TryOpenFile(app, projectFile2, false);
                this.project2 = app.ActiveProject;
                app.SelectAll();
                ProjectUtils.TryShowAllTasks(app);
            }

            this.p1UniqueFieldType = p1UniqueFieldType;
            this.p2UniqueFieldType = p2UniqueFieldType;

            this.file2AccessDate = file2AccessDate;

            log = new SPLog
                (
                Globals.AppDataFolder,
                "schedulecompare.log",
                LogType.NewFileEachRun,
                true
                );

            this.backgroundWorker = worker;
        }

        /// <summary>
        /// Callers cast AmountCompleted to int, which truncates, so a value of 89.98 posts 89.
        /// </summary>
        private void PostProgress(int percentage, string status)
        {
            if (backgroundWorker != null)
            {
                backgroundWorker.ReportProgress(percentage, status);
            }
        }

        /// <summary>
        /// Returns true when every first-file key has been handled, and false when a key repeats
        /// within one file. On false, the collections filled so far stay partly filled and the
        /// later ones stay empty.
        /// </summary>
        public bool Calculate()
        {
            // Cleared so a message from an earlier failed run does not survive a later success.
            LastError = "";

            // Each collection is emptied if it exists or created if not. A repeated call therefore
            // starts from nothing while keeping the same instances a caller may already hold.
            if (P1Tasks != null)
            {
                P1Tasks.Clear();
            }
            else
            {
                P1Tasks = new Dictionary<object, Task>();
            }

            if (P2Tasks != null)
            {
                P2Tasks.Clear();
            }
            else
            {
                P2Tasks = new Dictionary<object, Task>();
            }

            if (Messages != null)
            {
                Messages.Clear();
            }
            else
            {
                Messages = new List<string>();
            }


            if (AddedTasks != null)
            {
                AddedTasks.Clear();
            }
            else
            {
                AddedTasks = new Dictionary<object, Task>();
            }

            if (RemovedTasks != null)
            {
                RemovedTasks.Clear();
            }
            else
            {
                RemovedTasks = new Dictionary<object, Task>();
            }

            if (DidNotStartKeys != null)
            {
                DidNotStartKeys.Clear();
            }
            else
            {
                DidNotStartKeys = new List<object>();
            }

            if (DidNotFinishKeys != null)
            {
                DidNotFinishKeys.Clear();
            }
            else
            {
                DidNotFinishKeys = new List<object>();
            }

            if (ShouldNotHaveStartedKeys != null)
            {
                ShouldNotHaveStartedKeys.Clear();
            }
            else
            {
                ShouldNotHaveStartedKeys = new List<object>();
            }

            if (ShouldNotHaveFinishedKeys != null)
            {
                ShouldNotHaveFinishedKeys.Clear();
            }
            else
            {
                ShouldNotHaveFinishedKeys = new List<object>();
            }

            if (StartChangedKeys != null)
            {
                StartChangedKeys.Clear();
            }
            else
            {
                StartChangedKeys = new List<object>();
            }

            if (FinishChangedKeys != null)
            {
                FinishChangedKeys.Clear();
            }
            else
            {
                FinishChangedKeys = new List<object>();
            }

            if (DurationChangedKeys != null)
            {
                DurationChangedKeys.Clear();
            }
            else
            {
                DurationChangedKeys = new List<object>();
            }

            if (ResourceChanges != null)
            {
                ResourceChanges.Clear();
            }
            else
            {
                ResourceChanges = new List<object>();
            }

            if (WorkHourChanges != null)
            {
                WorkHourChanges.Clear();
            }
            else
            {
                WorkHourChanges = new List<object>();
            }

            if (BaselineStartChanges != null)
            {
                BaselineStartChanges.Clear();
            }
            else
            {
                BaselineStartChanges = new List<object>();
            }

            if (BaselineFinishChanges != null)
            {
                BaselineFinishChanges.Clear();
            }
            else
            {
                BaselineFinishChanges = new List<object>();
            }

            if (BaselineCostChanges != null)
            {
                BaselineCostChanges.Clear();
            }
            else
            {
                BaselineCostChanges = new List<object>();
            }

            if (BaselineDurationChanges != null)
            {
                BaselineDurationChanges.Clear();
            }
            else
            {
                BaselineDurationChanges = new List<object>();
            }

            if (PredecessorChanges != null)
            {
                PredecessorChanges.Clear();
            }
            else
            {
                PredecessorChanges = new List<object>();
            }

            if (SuccessorChanges != null)
            {
                SuccessorChanges.Clear();
            }
            else
            {
                SuccessorChanges = new List<object>();
            }

            if (ActualStartChanges != null)
            {
                ActualStartChanges.Clear();
            }
            else
            {
                ActualStartChanges = new List<object>();
            }

            if (ActualFinishChanges != null)
            {
                ActualFinishChanges.Clear();
            }
            else
            {
                ActualFinishChanges = new List<object>();
            }

            // Read before any task is visited; the cut-off choice further down treats
            // DateTime.MinValue as no status date.
            P1StatusDate = ProjectUtils.ParseProjectDate(project1.StatusDate);
            P2StatusDate = ProjectUtils.ParseProjectDate(project2.StatusDate);


            // Milestones: 10 after the reset, 20 after indexing the first file, 30 after the
            // second, and 40 after finding added tasks.
            AmountCompleted = 10;
            PostProgress((int)AmountCompleted, "");

            // Null entries in the task collection are skipped and never get a key.
            foreach (Task p1t in project1.Tasks)
            {

                
                if (p1t != null)
                {
                    // Checked before Add, which would throw on a repeated key; the method stops
                    // here with LastError set instead. The message gives the task's name and
                    // UniqueID even when another field is the key.
                    if (P1Tasks.ContainsKey(GetUniqueFieldTypeValue(p1UniqueFieldType, p1t)))
                    {
                        LastError = string.Format("Key field for task: {0}, UID: {1} already exists.  Cannot continue comparison.", p1t.Name, p1t.UniqueID);
                        return false;
                    }

                    P1Tasks.Add(GetUniqueFieldTypeValue(p1UniqueFieldType, p1t), p1t);

              
                }
            }

            AmountCompleted = 20;
            PostProgress((int)AmountCompleted, "");

            // Same indexing for the second file with its own key field; a duplicate here also ends
            // the run, after P1Tasks is already complete.
            foreach (Task p2t in project2.Tasks)
            {
             
                if (p2t != null)
                {
                    if (P2Tasks.ContainsKey(GetUniqueFieldTypeValue(p2UniqueFieldType, p2t)))
                    {
                        LastError = string.Format("Key field for task: {0}, UID: {1} already exists.  Cannot continue comparison.", p2t.Name, p2t.UniqueID);
                        return false;
                    }

                    P2Tasks.Add(GetUniqueFieldTypeValue(p2UniqueFieldType, p2t), p2t);

               
                }
            }

            AmountCompleted = 30;
            PostProgress((int)AmountCompleted, "");

            // Keys present only in the second file count as added tasks and get no field
            // comparison.
            foreach (KeyValuePair<object, Task> item in P2Tasks)
            {
                if (!P1Tasks.ContainsKey(item.Key))
                {
                    AddedTasks.Add(item.Key, item.Value);
                }
            }

            AmountCompleted = 40;
            PostProgress((int)AmountCompleted, "");

            // The last 50 points are spread evenly over the first file's tasks, rounded to two
            // places. With 200 tasks each step is 0.25 and the run ends at 90. With 7 tasks each
            // step is 7.14, the run ends at 89.98, and 89 is posted. With no tasks the division
            // gives infinity, but the loop never runs.
            double addToAmountCompleted = Math.Round((50D / P1Tasks.Count), 2);

            // Each first-file key is either marked as removed or, when the second file has it too,
            // compared field by field.
            foreach (KeyValuePair<object, Task> item in P1Tasks)
            {
                if (!P2Tasks.ContainsKey(item.Key))
                {
                    RemovedTasks.Add(item.Key, item.Value);
                }
                else
                {

                    // Cut-off for the schedule checks: the second file's status date, or
                    // file2AccessDate when that date parsed to DateTime.MinValue.
                    DateTime statusdate = P2StatusDate != DateTime.MinValue ? P2StatusDate : file2AccessDate;

                    // Every field is read once from both tasks, with the second-file task looked
                    // up by the same key.
                    DateTime p1s = ProjectUtils.ParseProjectDate(item.Value.Start);
                    DateTime p2s = ProjectUtils.ParseProjectDate(P2Tasks[item.Key].Start);
                    DateTime p1as = ProjectUtils.ParseProjectDate(item.Value.ActualStart);
                    DateTime p2as = ProjectUtils.ParseProjectDate(P2Tasks[item.Key].ActualStart);

                    DateTime p1f = ProjectUtils.ParseProjectDate(item.Value.Finish);
                    DateTime p2f = ProjectUtils.ParseProjectDate(P2Tasks[item.Key].Finish);
                    DateTime p1af = ProjectUtils.ParseProjectDate(item.Value.ActualFinish);
                    DateTime p2af = ProjectUtils.ParseProjectDate(P2Tasks[item.Key].ActualFinish);

                    double p1d = ProjectUtils.ParseProjectDouble(item.Value.Duration);
                    double p2d = ProjectUtils.ParseProjectDouble(P2Tasks[item.Key].Duration);

                    string p1r = item.Value.ResourceNames;
                    string p2r = P2Tasks[item.Key].ResourceNames;

                    double p1w = ProjectUtils.ParseProjectDouble(item.Value.Work);
                    double p2w = ProjectUtils.ParseProjectDouble(P2Tasks[item.Key].Work);

                    DateTime p1bs = ProjectUtils.ParseProjectDate(item.Value.BaselineStart);
                    DateTime p2bs = ProjectUtils.ParseProjectDate(P2Tasks[item.Key].BaselineStart);

                    DateTime p1bf = ProjectUtils.ParseProjectDate(item.Value.BaselineFinish);
                    DateTime p2bf = ProjectUtils.ParseProjectDate(P2Tasks[item.Key].BaselineFinish);

                    double p1bc = ProjectUtils.ParseProjectDouble(item.Value.BaselineCost);
                    double p2bc = ProjectUtils.ParseProjectDouble(P2Tasks[item.Key].BaselineCost);

                    double p1bd = ProjectUtils.ParseProjectDouble(item.Value.BaselineDuration);
                    double p2bd = ProjectUtils.ParseProjectDouble(P2Tasks[item.Key].BaselineDuration);

                    string p1sd = item.Value.Successors;
                    string p2sd = P2Tasks[item.Key].Successors;

                    string p1p = item.Value.Predecessors;
                    string p2p = P2Tasks[item.Key].Predecessors;

                    // Did not start: the first file planned a start on or before the cut-off, yet
                    // the second file has no actual start or one after it. For example, a planned
                    // start on day 1 with the cut-off on day 10 and no actual start in file two
                    // adds the key.
                    if (p1s != DateTime.MinValue)
                    {
                        if (p1s <= statusdate)
                        {
                            if (p2as == DateTime.MinValue || p2as > statusdate)
                            {
                                DidNotStartKeys.Add(item.Key);
                            }
                        }
                    }

                    // Did not finish applies the same rule to the planned and actual finish.
                    if (p1f != DateTime.MinValue)
                    {
                        if (p1f <= statusdate)
                        {
                            if (p2af == DateTime.MinValue || p2af > statusdate)
                            {
                                DidNotFinishKeys.Add(item.Key);
                            }
                        }
                    }

                    // Should not have started: the second file shows an actual start on or before
                    // the cut-off, while the first planned the start after it. A planned start of
                    // DateTime.MinValue is never after the cut-off, so it never lands here.
                    if (p2as != DateTime.MinValue)
                    {
                        if (p2as <= statusdate)
                        {
                            if (p1s > statusdate)
                            {
                                ShouldNotHaveStartedKeys.Add(item.Key);
                            }
                        }
                    }

                    // Should not have finished applies the same rule to finishes.
                    if (p2af != DateTime.MinValue)
                    {
                        if (p2af <= statusdate)
                        {
                            if (p1f > statusdate)
                            {
                                ShouldNotHaveFinishedKeys.Add(item.Key);
                            }
                        }
                    }

                    // The plain change checks are exact: any difference in a date, including time
                    // of day, or in a duration, work or cost value counts as a change.
                    if (p1s != p2s)
                    {
                        StartChangedKeys.Add(item.Key);
                    }

                    if (p1f != p2f)
                    {
                        FinishChangedKeys.Add(item.Key);
                    }

                    if (p1d != p2d)
                    {
                        DurationChangedKeys.Add(item.Key);
                    }

                    // Resource names, and further down the predecessor and successor text, are
                    // compared ignoring letter case only, so the same names in a different order
                    // still count as a change.
                    if (p1r.ToLower() != p2r.ToLower())
                    {
                        ResourceChanges.Add(item.Key);
                    }

                    if (p1w != p2w)
                    {
                        WorkHourChanges.Add(item.Key);
                    }

                    if (p1bs != p2bs)
                    {
                        BaselineStartChanges.Add(item.Key);
                    }

                    if (p1bf != p2bf)
                    {
                        BaselineFinishChanges.Add(item.Key);
                    }

                    if (p1bc != p2bc)
                    {
                        BaselineCostChanges.Add(item.Key);
                    }

                    if (p1bd != p2bd)
                    {
                        BaselineDurationChanges.Add(item.Key);
                    }

                    if (p1p.ToLower() != p2p.ToLower())
                    {
                        PredecessorChanges.Add(item.Key);
                    }

                    if (p1sd.ToLower() != p2sd.ToLower())
                    {
                        SuccessorChanges.Add(item.Key);
                    }

                    // Actual start and finish changes are recorded apart from the schedule checks
                    // above, so one key can appear in several lists at once.
                    if (p1as != p2as)
                    {
                        ActualStartChanges.Add(item.Key);
                    }

                    if (p1af != p2af)
                    {
                        ActualFinishChanges.Add(item.Key);
                    }
                }

                // Runs for removed and compared keys alike, so progress reaches its end on the
                // last key.
                AmountCompleted = AmountCompleted + addToAmountCompleted;
                PostProgress((int)AmountCompleted, "");
            }

            // Reaching here means every first-file key was classified, and LastError is still
            // empty.
            return true;
        }

        /// <summary>
        /// Returns the chosen field's value on the task, boxed as object so number and text fields
        /// can share one dictionary key type. Keys from the two files match only when the values
        /// have the same type and are equal.
        /// </summary>
        public object GetUniqueFieldTypeValue (CriteriaFieldType uniqueFieldType, Task task)
        {
            object retVal = null;

            // The cases cover UID, Number1 to Number20 and Text1 to Text30, listed in the text
            // order of the enum names rather than in field number order.
            switch(uniqueFieldType)
            {
                case CriteriaFieldType.UID:
                    retVal = task.UniqueID;
                    break;
                case CriteriaFieldType.Num001:
                    retVal = task.Number1;
                    break;
                case CriteriaFieldType.Num010:
                    retVal = task.Number10;
                    break;
                case CriteriaFieldType.Num011:
                    retVal = task.Number11;
                    break;
                case CriteriaFieldType.Num012:
                    retVal = task.Number12;
                    break;
                case CriteriaFieldType.Num013:
                    retVal = task.Number13;
                    break;
                case CriteriaFieldType.Num014:
                    retVal = task.Number14;
                    break;
                case CriteriaFieldType.Num015:
                    retVal = task.Number15;
                    break;
                case CriteriaFieldType.Num016:
                    retVal = task.Number16;
                    break;
                case CriteriaFieldType.Num017:
                    retVal = task.Number17;
                    break;
                case CriteriaFieldType.Num018:
                    retVal = task.Number18;
                    break;
                case CriteriaFieldType.Num019:
                    retVal = task.Number19;
                    break;
                case CriteriaFieldType.Num002:
                    retVal = task.Number2;
                    break;
                case CriteriaFieldType.Num020:
                    retVal = task.Number20;
                    break;
                case CriteriaFieldType.Num003:
                    retVal = task.Number3;
                    break;
                case CriteriaFieldType.Num004:
                    retVal = task.Number4;
                    break;
                case CriteriaFieldType.Num005:
                    retVal = task.Number5;
                    break;
                case CriteriaFieldType.Num006:
                    retVal = task.Number6;
                    break;
                case CriteriaFieldType.Num007:
                    retVal = task.Number7;
                    break;
                case CriteriaFieldType.Num008:
                    retVal = task.Number8;
                    break;
                case CriteriaFieldType.Num009:
                    retVal = task.Number9;
                    break;
                case CriteriaFieldType.Text001:
                    retVal = task.Text1;
                    break;
                case CriteriaFieldType.Text010:
                    retVal = task.Text10;
                    break;
                case CriteriaFieldType.Text011:
                    retVal = task.Text11;
                    break;
                case CriteriaFieldType.Text012:
                    retVal = task.Text12;
                    break;
                case CriteriaFieldType.Text013:
                    retVal = task.Text13;
                    break;
                case CriteriaFieldType.Text014:
                    retVal = task.Text14;
                    break;
                case CriteriaFieldType.Text015:
                    retVal = task.Text15;
                    break;
                case CriteriaFieldType.Text016:
                    retVal = task.Text16;
                    break;
                case CriteriaFieldType.Text017:
                    retVal = task.Text17;
                    break;
                case CriteriaFieldType.Text018:
                    retVal = task.Text18;
                    break;
                case CriteriaFieldType.Text019:
                    retVal = task.Text19;
                    break;
                case CriteriaFieldType.Text002:
                    retVal = task.Text2;
                    break;
                case CriteriaFieldType.Text020:
                    retVal = task.Text20;
                    break;
                case CriteriaFieldType.Text021:
                    retVal = task.Text21;
                    break;
                case CriteriaFieldType.Text022:
                    retVal = task.Text22;
                    break;
                case CriteriaFieldType.Text023:
                    retVal = task.Text23;
                    break;
                case CriteriaFieldType.Text024:
                    retVal = task.Text24;
                    break;
                case CriteriaFieldType.Text025:
                    retVal = task.Text25;
                    break;
                case CriteriaFieldType.Text026:
                    retVal = task.Text26;
                    break;
                case CriteriaFieldType.Text027:
                    retVal = task.Text27;
                    break;
                case CriteriaFieldType.Text028:
                    retVal = task.Text28;
                    break;
                case CriteriaFieldType.Text029:
                    retVal = task.Text29;
                    break;
                case CriteriaFieldType.Text003:
                    retVal = task.Text3;
                    break;
                case CriteriaFieldType.Text030:
                    retVal = task.Text30;
                    break;
                case CriteriaFieldType.Text004:
                    retVal = task.Text4;
                    break;
                case CriteriaFieldType.Text005:
                    retVal = task.Text5;
                    break;
                case CriteriaFieldType.Text006:
                    retVal = task.Text6;
                    break;
                case CriteriaFieldType.Text007:
                    retVal = task.Text7;
                    break;
                case CriteriaFieldType.Text008:
                    retVal = task.Text8;
                    break;
                case CriteriaFieldType.Text009:
                    retVal = task.Text9;
                    break;
                // Any enum value without its own case keys the task by UniqueID, the same as the
                // UID case.
                default:
                    retVal = task.UniqueID;
                    break;
            }

            return retVal;
        }
    }
}
