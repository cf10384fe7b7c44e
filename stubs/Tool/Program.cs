// Stand-in for the tools on the serial line: the MIP interface box and the Metatron tool behind it, as
// 004_RenreTix (RenreTix.Bus) talks to them over /dev/ttyUSB0. socat joins two pseudo-terminals: the
// program's end linked as /dev/ttyUSB0 and the end this process opens (--port), see start.sh; while this
// process is stopped the box and tool are silent, as when the tool is unplugged.
// It answers the box ping, the key probes (the bus code's own Key constants), baud changes, V flags,
// EEPROM R/W/E/X, the L flash stream of statistics and real-time log pages, erase, clock, the P
// heartbeat, the D getters and the bootloader, all from the memory image in its data file (Image.cs).
// As the box it also takes the APS sensor packets (GaltaVio.TelleLio), checks their CRC and logs them.
// With --pulser it is the PIP box and a pulser tool instead (Pulser.cs).
// Usage: ToolStandIn --port PTY --data FILE [--boot] [--corrupt-block N] [--pulser]
//   --boot              the tool starts in its bootloader
//   --corrupt-block N   the first time flash packet N is streamed its checksum is wrong
//   --pulser            the PIP box and a pulser tool (005_PulserBus) answer
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using RenreTix;

namespace ToolStandIn
{
    public partial class Program
    {
        Image img;
        string data, port;
        Stream input, output;
        bool boot, keyed, lastCr;
        int corrupt = -1, streamAt = -1, streamEnd, telleLioGood, telleLioBad;
        readonly StringBuilder line = new StringBuilder();

        static int Main(string[] args)
        {
            var p = new Program();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length) p.data = args[++i];
                else if (args[i] == "--port" && i + 1 < args.Length) p.port = args[++i];
                else if (args[i] == "--boot") p.boot = true;
                else if (args[i] == "--corrupt-block" && i + 1 < args.Length) p.corrupt = int.Parse(args[++i]);
                else if (args[i] == "--pulser") p.pulser = true;
                else p.data = null;
            }
            if (p.data == null || p.port == null) { Console.Error.WriteLine("usage: ToolStandIn --port PTY --data FILE [--boot] [--corrupt-block N] [--pulser]"); return 2; }
            p.img = p.pulser ? LoadPulser(p.data) : Image.Load(p.data);
            p.input = new FileStream(p.port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            p.output = new FileStream(p.port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Console.Error.WriteLine("tool stand-in ready: serial " + p.img.Eeprom[MemoryAddresses.SERIAL_NUM] + (p.boot ? ", in bootloader" : "") + ", data " + Path.GetFullPath(p.data));
            p.Run();
            return 0;
        }

        void Run()
        {
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                char c = (char)b;
                try
                {
                    if (line.Length == 0 && b == 0x06 || line.Length > 0 && line[0] == '\x06')
                    {   // key packet of the APS-style probe: 06 7F key 06 04, no carriage return; or a TelleLio packet
                        line.Append(c);
                        int sots = 0;   // 0x06 before this 0x04 after the opening one: odd ends the packet (TelleLio doubles 0x06)
                        while (c == '\x04' && line.Length - 2 - sots > 0 && line[line.Length - 2 - sots] == '\x06') sots++;
                        if (line.Length > 3 && sots % 2 == 1)
                        {
                            string packet = line.ToString();
                            line.Clear();
                            if (!boot && packet.Length > 4 && packet[1] == '\x7F') KeyCommand(packet.Substring(2, packet.Length - 4));
                            else if (!boot) TelleLioPacket(packet.Substring(1, packet.Length - 3));
                        }
                    }
                    else if (boot && (line.Length == 0 ? c != '~' : line[0] != '~')) BootCommand(c);
                    else if (c == '\r') { string s = line.ToString(); line.Clear(); Command(s); }
                    else if (c != '\n') line.Append(c);
                }
                catch (Exception e) when (!(e is IOException))
                {   // not understood: one byte that is not the acknowledgement
                    line.Clear();
                    Send(boot ? RenreTix.Bootloader.Replies.NACK.ToString() : "?");
                }
                output.Flush();
            }
        }

