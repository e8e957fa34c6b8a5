namespace DeviceCommunication.Commands.Requests.Inputs
{
    /// <summary>
    /// This command instructs the BOX command to stop the scope.There is no input model for this so it has 
    /// just the command type.
    /// </summary>
   public class CmdInputScopeStop : CommandInput
   {
   }
}
