// Stand-in for the tools on the serial line, pulser mode (--pulser, see Program.cs): the PIP box and a
// pulser tool behind it, as 005_PulserBus (PulserBus.Bus) talks to them. The pulser's EEPROM is built
// from the bus code's own defaults (InitPulserEEProm, InitDeviceTypeEEProm), its flash holds the same
// statistics and real-time log pages as the Metatron image, and its keys are the bus code's own Key
// constants. Motor, valve and pulse-mode settings are live values kept in the image: a set is what the
// matching get reads back, DRF reloads those that have an EEPROM word from it. Flow-switch settings are
// kept in their EEPROM words. The box and the commands shared with the Metatron are answered as there.
using System;
using System.IO;
using System.Linq;
using PBus = PulserBus.Bus;
using PEEPROM = PulserBus.EEPROM;
using PCommands = PulserBus.DeviceCommands;

namespace ToolStandIn
{
    public partial class Program
    {
        bool pulser;

        // The bus code's EEPROM table of the pulser (a Slick): where each entry lives.
        static readonly PBus Table = NewTable();
        static PBus NewTable()
        {
            var bus = new PBus();
            bus.Initialize();
            bus.InitDeviceTypeEEProm((uint)PulserBus.DeviceTypes.Slick);
            return bus;
        }
        static int At(int entry) { return Table.Pulser_EEProm[entry].Location; }

        // Live settings: get code, set code, EEPROM entry of the bus code (-1: none) and which half of it (16-bit
        // shift); the set payload is hex, the get answers '#' + 8 hex digits.
        static readonly Tuple<string, string, int, int>[] Live =
        {
            Tuple.Create(PCommands.HALLSENSORGETMOTORACTIVE, PCommands.HALLSENSORSETMOTORACTIVE, -1, 0),
            Tuple.Create(PCommands.HALLSENSORGETABSOLUTEPOSITION, PCommands.HALLSENSORSETABSOLUTEPOSITION, -1, 0),
            Tuple.Create(PCommands.HALLSENSORGETSAFETYPOSITION, PCommands.HALLSENSORSETSAFETYPOSITION, PEEPROM.SafetyOpenPosition, 0),
            Tuple.Create(PCommands.HALLSENSORGETOPENPOSITION, PCommands.HALLSENSORSETOPENPOSITION, PEEPROM.DriveDistanceOpen, 0),
            Tuple.Create(PCommands.HALLSENSORGETCLOSEPOSITION, PCommands.HALLSENSORSETCLOSEPOSITION, PEEPROM.DriveDistanceClose, 0),
            Tuple.Create(PCommands.HALLSENSORGETOPENCURRENTLIMIT, PCommands.HALLSENSORSETOPENCURRENTLIMIT, PEEPROM.CurrentLimitOpen, 0),
            Tuple.Create(PCommands.HALLSENSORGETCLOSECURRENTLIMIT, PCommands.HALLSENSORSETCLOSECURRENTLIMIT, PEEPROM.CurrentLimitClose, 0),
            Tuple.Create(PCommands.HALLSENSORGETOPENSTALLCOUNTACCELERATION, PCommands.HALLSENSORSETOPENSTALLCOUNTACCELERATION, PEEPROM.OpenStallCountAcceleration, 0),
            Tuple.Create(PCommands.HALLSENSORGETCLOSESTALLCOUNTACCELERATION, PCommands.HALLSENSORSETCLOSESTALLCOUNTACCELERATION, PEEPROM.OpenStallCountAcceleration, 16),
            Tuple.Create(PCommands.HALLSENSORGETOPENSTALLCOUNTEND, PCommands.HALLSENSORSETOPENSTALLCOUNTEND, PEEPROM.OpenStallCountEnd, 0),
            Tuple.Create(PCommands.HALLSENSORGETCLOSESTALLCOUNTEND, PCommands.HALLSENSORSETCLOSESTALLCOUNTEND, PEEPROM.OpenStallCountEnd, 16),
            Tuple.Create(PCommands.HALLSENSORGETOPENACCELERATIONCOUNT, PCommands.HALLSENSORSETOPENACCELERATIONCOUNT, PEEPROM.OpenAccelerationCount, 0),
            Tuple.Create(PCommands.HALLSENSORGETCLOSEACCELERATIONCOUNT, PCommands.HALLSENSORSETCLOSEACCELERATIONCOUNT, PEEPROM.OpenAccelerationCount, 16),
            Tuple.Create(PCommands.HALLSENSORGETERRORFLAGS, PCommands.HALLSENSORSETERRORFLAGS, -1, 0),
            Tuple.Create(PCommands.PulseMode_Get_PulseMode, PCommands.PulseMode_Set_PulseMode, -1, 0),
            Tuple.Create(PCommands.PulseMode_Get_HallAlive, PCommands.PulseMode_Set_HallAlive, -1, 0),
            Tuple.Create(PCommands.PulseMode_Get_PseudoHall, PCommands.PulseMode_Set_PseudoHall, -1, 0),
            Tuple.Create(PCommands.PulseMode_Get_PulseLineNormalVoltage, PCommands.PulseMode_Set_PulseLineNormalVoltage, PEEPROM.PulseLineNormalVoltage, 0),
            Tuple.Create("", PCommands.HALLSENSORSETFETS, -1, 0),   // no get: the FETs as the last PF set them
        };

