/*
 * Holds a 32-bit address and a Union16 value, whose UInt16 view CmdRequestWrite16 sends.
 */
using DeviceCommunication.Union;

namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputWrite16 : CommandInput
    {
        public Union16 DataToWrite = new Union16();

        public uint Address
        {
            get;
            set;
        }
    }
}
