using System;
using System.Collections.Generic;
using System.Linq;
using PulserBus;

namespace PulserBusExample
{
    // The pulser bus's jobs, one purpose per run, through the PIP box on the first serial port that
    // answers (see README: examples/PulserBusExample).
    static class Program
    {
        const string Usage = "usage: PulserBusExample connect | eeprom [essential|changeable|parts|all] | write LOCATION VALUE | live"
            + " | motor [POSITION] | flow [THRESHOLD] | pulse | debug | logs | erase [page|all] | file PATH | boot HEXFILE";

        static int Main(string[] args)
        {
            if (args.Length == 0) { Console.Error.WriteLine(Usage); return 2; }
            var bus = new Bus();
            bus.Initialize();
            var status = bus.ConnectToPort();
            Console.WriteLine("connect: " + status + ", PIP box firmware " + bus.DongleVersion.FirmwareVersion + ", hardware " + bus.DongleVersion.HardwareVersion);
            if (args[0] == "boot") return Boot(bus, status, args);
            if (status != Bus.ConnectToPortStatus.ConnectedToTool) return 1;
            if (args[0] != "eeprom") bus.DownloadPulserEEPromSingleRead();
            bool done = true;
            switch (args[0])
            {
                case "connect": Show(bus, EEPROM.SerialNum, EEPROM.FirmwareRev, EEPROM.HardwareRev, EEPROM.DeviceType); break;
                case "eeprom": Eeprom(bus, args.Length > 1 ? args[1] : ""); break;
                case "write": done = Write(bus, Convert.ToInt32(args[1]), Convert.ToUInt32(args[2])); break;
                case "live": Live(bus); break;
                case "motor": Motor(bus, args.Length > 1 ? Convert.ToUInt16(args[1]) : (ushort)300); break;
                case "flow": Flow(bus, args.Length > 1 ? Convert.ToUInt32(args[1]) : 420u); break;
                case "pulse": Pulse(bus); break;
                case "debug": Debug(bus); break;
                case "logs": Logs(bus); break;
                case "erase": done = Erase(bus, args.Length > 1 && args[1] == "all" ? 0 : 1); break;
                case "file": done = File(bus, args[1]); break;
                default: Console.Error.WriteLine(Usage); return 2;
            }
            bus.Disconnect();
            Console.WriteLine("disconnect: " + bus.PulserConnectionState);
            return done ? 0 : 1;
        }

        static void Show(Bus bus, params int[] entries)
        {
            foreach (int i in entries)
                Console.WriteLine(bus.Pulser_EEProm[i].Name + " [" + bus.Pulser_EEProm[i].Location + "]: " + bus.DataToString(bus.Pulser_EEProm[i], 0));
        }

        // The fast download (E) by default, or one of the word-by-word downloads.
        static void Eeprom(Bus bus, string which)
        {
            if (which == "") bus.DownloadPulserEEPromSingleRead();
            else
            {
                bus.DownloadPulserEEPromSingleRead();   // device type and table first
                if (which == "essential") bus.DownloadPulserEssentialEEProm();
                else if (which == "changeable") bus.DownloadPulserChangeableEEProm();
                else if (which == "parts") bus.DownloadPulserPartSerialNumberEEProm();
                else if (which == "all") bus.DownloadPulserAllEEProm();
            }
            Show(bus, EEPROM.SerialNum, EEPROM.FirmwareRev, EEPROM.HardwareRev, EEPROM.DateBuilt, EEPROM.DateCommunicated, EEPROM.DeviceType,
                EEPROM.LifetimeNumPulses, EEPROM.JobNumPulses, EEPROM.PowerCycle, EEPROM.VendorId, EEPROM.FlowXThreshold, EEPROM.CurrentLimitOpen);
            Console.WriteLine("customer serial: " + bus.GetCustomerSerialNum());
            Console.WriteLine("part 1 serial: " + bus.GetPartSerialNum(EEPROM.Part1SerialNumber0));
            Console.WriteLine("state: " + bus.PulserConnectionState);
        }

        static bool Write(Bus bus, int location, uint value)
        {
            bool written = bus.WriteToToolEEPROM(location, value.ToString("X8"));
            bool read = bus.ReadFromToolEEPROM(location);
            Console.WriteLine("write " + location + " = " + value + ": " + written + ", read back: " + (read ? bus.BUSMESSAGEDATABUFFER.asLong.ToString() : "failed"));
            return written && read && bus.BUSMESSAGEDATABUFFER.asLong == value;
        }

