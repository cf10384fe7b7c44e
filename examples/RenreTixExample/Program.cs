using System;
using System.Linq;
using RenreTix;

namespace RenreTixExample
{
    // The 004_RenreTix jobs that RenroVik.exe never calls, one per command-line job word, against the
    // tool on the serial line (stubs/Tool stands in for it; see README).
    static class Program
    {
        const string Usage = "usage: RenreTixExample live | debug on [debug|flow|pulse|memory|communication ...] | debug off | eeprom"
            + " | notes [TEXT] | names [JOB LOCATION] | coeffs | boot HEXFILE";

        static int Main(string[] args)
        {
            string job = args.Length > 0 ? args[0] : "";
            if (!new[] { "live", "debug", "eeprom", "notes", "names", "coeffs", "boot" }.Contains(job)
                || job == "boot" && args.Length != 2 || job == "debug" && (args.Length < 2 || args[1] != "on" && args[1] != "off")
                || job == "names" && args.Length != 1 && args.Length != 3)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            var bus = new Bus();
            bus.Initialize();
            var status = bus.ConnectToPort();
            Console.WriteLine("connect: " + status);
            if (job == "boot") return status == Bus.ConnectToPortStatus.DeviceIsInBootloaderMode ? Boot(bus, args[1]) : 1;
            if (status != Bus.ConnectToPortStatus.ConnectedToTool) return 1;
            bus.DownloadMetatronEEPromSingleRead();
            Console.WriteLine("tool serial " + bus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong);
            switch (job)
            {
                case "live": Live(bus); break;
                case "debug": Debug(bus, args[1] == "on", args.Skip(2).ToArray()); break;
                case "eeprom": Eeprom(bus); break;
                case "notes": Notes(bus, args.Length > 1 ? string.Join(" ", args.Skip(1)) : null); break;
                case "names": Names(bus, args.Length == 3 ? args[1] : null, args.Length == 3 ? args[2] : null); break;
                case "coeffs":
                    Console.WriteLine("RefreshCoeffs: " + bus.RefreshCoeffs() + " (1 acknowledged, 2 not)");
                    Console.WriteLine("RefreshTensorCoeffs: " + bus.RefreshTensorCoeffs() + " (1 acknowledged, 2 not)");
                    break;
            }
            bus.Disconnect();
            return 0;
        }

        static void Live(Bus bus)
        {
            var sv = bus.GetShockandVibrationValues();
            Console.WriteLine($"shock and vibration: shock 20G axial {sv.shock20axial} lateral {sv.shock20lateral}, 10G axial {sv.shock10axial} lateral {sv.shock10lateral}");
            Console.WriteLine($"  peak + axial {sv.peakpaxial} lateral {sv.peakplateral}, peak - axial {sv.peaknaxial} lateral {sv.peaknlateral}");
            Console.WriteLine($"  vibration axial {sv.vibrationaxial} lateral {sv.vibrationlateral} total {sv.vibrationtotal:0.00}");
            var vib = bus.GetVibrationValue();
            Console.WriteLine($"vibration (raw): axial {vib[0]} lateral {vib[1]}");
            var shock = bus.GetShockValues();
            Console.WriteLine($"shock: {shock[0]} {shock[1]}");
            Console.WriteLine("gamma counts: " + bus.GetGamma());
            bus.ZeroGamma();
            Console.WriteLine("gamma zeroed (" + (bus.BUSMESSAGEACK ? "acknowledged" : "not acknowledged") + "), now " + bus.GetGamma());
            Console.WriteLine("energy count: " + bus.GetEnergyCount());
            bus.ResetEnergyCount();
            Console.WriteLine("energy count reset (" + (bus.BUSMESSAGEACK ? "acknowledged" : "not acknowledged") + "), now " + bus.GetEnergyCount());
            Console.WriteLine("box current: raw " + bus.GetUncalibratedCurrentByComboard() + ", " + bus.GetCurrentByComboard() + " A");
        }

