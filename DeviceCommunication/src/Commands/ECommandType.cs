/*
 * Numeric command codes: 1 to 4 query names and versions, 5 to 10 are sized reads and writes, and
 * 32 to 43 cover scope setup, triggering, run control and data transfer.
 */
namespace DeviceCommunication.Commands
{
    public enum ECommandType
    {
        None = 0,
        ScopeName=1,
        ScopeVersionGet = 2,
        CPUNameGet = 3,
        LibVersionGet = 4,

        Read8 = 5,
        Read16 = 6,
        Read32 = 7,

        Write8 = 8,
        /// <summary>
        /// Same value as Write8, so the two names compare equal.
        /// </summary>
        WriteInt8 = 8,

        Write16 = 9,

        Write32 = 10,

        ScopeGetSupport1 = 32,

        ScopeGetSupport2 = 33,

        ScopeChannelSet = 34,

        TriggerSet = 35,

        TriggerPreCountSet = 36,

        TriggerPreCountGet = 37,

        ScopeStart = 38,

        ScopeStop = 39,

        DataTransferRequest = 40,

        ScopeConditionGet = 41,

        RecordLengthSet = 42,

        SamplingTimeSet = 43 
    }
}
