/*
 * Queues composite commands in three priority lists and sends their inner commands one at a time
 * over a serial port on a BackgroundWorker. Execute adds a command and calls ExecutePending.
 * ExecutePending picks the next list in rotation and starts the worker only when neither the busy
 * flag nor the worker is busy. DoWork runs HandleCompositeCommand, which writes each request,
 * reads a framed reply and lets the command's response handler parse it. RunWorkerCompleted raises
 * the callbacks, clears the busy flag and calls ExecutePending again, so the queue drains one
 * composite at a time. A five-second timer also calls ExecutePending and requests cancellation
 * when a run has lasted over five seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Timers;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests;
using DeviceCommunication.Commands.Requests.Inputs;

using DeviceCommunication.Commands.Responses;
using DeviceCommunication.Commands.Responses.ResponseData;

using DeviceCommunication.Union;

namespace DeviceCommunication
{
    public class CommunicationHandler
    {
        /// <summary>
        /// Priority of the list last started from. ExecutePending rotates onward from it, and
        /// Execute resets it to None when the connection check fails.
        /// </summary>
        EPriority currentPriority = EPriority.None;

        /// <summary>
        /// Pending commands for each priority. Execute caps each list at three by dropping the
        /// oldest entry, and ExecutePending takes from index 0, so each list is first in, first
        /// out.
        /// </summary>
        List<ICompositeCommand> UnHandledCommandListHigh = new List<ICompositeCommand>();
        List<ICompositeCommand> UnHandledCommandListNormal = new List<ICompositeCommand>();
        List<ICompositeCommand> UnHandledCommandListLow = new List<ICompositeCommand>();

        /// <summary>
        /// Elapsed is raised on a thread-pool thread, so it can run at the same time as Execute and
        /// the worker's completion; the synchronized methods serialize queue access.
        /// </summary>
        System.Timers.Timer PendingCommandProcessor_Timer = new System.Timers.Timer();

        // Used to measure background worker time spent
        Stopwatch stopWatch = new Stopwatch();

        SerialCommunication _SerialCommunication = new SerialCommunication();
        /// <summary>
        /// Runs one composite command at a time. RunWorkerAsync throws if the worker is already
        /// busy, which the check in ExecutePending avoids.
        /// </summary>
        BackgroundWorker _BackgroundWorker = new BackgroundWorker();
        
        /// <summary>
        /// Set when a command is handed to the worker, and cleared both when DoWork starts and when
        /// the run completes.
        /// </summary>
        bool _IsBusy = false;

        public CommunicationHandler()
        {
            // Start PendingCommand Processor Timer
            PendingCommandProcessor_Timer.Interval = 5000;
            PendingCommandProcessor_Timer.Elapsed += new System.Timers.ElapsedEventHandler(PendingCommandProcessor_Timer_Elapsed);
            // Enabling here starts the periodic queue check at construction. While every list is
            // empty, ExecutePending finds nothing and returns Busy.
            PendingCommandProcessor_Timer.Enabled = true;

            _BackgroundWorker.DoWork += new DoWorkEventHandler(_BackgroundWorker_DoWork);
            _BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_BackgroundWorker_RunWorkerCompleted);

            // Add Capability to Cancel Worker
            _BackgroundWorker.WorkerSupportsCancellation = true;

            // Note: We want to control how many bytes we read
            // Default is 1
            // int.MaxValue prevents serial port from triggering ReceivedTriggered event
            // (Mono's SerialPort has no such setting and throws NotImplementedException.)
            try
            {
            // Replies are pulled by polling BytesToRead in SyncRead and SyncReadMessage, not
            // through a receive event.
            _SerialCommunication.SerialPort.ReceivedBytesThreshold = int.MaxValue;
            }
            catch (NotImplementedException) { }
        }

        /// <summary>
        /// Clears All pending commands in all buffers
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ClearPendingCommands()
        {
            // Runs under the same instance lock as Execute and ExecutePending. A command already
            // handed to the worker has left these lists and is not affected.
            UnHandledCommandListHigh.Clear();
            UnHandledCommandListNormal.Clear();
            UnHandledCommandListLow.Clear();
        }

        /// <summary>
        /// Pending Command processor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PendingCommandProcessor_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // DoWork resets and starts the stopwatch and completion stops it, so over 5000 ms here
            // means the current run has lasted more than five seconds. CancelAsync sets
            // CancellationPending on the worker.
            if (stopWatch.ElapsedMilliseconds > 5000)
            {
                _BackgroundWorker.CancelAsync();
                stopWatch.Stop();
            }
            // Called on every tick, even while a run is in progress; the busy checks in
            // ExecutePending stop it from starting a second run.
            ExecutePending();
        }

        public void ShowCommandLogger(bool status)
        {
            if (status)
            {
                CommandLogger.ShowCommandLogger();
            }
            else
            {
                CommandLogger.HideCommandLogger();
            }            
        }

        /// <summary>
        /// These event properties pass straight through to the SerialCommunication object; this
        /// class stores no handler of its own.
        /// </summary>
        public EventHandler CommunicationEstablished_Event
        {
            get { return _SerialCommunication.CommunicationEstablished_Event; }
            set { _SerialCommunication.CommunicationEstablished_Event = value; }
        }

        public EventHandler CommunicationClosed_Event
        {
            get { return _SerialCommunication.CommunicationClosed_Event; }
            set { _SerialCommunication.CommunicationClosed_Event = value; }
        }

        public EventHandler CommunicationError_Event
        {
            get { return _SerialCommunication.CommunicationError_Event;  }
            set { _SerialCommunication.CommunicationError_Event = value; }
        }

        private bool IsBusy
        {
            get { return _IsBusy; }
            set { _IsBusy = value; }
        }

        public string PortName
        {
            set { _SerialCommunication.PortName = value; }
        }

        public int BaudRate
        {
           set { _SerialCommunication.BaudRate = value; }
        }

        /// <summary>
        /// Returns whatever SerialPortOpen reports. DoWork also calls SerialPortOpen at the start
        /// of every run.
        /// </summary>
        public bool Connect()
        {
            return _SerialCommunication.SerialPortOpen();
        }

        public bool DisConnect()
        {
            return _SerialCommunication.SerialPortClose();
        }

        /// <summary>
        /// Execute calls this first; a false result clears every queue instead of queueing the
        /// command.
        /// </summary>
        public bool ValidateConnection()
        {
            return _SerialCommunication.ValidateConnection();
        }

        /// <summary>
        /// Picks the next list in rotation after the current priority, e.g. after High it tries
        /// Normal, then Low, then High again. Returns Busy when nothing was started. The timer, the
        /// completion and Execute call it from different threads, so it runs under the handler's
        /// lock, as do Execute and ClearPendingCommands.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private EExecutionStatus ExecutePending()
        {
            EPriority tempPriority = EPriority.None;
            List<ICompositeCommand> tempList = null;
            // Busy is returned both when no list has work and when a run is already in progress;
            // only a started run returns Successful.
            EExecutionStatus returnStatus = EExecutionStatus.Busy;
            switch (currentPriority)
            {
                // With no previous run, the lists are tried in strict order High, Normal, Low; the
                // default case does the same for any other value.
                case EPriority.None:
                    if (UnHandledCommandListHigh.Count > 0)
                    {
                        tempList = UnHandledCommandListHigh;
                        tempPriority = EPriority.High;
                    }
                    else if (UnHandledCommandListNormal.Count > 0)
                    {
                        tempList = UnHandledCommandListNormal;
                        tempPriority = EPriority.Normal;
                    }
                    else if (UnHandledCommandListLow.Count > 0)
                    {
                        tempList = UnHandledCommandListLow;
                        tempPriority = EPriority.Low;
                    }
                    break;

                case EPriority.High:
                    if (UnHandledCommandListNormal.Count > 0)
                    {
                        tempList = UnHandledCommandListNormal;
                        tempPriority = EPriority.Normal;
                    }
                    else if (UnHandledCommandListLow.Count > 0)
                    {
                        tempList = UnHandledCommandListLow;
                        tempPriority = EPriority.Low;
                    }
                    else if (UnHandledCommandListHigh.Count > 0)
                    {
                        tempList = UnHandledCommandListHigh;
                        tempPriority = EPriority.High;
                    }
                    break;

                case EPriority.Normal:
                    if (UnHandledCommandListLow.Count > 0)
                    {
                        tempList = UnHandledCommandListLow;
                        tempPriority = EPriority.Low;
                    }
                    else if (UnHandledCommandListHigh.Count > 0)
                    {
                        tempList = UnHandledCommandListHigh;
                        tempPriority = EPriority.High;
                    }
                    else if (UnHandledCommandListNormal.Count > 0)
                    {
                        tempList = UnHandledCommandListNormal;
                        tempPriority = EPriority.Normal;
                    }
                    break;

                case EPriority.Low:
                    if (UnHandledCommandListHigh.Count > 0)
                    {
                        tempList = UnHandledCommandListHigh;
                        tempPriority = EPriority.High;
                    }
                    else if (UnHandledCommandListNormal.Count > 0)
                    {
                        tempList = UnHandledCommandListNormal;
                        tempPriority = EPriority.Normal;
                    }
                    else if (UnHandledCommandListLow.Count > 0)
                    {
                        tempList = UnHandledCommandListLow;
                        tempPriority = EPriority.Low;
                    }
                    break;

                default:
                    if (UnHandledCommandListHigh.Count > 0)
                    {
                        tempList = UnHandledCommandListHigh;
                        tempPriority = EPriority.High;
                    }
                    else if (UnHandledCommandListNormal.Count > 0)
                    {
                        tempList = UnHandledCommandListNormal;
                        tempPriority = EPriority.Normal;
                    }
                    else if (UnHandledCommandListLow.Count > 0)
                    {
                        tempList = UnHandledCommandListLow;
                        tempPriority = EPriority.Low;
                    }
                    break;
            }

            // tempList is non-null only when its list had entries. IsBusy covers the gap between
            // RunWorkerAsync and the start of DoWork, and _BackgroundWorker.IsBusy covers the rest
            // of the run.
            if ((tempList != null) && !this.IsBusy && !this._BackgroundWorker.IsBusy)
            {
                ICompositeCommand rootCommand = null;
                try
                {
                    // The lock keeps Execute and ClearPendingCommands from changing the list
                    // between this read and the removal.
                    rootCommand = tempList[0];
                    tempList.RemoveAt(0);
                }
                catch
                {
                }
                returnStatus = EExecutionStatus.Successful;
                this.IsBusy = true;
                // Recording the priority that was started sets the next rotation; starting from
                // High makes the next call try Normal first.
                currentPriority = tempPriority;
                if (rootCommand != null)
                {
                    // The command reaches DoWork as e.Argument and runs on a thread-pool thread.
                    _BackgroundWorker.RunWorkerAsync(rootCommand);
                }                
            }

            return returnStatus;
        }

        /// <summary>
        /// Queues the command under the given priority and tries to start it at once. Returns
        /// CommunicationError when the connection check fails or anything throws; otherwise it
        /// returns the result of ExecutePending: Successful if a run started, Busy if the command
        /// stayed queued. A priority outside High, Normal and Low queues nothing, but
        /// ExecutePending still runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public EExecutionStatus Execute(IRootCommand rootCommand, EPriority Priority)
        {
            EExecutionStatus returnStatus = EExecutionStatus.None;
            try
            {
                if (!ValidateConnection())
                {
                    // A failed check resets the rotation and drops every queued command at all
                    // priorities, not just this one.
                    currentPriority = EPriority.None;
                    returnStatus = EExecutionStatus.CommunicationError;
                    ClearPendingCommands();
                }
                else
                {
                    switch (Priority)
                    {
                        case EPriority.High:
                            // The cast throws for a root command that is not an ICompositeCommand,
                            // and the catch below turns that into CommunicationError.
                            UnHandledCommandListHigh.Add((ICompositeCommand)rootCommand);
                            // Cap of three: queue A, B, C plus a new D leaves B, C, D, and A is
                            // discarded without any callback.
                            if (UnHandledCommandListHigh.Count > 3)
                            {
                                UnHandledCommandListHigh.RemoveAt(0);
                            }
                            break;

                        case EPriority.Normal:
                            UnHandledCommandListNormal.Add((ICompositeCommand)rootCommand);
                            if (UnHandledCommandListNormal.Count > 3)
                            {
                                UnHandledCommandListNormal.RemoveAt(0);
                            }
                            break;

                        case EPriority.Low:
                            UnHandledCommandListLow.Add((ICompositeCommand)rootCommand);
                            if (UnHandledCommandListLow.Count > 3)
                            {
                                UnHandledCommandListLow.RemoveAt(0);
                            }
                            break;
                    }
                    returnStatus = ExecutePending();
                }
            }
            catch
            {
                returnStatus = EExecutionStatus.CommunicationError;
            }
            return returnStatus; 
        }

        private void _BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset and start Watch
            stopWatch.Reset();
            stopWatch.Start();
      
            // Cleared as soon as the worker runs; from here on, ExecutePending relies on
            // _BackgroundWorker.IsBusy to avoid a second start.
            this.IsBusy = false;

            //This parameter can be used to handle events on 
            //CompositeCommand completion
            CommandArgs commandArgs = new CommandArgs();
            IRootCommand rootCommand = (IRootCommand)e.Argument;

            try
            {
                // Calls SerialPortOpen on every run. A false result marks the root command
                // CommunicationError without sending anything.
                if (_SerialCommunication.SerialPortOpen())
                {
                    ECommunicationStatus communicationResponse = ECommunicationStatus.None;

                    communicationResponse = HandleCompositeCommand(rootCommand, e);

                    // Only Success maps to Success. Timeout, RetriesOver and any other status
                    // become CommunicationError on the root command.
                    switch (communicationResponse)
                    {
                        case ECommunicationStatus.Success:
                            rootCommand.ResponseType = EResponse.Success;
                            break;

                        case ECommunicationStatus.Timeout:
                        case ECommunicationStatus.RetriesOver:
                        default:
                            rootCommand.ResponseType = EResponse.CommunicationError;
                            break;
                    }                    
                }
                else // Unsuccessfull open communication
                {
                    rootCommand.ResponseType = EResponse.CommunicationError;
                }
            }
            catch
            {
                // An exception that escapes HandleCompositeCommand's own catches leaves the root's
                // ResponseType as None.
                rootCommand.ResponseType = EResponse.None;
            }

            commandArgs.RootCommand = rootCommand;
            // RunWorkerCompleted reads the root command back out of e.Result.
            e.Result = commandArgs;
        }

        /// <summary>
        /// Polls the port until exactly count bytes are stored from offset onward, or throws
        /// TimeoutException. No read asks for more than remains, so bytes of the next field stay in
        /// the port buffer. The clock starts once and is checked only while the port is empty. With
        /// 50 ms, a slow trickle lasting longer times out at the first empty poll after 50 ms.
        /// </summary>
        private int SyncRead(SerialPort port, byte[] buffer, int offset, int count, int millisecondsTimeout)
        {
            Stopwatch timeoutWatch = new Stopwatch();
            timeoutWatch.Start();
            int readBytes = 0;

            while (readBytes < count) 
            {
                int bytesToRead = port.BytesToRead;

                if (bytesToRead > 0) 
                {
                    int readOffset = offset + readBytes;
                    int readCount = Math.Min(bytesToRead, count - readBytes);
                    readBytes += port.Read(buffer, readOffset, readCount);
                }
                else
                {
                    if(timeoutWatch.ElapsedMilliseconds > millisecondsTimeout)
                    {
                        throw new TimeoutException();
                    }
                    // Sleep(0) gives up the rest of the time slice to threads of equal priority,
                    // so the loop yields but keeps polling without delay.
                    Thread.Sleep(0);
                }
            }
            return readBytes;
        }

        /// <summary>
        /// Reads messageSize bytes into a buffer that reserves preAmbleSize leading bytes for the
        /// caller and returns the whole buffer. The start size is capped by ReadBufferSize and
        /// grows by doubling, never past preamble plus message. With preamble 6, message 10000 and
        /// ReadBufferSize 4096, the buffer starts at 4102 bytes, grows to 8204, then to 10006.
        /// Timeouts work as in SyncRead.
        /// </summary>
        private byte[] SyncReadMessage(SerialPort port, int preAmbleSize, int messageSize, int millisecondsTimeout)
        {
            Stopwatch timeoutWatch = new Stopwatch();
            timeoutWatch.Start();
            int readBytes = 0;

            // Grow the buffer only as bytes actually arrive
            byte[] buffer = new byte[preAmbleSize + Math.Min(messageSize, port.ReadBufferSize)];

            while (readBytes < messageSize)
            {
                int bytesToRead = port.BytesToRead;

                if (bytesToRead > 0)
                {
                    int readCount = Math.Min(bytesToRead, messageSize - readBytes);
                    long required = (long)preAmbleSize + readBytes + readCount;
                    if (required > buffer.Length)
                    {
                        // Long arithmetic keeps the doubling from overflowing int. The caller has
                        // already checked that preamble plus message fits in int, so the cast
                        // stays in range.
                        long newLength = Math.Min((long)preAmbleSize + messageSize, Math.Max((long)buffer.Length * 2, required));
                        Array.Resize(ref buffer, (int)newLength);
                    }
                    // Read may return fewer bytes than requested; the loop then asks again for the
                    // remainder.
                    readBytes += port.Read(buffer, preAmbleSize + readBytes, readCount);
                }
                else
                {
                    if (timeoutWatch.ElapsedMilliseconds > millisecondsTimeout)
                    {
                        throw new TimeoutException();
                    }
                    Thread.Sleep(0);
                }
            }
            return buffer;
        }

        /// <summary>
        /// Sends each inner command in order and parses its reply. It moves on after Success or NAK
        /// and sends the same command again otherwise. retryCount covers the whole composite and is
        /// never reset, so three failed attempts in total, on any commands, end the run with
        /// RetriesOver. It returns Success only after every command has moved on; any other result
        /// closes and reopens the port first.
        /// </summary>
        private ECommunicationStatus HandleCompositeCommand(IRootCommand rootCommand, DoWorkEventArgs e)
        {
            ECommunicationStatus returnStatus = ECommunicationStatus.None;

            try
            {
                int retryCount = 0;
                int commandIndex = 0;
                
                // Store Composite Commands in List of ICommand Type
                ICompositeCommand compositeCommand = rootCommand as ICompositeCommand;
                // The as cast yields null for a root that is not composite, so reading CommandList
                // throws and the outer catch reports CommunicationError.
                int commandCount = compositeCommand.CommandList.Count;

                while (true)
                {
                    returnStatus = ECommunicationStatus.None;

                    // If All tasks are complete and no Send Error, then Exit loop and return
                    if (commandIndex >= commandCount)
                    {
                        returnStatus = ECommunicationStatus.Success;
                        break;
                    }

                    // Retries if error has happened
                    if (retryCount >= 3)
                    {
                        returnStatus = ECommunicationStatus.RetriesOver;
                        break;
                    }

                    ICommand command = null;
                    command = compositeCommand.CommandList[commandIndex];
                    CmdRequest cmdRequest = (CmdRequest)command.Request;

                    byte[] response = null;

                    try
                    {
                        // Bytes left over from earlier exchanges are dropped before writing, so
                        // the reads below see only this reply.
                        _SerialCommunication.SerialPort.DiscardInBuffer();
                        _SerialCommunication.SerialPort.DiscardOutBuffer();
                        _SerialCommunication.SerialPort.Write(cmdRequest.DataToSend, 0, cmdRequest.DataToSend.Length);

                        // Frame layout: two leading bytes, the first of which selects the layout,
                        // then a size field, then the message. ACK or NAK has one size byte and a
                        // fixed 15-byte message, 18 bytes in all. STX has a four-byte length in
                        // machine byte order, followed by that many bytes.
                        byte[] responseType = new byte[2];
                        SyncRead(_SerialCommunication.SerialPort, responseType, 0, responseType.Length, 50);

                        // Any other first byte leaves responseSize null, so the next read throws
                        // and the attempt counts as a communication error.
                        byte[] responseSize = responseType[0] == (byte)ERespondByte.ACK || responseType[0] == (byte)ERespondByte.NAK ? new byte[1] :
                                              responseType[0] == (byte)ERespondByte.STX                                              ? new byte[4] :
                                                                                                                                   null;
                        SyncRead(_SerialCommunication.SerialPort, responseSize, 0, responseSize.Length, 50);

                        // An STX length above int.MaxValue casts to a negative int, which the
                        // check below rejects; 0x80000000 becomes -2147483648.
                        int messageSize = responseType[0] == (byte)ERespondByte.ACK || responseType[0] == (byte)ERespondByte.NAK ? 15 :
                                          responseType[0] == (byte)ERespondByte.STX                                              ? (int)BitConverter.ToUInt32(responseSize, 0) :
                                                                                                                               0;

                        int preAmbleSize = responseType.Length + responseSize.Length;
                        // The upper bound keeps preamble plus message within int, so the buffer
                        // size cannot overflow. Either failure is handled as a communication
                        // error.
                        if (messageSize < 0 || messageSize > int.MaxValue - preAmbleSize)
                        {
                            throw new InvalidOperationException();
                        }
                        // The header reads allow 50 ms each; the message body gets 4000 ms.
                        response = SyncReadMessage(_SerialCommunication.SerialPort, preAmbleSize, messageSize, 4000);

                        // The header is copied into the reserved front of the buffer, so response
                        // handlers see the whole frame and an ACK reply has the ACK value at index
                        // 0.
                        Array.Copy(responseType, response, responseType.Length);
                        Array.Copy(responseSize, 0, response, responseType.Length, responseSize.Length);                        

                        // The transport succeeded; the response handler below decides whether the
                        // device accepted.
                        command.ResponseType = EResponse.Success;
                        returnStatus = ECommunicationStatus.Success;
                    }
                    catch (TimeoutException)
                    {
                        command.ResponseType = EResponse.Timeout;
                        returnStatus = ECommunicationStatus.Timeout;
                    }
                    catch
                    {
                        command.ResponseType = EResponse.CommunicationError;
                        returnStatus = ECommunicationStatus.CommunicationError;
                    }

                    // The cast happens for every outcome, because ErrorCode is logged on failures
                    // too.
                    CmdResponseHandler cmdResponse = (CmdResponseHandler)command.Response;
                    if (returnStatus == ECommunicationStatus.Success)
                    {                        
                        // The handler parses the full frame and sets its own ResponseType, which
                        // decides whether the loop moves on.
                        cmdResponse.HandleResponse(ref response);
                        if (cmdResponse.ResponseType == EResponse.Success)
                        {
                            CommandLogger.AddCommandData("-----" + command.CommandInput.CommandType.ToString() + "-----", BitConverter.ToString(cmdRequest.DataToSend), BitConverter.ToString(response), cmdResponse.ErrorCode);
                            // continue skips the discard step below; the next pass discards anyway
                            // before it writes.
                            commandIndex++;
                            continue;
                        }
                        else if (cmdResponse.ResponseType == EResponse.NAK)
                        {
                            CommandLogger.AddCommandData("-----" + command.CommandInput.CommandType.ToString() + "-----", BitConverter.ToString(cmdRequest.DataToSend), BitConverter.ToString(response), cmdResponse.ErrorCode);
                            commandIndex++;
                            // A NAK still moves on to the next command, so the composite can end
                            // as Success while some inner commands are marked NAK.
                            command.ResponseType = EResponse.NAK;
                            continue;
                        }
                        else if(cmdResponse.ResponseType == EResponse.None)
                        {
                            // The handler found neither ACK nor NAK, so this counts as a failed
                            // attempt and the same command is sent again.
                            CommandLogger.AddCommandData("-----" + command.CommandInput.CommandType.ToString() + "-----", BitConverter.ToString(cmdRequest.DataToSend), "No-Response: Retrying", cmdResponse.ErrorCode);
                            retryCount++;
                        }
                    }
                    else if (returnStatus == ECommunicationStatus.Timeout)
                    {
                        CommandLogger.AddCommandData("-----" + command.CommandInput.CommandType.ToString() + "-----", BitConverter.ToString(cmdRequest.DataToSend), "No-Response: Timeout: Retrying", cmdResponse.ErrorCode);
                        retryCount++;
                    }
                    else if (returnStatus == ECommunicationStatus.CommunicationError)
                    {
                        CommandLogger.AddCommandData("-----" + command.CommandInput.CommandType.ToString() + "-----", BitConverter.ToString(cmdRequest.DataToSend), "No-Response: Communication Error: Retrying", cmdResponse.ErrorCode);
                        retryCount++;
                    }
                    else if (returnStatus == ECommunicationStatus.RetriesOver)
                    {
                        CommandLogger.AddCommandData("-----" + command.CommandInput.CommandType.ToString() + "-----", BitConverter.ToString(cmdRequest.DataToSend), "No-Response: Communication Error: Retries Over", cmdResponse.ErrorCode);
                        break;
                    }

                    try
                    {
                        // After a failed attempt the buffers are cleared before the retry. A
                        // failure here sets CommunicationError only until the next pass resets the
                        // status.
                        _SerialCommunication.SerialPort.DiscardInBuffer();
                        _SerialCommunication.SerialPort.DiscardOutBuffer();
                    }
                    catch
                    {
                        returnStatus = ECommunicationStatus.CommunicationError;
                    }
                }
            }
            catch (Exception)
            {
                returnStatus = ECommunicationStatus.CommunicationError;
            }

            if (returnStatus != ECommunicationStatus.Success)
            {
                // Any unsuccessful run closes and reopens the port, so the next exchange starts on
                // a fresh connection.
                _SerialCommunication.SerialPortClose();
                _SerialCommunication.SerialPortOpen();
            }
            return returnStatus;
        }

        /// <summary>
        /// Runs after DoWork returns. It first calls each inner command's callback with that
        /// command as RootCommand, then calls the root's callback with the CommandArgs from DoWork.
        /// Each callback's exceptions are swallowed separately, so later callbacks and the queue
        /// restart still run.
        /// </summary>
        private void _BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            { 
                CommandArgs commandArgs = (CommandArgs)e.Result;
                if (commandArgs != null)
                {
                    IRootCommand rootCommand = commandArgs.RootCommand;

                    ICompositeCommand compositeCommand = rootCommand as ICompositeCommand;
                    ICommand command = null;

                    //Handle InnerCommand EventHandlers
                    for (int ii = 0; ii < compositeCommand.CommandList.Count; ii++)
                    {
                        command = compositeCommand.CommandList[ii];

                        if (command.CommandExecutionFinished_Event != null)
                        {
                            CommandArgs args = new CommandArgs();
                            args.RootCommand = command;
                            try
                            {
                                // The sender is null, and the args carry the inner command rather
                                // than the root.
                                command.CommandExecutionFinished_Event(null, args);
                            }
                            catch
                            {
                                //Do not let a Execution finished callback block things
                            }
                        }
                    }

                    //Handle Root CommandEventHandler
                    if (rootCommand.CommandExecutionFinished_Event != null)
                    {
                        try
                        {
                            rootCommand.CommandExecutionFinished_Event(null, commandArgs);
                        }
                        catch
                        {
                            //Do not let a Execution finished callback block things
                        }
                    }
                }

                // Stopping the watch keeps the timer from requesting cancellation while idle.
                // Clearing IsBusy before ExecutePending lets the next queued command start at
                // once.
                stopWatch.Stop();
                IsBusy = false;
                ExecutePending();
            }
            catch
            {
            }
        }
    }
}
