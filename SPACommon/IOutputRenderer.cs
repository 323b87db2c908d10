/*
 * Declares an interface that requires no members of its implementers.
 */
namespace SPACommon
{
    public interface IOutputRenderer
    {
    }
}