        static void Live(Bus bus)
        {
            Console.WriteLine("temperature: " + bus.GetTemperature());
            Console.WriteLine("voltage: " + bus.GetVoltage());
            Console.WriteLine("gamma: " + bus.GetGamma());
            Console.WriteLine("energy count: " + bus.GetEnergyCount());
            var sv = bus.GetShockandVibrationValues();
            Console.WriteLine("shock 20G/10G axial: " + sv.shock20axial + "/" + sv.shock10axial + ", lateral: " + sv.shock20lateral + "/" + sv.shock10lateral
                + ", peaks +/- axial " + sv.peakpaxial + "/" + sv.peaknaxial + ", lateral " + sv.peakplateral + "/" + sv.peaknlateral);
            Console.WriteLine("vibration axial/lateral: " + sv.vibrationaxial + "/" + sv.vibrationlateral);
            Console.WriteLine("vibration values: " + string.Join(", ", bus.GetVibrationValue()));
            Console.WriteLine("shock values: " + string.Join(", ", bus.GetShockValues()));
            bus.TurnHallsOn();
            Console.WriteLine("halls (on): " + string.Join(", ", bus.GetHalls()));
            bus.TurnHallsOff();
            Console.WriteLine("halls (off): " + string.Join(", ", bus.GetHalls()));
            Console.WriteLine("set time: " + bus.SetTime() + ", tool time: " + bus.GetTime());
            Console.WriteLine("flow state: " + (Bus.FlowState)bus.GetFlowState());
            Console.WriteLine("box current: " + bus.GetCurrentByComboard() + " A (raw " + bus.GetUncalibratedCurrentByComboard() + ")");
        }

        // Each setting written, then read from the tool.
        static void Motor(Bus bus, ushort position)
        {
            bus.SetMotorActive(false);
            Console.WriteLine("motor active: " + bus.GetMotorActive());
            bus.SetMotorActive(true);
            Console.WriteLine("motor active: " + bus.GetMotorActive());
            bus.SetAbsolutePosition(position);
            Console.WriteLine("absolute position: " + bus.GetAbsolutePosition());
            bus.RotateMotorDistance(1, 25, 5, 1);
            Console.WriteLine("after rotating 25: " + bus.GetAbsolutePosition());
            bus.SetFets(1, 0, 0, 0, 1, 0);
            Console.WriteLine("safety position: " + bus.SetSafetyPosition((ushort)(position - 20), true) + ", " + bus.GetSafetyPosition());
            Console.WriteLine("open position: " + bus.SetOpenPosition(position, false) + ", " + bus.GetOpenPosition());
            Console.WriteLine("close position: " + bus.SetClosePosition((ushort)(position / 10), false) + ", " + bus.GetClosePosition());
            Console.WriteLine("extents position (burnt): " + bus.SetExtentsPosition((ushort)(position + 10), true) + ", " + bus.GetExtentsPosition(true));
            Console.WriteLine("open/close current limit: " + bus.SetOpenCurrentLimitPosition(900, true) + bus.SetCloseCurrentLimitPosition(800, false)
                + ", " + bus.GetOpenCurrentLimitPosition() + "/" + bus.GetCloseCurrentLimitPosition());
            Console.WriteLine("open/close stall acceleration: " + bus.SetOpenAccelerationStallLimit(40, true) + bus.SetCloseAccelerationStallLimit(45, true)
                + ", " + bus.GetOpenAccelerationStallLimit() + "/" + bus.GetCloseAccelerationStallLimit());
            Console.WriteLine("open/close stall end: " + bus.SetOpenEndStallLimit(30, false) + bus.SetCloseEndStallLimit(35, false)
                + ", " + bus.GetOpenEndStallLimit() + "/" + bus.GetCloseEndStallLimit());
            Console.WriteLine("open/close acceleration count: " + bus.SetOpenAccelerationCount(12, true) + bus.SetCloseAccelerationCount(14, true)
                + ", " + bus.GetOpenAccelerationCount() + "/" + bus.GetCloseAccelerationCount());
            bus.ReadFromToolEEPROM(bus.Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Location);
            Console.WriteLine("stall acceleration word: " + bus.BUSMESSAGEDATABUFFER.asLong.ToString("X8"));
            bus.SetErrorFlags(true, false);
            var flags = bus.GetErrorFlags();
            Console.WriteLine("error flags open/close: " + flags.openerror + "/" + flags.closeerror);
            Console.WriteLine("pulse mode: " + bus.SetPulseMode(Bus.PulseMode.TimingMode) + ", " + bus.GetPulseMode());
            var halls = new Bus.Halls { HallA = true, HallB = false, HallC = true };
            bus.SetHallAlive(halls);
            var alive = bus.GetHallAlive();
            Console.WriteLine("hall alive A/B/C: " + alive.HallA + "/" + alive.HallB + "/" + alive.HallC);
            bus.SetPseudoHall(new Bus.Halls { HallB = true });
            var pseudo = bus.GetPseudoHall();
            Console.WriteLine("pseudo hall A/B/C: " + pseudo.HallA + "/" + pseudo.HallB + "/" + pseudo.HallC);
            Console.WriteLine("pulse line normal voltage: " + bus.SetPulseLineNormalVoltage(0, true) + ", high " + bus.GetPulseLineNormalVoltage());
            bus.SetPulseMode(Bus.PulseMode.HallSensorMode);
        }

