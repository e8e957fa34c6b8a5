/*
 * Holds the sampling time that CmdRequestSamplingTimeSet sends as four bytes in bytes 4-7.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputSamplingTimeSet:CommandInput
    {
        private uint _SamplingTime;

        /// <summary>
        /// Sample time
        /// </summary>
        public uint SamplingTime
        {
            get { return _SamplingTime; }
            set { _SamplingTime = value; }
        }
    }
}
