/*
 * Declares ExtractedTaskInformation as a class with no members or behavior.
 */
namespace SPACommon.Objects
{
    public class ExtractedTaskInformation
    {
    }
}