        // Flow-switch set commands and the EEPROM entry each one keeps its value in.
        static readonly Tuple<string, int>[] FlowSettings =
        {
            Tuple.Create(PCommands.DEVICE_SETUSE, PEEPROM.FlowUseAxes), Tuple.Create(PCommands.DEVICE_SETON, PEEPROM.FlowOnPeriods),
            Tuple.Create(PCommands.DEVICE_SETONNEW, PEEPROM.FlowOnPeriods), Tuple.Create(PCommands.DEVICE_SETOFF, PEEPROM.FlowOffPeriods),
            Tuple.Create(PCommands.DEVICE_SETOFFNEW, PEEPROM.FlowOffPeriods), Tuple.Create(PCommands.DEVICE_SETX, PEEPROM.FlowXThreshold),
            Tuple.Create(PCommands.DEVICE_SETY, PEEPROM.FlowYThreshold), Tuple.Create(PCommands.DEVICE_SETZ, PEEPROM.FlowZThreshold),
        };

        /// <summary>A pulser as it leaves the bench: the bus code's EEPROM defaults for a Slick, an
        /// identity, the Metatron image's flash pages and counters, and the live settings loaded
        /// from the EEPROM.</summary>
        static Image CreatePulser()
        {
            var img = Image.Create();
            var counters = img.Eeprom;
            img.Eeprom = Enumerable.Repeat(0xFFFFFFFF, 1024).ToArray();
            foreach (var slot in Table.Pulser_EEProm)
                if (slot.Location < img.Eeprom.Length && slot.Default.asLong != 0xFFFFFFFF) img.Eeprom[slot.Location] = slot.Default.asLong;
            img.Eeprom[At(PEEPROM.SerialNum)] = 24118;
            img.Eeprom[At(PEEPROM.FirmwareRev)] = Image.FloatBits(5.80f);      // fast E download, every command form
            img.Eeprom[At(PEEPROM.HardwareRev)] = Image.FloatBits(238004f);    // metal family 0238
            img.Eeprom[At(PEEPROM.DateBuilt)] = counters[RenreTix.MemoryAddresses.DATE_BUILT];
            img.Eeprom[At(PEEPROM.DeviceType)] = (uint)PulserBus.DeviceTypes.Slick;
            img.Eeprom[At(PEEPROM.VendorId)] = (uint)PBus.VendorName.Rime_DualTip;
            img.Eeprom[At(PEEPROM.PowerCycle)] = counters[RenreTix.MemoryAddresses.POWER_CYCLE];
            img.Eeprom[At(PEEPROM.DFRTPAGEANDBYTE)] = counters[RenreTix.MemoryAddresses.DFRT_PAGE];
            img.Eeprom[At(PEEPROM.LifetimePoweredOnTime)] = img.Eeprom[At(PEEPROM.JobPoweredOnTime)] = counters[RenreTix.MemoryAddresses.LIFETIME_POWER_ON];
            img.Eeprom[At(PEEPROM.LifetimeCirculatingTime)] = img.Eeprom[At(PEEPROM.JobCirculatingTime)] = counters[RenreTix.MemoryAddresses.LIFETIME_CIRCULATING_TIME];
            img.Eeprom[At(PEEPROM.LifetimeNumPulses)] = img.Eeprom[At(PEEPROM.JobNumPulses)] = counters[RenreTix.MemoryAddresses.LIFETIME_NUM_PULSES];
            img.Eeprom[At(PEEPROM.LifetimeEnergyUsed)] = img.Eeprom[At(PEEPROM.JobEnergyUsed)] = counters[RenreTix.MemoryAddresses.LIFETIME_ENERGY_USED];
            img.BoxHardware = "3.000";   // chosen: the PIP box
            img.Live = new uint[Live.Length];
            img.Live[Array.FindIndex(Live, l => l.Item1 == PCommands.HALLSENSORGETMOTORACTIVE)] = 1;
            img.Live[Array.FindIndex(Live, l => l.Item1 == PCommands.PulseMode_Get_HallAlive)] = 0x00010101;
            Refresh(img);
            return img;
        }

