/*
 * Byte-sized variable type codes, numbered in the order of the reply support bits.
 */
namespace DeviceCommunication
{
    public enum EDataTypes : byte
    {
        UINT8,
        INT8,
        UINT16,
        INT16,
        UINT32,
        INT32,
        FLOAT,
        BOOL,
        LOGIC
    }
}
