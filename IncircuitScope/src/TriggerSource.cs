namespace IncircuitScope
{
    /// <summary>
    /// Trigger source as sent to the device: 0-7 are channels 1-8, 8 is the external input.
    /// </summary>
    internal enum TriggerSource
    {
        CH1 = 0,
        CH2,
        CH3,
        CH4,
        CH5,
        CH6,
        CH7,
        CH8,
        External
    }
}
