/*
 * Lists the three built-in report layouts, each with a display label from EnumDescription.
 */
using System;
using System.Collections.Generic;

namespace SPACommon.Objects
{
    public enum InternalReportType
    {
        [EnumDescription("Simple List")]
        SimpleList,
        [EnumDescription("Matrix")]
        Matrix,
        [EnumDescription("Comparison")]
        Comparison
    }
}