        // DRF: the live settings that have an EEPROM word take its value again.
        static void Refresh(Image img)
        {
            for (int i = 0; i < Live.Length; i++)
                if (Live[i].Item3 >= 0) img.Live[i] = Live[i].Item1 == PCommands.PulseMode_Get_PulseLineNormalVoltage ? img.Eeprom[At(Live[i].Item3)] : img.Eeprom[At(Live[i].Item3)] >> Live[i].Item4 & 0xFFFF;
        }

        static Image LoadPulser(string path)
        {
            if (File.Exists(path)) return Image.Load(path);
            var made = CreatePulser();
            made.Save(path);
            return made;
        }

        // The pulser's own commands; false for those it shares with the Metatron (P, R, W, E, L, T, V, ~P, ~DC.).
        bool PulserCommand(string s)
        {
            if (s.StartsWith(PulserBus.GlobalCommands.KEY) && s.Length > 1)
            {   // KEY1 then KEY2 are answered with '#'
                string key = s.Substring(1);
                if (key == PulserBus.Key.KEY1) keyed = true;
                else if (key == PulserBus.Key.KEY2 && keyed) { keyed = false; Send("#"); }
                else { keyed = false; Send("?"); }
            }
            else if (s == PulserBus.GlobalCommands.BOOTLOADER + PulserBus.Key.BOOTLOADERKEY) { Send("#"); boot = true; }
            else if (s.StartsWith(PulserBus.GlobalCommands.PIPBOXESCAPECHAR + PulserBus.GlobalCommands.DEVICECOMMAND + PCommands.HALLSENSORPULSE) && s.Length == 7 && s.Skip(3).All(char.IsDigit)) Pulse();  // the box pulses the line
            else if (s.StartsWith(PulserBus.GlobalCommands.DEVICECOMMAND)) PulserDevice(s.Substring(1));
            else return false;
            return true;
        }

        // Chosen: the valve takes one millisecond per count of its open and close positions.
        void Pulse()
        {
            uint open = img.Live[Array.FindIndex(Live, l => l.Item1 == PCommands.HALLSENSORGETOPENPOSITION)];
            uint close = img.Live[Array.FindIndex(Live, l => l.Item1 == PCommands.HALLSENSORGETCLOSEPOSITION)];
            img.PulseTimes = (close & 0xFFFF) << 16 | open & 0xFFFF;
            img.Eeprom[At(PEEPROM.LifetimeNumPulses)]++;
            img.Eeprom[At(PEEPROM.JobNumPulses)]++;
            Save();
            Send("#");
        }

