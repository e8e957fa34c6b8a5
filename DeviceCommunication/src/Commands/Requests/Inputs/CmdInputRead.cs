/*
 * Command input that adds a single unsigned address for a read request.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputRead : CommandInput
    {
        private uint _Address;

        public uint Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
    }
}
