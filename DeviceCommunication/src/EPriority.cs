/*
 * Byte-sized priority levels, ascending from None to RealTime.
 */
namespace DeviceCommunication
{
    public enum EPriority : byte
    {
        None,
        Low,
        Normal,
        High,
        RealTime
    }
}
