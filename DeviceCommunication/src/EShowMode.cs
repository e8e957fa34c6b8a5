/*
 * Byte-sized display mode for values: normal or hexadecimal.
 */
namespace DeviceCommunication
{
    public enum EShowMode : byte
    {
        Normal,
        Hex
    }
}
