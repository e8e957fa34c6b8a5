/*
 * Members shared by single and composite commands: the outcome and a completion event.
 */
using System;

namespace DeviceCommunication.Commands
{
    public interface IRootCommand
    {
        EResponse ResponseType { get; set; }
        EventHandler CommandExecutionFinished_Event { get; set; }
    }
}
