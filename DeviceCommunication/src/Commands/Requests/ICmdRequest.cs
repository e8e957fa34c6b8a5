namespace DeviceCommunication.Commands.Requests
{
   /// <summary>
   /// The request frame of a command, as it is written to the serial port.
   /// </summary>
   public interface ICmdRequest
   {
      byte[] DataToSend { get; }
   }
}