        void PulserDevice(string s)
        {
            int last = (int)Math.Min(img.Eeprom[At(PEEPROM.PowerCycle)], 96) - 1;
            Func<int, int> stat = i => last < 0 ? 0 : img.FlashAt(last * 88 + i);   // statistics of the last power cycle
            int live = Array.FindIndex(Live, l => l.Item1 == s);
            int set = Array.FindIndex(Live, l => s.StartsWith(l.Item2) && s.Length > l.Item2.Length);
            var flow = FlowSettings.FirstOrDefault(f => s.StartsWith(f.Item1) && s.Length > f.Item1.Length);
            if (s == PCommands.HALLSENSORPULSE2) Pulse();
            else if (live >= 0 && (s == PCommands.PulseMode_Get_HallAlive || s == PCommands.PulseMode_Get_PseudoHall)) Send("#0000" + img.Live[live].ToString("X8") + "\r");  // read at characters 4-11
            else if (live >= 0) Send("#" + img.Live[live].ToString("X8") + "\r");
            else if (set >= 0)
            {
                img.Live[set] = Hex(s.Substring(Live[set].Item2.Length));
                Save();
                Send("#");
            }
            else if (s.StartsWith(PCommands.HALLSENSORROTATEMOTORDISTANCE) && s.Length == 10 && s.Skip(2).All(char.IsDigit))
            {   // direction, distance, coast distance, coast flag: the absolute position moves by the distance
                int position = Array.FindIndex(Live, l => l.Item1 == PCommands.HALLSENSORGETABSOLUTEPOSITION);
                img.Live[position] = (uint)Math.Max(0, (int)img.Live[position] + (s[2] == '1' ? 1 : -1) * int.Parse(s.Substring(3, 3)));
                Save();
                Send("#");
            }
            else if (flow != null)
            {
                img.Eeprom[At(flow.Item2)] = Hex(s.Substring(flow.Item1.Length));
                Save();
                Send("#");
            }
            else if (s.StartsWith(PCommands.DEVICE_OVERWRITEFLOW) && s.Length == 3 && (s[2] == '0' || s[2] == '1')) { img.Flow = s[2] == '1'; Save(); Send("#"); }
            else if (s == PCommands.HALLSENSORGETPULSETIMES) Send("#" + img.PulseTimes.ToString("X8") + "\r");
            else if (s == PCommands.DEVICE_FLOW_FLOWSTATUS) Send(img.Flow ? "#1" : "#0");
            else if (s == PCommands.DEVICE_RESET_REFRESH) { Refresh(img); Save(); Send("#"); }
            else if (s == PCommands.DEVICE_RESET_DISCONNECT) { keyed = false; Send("#"); }
            else if (new[] { PCommands.DEVICE_RESET_PROGRAM, PCommands.DEVICE_TEMPERATURE_TAKEMEASUREMENT, PCommands.DEVICE_VOLTAGE_TAKEMEASUREMENT }.Contains(s)) Send("#");
            else if (s == PCommands.PULSER_HALLS_ON || s == PCommands.PULSER_HALLS_OFF) { img.HallsOn = s == PCommands.PULSER_HALLS_ON; Save(); Send("#"); }
            else if (s == PCommands.PULSER_HALLS_GET)
            {   // chosen: while on, halls A, B, C (bytes 0-2) follow the six-step pattern of the absolute position
                int pattern = new[] { 5, 4, 6, 2, 3, 1 }[img.Live[Array.FindIndex(Live, l => l.Item1 == PCommands.HALLSENSORGETABSOLUTEPOSITION)] % 6];
                Send("#" + (img.HallsOn ? (pattern & 1) << 16 | (pattern >> 1 & 1) << 8 | pattern >> 2 : 0).ToString("X8") + "\r");
            }
            else if (s == PCommands.DEVICE_TEMPERATURE_GETMEASUREMENT) Send("#" + Image.FloatBits(img.Temperature).ToString("X8") + "\r");   // chosen: degrees C
            else if (s == PCommands.DEVICE_VOLTAGE_GETMEASUREMENT) Send("#" + Image.FloatBits(img.Voltage * 10).ToString("X8") + "\r");
            else if (s == PCommands.PULSER_GETGAMMACOUNTS) Send("#" + img.Gamma.ToString("X8") + "\r");
            else if (s == PCommands.PULSER_ZEROGAMMACOUNTS) { img.Gamma = 0; Save(); Send("#"); }
            else if (s == PCommands.LOADENERGYCOUNT) Send("#" + img.Eeprom[At(PEEPROM.JobEnergyUsed)].ToString("X8") + "\r");
            else if (s == PCommands.RESETENERGYCOUNT) { img.Eeprom[At(PEEPROM.JobEnergyUsed)] = 0; Save(); Send("#"); }
            else if (s == PCommands.DEVICE_VIBRATION_VIBBOTH) Send("#" + (stat(38) << 8 | stat(39)).ToString("X4") + (stat(52) << 8 | stat(53)).ToString("X4") + "\r");
            else if (s == PCommands.DEVICE_SHOCK_SHOCKX) Send("#" + (stat(68) << 8 | stat(69)).ToString("X4") + (stat(72) << 8 | stat(73)).ToString("X4") + "\r");
            else if (s == PCommands.DEVICE_SHOCK_SHOCKY) Send("#" + (stat(76) << 8 | stat(77)).ToString("X4") + (stat(80) << 8 | stat(81)).ToString("X4") + "\r");
            else if (s == PCommands.DEVICE_SHOCK_SHOCKPEAK) Send("#" + stat(82).ToString("X2") + stat(84).ToString("X2") + stat(83).ToString("X2") + stat(85).ToString("X2") + "\r");
            else if (s == PCommands.EraseAllFlashMemory) { img.Flash = new byte[0]; PulserPointers(); Erased(); }
            else if (s.StartsWith(PCommands.ErasePageFlashMemory) && s.Length == 10)
            {   // pages of 264 bytes, first and last as four decimal digits
                for (int pos = int.Parse(s.Substring(2, 4)) * 264; pos < (int.Parse(s.Substring(6, 4)) + 1) * 264 && pos < img.Flash.Length; pos++) img.Flash[pos] = 0xFF;
                Erased();
            }
            else if (s == PCommands.ErasePagePointers) { PulserPointers(); Erased(); }
            else throw new FormatException();
        }

        // Chosen, as for the Metatron: after an erase the log write pointer is back at its default
        // (the first log page) and no power cycle is counted.
        void PulserPointers()
        {
            img.Eeprom[At(PEEPROM.DFRTPAGEANDBYTE)] = Table.Pulser_EEProm[PEEPROM.DFRTPAGEANDBYTE].Default.asLong;
            img.Eeprom[At(PEEPROM.PowerCycle)] = 0;
        }
    }
}
