namespace SPACommon
{
    /// <summary>
    /// Task Relationship enumerations
    /// </summary>
    public enum TaskRelationship
    {
        StartToStart,
        StartToFinish,
        FinishToStart,
        FinishToFinish,
        NoLink
    }

    /// <summary>
    /// Field Filter 
    /// <p>This mixed enum group provides a set of inclusion filters
    /// for the Project Field Definitions objects.  They are mixed
    /// to allow multiple filter definitions to be included by adding
    /// the enumeration values together when passed.</p>
    /// </summary>
    public enum ProjectFieldFilter
    {
        /// <summary>
        /// AllFields is 0, so adding it changes nothing and a bit test cannot find it; check for it
        /// by equality. Without [Flags], a sum such as 3 prints as a number.
        /// </summary>
        AllFields       = 0x00,
        ProjectFields   = 0x01,
        UserFields      = 0x02,
        DoubleFields    = 0x04,
        IntegerFields   = 0x08,
        BoolFields      = 0x10,
        StringFields    = 0x20
    }

    /// <summary>
    /// Task Constraint Type
    /// <p>The constraint types of Microsoft Project, with its values.</p>
    /// </summary>
    public enum ConstraintType
    {
        /// <summary>
        /// Values are implicit, 0 to 7 in declared order; moving a member changes its number.
        /// </summary>
        AsSoonAsPossible,
        AsLateAsPossible,
        MustStartOn,
        MustFinishOn,
        StartNoEarlierThan,
        StartNoLaterThan,
        FinishNoEarlierThan,
        FinishNoLaterThan
    }

    /// <summary>
    /// Resource Cost Accrual
    /// <p>When a resource's costs are charged, with Microsoft Project's values.</p>
    /// </summary>
    public enum AccrueAt
    {
        /// <summary>
        /// Starts at 1, so default(AccrueAt), which is 0, matches no member.
        /// </summary>
        Start       = 1,
        End         = 2,
        Prorated    = 3
    }
}
