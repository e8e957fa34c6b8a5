/*
 * Carries the channel, start point and length that CmdRequestDataTransferRequest writes to bytes
 * 3, 4-7 and 8-11 of the request frame.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputDataTransferRequest : CommandInput
    {
        private byte _Channel;
        private uint _StartPoint;
        /// <summary>
        /// No range check is made here; each value is sent exactly as it is set.
        /// </summary>
        private uint _Length;

        /// <summary>
        /// CH
        /// </summary>
        public byte Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }
        /// <summary>
        /// Start position
        /// </summary>
        public uint StartPoint
        {
            get { return _StartPoint; }
            set { _StartPoint = value; }
        }
        /// <summary>
        /// Length requested
        /// </summary>
        public uint Length
        {
            get { return _Length; }
            set { _Length = value; }
        }
    }
}
