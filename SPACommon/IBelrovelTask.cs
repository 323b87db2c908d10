/*
 * Gives every project source one shared task shape, so criteria, reports and storage can all work
 * on List<IBelrovelTask>. Initialize is called first. Convert then fills the task from a source
 * object and returns a bool, while HadError, HadWarning and LastMessage describe the last
 * operation. Every property in the Common Properties region has both a getter and a setter, so
 * tasks are mutable, and Copy is how to get an independent instance. Tasks nest through
 * OutlineChildren and reach their assignments through Resources.
 */
using System;
using System.Collections.Generic;

using SPACommon.Objects;

namespace SPACommon
{
    /// <summary>
    /// Convert takes its source as a plain Object, so each implementation decides which runtime
    /// type it accepts; after a false result, check HadError and LastMessage. ExtractionUpdate has
    /// only a setter, so a handler can be assigned with = but not combined with +=, because +=
    /// needs a getter.
    /// </summary>
    public interface IBelrovelTask
    {
        #region Common Methods

        /// <summary>
        /// Method that must be called first to allow any initialization of internal properties
        /// </summary>
        void Initialize();

        /// <summary>
        /// Convert a data object into a Belrovel Task
        /// </summary>
        /// <param name="o"></param>
        /// <param name="uniqueQualifier"></param>
        /// <param name="filteredTasks"></param>
        /// <returns></returns>
        bool Convert(Object o, string uniqueQualifier, Dictionary<string, string> filteredTasks);

        /// <summary>
        /// Returns true if there was a problem with the last operation
        /// </summary>
        bool HadError { get; }

        /// <summary>
        /// True if the last operation had a warning
        /// </summary>
        bool HadWarning { get; }
        
        /// <summary>
        /// Returns the last message seen
        /// </summary>
        string LastMessage { get; }

        /// <summary>
        /// Set this event handler to be notified about the status of tasks being extracted.
        /// </summary>
        EventHandler<TaskExtractionArgs> ExtractionUpdate { set; }

        /// <summary>
        /// Performs a deep-copy of the values stored in this object
        /// </summary>
        /// <returns></returns>
        IBelrovelTask Copy();

        #endregion

        #region Common Properties

