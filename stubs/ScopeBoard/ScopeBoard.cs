// Stand-in for the scope board (a device), used for running and testing the program without the
// hardware. It reads 12-byte requests on stdin and writes each reply to stdout at once (socat links
// them to a pty), and computes every reply from its own state: a memory, a small target program
// that changes variables in it as simulated time passes (listed in variables.csv), and a scope
// that samples those variables.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ScopeBoard
{
    internal static class Program
    {
        private static int Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            Board board = new Board();
            byte[] request = new byte[12];
            int filled = 0;
            Stopwatch sinceLastByte = Stopwatch.StartNew();
            while (true)
            {
                int read = input.Read(request, filled, request.Length - filled);
                if (read <= 0) return 0;
                // A request arrives in one piece: a part left from more than 20 ms ago is dropped.
                if (filled > 0 && sinceLastByte.ElapsedMilliseconds > 20)
                {
                    Buffer.BlockCopy(request, filled, request, 0, read);
                    filled = 0;
                }
                sinceLastByte.Restart();
                filled += read;
                // Resync: bytes before the next 0xA0 are skipped.
                int skip = 0;
                while (skip < filled && request[skip] != 0xA0) skip++;
                if (skip > 0)
                {
                    Buffer.BlockCopy(request, skip, request, 0, filled - skip);
                    filled -= skip;
                }
                if (filled < request.Length) continue;
                byte[] reply = board.Handle(request);
                output.Write(reply, 0, reply.Length);
                output.Flush();
                filled = 0;
            }
        }
    }

    internal class Board
    {
        // Identity and limits reported by commands 1-4, 32 and 33.
        private const string ScopeName = "ScopeBoard-Sim";
        private const string CpuName = "SIM-CPU32";
        private const byte MaxChannels = 8;
        private const byte MinSample = 1;           // sampling time unit is one tick of 10 us
        private const ushort MaxSample = 10000;     // 100 ms
        private const uint MaxRecordLength = 10000;
        private const double TicksPerSecond = 100000;

        // Variables of the target program (the same as in variables.csv).
        private const uint SysTick = 0x20000000, Counter = 0x20000004, SineWave = 0x20000006, SineAmplitude = 0x20000008,
            SineFrequency = 0x2000000A, Ramp = 0x2000000C, Toggle = 0x20000010, State = 0x20000011, Triangle = 0x20000012,
            DownCounter = 0x20000014, PortBits = 0x20000018;

        private class Channel
        {
            public bool Set;
            public byte Type;
            public uint Address;
        }

        private readonly Dictionary<uint, byte> _memory = new Dictionary<uint, byte>();
        private readonly Channel[] _channels = new Channel[MaxChannels];
        private readonly Stopwatch _wall = Stopwatch.StartNew();
        private long _lastWall;
        private double _pendingTicks;
        private long _simTicks;
        private double _sinePhase;

        // Settings.
        private uint _samplingTime = 10, _recordLength = 1000, _preCount;
        private byte _triggerSource, _triggerEdge, _triggerMode;
        private uint _triggerLevel;

        // The capture in progress: channels and limits latched at start, a ring of the last samples.
        private bool _running;
        private Channel[] _capChannels;
        private byte[][] _ring;
        private long _capSampleTicks, _capLength, _capPre, _count, _triggerAt, _sinceSample;
        private double _previousSource;

        // The last completed record.
        private Channel[] _recChannels = new Channel[MaxChannels];
        private byte[][] _record = new byte[MaxChannels][];
        private long _recLength;

        public Board()
        {
            for (int i = 0; i < MaxChannels; i++) _channels[i] = new Channel();
            Write(SineAmplitude, BitConverter.GetBytes((short)1000));
            Write(SineFrequency, BitConverter.GetBytes((ushort)100));
        }

        public byte[] Handle(byte[] q)
        {
            byte check = 0;
            foreach (byte b in q) check ^= b;
            if (check != 0xFF) return Nak(q[2], 1);
            Advance();
            byte[] body = new byte[14];
            uint p4 = BitConverter.ToUInt32(q, 4), p8 = BitConverter.ToUInt32(q, 8);
            switch (q[2])
            {
                case 1:
                    Encoding.ASCII.GetBytes(ScopeName).CopyTo(body, 0);
                    break;
                case 2:
                    body[0] = 5; body[1] = 2;      // SW version 2.5
                    body[2] = 1; body[3] = 3;      // HW version 1, model 3
                    body[4] = 16;                  // watch channels
                    break;
                case 3:
                    Encoding.ASCII.GetBytes(CpuName).CopyTo(body, 0);
                    break;
                case 4:
                    body[0] = 4; body[1] = 1;      // lib version 1.4
                    body[2] = 0xFF; body[3] = 0x01; // UINT8 .. BOOL, LOGIC
                    break;
                case 5:
                case 6:
                case 7:
                    Read(p4, 1 << (q[2] - 5)).CopyTo(body, 0);
                    break;
                case 8:
                case 9:
                case 10:
                    byte[] value = new byte[1 << (q[2] - 8)];
                    Array.Copy(q, 8, value, 0, value.Length);
                    Write(p4, value);
                    break;
                case 32:
                    body[2] = 0xFF; body[3] = 0x01;
                    body[4] = 4;                   // widest sample in bytes
                    break;
                case 33:
                    body[0] = MaxChannels;
                    body[1] = MinSample;
                    BitConverter.GetBytes(MaxSample).CopyTo(body, 2);
                    BitConverter.GetBytes(MaxRecordLength).CopyTo(body, 4);
                    break;
                case 34:
                    if (q[4] >= MaxChannels || q[5] > 8) return Nak(q[2], 12);
                    _channels[q[4]] = new Channel { Set = true, Type = q[5], Address = p8 };
                    break;
                case 35:
                    if ((q[4] >= MaxChannels && q[4] != 255) || q[5] > 2 || q[6] > 2) return Nak(q[2], 13);
                    _triggerSource = q[4]; _triggerEdge = q[5]; _triggerMode = q[6]; _triggerLevel = p8;
                    break;
                case 36:
                    if (p4 > MaxRecordLength) return Nak(q[2], 14);
                    _preCount = p4;
                    break;
                case 37:
                    BitConverter.GetBytes(_preCount).CopyTo(body, 0);
                    break;
                case 38:
                    if (_running) return Nak(q[2], 17);
                    Start();
                    break;
                case 39:
                    _running = false;
                    break;
                case 40:
                    return DataTransfer(q[3], p4, p8);
                case 41:
                    body[0] = (byte)(!_running ? 0 : _triggerAt < 0 ? 1 : 2);
                    break;
                case 42:
                    if (p4 == 0 || p4 > MaxRecordLength) return Nak(q[2], 15);
                    _recordLength = p4;
                    break;
                case 43:
                    if (p4 < MinSample || p4 > MaxSample) return Nak(q[2], 16);
                    _samplingTime = p4;
                    break;
                default:
                    return Nak(q[2], 7);
            }
            return Frame(0xA0, q[2], body);
        }

        private static byte[] Nak(byte command, byte code)
        {
            return Frame(0xC0, command, new[] { code });
        }

        // ACK/NAK: type, checksum, length of what follows, echo of the command, 14 body bytes.
        private static byte[] Frame(byte type, byte command, byte[] body)
        {
            byte[] frame = new byte[18];
            frame[0] = type;
            frame[2] = 15;
            frame[3] = command;
            body.CopyTo(frame, 4);
            frame[1] = CheckSum(frame);
            return frame;
        }

        private static byte CheckSum(byte[] frame)
        {
            byte sum = 0;
            foreach (byte b in frame) sum ^= b;
            return (byte)~sum;
        }

        private byte[] DataTransfer(byte channel, uint first, uint count)
        {
            if (_running) return Nak(40, 18);
            if (channel >= MaxChannels) return Nak(40, 20);
            // A channel that was not set for the last capture has no samples.
            Channel recorded = _recChannels[channel];
            if (recorded == null || !recorded.Set) count = 0;
            else if ((long)first + count > _recLength) return Nak(40, 19);
            int size = recorded == null ? 1 : Size(recorded.Type);
            long length = 4 + (long)count * size;
            byte[] frame = new byte[6 + length];
            frame[0] = 0x55;
            BitConverter.GetBytes((uint)length).CopyTo(frame, 2);
            frame[6] = recorded == null ? (byte)0 : recorded.Type;
            if (count > 0) Array.Copy(_record[channel], first * size, frame, 10, count * size);
            frame[1] = CheckSum(frame);
            return frame;
        }

        private static int Size(byte type)
        {
            return type == 2 || type == 3 ? 2 : type >= 4 && type <= 6 ? 4 : 1;
        }

        private static double ToDouble(byte type, byte[] raw, int offset)
        {
            switch (type)
            {
                case 1: return (sbyte)raw[offset];
                case 2: return BitConverter.ToUInt16(raw, offset);
                case 3: return BitConverter.ToInt16(raw, offset);
                case 4: return BitConverter.ToUInt32(raw, offset);
                case 5: return BitConverter.ToInt32(raw, offset);
                case 6: return BitConverter.ToSingle(raw, offset);
                default: return raw[offset];
            }
        }

        private byte[] Read(uint address, int size)
        {
            byte[] value = new byte[size];
            for (int i = 0; i < size; i++)
            {
                byte b;
                _memory.TryGetValue(unchecked(address + (uint)i), out b);
                value[i] = b;
            }
            return value;
        }

        private void Write(uint address, byte[] value)
        {
            for (int i = 0; i < value.Length; i++) _memory[unchecked(address + (uint)i)] = value[i];
        }

        private void Start()
        {
            _capChannels = new Channel[MaxChannels];
            _ring = new byte[MaxChannels][];
            _capSampleTicks = _samplingTime;
            _capLength = _recordLength;
            _capPre = Math.Min(_preCount, _recordLength - 1);
            for (int i = 0; i < MaxChannels; i++)
            {
                _capChannels[i] = _channels[i];
                if (_channels[i].Set) _ring[i] = new byte[_capLength * Size(_channels[i].Type)];
            }
            _count = 0;
            _triggerAt = -1;
            _sinceSample = 0;
            _running = true;
        }

        // Simulated time follows the wall clock (one tick of 10 us per 10 us). While a capture runs
        // it goes faster where needed, so that a record takes at most half a second of wall time
        // (an auto capture that never triggers, at most a second).
        private void Advance()
        {
            long now = _wall.ElapsedTicks;
            double rate = _running ? Math.Max(TicksPerSecond, 2.0 * _capSampleTicks * _capLength) : TicksPerSecond;
            _pendingTicks += (now - _lastWall) * rate / Stopwatch.Frequency;
            _lastWall = now;
            long ticks = (long)_pendingTicks;
            _pendingTicks -= ticks;
            while (_running && _sinceSample + ticks >= _capSampleTicks)
            {
                long step = _capSampleTicks - _sinceSample;
                RunTarget(step);
                ticks -= step;
                _sinceSample = 0;
                TakeSample();
            }
            if (_running) _sinceSample += ticks;
            RunTarget(ticks);
        }

        private void TakeSample()
        {
            long index = _count % _capLength;
            for (int i = 0; i < MaxChannels; i++)
            {
                Channel channel = _capChannels[i];
                if (!channel.Set) continue;
                int size = Size(channel.Type);
                Array.Copy(Read(channel.Address, size), 0, _ring[i], index * size, size);
            }
            if (_triggerAt < 0) CheckTrigger(index);
            _count++;
            if (_triggerAt >= 0 && _count >= _triggerAt - _capPre + _capLength) Complete();
        }

        // The trigger may fall on a sample once pre-count samples lie before it. The source's level
        // arrives as the raw bits of a float for FLOAT, of a uint for UINT32, else of an int.
        private void CheckTrigger(long index)
        {
            long k = _count;
            bool fired = false;
            if (_triggerSource == 255)
            {
                fired = k >= _capPre;   // external trigger: taken as soon as it may fall
            }
            else if (_capChannels[_triggerSource].Set)
            {
                Channel source = _capChannels[_triggerSource];
                double value = ToDouble(source.Type, _ring[_triggerSource], (int)(index * Size(source.Type)));
                byte[] raw = BitConverter.GetBytes(_triggerLevel);
                double level = source.Type == 6 ? BitConverter.ToSingle(raw, 0) : source.Type == 4 ? _triggerLevel : (double)BitConverter.ToInt32(raw, 0);
                bool rise = _previousSource < level && value >= level;
                bool fall = _previousSource > level && value <= level;
                fired = k >= Math.Max(_capPre, 1) && (_triggerEdge == 0 ? rise : _triggerEdge == 1 ? fall : rise || fall);
                _previousSource = value;
            }
            // Auto: without a trigger one record's worth after the pre-count, the sample is taken as one.
            if (!fired && _triggerMode == 2 && k >= _capPre + _capLength) fired = true;
            if (fired) _triggerAt = k;
        }

        private void Complete()
        {
            long start = _count % _capLength;
            for (int i = 0; i < MaxChannels; i++)
            {
                _record[i] = null;
                if (!_capChannels[i].Set) continue;
                int size = Size(_capChannels[i].Type);
                byte[] record = new byte[_ring[i].Length];
                long head = (_capLength - start) * size;
                Array.Copy(_ring[i], start * size, record, 0, head);
                Array.Copy(_ring[i], 0, record, head, start * size);
                _record[i] = record;
            }
            _recChannels = _capChannels;
            _recLength = _capLength;
            _running = false;
        }

        // The target program: advances its variables by the given number of 10 us ticks. It reads
        // and writes them in memory, so a value written from outside is taken up.
        private void RunTarget(long ticks)
        {
            if (ticks <= 0) return;
            long t0 = _simTicks, t1 = _simTicks + ticks;
            _simTicks = t1;
            Func<long, long> crossed = period => t1 / period - t0 / period;
            Write(SysTick, BitConverter.GetBytes(unchecked(BitConverter.ToUInt32(Read(SysTick, 4), 0) + (uint)ticks)));
            Write(Counter, BitConverter.GetBytes(unchecked((ushort)(BitConverter.ToUInt16(Read(Counter, 2), 0) + crossed(10)))));
            _sinePhase = (_sinePhase + 2 * Math.PI * BitConverter.ToUInt16(Read(SineFrequency, 2), 0) * ticks / TicksPerSecond) % (2 * Math.PI);
            double sine = Math.Round(BitConverter.ToInt16(Read(SineAmplitude, 2), 0) * Math.Sin(_sinePhase));
            Write(SineWave, BitConverter.GetBytes((short)Math.Max(short.MinValue, Math.Min(short.MaxValue, sine))));
            double ramp = (BitConverter.ToSingle(Read(Ramp, 4), 0) + 10.0 * ticks / 2000) % 10.0;
            Write(Ramp, BitConverter.GetBytes((float)(ramp < 0 || double.IsNaN(ramp) ? 0 : ramp)));
            if (crossed(500) % 2 == 1) Write(Toggle, new[] { (byte)(Read(Toggle, 1)[0] == 0 ? 1 : 0) });
            Write(State, new[] { (byte)((Read(State, 1)[0] + crossed(100)) % 4) });
            long phase = t1 % 400;
            Write(Triangle, new[] { unchecked((byte)(sbyte)(phase < 200 ? phase - 100 : 300 - phase)) });
            Write(DownCounter, BitConverter.GetBytes(unchecked(BitConverter.ToInt32(Read(DownCounter, 4), 0) - (int)crossed(10))));
            Write(PortBits, new[] { unchecked((byte)(Read(PortBits, 1)[0] + crossed(100))) });
        }
    }
}
