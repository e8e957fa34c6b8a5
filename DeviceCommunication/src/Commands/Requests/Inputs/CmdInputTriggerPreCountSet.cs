/*
 * Input that holds a pre-trigger count along with the command type inherited from CommandInput.
 */
using System;

namespace DeviceCommunication.Commands.Requests.Inputs
{
   public class CmdInputTriggerPreCountSet : CommandInput
   {
      private UInt32 _PreTriggerCount;

      public uint PreTriggerCount
      {
         get { return _PreTriggerCount; }
         set { _PreTriggerCount = value; }
      }
   }
}
