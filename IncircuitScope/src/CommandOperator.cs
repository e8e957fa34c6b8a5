/*
 * Builds a composite command from at most one command input through the device communication
 * library and runs it at high priority on the caller's communication handler. The stop flag is
 * checked on each call and skips all device work when set. Retry count and callback are only
 * stored and exposed as properties here.
 */
using System;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;
using DeviceCommunication;


namespace IncircuitScope
{
    internal class CommandOperator
    {
        public bool StopExecution
        {
            get { return _StopExecution; }
            set { _StopExecution = value; }
        }

        public int RetryCount
        {
            get { return _RetryCount; }
            set { _RetryCount = value; }
        }

        public EventHandler CallBackEvent
        {
            get { return _CallBackEvent; }
            set { _CallBackEvent = value; }
        }

        /// <summary>
        /// Returns None without contacting the device when StopExecution is set or
        /// CommandInput is null, because no command is then queued.
        /// </summary>
        public EExecutionStatus ExecuteCommand(ICommandInput CommandInput, ref CommunicationHandler communicationHandler)
        {
            EExecutionStatus ExecutionReturnValue = EExecutionStatus.None;

            if (!StopExecution)
            {
                ICompositeCommand cmds = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
                ICommandFactory factory = DeviceCommunication.DeviceCommunication.GetCommandFactory();

                if (CommandInput != null)
                {
                    ICommand cmd = factory.GetCommand(CommandInput);

                    cmds.CommandList.Add(cmd);
                }

                // Execute is reached only when the composite holds at least one command; otherwise
                // the status stays None.
                if (cmds.CommandList.Count > 0)
                {
                    // Subscribing before Execute means a completion raised while Execute is still
                    // running reaches the handler.
                    cmds.CommandExecutionFinished_Event += new EventHandler(CommandExecutionFinished_Event);
                    // The status returned by the handler at high priority becomes this method's
                    // result.
                    ExecutionReturnValue = communicationHandler.Execute(cmds, EPriority.High);
                }
            }

            return ExecutionReturnValue;
        }

        private void CommandExecutionFinished_Event(object obj, EventArgs eventArgs)
        {
        }

        private EventHandler _CallBackEvent;
        int _RetryCount;
        bool _StopExecution;
    }
}