        // Flow-switch settings written, then the words the tool keeps them in read back.
        static void Flow(Bus bus, uint threshold)
        {
            Console.WriteLine("set use xz, on 4, off 5, thresholds " + threshold + ": " + bus.SetFlowUse(5) + bus.SetFlowOnPeriods(4) + bus.SetFlowOffPeriods(5)
                + bus.SetFlowXThreshold(threshold) + bus.SetFlowYThreshold(threshold + 1) + bus.SetFlowZThreshold(threshold + 2));
            foreach (int i in new[] { EEPROM.FlowUseAxes, EEPROM.FlowOnPeriods, EEPROM.FlowOffPeriods, EEPROM.FlowXThreshold, EEPROM.FlowYThreshold, EEPROM.FlowZThreshold })
                if (bus.ReadFromToolEEPROM(bus.Pulser_EEProm[i].Location)) bus.Pulser_EEProm[i].Data.asLong = bus.BUSMESSAGEDATABUFFER.asLong;
            Show(bus, EEPROM.FlowUseAxes, EEPROM.FlowOnPeriods, EEPROM.FlowOffPeriods, EEPROM.FlowXThreshold, EEPROM.FlowYThreshold, EEPROM.FlowZThreshold);
            Console.WriteLine("flow overwritten on: " + bus.SetFlowState(Bus.FlowState.On) + ", " + (Bus.FlowState)bus.GetFlowState());
            Console.WriteLine("flow overwritten off: " + bus.SetFlowState(Bus.FlowState.Off) + ", " + (Bus.FlowState)bus.GetFlowState());
        }

        static uint Pulses(Bus bus)
        {
            bus.ReadFromToolEEPROM(bus.Pulser_EEProm[EEPROM.JobNumPulses].Location);
            return bus.BUSMESSAGEDATABUFFER.asLong;
        }

        static void Pulse(Bus bus)
        {
            bus.SetOpenPosition(120, false);
            bus.SetClosePosition(80, false);
            uint before = Pulses(bus);
            bus.PulseByBusCommand();
            Console.WriteLine("pulse by bus command: job pulses " + before + " -> " + Pulses(bus));
            bus.PulseByPulseLine(25);
            Console.WriteLine("pulse by pulse line: job pulses " + Pulses(bus));
            var times = bus.GetPulseTimes();
            Console.WriteLine("pulse times open/close: " + times.timetoopen + "/" + times.timetoclose);
        }

        static void Debug(Bus bus)
        {
            var flags = new Dictionary<string, Action> { { "debug", bus.DebugFlagOn }, { "flow", bus.FlowDebugFlagOn }, { "pulse", bus.PulseDebugFlagOn },
                { "memory", bus.MemoryDebugFlagOn }, { "communication", bus.CommunicationDebugFlagOn }, { "all off", bus.AllDebugFlagOff } };
            foreach (var flag in flags)
            {
                flag.Value();
                Console.WriteLine("flag " + flag.Key + ": " + (bus.BUSMESSAGEACK ? "acknowledged" : "not acknowledged"));
            }
        }

        // The L stream of flash packets first..last (1056 bytes and a checksum each); null when a
        // packet does not come or its checksum is wrong.
        static byte[] ReadFlash(Bus bus, int first, int last)
        {
            var data = new List<byte>();
            bus.Port.ReadExisting();
            bus.Port.Write(GlobalCommands.LONGREAD + first.ToString("X4") + last.ToString("X4") + "\r");
            bus.Port.ReadByte();
            for (int packet = first; packet <= last; packet++)
            {
                var block = new byte[1057];
                for (int n = 0; n < block.Length; ) n += bus.Port.Read(block, n, block.Length - n);
                if (block.Take(1056).Sum(b => b) % 256 != block[1056]) { bus.Port.Write(GlobalSubCommands.LongRead.Stop); return null; }
                bus.Port.Write(GlobalSubCommands.LongRead.Continue);
                data.AddRange(block.Take(1056));
            }
            return data.ToArray();
        }

