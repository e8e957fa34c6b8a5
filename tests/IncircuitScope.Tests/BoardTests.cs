/*
 * Drives CommunicationHandler against a connected board through the same input, command and
 * composite factories the program uses. It checks identification, memory writes and reads, a full
 * scope capture, the disconnect events and a refused request. Each test gets a fresh handler: the
 * constructor connects it to the port from the shared Board fixture, and Dispose disconnects it.
 * Commands are built as inputs and wrapped in order into one composite by Run. Run executes the
 * composite at high priority and waits for its finish event. Data then checks each command's
 * response type before casting its response data.
 */
using System;
using System.Threading;
using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;
using DeviceCommunication.Commands.Responses.ResponseData;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The device-communication jobs through CommunicationHandler, as the program uses it, against
    /// the board stand-in on a pty.
    /// </summary>
    [Collection("Board")]
    public class BoardTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every fact, so each test opens and closes its own
        /// connection on this handler.
        /// </summary>
        readonly CommunicationHandler _handler = new CommunicationHandler();
        readonly ICommandInputFactory _inputs = DeviceCommunication.DeviceCommunication.GetInputCommandFactory();
        readonly ICommandFactory _commands = DeviceCommunication.DeviceCommunication.GetCommandFactory();

        /// <summary>
        /// The Board fixture comes from the "Board" collection. If Connect fails, the test fails
        /// here, before its body runs.
        /// </summary>
        public BoardTests(Board board)
        {
            _handler.PortName = board.Port;
            Assert.True(_handler.Connect());
        }

        /// <summary>
        /// Runs after every test, including DisconnectReportsAClose, which has already
        /// disconnected. The result of this second DisConnect is not checked.
        /// </summary>
        public void Dispose()
        {
            _handler.DisConnect();
        }

        /// <summary>
        /// Returns a new input for the type. Callers cast it to the concrete input class to set
        /// addresses, values and lengths.
        /// </summary>
        ICommandInput Input(ECommandType type)
        {
            return _inputs.GetCommandInputData(type);
        }

        /// <summary>
        /// Executes the inputs as one composite command and waits for its completion.
        /// </summary>
        ICompositeCommand Run(params ICommandInput[] inputs)
        {
            // Commands are added in argument order, so CommandList indexes match the positions
            // that Data is given.
            ICompositeCommand composite = DeviceCommunication.DeviceCommunication.GetCompositeCommand();
            foreach (ICommandInput input in inputs)
            {
                composite.CommandList.Add(_commands.GetCommand(input));
            }
            // The finish handler is attached before Execute, so a completion raised at once is not
            // missed. The event stays set once signalled.
            ManualResetEvent finished = new ManualResetEvent(false);
            composite.CommandExecutionFinished_Event += (sender, e) => finished.Set();
            // Execute only reports whether the batch was accepted. Responses are read after the
            // finish event, and the test fails if that event takes more than 10 seconds.
            Assert.Equal(EExecutionStatus.Successful, _handler.Execute(composite, EPriority.High));
            Assert.True(finished.WaitOne(10000), "the command did not finish");
            return composite;
        }

        /// <summary>
        /// Fails the test unless the command at the index got Success, then casts its response data
        /// to T. A wrong T throws InvalidCastException.
        /// </summary>
        static T Data<T>(ICompositeCommand composite, int index) where T : class
        {
            Assert.Equal(EResponse.Success, composite.CommandList[index].ResponseType);
            return (T)composite.CommandList[index].Response.ResponseData;
        }

        [Fact]
        public void IdentifiesTheBoard()
        {
            // Six identification requests in one batch; indexes 0 to 5 below follow this order.
            ICompositeCommand c = Run(Input(ECommandType.ScopeName), Input(ECommandType.ScopeVersionGet), Input(ECommandType.CPUNameGet),
                Input(ECommandType.LibVersionGet), Input(ECommandType.ScopeGetSupport1), Input(ECommandType.ScopeGetSupport2));
            Assert.Equal(EResponse.Success, c.ResponseType);
            Assert.Equal("ScopeBoard-Sim", Data<CmdScopeNameData>(c, 0).ScopeName);
            CmdScopeVersionData version = Data<CmdScopeVersionData>(c, 1);
            // The five version bytes are compared as one array, so a mismatch shows every field at
            // once.
            Assert.Equal(new byte[] { 2, 5, 1, 3, 16 }, new[] { version.SWMajorVersion, version.SWMinorVersion, version.HWVersion, version.HWModelNumber, version.WatchMAxChannelNumber });
            Assert.Equal("SIM-CPU32", Data<CmdCPUNameData>(c, 2).CPUName);
            CmdLibVersionData lib = Data<CmdLibVersionData>(c, 3);
            Assert.Equal("1.4", lib.Version);
            Assert.True(lib.DoesSupportFLOAT && lib.DoesSupportLOGIC);
            Assert.True(Data<CmdScopeSupport1Data>(c, 4).DoesSupportINT16);
            CmdScopeSupport2Data support = Data<CmdScopeSupport2Data>(c, 5);
            Assert.Equal(new uint[] { 8, 1, 10000, 10000 }, new uint[] { support.MaxChannels, support.MinSample, support.MaxSample, support.MaxRecordLength });
        }

        [Fact]
        public void WrittenValuesReadBack()
        {
            // Each write goes to its own address, 16 bytes apart, so the writes do not overlap.
            // The batch runs in order, so the reads at indexes 3 to 5 see the writes at 0 to 2.
            CmdInputWrite8 w8 = (CmdInputWrite8)Input(ECommandType.Write8);
            w8.Address = 0x20001000;
            w8.DataToWrite.Byte = 0xA5;
            CmdInputWrite16 w16 = (CmdInputWrite16)Input(ECommandType.Write16);
            w16.Address = 0x20001010;
            w16.DataToWrite.Int16 = -1234;
            CmdInputWrite32 w32 = (CmdInputWrite32)Input(ECommandType.Write32);
            w32.Address = 0x20001020;
            w32.DataToWrite.UInt32 = 0xDEADBEEF;
            CmdInputRead r8 = (CmdInputRead)Input(ECommandType.Read8);
            r8.Address = 0x20001000;
            CmdInputRead r16 = (CmdInputRead)Input(ECommandType.Read16);
            r16.Address = 0x20001010;
            CmdInputRead r32 = (CmdInputRead)Input(ECommandType.Read32);
            r32.Address = 0x20001020;
            // A 16-bit read of the address that got the 32-bit write, to check which half comes
            // back.
            CmdInputRead low16 = (CmdInputRead)Input(ECommandType.Read16);
            low16.Address = 0x20001020;

            ICompositeCommand c = Run(w8, w16, w32, r8, r16, r32, low16);
            Assert.Equal(0xA5, Data<CmdRead8Data>(c, 3).DataValue.Byte);
            Assert.Equal(-1234, Data<CmdRead16Data>(c, 4).DataValue.Int16);
            Assert.Equal(0xDEADBEEF, Data<CmdRead32Data>(c, 5).DataValue.UInt32);
            // Little-endian memory: the low half of the 32-bit value.
            Assert.Equal(0xBEEF, Data<CmdRead16Data>(c, 6).DataValue.UInt16);
        }

        [Fact]
        public void ScopeCycleReturnsTheSampledVariables()
        {
            // The constant is written first, so that channel 1 samples a value fixed for the whole
            // capture.
            CmdInputWrite32 fixedValue = (CmdInputWrite32)Input(ECommandType.Write32);
            fixedValue.Address = 0x20001100;
            fixedValue.DataToWrite.Int32 = -123456;
            CmdInputSamplingTimeSet sampling = (CmdInputSamplingTimeSet)Input(ECommandType.SamplingTimeSet);
            sampling.SamplingTime = 10; // 100 us: the counter's own step
            CmdInputRecordLengthSet length = (CmdInputRecordLengthSet)Input(ECommandType.RecordLengthSet);
            // 500 samples, 300 of them before the trigger. TriggerPreCountGet at index 5 reads
            // that count back.
            length.RecordLength = 500;
            CmdInputTriggerPreCountSet preCount = (CmdInputTriggerPreCountSet)Input(ECommandType.TriggerPreCountSet);
            preCount.PreTriggerCount = 300;
            // Channel 0 samples a 16-bit value that the loop below expects to rise by one per
            // sample. Channel 1 samples the 32-bit constant.
            CmdInputScopeChannelSet counter = (CmdInputScopeChannelSet)Input(ECommandType.ScopeChannelSet);
            counter.CHNumber = 0;
            counter.VarType = (byte)EDataTypes.UINT16;
            counter.Address = 0x20000004;
            CmdInputScopeChannelSet constant = (CmdInputScopeChannelSet)Input(ECommandType.ScopeChannelSet);
            constant.CHNumber = 1;
            constant.VarType = (byte)EDataTypes.INT32;
            constant.Address = 0x20001100;
            CmdInputTriggerSet trigger = (CmdInputTriggerSet)Input(ECommandType.TriggerSet);
            trigger.CHNumber = 255;
            trigger.Mode = (byte)ETriggerMode.Single;

            // ScopeStop comes first and ScopeStart last, so the capture begins only once every
            // setting is in place.
            ICompositeCommand c = Run(fixedValue, Input(ECommandType.ScopeStop), sampling, length, preCount, Input(ECommandType.TriggerPreCountGet),
                counter, constant, trigger, Input(ECommandType.ScopeStart));
            Assert.Equal(EResponse.Success, c.ResponseType);
            Assert.Equal(300u, Data<CmdTriggerPreCountData>(c, 5).PreCount);
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            // Polls ScopeConditionGet, one batch per pass, until it reads 0. The test fails after
            // 10 seconds.
            while (Data<CmdScopeConditionGetData>(Run(Input(ECommandType.ScopeConditionGet)), 0).ScopeCondition != 0)
            {
                Assert.True(watch.Elapsed.TotalSeconds < 10, "the capture did not complete");
            }

            CmdInputDataTransferRequest first = (CmdInputDataTransferRequest)Input(ECommandType.DataTransferRequest);
            first.Channel = 0;
            first.Length = 500;
            CmdInputDataTransferRequest second = (CmdInputDataTransferRequest)Input(ECommandType.DataTransferRequest);
            second.Channel = 1;
            second.Length = 500;
            c = Run(first, second);
            CmdRequestDataTransferData counts = Data<CmdRequestDataTransferData>(c, 0);
            Assert.Equal(EDataTypes.UINT16, counts.DataType);
            // DataSize counts bytes: 500 UINT16 samples × 2 bytes = 1000, and the INT32 channel
            // below gives 500 × 4 = 2000.
            Assert.Equal(1000u, counts.DataSize);
            // Starts at 1 because each sample is compared with the one before it. The ushort cast
            // keeps a wrap valid: 65535 + 1 becomes 0.
            for (int i = 1; i < 500; i++)
            {
                // The counter steps once per sampling time.
                Assert.Equal((ushort)(BitConverter.ToUInt16(counts.RawData, counts.ActualDataStart + 2 * i - 2) + 1), BitConverter.ToUInt16(counts.RawData, counts.ActualDataStart + 2 * i));
            }
            CmdRequestDataTransferData constants = Data<CmdRequestDataTransferData>(c, 1);
            Assert.Equal(2000u, constants.DataSize);
            for (int i = 0; i < 500; i++)
            {
                // INT32 samples lie 4 bytes apart from ActualDataStart, and all 500 must equal the
                // value written before the capture.
                Assert.Equal(-123456, BitConverter.ToInt32(constants.RawData, constants.ActualDataStart + 4 * i));
            }
        }

        [Fact]
        public void DisconnectReportsAClose()
        {
            // The handlers only count the events. Since the counts are checked right after
            // DisConnect returns, both events must be raised before it returns: exactly one close
            // and no error.
            int closed = 0, errors = 0;
            _handler.CommunicationClosed_Event += (sender, e) => closed++;
            _handler.CommunicationError_Event += (sender, e) => errors++;
            Assert.True(_handler.DisConnect());
            Assert.Equal(new[] { 1, 0 }, new[] { closed, errors });
        }

        [Fact]
        public void RefusedRequestArrivesAsNakWithItsCode()
        {
            CmdInputRecordLengthSet tooLong = (CmdInputRecordLengthSet)Input(ECommandType.RecordLengthSet);
            // 10001 is one more than the 10000 MaxRecordLength that IdentifiesTheBoard reads, so
            // the board refuses it.
            tooLong.RecordLength = 10001;
            ICompositeCommand c = Run(tooLong, Input(ECommandType.ScopeName));
            Assert.Equal(EResponse.NAK, c.CommandList[0].ResponseType);
            Assert.Equal(15u, c.CommandList[0].Response.ErrorCode);
            // The batch goes on after a refusal.
            Assert.Equal("ScopeBoard-Sim", Data<CmdScopeNameData>(c, 1).ScopeName);
        }
    }
}