        // The box's side of the APS sensor simulation (GaltaVio.TelleLio): code, payload and CRC as on
        // the line; the CRC over them all is 0 when good. Counted and logged, never answered.
        void TelleLioPacket(string body)
        {
            bool good = new GaltaVio.TelleLio().CheckCRC(body.Select(ch => (byte)ch).ToArray(), 0, true) == 0;
            if (good) telleLioGood++; else telleLioBad++;
            Console.Error.WriteLine("TelleLio packet 0x" + ((int)body[0]).ToString("X2") + (good ? " good" : " bad CRC") + " (good " + telleLioGood + ", bad " + telleLioBad + ")");
        }

        void Send(string s) { var bytes = Encoding.ASCII.GetBytes(s); output.Write(bytes, 0, bytes.Length); }
        void Send(byte[] bytes) { output.Write(bytes, 0, bytes.Length); }
        void Save() { img.Save(data); }
        static uint Hex(string s) { return uint.Parse(s, NumberStyles.HexNumber); }

        void Command(string s)
        {
            if (streamAt >= 0)
            {   // answer to a streamed block: Continue, Repeat or Stop (GlobalSubCommands.LongRead)
                if (s + "\r" == GlobalSubCommands.LongRead.Continue) { if (streamAt < streamEnd) Block(++streamAt); else streamAt = -1; return; }
                if (s + "\r" == GlobalSubCommands.LongRead.RepeatLastPacket) { Block(streamAt); return; }
                bool again = s.StartsWith(GlobalCommands.LONGREAD) && s.Length == 9 && Hex(s.Substring(1, 4)) == streamAt && Hex(s.Substring(5, 4)) == streamAt;
                streamAt = -1;
                if (again) { streamAt = streamEnd = (int)Hex(s.Substring(1, 4)); Block(streamAt); return; }  // the last page asked for again
                if (s + "\r" == GlobalSubCommands.LongRead.Stop) return;
            }
            if (pulser && PulserCommand(s)) return;
            if (s.StartsWith(GlobalCommands.MIPBOXESCAPECHAR)) Box(s.Substring(1));
            else if (s == GlobalCommands.PING) Send("#");
            else if (s.StartsWith(GlobalCommands.KEY) && s.Length > 1) KeyCommand(s.Substring(1));
            else if (s == GlobalCommands.BOOTLOADER + Key.BOOTLOADERKEY) { Send("#"); boot = true; }
            else if (s.StartsWith(GlobalCommands.VERBOSE) && s.Length == 2 && "DFPMCO".Contains(s[1])) Send("#");
            else if (s.StartsWith(GlobalCommands.READ) && s.Length == 4) Send("#" + img.Eeprom[Hex(s.Substring(1))].ToString("X8") + "\r");
            else if (s.StartsWith(GlobalCommands.WRITEEEPROM) && s.Length == 12)
            {
                img.Eeprom[Hex(s.Substring(1, 3))] = Hex(s.Substring(4));
                Save();
                Send("#1");   // acknowledgement, then the status byte
            }
            else if (s.StartsWith(GlobalCommands.LONGREADEEPROM) && s.Length == 7) LongRead((int)Hex(s.Substring(1, 3)), (int)Hex(s.Substring(4, 3)));
            else if (s.StartsWith(GlobalCommands.LONGWRITEEEPROM) && s.Length > 9) LongWrite(s);
            else if (s.StartsWith(GlobalCommands.LONGREAD) && s.Length == 9)
            {
                Send("#");    // the byte the host reads before the first block
                streamAt = (int)Hex(s.Substring(1, 4));
                streamEnd = (int)Hex(s.Substring(5, 4));
                Block(streamAt);
            }
            else if (s.StartsWith(GlobalCommands.TIME + GlobalSubCommands.Time.SetTime) && s.Length == 10)
            {
                img.ClockOffset = (long)(Unpack(Hex(s.Substring(2))) - DateTime.Now).TotalSeconds;
                Save();
                Send("#");
            }
            else if (s == GlobalCommands.TIME + GlobalSubCommands.Time.GetTime) Send("#" + Pack(DateTime.Now.AddSeconds(img.ClockOffset)).ToString("X8") + "\r");
            else if (s.StartsWith(GlobalCommands.DEVICECOMMAND)) Device(s.Substring(1));
            else throw new FormatException();
        }