        // Statistics through PopulateStatistics, then each power cycle's log pages parsed into the lists.
        static void Logs(Bus bus)
        {
            bus.PopulateStatistics(bus.ConnectTime, (int)bus.Pulser_EEProm[EEPROM.EraseID].Data.asLong);
            for (int i = 0; i < bus.MAXPOWERCYCLECOUNT; i++)
            {
                var s = bus.Pulser_Statistics[i];
                if (!s.exists) continue;
                Console.WriteLine("cycle " + s.powercycle + ": start " + s.starttime + ", on " + s.poweredontime + " min, circulating " + s.circulatingtime
                    + ", pulses " + s.numpulses + ", energy " + s.energyused + ", temperature " + s.temperaturemin + ".." + s.temperaturemax
                    + ", checksum " + (s.checksumcorrect ? "good" : "bad") + ", log bytes " + s.startbyte + ".." + s.endbyte);
                int first = (int)(s.startaddress >> 16), last = (int)(s.endaddress >> 16);
                var pages = ReadFlash(bus, first, last);
                if (pages == null) { Console.WriteLine("cycle " + s.powercycle + ": log pages not read"); continue; }
                var log = pages.Skip((int)(s.startbyte - first * 1056)).Take((int)s.bytelength).ToArray();
                bus.ParseRealTimeLog(log, s.powercycle, log.Length, false, s.starttime);
            }
            Console.WriteLine("log records: " + bus.rtloglist.Count + " (bad checksum " + bus.rtloglist.Count(l => !l.checksumcorrect) + "), temperatures "
                + bus.rttemperaturelist.Count + ", voltages " + bus.rtvoltagelist.Count + ", flow " + bus.rtflowlist.Count + ", pulses " + bus.rtpulselist.Count);
            foreach (var t in bus.rttemperaturelist.Take(3)) Console.WriteLine("  " + t.logtime + " temperature " + t.temperature);
        }

        static bool Erase(Bus bus, int mode)
        {
            Show(bus, EEPROM.PowerCycle, EEPROM.EraseID);
            bool erased = bus.EraseMemory(mode);
            bus.DownloadPulserEEPromSingleRead();
            Console.WriteLine("erase " + (mode == 0 ? "all" : "page") + ": " + erased + ", erase id " + bus.GetEraseID());
            Show(bus, EEPROM.PowerCycle, EEPROM.DFRTPAGEANDBYTE, EEPROM.MemoryFull);
            return erased;
        }

        // A job file: EEPROM, statistics, log and a note saved, then opened by a fresh bus.
        static bool File(Bus bus, string path)
        {
            Logs(bus);
            bus.rtnoteslist.Add(new Bus.RealTimeNotes { ID = 1, powercycle = 0, logtime = DateTime.Now, notes = "example note" });
            bool saved = bus.SaveFile(path);
            var opened = new Bus();
            opened.Initialize();
            bool open = opened.OpenFile(path);
            Console.WriteLine("save " + path + ": " + saved + ", open: " + open + ", serial " + opened.Pulser_EEProm[EEPROM.SerialNum].Data.asLong
                + ", cycles " + opened.MAXPOWERCYCLECOUNT + ", log records " + opened.rtloglist.Count + ", notes " + string.Join("; ", opened.rtnoteslist.Select(n => n.notes)));
            return saved && open;
        }

        // The tool in its bootloader: the hex file pushed, its first program row read back, program started.
        static int Boot(Bus bus, Bus.ConnectToPortStatus status, string[] args)
        {
            if (status != Bus.ConnectToPortStatus.DeviceIsInBootloaderMode) { Console.WriteLine("the tool is not in its bootloader"); return 1; }
            Console.WriteLine("hardware revision (bootloader read): " + new Bus.BusBuffer { asLong = bus.ReadEEPROMFromBootloader(bus.Pulser_EEProm[EEPROM.HardwareRev].Location) }.asfloat);
            bus.ImportHexFileForBootloaderFromFile(args[1]);
            Console.WriteLine("hex records: " + bus.ParsedHex.Count);
            bool pushed = bus.ConnectToBootloader() && bus.PushBootloaderData();
            Console.WriteLine("pushed: " + pushed);
            var row = bus.ParsedHex.First(h => h.tt == 0);
            Console.WriteLine("row at " + row.address.ToString("X4") + " read back: " + bus.ReadBootloader(row.address).Substring(0, 24) + "...");
            bus.BootProgramBootloader();
            Console.WriteLine("program started, connected again: " + bus.DisconnectFromBootloader());
            bus.Disconnect();
            return pushed ? 0 : 1;
        }
    }
}
