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
        AllFields       = 0x00,
        ProjectFields   = 0x01,
        UserFields      = 0x02,
        DoubleFields    = 0x04,
        IntegerFields   = 0x08,
        BoolFields      = 0x10,
        StringFields    = 0x20
    }
}
