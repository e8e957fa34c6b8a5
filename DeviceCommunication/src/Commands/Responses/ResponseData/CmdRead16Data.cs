/*
 * Holds the value returned by a 16-bit read in a Union16.
 */
using DeviceCommunication.Union;

namespace DeviceCommunication.Commands.Responses.ResponseData
{
    public class CmdRead16Data : ICmdResponseData
    {
        public Union16 DataValue;
    }
}