        void Box(string s)
        {
            if (s == GlobalCommands.PING) Send("Firmware=" + img.BoxFirmware + ",Hardware=" + img.BoxHardware + "\r");
            else if (s.StartsWith(GlobalCommands.DEVICECOMMAND + DeviceCommands.BAUD) && s.Length == 3 && char.IsDigit(s[2])) Send("#");
            else if (s == GlobalCommands.DEVICECOMMAND + DeviceCommands.Current_Instant) Send("#CI = " + img.BoxCurrent + "\r");
            else if (s == GlobalCommands.DEVICECOMMAND + DeviceCommands.Current_Calibrated) Send("#CJ = " + (img.BoxCurrent / 4096f).ToString("0.000", CultureInfo.InvariantCulture) + "\r"); // chosen: 4096 raw counts per amp
            else throw new FormatException();
        }

        // KEY1 then KEY2 (as K commands or APS-style packets) are answered with '#'.
        void KeyCommand(string key)
        {
            if (key == RenreTix.Key.KEY1) keyed = true;
            else if (key == RenreTix.Key.KEY2 && keyed) { keyed = false; Send("#"); }
            else { keyed = false; Send("?"); }
        }

        void Device(string s)
        {
            int last = (int)Math.Min(img.Eeprom[MemoryAddresses.POWER_CYCLE], 96) - 1;
            Func<int, int> stat = i => last < 0 ? 0 : img.FlashAt(last * 88 + i);   // statistics of the last power cycle
            if (s == DeviceCommands.PULSE2)
            {
                img.Eeprom[MemoryAddresses.LIFETIME_NUM_PULSES]++;
                img.Eeprom[MemoryAddresses.JOB_NUM_PULSES]++;
                Save();
                Send("#");
            }
            else if (s.StartsWith(DeviceCommands.BAUD) && s.Length == 2 && char.IsDigit(s[1])) Send("#");
            else if (new[] { DeviceCommands.METATRON_RESET_REFRESH, DeviceCommands.METATRON_RESET_REFRESHTENSOR, DeviceCommands.METATRON_RESET_PROGRAM,
                             DeviceCommands.METATRON_TEMPERATURE_TAKEMEASUREMENT, DeviceCommands.METATRON_VOLTAGE_TAKEMEASUREMENT }.Contains(s)) Send("#");
            else if (s == DeviceCommands.METATRON_RESET_DISCONNECT) { keyed = false; Send("#"); }
            else if (s == DeviceCommands.METATRON_FLOW_FLOWSTATUS) Send(img.Flow ? "#1" : "#0");
            else if (s == DeviceCommands.METATRON_TEMPERATURE_GETMEASUREMENT) Send("#" + Image.FloatBits(img.Temperature * 9 / 5 + 32).ToString("X8") + "\r");   // the bus reads degrees F
            else if (s == DeviceCommands.METATRON_VOLTAGE_GETMEASUREMENT) Send("#" + Image.FloatBits(img.Voltage * 10).ToString("X8") + "\r");
            else if (s == DeviceCommands.METATRON_GETGAMMACOUNTS) Send("#" + img.Gamma.ToString("X8") + "\r");
            else if (s == DeviceCommands.METATRON_ZEROGAMMACOUNTS) { img.Gamma = 0; Save(); Send("#"); }
            else if (s == DeviceCommands.RESETENERGYCOUNT) { img.Eeprom[MemoryAddresses.JOB_ENERGY_USED] = 0; Save(); Send("#"); }
            else if (s == DeviceCommands.LOADENERGYCOUNT) Send("#" + img.Eeprom[MemoryAddresses.JOB_ENERGY_USED].ToString("X8") + "\r");
            else if (s == DeviceCommands.METATRON_VIBRATION_VIBBOTH || s == DeviceCommands.METATRON_VIBRATION_VIBX || s == DeviceCommands.METATRON_VIBRATION_VIBY)
                Send("#" + (stat(38) << 8 | stat(39)).ToString("X4") + (stat(52) << 8 | stat(53)).ToString("X4") + "\r");
            else if (s == DeviceCommands.METATRON_SHOCK_SHOCKX) Send("#" + (stat(68) << 8 | stat(69)).ToString("X4") + (stat(72) << 8 | stat(73)).ToString("X4") + "\r");
            else if (s == DeviceCommands.METATRON_SHOCK_SHOCKY) Send("#" + (stat(76) << 8 | stat(77)).ToString("X4") + (stat(80) << 8 | stat(81)).ToString("X4") + "\r");
            else if (s == DeviceCommands.METATRON_SHOCK_SHOCKPEAK) Send("#" + stat(82).ToString("X2") + stat(84).ToString("X2") + stat(83).ToString("X2") + stat(85).ToString("X2") + "\r");
            else if (s == DeviceCommands.EraseAllFlashMemory) { img.Flash = new byte[0]; Pointers(); Erased(); }
            else if (s.StartsWith(DeviceCommands.ErasePageFlashMemory) && s.Length == 10)
            {   // pages of 264 bytes, first and last as four decimal digits
                for (int pos = int.Parse(s.Substring(2, 4)) * 264; pos < (int.Parse(s.Substring(6, 4)) + 1) * 264 && pos < img.Flash.Length; pos++) img.Flash[pos] = 0xFF;
                Erased();
            }
            else if (s == DeviceCommands.ErasePagePointers) { Pointers(); Erased(); }
            else throw new FormatException();
        }

