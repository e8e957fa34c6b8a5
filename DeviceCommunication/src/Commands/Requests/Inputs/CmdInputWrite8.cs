/*
 * Input for an 8-bit write: the target address and the value.
 */
using DeviceCommunication.Union;

namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputWrite8 : CommandInput
    {     
        public uint Address {get; set;}
        public Union8 DataToWrite;
    }
}