        static void Debug(Bus bus, bool on, string[] flags)
        {
            if (!on)
            {
                bus.AllDebugFlagOff();
                Console.WriteLine("all debug flags off: " + (bus.BUSMESSAGEACK ? "acknowledged" : "not acknowledged"));
                return;
            }
            foreach (string flag in flags.Length > 0 ? flags : new[] { "debug", "flow", "pulse", "memory", "communication" })
            {
                switch (flag)
                {
                    case "debug": bus.DebugFlagOn(); break;
                    case "flow": bus.FlowDebugFlagOn(); break;
                    case "pulse": bus.PulseDebugFlagOn(); break;
                    case "memory": bus.MemoryDebugFlagOn(); break;
                    case "communication": bus.CommunicationDebugFlagOn(); break;
                    default: Console.WriteLine(flag + ": no such debug flag"); continue;
                }
                Console.WriteLine(flag + " debug flag on: " + (bus.BUSMESSAGEACK ? "acknowledged" : "not acknowledged"));
            }
        }

        // The whole EEPROM, then the part serial numbers alone (from a fresh table, as after Initialize).
        static void Eeprom(Bus bus)
        {
            bus.DownloadMetatronAllEEProm();
            foreach (var slot in bus.Metatron_EEProm)
                Console.WriteLine($"{slot.Location,4} {slot.Name,-28} {slot.Data.asLong:X8} {Bus.DataToString(slot, 1)}");
            bus.InitMetatronEEProm();
            bus.DownloadMetatronPartSerialNumberEEProm();
            int set = 0;
            for (int part = 0; EEPROM.Part1SerialNumber0 + 4 * part + 3 < EEPROM.Length && bus.Metatron_EEProm[EEPROM.Part1SerialNumber0 + 4 * part].Name.StartsWith("Part"); part++)
            {
                var slots = bus.Metatron_EEProm.Skip(EEPROM.Part1SerialNumber0 + 4 * part).Take(4).ToArray();
                string serial = string.Concat(slots.Select(s => Bus.DataToString(s, 3)));
                if (serial == "") continue;
                set++;
                Console.WriteLine($"part {part + 1} serial: \"{serial}\" ({string.Join(" ", slots.Select(s => s.Data.asLong.ToString("X8")))})");
            }
            Console.WriteLine("part serial numbers set: " + set);
        }

        static void Notes(Bus bus, string text)
        {
            if (text != null) Console.WriteLine("notes written: " + bus.WriteToToolNotes(text));
            Console.WriteLine("notes read back: \"" + bus.ReadToolNotes() + "\"");
        }

        static void Names(Bus bus, string jobname, string location)
        {
            if (jobname != null)
            {
                Console.WriteLine("job name written: " + bus.WriteToJobName(jobname, false));
                Console.WriteLine("location written: " + bus.WriteToLocationName(location, false));
                bus.InitMetatronEEProm();
                bus.DownloadMetatronJobNameEEProm();
                bus.DownloadMetatronLocationNameEEProm();
            }
            Console.WriteLine("job name: \"" + bus.GetJobName() + "\"");
            Console.WriteLine("location name: \"" + bus.GetLocationName() + "\"");
        }

        // The legacy bootloader read and write: each data record below the first 64 KiB is written
        // over the 32-word row read at its address, then the row is read again.
        static int Boot(Bus bus, string hexfile)
        {
            if (!bus.ConnectToBootloader()) { Console.WriteLine("bootloader: no answer"); return 1; }
            bus.ImportHexFileForBootloaderFromFile(hexfile);
            Console.WriteLine("records read from " + hexfile + ": " + bus.ParsedHex.Count);
            for (int i = 0; i < bus.ParsedHex.Count; i++)
            {
                var hf = bus.ParsedHex[i];
                if (hf.tt == 4 && (hf.hex[0] | hf.hex[1]) != 0) break;
                if (hf.tt != 0) continue;
                string before = Words(bus.ReadBootloader(hf.address), hf.numbytesonline / 4);
                bus.ReadAndWriteBootloader(hf, i);
                Console.WriteLine($"word address {hf.address / 2:X6}: {before} -> {Words(bus.ReadBootloader(hf.address), hf.numbytesonline / 4)}");
            }
            bus.BootProgramBootloader();
            return 0;
        }

        // The first n words (6 hex digits each) of a row read from the bootloader.
        static string Words(string row, int n)
        {
            return string.Join(" ", Enumerable.Range(0, n).Select(k => row.Length >= 6 * k + 6 ? row.Substring(6 * k, 6) : "?"));
        }
    }
}
