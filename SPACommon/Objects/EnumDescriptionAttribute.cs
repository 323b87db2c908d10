using System;

namespace SPACommon.Objects
{
    /// <summary>
    /// The text that describes an enumeration value
    /// </summary>
    public class EnumDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Set once here, since the get-only property cannot change later. Without AttributeUsage,
        /// it applies to any target, once each.
        /// </summary>
        public EnumDescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
