/*
 * Holds a 32-bit read result as a union value that a response handler fills.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
   using global::DeviceCommunication.Union;

   public class CmdRead32Data : ICmdResponseData
   {
      public Union32 DataValue;
   }
}
