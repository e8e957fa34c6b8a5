namespace DeviceCommunication.Commands.Responses.ResponseData
{
   /// <summary>
   /// Marker for the data that a response handler takes out of a reply.
   /// </summary>
   public interface ICmdResponseData
   {
   }
}
