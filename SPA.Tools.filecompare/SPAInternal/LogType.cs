/*
 * Defines a log mode enum whose only value is NewFileEachRun.
 */
namespace SPAInternal
{
    public enum LogType
    {
        NewFileEachRun
    }
}
