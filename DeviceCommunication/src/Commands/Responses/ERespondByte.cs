namespace DeviceCommunication.Commands.Responses
{
   /// <summary>
   /// First byte of a reply frame: it selects the frame layout.
   /// </summary>
   public enum ERespondByte : byte
   {
      ACK = 0xA0,
      NAK = 0xC0,
      STX = 0x55
   }
}
