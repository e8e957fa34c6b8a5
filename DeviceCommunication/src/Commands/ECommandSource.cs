/*
 * Enumeration of the origins a command can be tagged with.
 */
namespace DeviceCommunication.Commands
{
    public enum ECommandSource
    {
        None,
        Watcher,
        TraceWindow
    }
}
