/*
 * Outcome of a command once its reply has been handled.
 */
namespace DeviceCommunication.Commands
{
    public enum EResponse
    {
        None = 0,
        Success,
        Timeout,
        NAK,
        CommunicationError
    }
}
