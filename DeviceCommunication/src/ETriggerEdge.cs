/*
 * Byte-sized trigger edge choice: rising, falling or both.
 */
namespace DeviceCommunication
{
    public enum ETriggerEdge :byte
    {
        Rise,
        Fall,
        Both
    }
}
