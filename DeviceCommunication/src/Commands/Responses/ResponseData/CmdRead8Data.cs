/*
 * Holds an 8-bit read result in a union value that CmdResponseRead8 fills.
 */
namespace DeviceCommunication.Commands.Responses.ResponseData
{
   using global::DeviceCommunication.Union;

   public class CmdRead8Data : ICmdResponseData 
    {
      public Union8 DataValue;
    }
}
