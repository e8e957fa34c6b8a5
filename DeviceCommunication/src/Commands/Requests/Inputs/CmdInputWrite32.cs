/*
 * Command input that pairs a target address with a 32-bit value to write.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    using global::DeviceCommunication.Union;

    public class CmdInputWrite32 : CommandInput
    {
        public uint Address { get; set; }
        public Union32 DataToWrite;
    }
}
