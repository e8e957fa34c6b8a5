/*
 * Holds trigger settings; TriggerLevel is a Union32, so one 32-bit level can be set either as an
 * integer or as a float.
 */
using DeviceCommunication.Union;

namespace DeviceCommunication.Commands.Requests.Inputs
{
    public class CmdInputTriggerSet:CommandInput
    {
        
        public byte CHNumber { get; set; }
        public byte Edge { get; set; }       
        public byte Mode { get; set; }        
        public Union32 TriggerLevel = new Union32();
    }
}
