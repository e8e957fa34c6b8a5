/*
 * Builds request frames through the factories that DeviceCommunication.DeviceCommunication hands
 * out and checks them byte by byte. Each test takes a command type's default input, fills it, and
 * reads the 12 bytes its command would send. The last tests check that AWDataType and Union64 keep
 * signed and float values as raw bits.
 */
using System;
using DeviceCommunication;
using DeviceCommunication.Commands;
using DeviceCommunication.Commands.Requests.Inputs;
using DeviceCommunication.Union;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The 12-byte request frames that the command factory builds, through the factories that
    /// DeviceCommunication.DeviceCommunication hands out, and the values that the library keeps as
    /// raw bits.
    /// </summary>
    public class RequestFrameTests
    {
        /// <summary>
        /// The command is dereferenced straight away, so a null command would throw here rather
        /// than give a null frame.
        /// </summary>
        static byte[] Frame(ICommandInput input)
        {
            ICommand command = DeviceCommunication.DeviceCommunication.GetCommandFactory().GetCommand(input);
            return command.Request.DataToSend;
        }

        /// <summary>
        /// The tests cast the result to a concrete input class, so the factory must hand out that
        /// class for each type.
        /// </summary>
        static ICommandInput Input(ECommandType type)
        {
            return DeviceCommunication.DeviceCommunication.GetInputCommandFactory().GetCommandInputData(type);
        }

        /// <summary>
        /// All twelve bytes XORed together must give 0xFF, and byte 1 is what makes this hold. For
        /// the first frame, 0xA0 ^ 0x76 = 0xD6, and 0xD6 ^ 41 (0x29) = 0xFF.
        /// </summary>
        static void AssertChecksum(byte[] frame)
        {
            byte x = 0;
            foreach (byte b in frame)
            {
                x ^= b;
            }
            Assert.Equal(0xFF, x);
        }

        [Fact]
        public void CommandWithoutPayloadIsHeaderChecksumAndNumber()
        {
            byte[] frame = Frame(Input(ECommandType.ScopeConditionGet));
            // Besides the first two bytes, only the command number 41 is set; the eight payload
            // bytes stay zero.
            Assert.Equal(new byte[] { 0xA0, 0x76, 41, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, frame);
        }

        [Fact]
        public void Write32CarriesAddressAndValueLittleEndian()
        {
            CmdInputWrite32 input = (CmdInputWrite32)Input(ECommandType.Write32);
            input.Address = 0x20000010;
            input.DataToWrite.UInt32 = 0xA1B2C3D4;
            byte[] frame = Frame(input);
            Assert.Equal(12, frame.Length);
            Assert.Equal(0xA0, frame[0]);
            Assert.Equal(10, frame[2]);
            // The address 0x20000010 fills bytes 4 to 7 low byte first (10 00 00 20), then the
            // value fills bytes 8 to 11 as D4 C3 B2 A1.
            Assert.Equal(new byte[] { 0x10, 0, 0, 0x20, 0xD4, 0xC3, 0xB2, 0xA1 }, new ArraySegment<byte>(frame, 4, 8));
            AssertChecksum(frame);
        }

        [Fact]
        public void DataTransferPutsChannelInByteThree()
        {
            CmdInputDataTransferRequest input = (CmdInputDataTransferRequest)Input(ECommandType.DataTransferRequest);
            input.Channel = 5;
            input.StartPoint = 0x102;
            input.Length = 1000;
            byte[] frame = Frame(input);
            Assert.Equal(40, frame[2]);
            Assert.Equal(5, frame[3]);
            // Start point 0x102 gives 02 01 00 00, and length 1000 (0x3E8) gives E8 03 00 00.
            Assert.Equal(new byte[] { 2, 1, 0, 0, 0xE8, 3, 0, 0 }, new ArraySegment<byte>(frame, 4, 8));
            AssertChecksum(frame);
        }

        [Fact]
        public void TriggerSetCarriesSourceEdgeModeAndLevel()
        {
            CmdInputTriggerSet input = (CmdInputTriggerSet)Input(ECommandType.TriggerSet);
            input.CHNumber = 255;
            input.Edge = (byte)ETriggerEdge.Both;
            input.Mode = (byte)ETriggerMode.Auto;
            input.TriggerLevel.Int32 = -2;
            byte[] frame = Frame(input);
            // From byte 2: command 35, a zero, source 255, edge and mode (both 2 here), a zero,
            // then level -2 as the int32 bytes FE FF FF FF.
            Assert.Equal(new byte[] { 35, 0, 255, 2, 2, 0, 0xFE, 0xFF, 0xFF, 0xFF }, new ArraySegment<byte>(frame, 2, 10));
            AssertChecksum(frame);
        }

        [Fact]
        public void SignedAndFloatValuesKeepTheirBits()
        {
            AWDataType value = new AWDataType(EDataTypes.INT8, EShowMode.Hex);
            value.SByteValue = -2;
            // The hex text is as wide as the current type: two digits for INT8, four for INT16 and
            // eight for INT32 and FLOAT.
            Assert.Equal("0xFE", value.ToString());
            value.DataType = EDataTypes.INT16;
            value.Int16Value = -2;
            Assert.Equal("0xFFFE", value.ToString());
            value.DataType = EDataTypes.INT32;
            value.Int32Value = -2;
            Assert.Equal("0xFFFFFFFE", value.ToString());
            value.DataType = EDataTypes.FLOAT;
            value.FloatValue = -2.5f;
            // -2.5f is kept as its IEEE 754 single bits, and reading it back gives the same
            // number.
            Assert.Equal("0xC0200000", value.ToString());
            Assert.Equal(-2.5f, value.FloatValue);
            Assert.Equal(0x11223344u, new Union64 { UInt64 = 0x1122334455667788 }.Union32H.UInt32);
        }

        [Fact]
        public void InputOfAnotherCommandGivesNoFrame()
        {
            ICommandInput input = Input(ECommandType.Write16);
            // A Write16 input is relabelled as Write32. The factory still returns a command,
            // because Frame dereferences it, but its request carries no bytes.
            input.CommandType = ECommandType.Write32;
            Assert.Null(Frame(input));
        }
    }
}