        // Chosen: after an erase the log write pointer (DFRT) is back at the first log page and no
        // power cycle is counted.
        void Pointers()
        {
            img.Eeprom[MemoryAddresses.DFRT_PAGE] = MemoryAddresses.DFRT_PAGE_DEFAULT;
            img.Eeprom[MemoryAddresses.POWER_CYCLE] = 0;
        }

        // The acknowledgement, then the completion message the host waits for (at least 9 bytes).
        void Erased() { Save(); Send("#ERASE DONE\r"); }

        // Junk byte, words big-endian, checksum (sum of the data bytes), trailing byte.
        void LongRead(int start, int end)
        {
            var reply = new byte[(end - start) * 4 + 3];
            int sum = 0;
            reply[0] = (byte)'#';
            for (int a = start; a < end; a++)
                for (int k = 0; k < 4; k++) sum += reply[1 + (a - start) * 4 + k] = (byte)(img.Eeprom[a] >> (24 - 8 * k));
            reply[reply.Length - 2] = (byte)sum;
            reply[reply.Length - 1] = (byte)'\r';
            Send(reply);
        }

        // X s3 e3 words chk2, chk = (s + e + the data bytes) % 256; '#' then status '1' (or '0').
        void LongWrite(string s)
        {
            int start = (int)Hex(s.Substring(1, 3)), end = (int)Hex(s.Substring(4, 3)), sum = start + end;
            if (s.Length != 9 + (end - start + 1) * 8) throw new FormatException();
            var words = new uint[end - start + 1];
            for (int i = 0; i < words.Length; i++)
            {
                words[i] = Hex(s.Substring(7 + i * 8, 8));
                sum += (int)(words[i] >> 24) + (int)(words[i] >> 16 & 0xFF) + (int)(words[i] >> 8 & 0xFF) + (int)(words[i] & 0xFF);
            }
            if (sum % 256 != Hex(s.Substring(s.Length - 2))) { Send("#0"); return; }
            words.CopyTo(img.Eeprom, start);
            Save();
            Send("#1");
        }

        // One flash packet and its checksum (sum of the 1056 bytes).
        void Block(int packet)
        {
            var block = new byte[Image.Packet + 1];
            int sum = 0;
            for (int i = 0; i < Image.Packet; i++) sum += block[i] = img.FlashAt(packet * Image.Packet + i);
            block[Image.Packet] = (byte)sum;
            if (packet == corrupt) { block[Image.Packet] ^= 0xFF; corrupt = -1; }
            Send(block);
        }

