namespace DeviceCommunication.Commands.Requests.Inputs
{
    /// <summary>
    /// This command instructs the BOX command to get the Scope support 2.
    /// </summary>
   public class CmdInputScopeGetSupport2 : CommandInput
   {
   }
}
