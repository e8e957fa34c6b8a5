/*
 * Byte-sized trigger mode: single, normal or auto.
 */
namespace DeviceCommunication
{
    public enum ETriggerMode :byte
    {
        Single,
        Normal,
        Auto
    }
}
