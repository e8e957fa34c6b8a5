/*
 * Execution state: none, busy, communication error or successful.
 */
namespace DeviceCommunication
{
    public enum EExecutionStatus
    {
        None,
        Busy,
        CommunicationError,
        Successful
    }
}
