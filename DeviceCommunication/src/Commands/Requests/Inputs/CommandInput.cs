/*
 * Base input that holds the command type, which the request writes into frame byte 2.
 */
namespace DeviceCommunication.Commands.Requests.Inputs
{
   public class CommandInput : ICommandInput
   {
      private ECommandType _CommandType;

      public ECommandType CommandType
      {
         get { return _CommandType; }
         set { _CommandType = value; }
      }

      
   }
}
