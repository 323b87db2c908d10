/*
 * Declares CriteriaFieldDefinition as a class with no members or behavior.
 */
namespace FieldCommon
{
    public class CriteriaFieldDefinition
    {
    }
}