        /// <summary>
        /// A member added to this block has to be filled by each Convert implementation and carried
        /// by each Copy, which is documented as a deep copy.
        /// </summary>
        double ACWP { get; set; }
        double ActualDuration { get; set; }
        /// <summary>
        /// Dates are non-nullable DateTime, so an implementation must choose some value to mean "no
        /// date"; an unassigned DateTime field defaults to DateTime.MinValue.
        /// </summary>
        DateTime ActualFinish { get; set; }
        double ActualOvertimeCost { get; set; }
        double ActualOvertimeWork { get; set; }
        DateTime ActualStart { get; set; }
        double ActualWork { get; set; }
        double BaselineCost { get; set; }
        double BaselineDuration { get; set; }
        bool BaselineDurationEstimated { get; set; }
        DateTime BaselineFinish { get; set; }
        DateTime BaselineStart { get; set; }
        double BaselineWork { get; set; }
        double BCWP { get; set; }
        double BCWS { get; set; }
        bool Confirmed { get; set; }
        DateTime ConstraintDate { get; set; }
        /// <summary>
        /// Typed with SPACommon.ConstraintType, whose eight members run from AsSoonAsPossible to
        /// FinishNoLaterThan.
        /// </summary>
        ConstraintType ConstraintType { get; set; }
        string Contact { get; set; }
        double Cost { get; set; }
        /// <summary>
        /// Numbered custom slots follow a fixed pattern: ten each of Cost, Date, Duration,
        /// DurationEstimated, Finish, Start and OutlineCode, twenty each of Flag and Number, and
        /// thirty of Text. Code that walks them by index must use exactly these upper bounds.
        /// </summary>
        double Cost1 { get; set; }
        double Cost2 { get; set; }
        double Cost3 { get; set; }
        double Cost4 { get; set; }
        double Cost5 { get; set; }
        double Cost6 { get; set; }
        double Cost7 { get; set; }
        double Cost8 { get; set; }
        double Cost9 { get; set; }
        double Cost10 { get; set; }
        /// <summary>
        /// CostVariance is a double while CV below is a string, so the two cannot be compared
        /// without parsing.
        /// </summary>
        double CostVariance { get; set; }
        DateTime Created { get; set; }
        bool Critical { get; set; }
        string CV { get; set; }
        DateTime Date1 { get; set; }
        DateTime Date2 { get; set; }
        DateTime Date3 { get; set; }
        DateTime Date4 { get; set; }
        DateTime Date5 { get; set; }
        DateTime Date6 { get; set; }
        DateTime Date7 { get; set; }
        DateTime Date8 { get; set; }
        DateTime Date9 { get; set; }
        DateTime Date10 { get; set; }
        /// <summary>
        /// Deadline is a string rather than a DateTime like Finish, so comparing it with dates
        /// requires parsing it in whatever format the provider wrote.
        /// </summary>
        string Deadline { get; set; }
        /// <summary>
        /// Durations and work are plain doubles with no unit in the type;
        /// ITaskProvider.GetDayDuration returns a number of hours that callers can use when
        /// converting them.
        /// </summary>
        double Duration { get; set; }
        double Duration1 { get; set; }
        double Duration2 { get; set; }
        double Duration3 { get; set; }
        double Duration4 { get; set; }
        double Duration5 { get; set; }
        double Duration6 { get; set; }
        double Duration7 { get; set; }
        double Duration8 { get; set; }
        double Duration9 { get; set; }
        double Duration10 { get; set; }
        /// <summary>
        /// Each DurationEstimatedN pairs by number with DurationN; the plain Duration has no
        /// matching flag, only Estimated and BaselineDurationEstimated.
        /// </summary>
        bool DurationEstimated1 { get; set; }
        bool DurationEstimated2 { get; set; }
        bool DurationEstimated3 { get; set; }
        bool DurationEstimated4 { get; set; }
        bool DurationEstimated5 { get; set; }
        bool DurationEstimated6 { get; set; }
        bool DurationEstimated7 { get; set; }
        bool DurationEstimated8 { get; set; }
        bool DurationEstimated9 { get; set; }
        bool DurationEstimated10 { get; set; }
        double DurationVariance { get; set; }
        DateTime EarlyFinish { get; set; }
        DateTime EarlyStart { get; set; }
        bool EffortDriven { get; set; }
        bool Estimated { get; set; }
        bool ExternalTask { get; set; }
        DateTime Finish { get; set; }
        DateTime Finish1 { get; set; }
        DateTime Finish2 { get; set; }
        DateTime Finish3 { get; set; }
        DateTime Finish4 { get; set; }
        DateTime Finish5 { get; set; }
        DateTime Finish6 { get; set; }
        DateTime Finish7 { get; set; }
        DateTime Finish8 { get; set; }
        DateTime Finish9 { get; set; }
        DateTime Finish10 { get; set; }
        double FinishSlack { get; set; }
        double FinishVariance { get; set; }
        double FixedCost { get; set; }
        /// <summary>
        /// This is an int, not the AccrueAt enum that IResource uses. AccrueAt names only 1
        /// (Start), 2 (End) and 3 (Prorated), so casting 0 or any other value gives an unnamed enum
        /// value.
        /// </summary>
        int FixedCostAccrual { get; set; }
        bool Flag1 { get; set; }
        bool Flag2 { get; set; }
        bool Flag3 { get; set; }
        bool Flag4 { get; set; }
        bool Flag5 { get; set; }
        bool Flag6 { get; set; }
        bool Flag7 { get; set; }
        bool Flag8 { get; set; }
        bool Flag9 { get; set; }
        bool Flag10 { get; set; }
        bool Flag11 { get; set; }
        bool Flag12 { get; set; }
        bool Flag13 { get; set; }
        bool Flag14 { get; set; }
        bool Flag15 { get; set; }
        bool Flag16 { get; set; }
        bool Flag17 { get; set; }
        bool Flag18 { get; set; }
        bool Flag19 { get; set; }
        bool Flag20 { get; set; }
        double FreeSlack { get; set; }
        bool GroupBySummary { get; set; }
        string Hyperlink { get; set; }
        string HyperlinkAddress { get; set; }
        string HyperlinkHREF { get; set; }
        string HyperlinkSubAddress { get; set; }
        /// <summary>
        /// Identifiers are strings. ID, UniqueID and WBS each have a matching pair of link strings:
        /// Predecessors, UniqueIDPredecessors and WBSPredecessors, plus the Successors
        /// counterparts.
        /// </summary>
        string ID { get; set; }
        bool IgnoreResourceCalendar { get; set; }
        DateTime LateFinish { get; set; }
        DateTime LateStart { get; set; }
        bool LevelIndividualAssignments { get; set; }
        bool LevelingCanSplit { get; set; }
        double LevelingDelay { get; set; }
        bool LinkedFields { get; set; }
        bool Marked { get; set; }
        bool Milestone { get; set; }
        string Name { get; set; }
        string Notes { get; set; }
        double Number1 { get; set; }
        double Number2 { get; set; }
        double Number3 { get; set; }
        double Number4 { get; set; }
        double Number5 { get; set; }
        double Number6 { get; set; }
        double Number7 { get; set; }
        double Number8 { get; set; }
        double Number9 { get; set; }
        double Number10 { get; set; }
        double Number11 { get; set; }
        double Number12 { get; set; }
        double Number13 { get; set; }
        double Number14 { get; set; }
        double Number15 { get; set; }
        double Number16 { get; set; }
        double Number17 { get; set; }
        double Number18 { get; set; }
        double Number19 { get; set; }
        double Number20 { get; set; }
        /// <summary>
        /// Children make the tasks a tree. The list is settable and may be replaced or set to null,
        /// so recursive walks should check it, and a deep Copy has to copy each child rather than
        /// share the list.
        /// </summary>
        List<IBelrovelTask> OutlineChildren { get; set; }
        int OutlineLevel { get; set; }
        string OutlineCode1 { get; set; }
        string OutlineCode2 { get; set; }
        string OutlineCode3 { get; set; }
        string OutlineCode4 { get; set; }
        string OutlineCode5 { get; set; }
        string OutlineCode6 { get; set; }
        string OutlineCode7 { get; set; }
        string OutlineCode8 { get; set; }
        string OutlineCode9 { get; set; }
        string OutlineCode10 { get; set; }
        string OutlineNumber { get; set; }
        bool Overallocated { get; set; }
        double OvertimeCost { get; set; }
        double OvertimeWork { get; set; }
        /// <summary>
        /// Percentages are doubles, and the type itself enforces no range.
        /// </summary>
        double PercentComplete { get; set; }
        double PercentWorkComplete { get; set; }
        string Predecessors { get; set; }
        DateTime PreleveledFinish { get; set; }
        DateTime PreleveledStart { get; set; }
        int Priority { get; set; }
        string Project { get; set; }
        bool Recurring { get; set; }
        double RegularWork { get; set; }
        double RemainingCost { get; set; }
        double RemainingDuration { get; set; }
        double RemainingOvertimeCost { get; set; }
        double RemainingOvertimeWork { get; set; }
        double RemainingWork { get; set; }
        string ResourceGroup { get; set; }
        string ResourceInitials { get; set; }
        string ResourceNames { get; set; }
        /// <summary>
        /// Resources holds IResource objects whose properties are all read-only, so through these
        /// interfaces a task's resource data can change only by replacing list entries.
        /// </summary>
        List<IResource> Resources { get; set; }
        bool ResponsePending { get; set; }
        DateTime Resume { get; set; }
        bool Rollup { get; set; }
        DateTime Start { get; set; }
        DateTime Start1 { get; set; }
        DateTime Start2 { get; set; }
        DateTime Start3 { get; set; }
        DateTime Start4 { get; set; }
        DateTime Start5 { get; set; }
        DateTime Start6 { get; set; }
        DateTime Start7 { get; set; }
        DateTime Start8 { get; set; }
        DateTime Start9 { get; set; }
        DateTime Start10 { get; set; }
        double StartSlack { get; set; }
        double StartVariance { get; set; }
        DateTime StatusDate { get; set; }
        DateTime Stop { get; set; }
        string Subproject { get; set; }
        bool SubprojectReadOnly { get; set; }
        string Successors { get; set; }
        bool Summary { get; set; }
        double SV { get; set; }
        bool TeamStatusPending { get; set; }
        string Text1 { get; set; }
        string Text2 { get; set; }
        string Text3 { get; set; }
        string Text4 { get; set; }
        string Text5 { get; set; }
        string Text6 { get; set; }
        string Text7 { get; set; }
        string Text8 { get; set; }
        string Text9 { get; set; }
        string Text10 { get; set; }
        string Text11 { get; set; }
        string Text12 { get; set; }
        string Text13 { get; set; }
        string Text14 { get; set; }
        string Text15 { get; set; }
        string Text16 { get; set; }
        string Text17 { get; set; }
        string Text18 { get; set; }
        string Text19 { get; set; }
        string Text20 { get; set; }
        string Text21 { get; set; }
        string Text22 { get; set; }
        string Text23 { get; set; }
        string Text24 { get; set; }
        string Text25 { get; set; }
        string Text26 { get; set; }
        string Text27 { get; set; }
        string Text28 { get; set; }
        string Text29 { get; set; }
        string Text30 { get; set; }
        double TotalSlack { get; set; }
        /// <summary>
        /// UniqueID is a string, matching the strings that ISPACriteria.GetMarkedTasks returns for
        /// tasks that failed a criterion.
        /// </summary>
        string UniqueID { get; set; }
        string UniqueQualifier { get; set; }
        string UniqueIDPredecessors { get; set; }
        string UniqueIDSuccessors { get; set; }
        bool UpdateNeeded { get; set; }
        string VAC { get; set; }
        string WBS { get; set; }
        string WBSPredecessors { get; set; }
        string WBSSuccessors { get; set; }
        double Work { get; set; }
        double WorkVariance { get; set; }
        /// <summary>
        /// The provider is recorded as text, not as an ITaskProvider reference, so a task can be
        /// copied and handed to storage without holding the provider object.
        /// </summary>
        string TaskProvider { get; set; }

        #endregion
    }
}
