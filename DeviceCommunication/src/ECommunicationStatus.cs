/*
 * Result of a communication attempt, including running out of retries.
 */
namespace DeviceCommunication
{
    public enum ECommunicationStatus
    {
        None=0,
        Timeout,
        Success,
        CommunicationError,
        RetriesOver
    }
}
