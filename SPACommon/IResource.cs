using System;
using System.Collections.Generic;

namespace SPACommon
{
    /// <summary>
    /// Read-only view of a resource. Unlike IBelrovelTask, there are no setters, so values come
    /// only from Convert.
    /// </summary>
    public interface IResource
    {
        #region Common Methods

        /// <summary>
        /// Lets a caller test an object before calling Convert, since Convert returns a new
        /// IResource rather than a success flag.
        /// </summary>
        bool CanConvert(object o);
        IResource Convert(object o);

        #endregion

        #region Common Properties

        /// <summary>
        /// This is an enum here, while IBelrovelTask exposes FixedCostAccrual as an int.
        /// </summary>
        AccrueAt AccrueAt { get; } // Enum AccrueAt - Indicates "when and how a resource's Costs are charged to a task and the project"
        double ActualCost { get; } // Contains the actual cost was incurred to perform the work for the resource assignment, for the selected project.
        double ActualOvertimeCost { get; } // Returns the cost of actual overtime work scheduled for this resource.
        double ActualOvertimeWork { get; } // Returns the actual amount of overtime work assigned to this resource in the selected project
        double ActualWork { get; } // Returns the actual Work performed on this resource in the selected project.
        double ACWP { get; } // Returns the Actual Cost for Work Performed (ACWP) for this resource in the selected project. Read-only Double.-
        System.DateTime AvailableFrom { get; } // Returns the first date and time that this resource can be scheduled to work on a task. 
        System.DateTime AvailableTo { get; }
        double BaselineCost { get; }
        double BaselineWork { get; }
        double BCWP { get; } // The Budgeted Cost of Work Performed (BCWP) contains the cost of the work that's been performed plus the portion of the budget allocated for that work. Read Only.
        double BCWS { get; } // The Budgeted Cost of Work Scheduled (BCWS) contains the portion of the budget-to-date for work that's been scheduled. Read Only.
        bool CanLevel { get; } // Returns True if the specified resource can be leveled manually or by Microsoft® Project; otherwise returns False.
        string Code { get; } // Returns the resource's code
        bool Confirmed { get; } // Returns True if a resource has confirmed his or her assignment to a task; otherwise, returns False
        double Cost { get; } // Returns the total cost for a resource for the selected assignment, resource, or project.
        double Cost1 { get; } // Returns the value of a Cost resource custom field.
        /// <summary>
        /// Members are declared in text order (1, 10, 2 …). Order has no effect on an interface, so
        /// new slots can go anywhere.
        /// </summary>
        double Cost10 { get; }
        double Cost2 { get; }
        double Cost3 { get; }
        double Cost4 { get; }
        double Cost5 { get; }
        double Cost6 { get; }
        double Cost7 { get; }
        double Cost8 { get; }
        double Cost9 { get; }
        double CostPerUse { get; } // Returns the cost to use a resource.
        double CostVariance { get; } // Returns the difference between the baseline cost and the total cost for the selected resource.
        /// <summary>
        /// CV is a double here but a string on IBelrovelTask.
        /// </summary>
        double CV { get; } // Returns the value of the Cost Variance(CV) given to this resource in the selected project. 
        System.DateTime Date1 { get; } // Returns the value of a Date resource custom field.
        System.DateTime Date10 { get; }
        System.DateTime Date2 { get; }
        System.DateTime Date3 { get; }
        System.DateTime Date4 { get; }
        System.DateTime Date5 { get; }
        System.DateTime Date6 { get; }
        System.DateTime Date7 { get; }
        System.DateTime Date8 { get; }
        System.DateTime Date9 { get; }
        double Duration1 { get; } // Returns the value of a Duration resource custom field.
        double Duration10 { get; }
        double Duration2 { get; }
        double Duration3 { get; }
        double Duration4 { get; }
        double Duration5 { get; }
        double Duration6 { get; }
        double Duration7 { get; }
        double Duration8 { get; }
        double Duration9 { get; }
        string EMailAddress { get; } // Returns the e-mail address for the selected resource.
        System.DateTime Finish1 { get; } // Returns the value of a Finish resource custom field.
        System.DateTime Finish10 { get; }
        System.DateTime Finish2 { get; }
        System.DateTime Finish3 { get; }
        System.DateTime Finish4 { get; }
        System.DateTime Finish5 { get; }
        System.DateTime Finish6 { get; }
        System.DateTime Finish7 { get; }
        System.DateTime Finish8 { get; }
        System.DateTime Finish9 { get; }
        bool Flag1 { get; } // Returns the value of a Flag resource custom field.
        bool Flag10 { get; }
        bool Flag11 { get; }
        bool Flag12 { get; }
        bool Flag13 { get; }
        bool Flag14 { get; }
        bool Flag15 { get; }
        bool Flag16 { get; }
        bool Flag17 { get; }
        bool Flag18 { get; }
        bool Flag19 { get; }
        bool Flag2 { get; }
        bool Flag20 { get; }
        bool Flag3 { get; }
        bool Flag4 { get; }
        bool Flag5 { get; }
        bool Flag6 { get; }
        bool Flag7 { get; }
        bool Flag8 { get; }
        bool Flag9 { get; }
        string Group { get; } // Returns the name for the resource's work group (such as Doc Writers or Marketing).
        bool GroupBySummary { get; }
        string Hyperlink { get; } // Returns the name of the document or object that's linked to the resource.
        string HyperlinkAddress { get; } // Returns the unique address indicating where the hyperlink points, such as http://www.microsoft.com.
		string HyperlinkHREF { get; } // Returns the full text of the link, including the address and the sub-address, but excluding the screen tip parameter, if it exists.
		string HyperlinkSubAddress { get; } // Returns the unique "address" identifying where the hyperlink points within the document (such as a particular sheet or an object within the document). 
        string Initials { get; } // Returns initials for a resource based on the resource name.
        string MaterialLabel { get; } // Returns a label for the assignment's units for a material resource.
        /// <summary>
        /// The unit is given by the comment, not the type. A conversion to a plain percentage must
        /// scale by it.
        /// </summary>
        double MaxUnits { get; } // Returns the resource's Max. % Units (maximum working units of the resource in tenths of a percent)
        string Name { get; } // Returns the resource's name.
        string Notes { get; } // Returns any notes about the selected resource or resource assignment.
        double Number1 { get; } // Returns the value of a Number resource custom field.
        double Number10 { get; }
        double Number11 { get; }
        double Number12 { get; }
        double Number13 { get; }
        double Number14 { get; }
        double Number15 { get; }
        double Number16 { get; }
        double Number17 { get; }
        double Number18 { get; }
        double Number19 { get; }
        double Number2 { get; }
        double Number20 { get; }
        double Number3 { get; }
        double Number4 { get; }
        double Number5 { get; }
        double Number6 { get; }
        double Number7 { get; }
        double Number8 { get; }
        double Number9 { get; }
        string OutlineCode1 { get; } // Returns the value of a Custom Outline Code 1 resource custom field.
        string OutlineCode10 { get; }
        string OutlineCode2 { get; }
        string OutlineCode3 { get; }
        string OutlineCode4 { get; }
        string OutlineCode5 { get; }
        string OutlineCode6 { get; }
        string OutlineCode7 { get; }
        string OutlineCode8 { get; }
        string OutlineCode9 { get; }
        bool Overallocated { get; } // Returns True if a resource is assigned to a task beyond his or her maximum allocation; otherwise returns False
        double OvertimeCost { get; } // Returns the actual amount of overtime cost assigned to this resource in the selected project. 
        double OvertimeRate { get; } // Returns the amount the resource charges to perform 1 hour of overtime work.
        double OvertimeWork { get; } // For a resource, returns the amount of overtime working hours for the selected resource.
        /// <summary>
        /// The getter only prevents replacing the list. The list it returns is still mutable by
        /// callers.
        /// </summary>
        List<IPayRate> PayRates { get; } // Returns a collection of resource pay rates.
        double PeakUnits { get; } // Returns the peak resource units allocated to this resource in the selected project.
        double PercentWorkComplete { get; } // Returns the Percent Work Complete for this resource.
        double RegularWork { get; } // Returns the Regular Work for this resource.
        double RemainingCost { get; } // Returns the Remaining Cost for this resource.
        double RemainingOvertimeCost { get; } // Returns the Remaining Overtime Cost for this resource.
        double RemainingOvertimeWork { get; } // Returns the Remaining Overtime Work for this resource.
        double RemainingWork { get; } // Returns the Remaining Work available from this resource.
        bool ResponsePending { get; } // Returns True if a resource has not responded to a TeamAssign incremental task assignment.
        double StandardRate { get; } // Returns the amount of money for 1 hour of work performed by the resource. 
        System.DateTime Start1 { get; } // Returns the value of a Start resource custom field.
        System.DateTime Start10 { get; }
        System.DateTime Start2 { get; }
        System.DateTime Start3 { get; }
        System.DateTime Start4 { get; }
        System.DateTime Start5 { get; }
        System.DateTime Start6 { get; }
        System.DateTime Start7 { get; }
        System.DateTime Start8 { get; }
        System.DateTime Start9 { get; }
        /// <summary>
        /// SV is a string here but a double on IBelrovelTask.
        /// </summary>
        string SV { get; } // Returns the value of the Schedule Variance (SV) for this resource in the selected project.
        bool TeamStatusPending { get; } // Returns True if resource Team Status Updates are pending; otherwise, returns false.
        string Text1 { get; } // Returns the value of a Text resource custom field.
        string Text10 { get; }
        string Text11 { get; }
        string Text12 { get; }
        string Text13 { get; }
        string Text14 { get; }
        string Text15 { get; }
        string Text16 { get; }
        string Text17 { get; }
        string Text18 { get; }
        string Text19 { get; }
        string Text2 { get; }
        string Text20 { get; }
        string Text21 { get; }
        string Text22 { get; }
        string Text23 { get; }
        string Text24 { get; }
        string Text25 { get; }
        string Text26 { get; }
        string Text27 { get; }
        string Text28 { get; }
        string Text29 { get; }
        string Text3 { get; }
        string Text30 { get; }
        string Text4 { get; }
        string Text5 { get; }
        string Text6 { get; }
        string Text7 { get; }
        string Text8 { get; }
        string Text9 { get; }
        /// <summary>
        /// A string, matching IBelrovelTask.UniqueID, so the two can be compared as text.
        /// </summary>
        string UniqueID { get; } // Returns the unique identifier (UID) for this resource.
        bool UpdateNeeded { get; } // Returns whether the selected resource must accept or decline an assignment that was changed after the resource accepted or rejected the previous assignment.
        string VAC { get; } // Returns the value of the Variance at Completion(VAC) for this resource.
        double Work { get; } // Returns the duration of work that the selected resource is scheduled to perform on the specified task.
        double WorkVariance { get; } // Returns the difference between the baseline work and the current scheduled or actual work for the selected resource.
        #endregion
    }
}
