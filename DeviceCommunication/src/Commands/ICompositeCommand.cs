/*
 * A command made of an ordered list of single commands.
 */
using System.Collections.Generic;
namespace DeviceCommunication.Commands
{
    public interface ICompositeCommand : IRootCommand
    {
        List<ICommand> CommandList { get; }
    }
}
