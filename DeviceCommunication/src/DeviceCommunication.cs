/*
 * Static entry point that hands out the input factory, the command factory and a composite
 * command. Each call creates a new instance, so callers never share state through these methods.
 */
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests;
namespace DeviceCommunication
{
  public static class DeviceCommunication
  {
    #region Public Methods
    public static Commands.Requests.Inputs.ICommandInputFactory GetInputCommandFactory()
    {
      return new Commands.Requests.Inputs.CommandInputFactory();
    }

    public static Commands.ICommandFactory GetCommandFactory()
    {
      return new CommandFactory();
    }

    public static ICompositeCommand GetCompositeCommand()
    {
        return new CompositeCommand();
    }
    #endregion
  }
}
