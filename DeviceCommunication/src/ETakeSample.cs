/*
 * Byte-sized sampling ratios, from every sample down to one in five.
 */
namespace DeviceCommunication
{
    public enum ETakeSample : byte
    {   
        All,
        OneHalf,
        OneThird,
        OneFourth,
        OneFifth
    }
}