        // The clock word of SetTime/GetTime: (year-2013)<<26 | month<<22 | day<<17 | hour<<12 | minute<<6 | second.
        static uint Pack(DateTime t) { return (uint)((t.Year - 2013) << 26 | t.Month << 22 | t.Day << 17 | t.Hour << 12 | t.Minute << 6 | t.Second); }
        static DateTime Unpack(uint v) { return new DateTime((int)(v >> 26) + 2013, (int)(v >> 22 & 15), (int)(v >> 17 & 31), (int)(v >> 12 & 31), (int)(v >> 6 & 63), (int)(v & 63)); }

        // Bootloader (Bootloader.cs): commands arrive in chunks split by carriage returns, so the
        // carriage returns are dropped and each command is taken once it has its full length; a letter
        // that is no hex digit ends the pending command and may start the next.
        void BootCommand(char c)
        {
            bool twice = c == '\r' && lastCr;
            lastCr = c == '\r';
            if (twice && line.Length == 7 + 32 * 6 && line[0] == 'W') WriteProgram(line.ToString(), 32, 6, 7, true);   // legacy W: no checksum, ends with two carriage returns
            if (c == '\r' || c == '\n') return;
            if (line.Length > 0 && !Uri.IsHexDigit(c)) { line.Clear(); Send(Bootloader.Replies.NACK + "\r"); }   // not hex: the command is dropped
            if (line.Length == 0 && "RWPSKQTM".IndexOf(c) < 0) return;
            line.Append(c);
            string s = line.ToString();
            if (s == "K") line.Clear();
            else if (s == "M") { line.Clear(); Send(Bootloader.Replies.PingResponse + "\r"); }
            else if (s == "Q" || s == "T") { line.Clear(); boot = false; }     // start the program
            else if (s[0] == 'R' && s.Length == 7)
            {
                line.Clear();
                int a = (int)Hex(s.Substring(1));
                var row = new StringBuilder();
                for (int i = 0; i < 32; i++) row.Append(Word(a + 2 * i).ToString("X6"));
                Send(row + "\r\n");
            }
            else if (s[0] == 'S' && s.Length == 9)
            {
                line.Clear();
                Send(img.Eeprom[(Hex(s.Substring(1, 6)) - Bootloader.Addresses.StartEEPROM) / 4 % 1024].ToString("X8") + "\r");
            }
            else if (s[0] == 'W' && s.Length == 7 + 32 * 6 + 2) WriteProgram(s, 32, 6, 7);
            else if (s[0] == 'P' && s.Length >= 9)
            {   // configuration words (byte address from StartFuses) carry 2 bytes, program words 3
                int width = Hex(s.Substring(1, 6)) >= Bootloader.Addresses.StartFuses / 2 ? 4 : 6, count = (int)Hex(s.Substring(7, 2));
                if (s.Length == 9 + count * width + 2) WriteProgram(s, count, width, 9);
            }
        }

        int Word(int address)
        {
            for (int i = 0; i < img.Program.Count; i += 2) if (img.Program[i] == address) return img.Program[i + 1];
            return 0xFFFFFF;
        }

        // Letter, word address (6 hex), [count,] words from dataAt, checksum of the hex pairs after the letter
        // (none in the legacy W).
        void WriteProgram(string s, int count, int width, int dataAt, bool legacy = false)
        {
            line.Clear();
            int sum = 0;
            for (int i = 1; i + 2 < s.Length; i += 2) sum += (int)Hex(s.Substring(i, 2));
            if (!legacy && sum % 256 != Hex(s.Substring(s.Length - 2))) { Send(Bootloader.Replies.NACK + "\r"); return; }
            int a = (int)Hex(s.Substring(1, 6));
            for (int i = 0; i < count; i++)
            {
                int at = img.Program.Count;
                for (int j = 0; j < img.Program.Count; j += 2) if (img.Program[j] == a + 2 * i) at = j;
                if (at == img.Program.Count) img.Program.AddRange(new[] { a + 2 * i, 0 });
                img.Program[at + 1] = (int)Hex(s.Substring(dataAt + i * width, width));
            }
            Save();
            Send(legacy ? "1" : Bootloader.Replies.ACK + "\r");   // the legacy write is answered '1' (Bus.ReadAndWriteBootloader)
        }
    }
}
