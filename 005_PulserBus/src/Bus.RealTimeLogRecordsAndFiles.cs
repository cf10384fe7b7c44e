/*
 * Turns real-time log readings, each with its checksum and a checksum-correct flag, into records
 * in per-type in-memory lists, and saves or restores a whole session as a gzip-compressed XML
 * file. Most RealTimeLog methods append a record whose ID is the target list's count at that
 * moment, while RealTimeLogPulseProblem instead sets flags on the newest pulse. The three-axis
 * shock and vibration methods also append a converted two-axis copy and add display rows through
 * RealTimeLogCompleteList, advancing the shared logindex. SaveFile stores EEPROM values,
 * statistics, raw log records and notes, but not the per-type lists. OpenFile clears everything,
 * restores EEPROM values and statistics, then rebuilds byte frames from the raw records and hands
 * them to ParseRealTimeLog one power cycle at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.IO.Compression;

namespace PulserBus
{
    public partial class Bus
    {
        /// <summary>
        /// Appends a memory record. Its ID is the list's count before the add, so IDs run 0, 1, 2
        /// in insertion order and match list positions until entries are removed; the other
        /// RealTimeLog methods below use the same count-as-ID pattern.
        /// </summary>
        public void RealTimeLogMemory(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimeMemory newlog = new RealTimeMemory();
            newlog.ID = (uint)rtmemorylist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.code = code;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtmemorylist.Add(newlog);
        }
        /// <summary>
        /// Same count-as-ID pattern for power-cycle records in rtpowercyclelist.
        /// </summary>
        public void RealTimeLogPowerCycle(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimePowerCycle newlog = new RealTimePowerCycle();
            newlog.ID = (uint)rtpowercyclelist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.code = code;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtpowercyclelist.Add(newlog);
        }
        /// <summary>
        /// Same count-as-ID pattern for time records in rttimelist.
        /// </summary>
        public void RealTimeLogTime(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimeTime newlog = new RealTimeTime();
            newlog.ID = (uint)rttimelist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.code = code;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rttimelist.Add(newlog);
        }
        /// <summary>
        /// Adds a pulse record with every problem and mode flag cleared. RealTimeLogPulseProblem
        /// later sets those flags on the most recent entry, so a problem report must arrive after
        /// the pulse it belongs to.
        /// </summary>
        public void RealTimeLogPulse(byte powercycle, byte second, DateTime logtime, short energyinpulse, short timetoopen, short timetoclose, short pulsewidth, float vbatmax, float vbatmin, ushort imaxopen, ushort imaxclose, byte checksum, bool checksumcorrect)
        {
            uint count = (uint)rtpulselist.Count();
            RealTimePulse newlog = new RealTimePulse();
            newlog.ID = (uint)rtpulselist.Count();
            newlog.ID = count;  // This is here for a reason, just want a 32-bit word for the newlog.ID, not a 64-bit word

            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.energyinpulse = energyinpulse;
            newlog.timetoopen = timetoopen;
            newlog.timetoclose = timetoclose;
            newlog.pulsewidth = pulsewidth;
            newlog.batteryvoltagemax = vbatmax;
            newlog.batteryvoltagemin = vbatmin;
            newlog.imaxopen = imaxopen;
            newlog.imaxclose = imaxclose;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;
            // These flags are switched on only by RealTimeLogPulseProblem, one code per call. For
            // example, codes 0x01 and then 0x0B on the same pulse leave both didnotclose and
            // HallABad true.
            newlog.didnotclose = false;
            newlog.didnotopen = false;
            newlog.pulsewidtherror = false;
            newlog.homepulse = false;
            newlog.throatclearpulse = false;
            newlog.servosweeppulse = false;
            newlog.pulsemode0 = false;
            newlog.pulsemode1 = false;
            newlog.pulsemode2 = false;
            newlog.energyequal0 = false;
            newlog.HallABad = false;
            newlog.HallBBad = false;
            newlog.HallCBad = false;
            newlog.HallUnknownBad = false;
            newlog.MotorInactive = false;
            rtpulselist.Add(newlog);
        }
        /// <summary>
        /// Sets one flag on the last entry of rtpulselist according to code. At least one pulse
        /// must be logged first: on an empty list the index Count - 1 is -1 and the indexer throws.
        /// </summary>
        public void RealTimeLogPulseProblem(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimePulse rtpulse;
            
            // Check the last pulse entry
            rtpulse = rtpulselist[rtpulselist.Count - 1];

            // Each code from 0x01 to 0x0F sets exactly one flag and no code clears one, so
            // repeated reports accumulate on the same pulse. Any other code changes nothing.
            switch (code)
            {
                case 0x01:
                    rtpulse.didnotclose = true;
                    break;
                case 0x02:
                    rtpulse.didnotopen = true;
                    break;
                case 0x03:
                    rtpulse.pulsewidtherror = true;
                    break;
                case 0x04:
                    rtpulse.homepulse = true;
                    break;
                case 0x05:
                    rtpulse.throatclearpulse = true;
                    break;
                case 0x06:
                    rtpulse.servosweeppulse = true;
                    break;
                case 0x07:
                    rtpulse.pulsemode0 = true;
                    break;
                case 0x08:
                    rtpulse.pulsemode1 = true;
                    break;
                case 0x09:
                    rtpulse.pulsemode2 = true;
                    break;
                case 0x0A:
                    rtpulse.energyequal0 = true;
                    break;
                case 0x0B:
                    rtpulse.HallABad = true;
                    break;
                case 0x0C:
                    rtpulse.HallBBad = true;
                    break;
                case 0x0D:
                    rtpulse.HallCBad = true;
                    break;
                case 0x0E:
                    rtpulse.HallUnknownBad = true;
                    break;
                case 0x0F:
                    rtpulse.MotorInactive = true;
                    break;
            }
            // If RealTimePulse is a value type the local is a copy, so storing it back into the
            // same slot is what makes the new flag persist.
            rtpulselist[rtpulselist.Count - 1] = rtpulse;
        }
        /// <summary>
        /// The code byte is kept as the flowstate of the new flow record.
        /// </summary>
        public void RealTimeLogFlow(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimeFlow newlog = new RealTimeFlow();
            newlog.ID = (uint)rtflowlist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.flowstate = code;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtflowlist.Add(newlog);
        }
        public void RealTimeLogTemperature(byte powercycle, DateTime logtime, float temperature, byte checksum, bool checksumcorrect)
        {
            RealTimeTemperature newlog = new RealTimeTemperature();
            newlog.ID = (uint)rttemperaturelist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.temperature = temperature;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rttemperaturelist.Add(newlog);
        }
        /// <summary>
        /// Stores the three per-axis variances and the total exactly as given; nothing here derives
        /// the total from the axes.
        /// </summary>
        public void RealTimeLogFlowValues(byte powercycle, DateTime logtime, UInt16 variancex, UInt16 variancey, UInt16 variancez, UInt16 variancetotal, byte checksum, bool checksumcorrect)
        {
            RealTimeFlowValues newlog = new RealTimeFlowValues();
            newlog.ID = (uint)rtflowvalueslist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.variancex = variancex;
            newlog.variancey = variancey;
            newlog.variancez = variancez;
            newlog.variancetotal = variancetotal;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtflowvalueslist.Add(newlog);
        }
        public void RealTimeLogVoltage(byte powercycle, DateTime logtime, float voltage, byte checksum, bool checksumcorrect)
        {
            RealTimeVoltage newlog = new RealTimeVoltage();
            newlog.ID = (uint)rtvoltagelist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.batteryvoltage = voltage;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtvoltagelist.Add(newlog);
        }
        /// <summary>
        /// Uses RealTimeVoltage and rtvoltagelist just as RealTimeLogVoltage does, putting the
        /// value in batteryvoltage. Entries from both methods therefore share one list and one
        /// count-based ID sequence.
        /// </summary>
        public void RealTimeLogPMTVoltage(byte powercycle, DateTime logtime, float pmtvoltage, byte checksum, bool checksumcorrect)
        {
            RealTimeVoltage newlog = new RealTimeVoltage();
            newlog.ID = (uint)rtvoltagelist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.batteryvoltage = pmtvoltage;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtvoltagelist.Add(newlog);
        }
        public void RealTimeLogVibration(byte powercycle, DateTime logtime, float vibaxial, float viblateral, byte checksum, bool checksumcorrect)
        {
            RealTimeVibration newlog = new RealTimeVibration();
            newlog.ID = (uint)rtvibrationlist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.vibaxial = vibaxial;
            newlog.viblateral = viblateral;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtvibrationlist.Add(newlog);
        }
        /// <summary>
        /// Keeps the raw three-axis reading in rtvibration3axislist and also feeds the two-axis
        /// rtvibrationlist, so code reading only rtvibrationlist sees three-axis data too. The ID
        /// comes from rtvibrationlist's count, so the raw and converted entries from one call share
        /// an ID.
        /// </summary>
        public void RealTimeLogVibration3Axis(byte powercycle, DateTime logtime, float vibx, float viby, float vibz, byte checksum, bool checksumcorrect)
        {
            RealTimeVibration3Axis newlog = new RealTimeVibration3Axis();
            newlog.ID = (uint)rtvibrationlist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            // Z is taken as the axial axis, and lateral is the magnitude in the X-Y plane: x = 3
            // and y = 4 give sqrt(9 + 16) = 5.
            newlog.vibaxial = vibz;
            newlog.viblateral = (float)Math.Sqrt(vibx * vibx + viby * viby);
            newlog.vibx = vibx;
            newlog.viby = viby;
            newlog.vibz = vibz;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtvibration3axislist.Add(newlog);
            // The converter also appends display rows to the complete list, so this one call can
            // add entries to three lists.
            rtvibrationlist.Add(RealTimeVibrationConverter(newlog, true));
        }
        /// <summary>
        /// Copies the shared fields of a three-axis vibration into a two-axis record. With
        /// addtocomplete true it also adds "Axial Vibration" and "Lateral Vibration" rows with
        /// values at two decimals, so 5 becomes "5.00".
        /// </summary>
        public RealTimeVibration RealTimeVibrationConverter(RealTimeVibration3Axis shock3axis, bool addtocomplete)
        {
            string message;
            RealTimeVibration shock;
            shock = new RealTimeVibration();
            shock.checksum = shock3axis.checksum;
            shock.checksumcorrect = shock3axis.checksumcorrect;
            shock.ID = shock3axis.ID;
            shock.logtime = shock3axis.logtime;
            shock.powercycle = shock3axis.powercycle;
            shock.vibaxial = shock3axis.vibaxial;
            shock.viblateral = shock3axis.viblateral;

            if (addtocomplete)
            {
                message = "";
                message = shock3axis.vibaxial.ToString("F2");
                // Each row takes the current logindex and bumps it afterwards, even when
                // RealTimeLogCompleteList drops the row for a bad checksum, so indices in the
                // complete list can have gaps.
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, "Axial Vibration", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.viblateral.ToString("F2");
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, "Lateral Vibration", message, shock3axis.checksumcorrect);
                logindex++;
            }

            return shock;
        }
        public void RealTimeLogShock(byte powercycle, DateTime logtime, int shockaxial20G, int shocklateral20G, int shockaxial10G, int shocklateral10G, float peakpositiveaxial, float peakpositivelateral, float peaknegativeaxial, float peaknegativelateral, byte checksum, bool checksumcorrect)
        {
            RealTimeShock newlog = new RealTimeShock();
            newlog.ID = (uint)rtshocklist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.shockaxial20G = shockaxial20G;
            newlog.shocklateral20G = shocklateral20G;
            newlog.shockaxial10G = shockaxial10G;
            newlog.shocklateral10G = shocklateral10G;
            newlog.peakpositiveaxial = peakpositiveaxial;
            newlog.peakpositivelateral = peakpositivelateral;
            newlog.peaknegativeaxial = peaknegativeaxial;
            newlog.peaknegativelateral = peaknegativelateral;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;

            rtshocklist.Add(newlog);
        }
        /// <summary>
        /// Splits the data the same way as the vibration case: the raw record goes to
        /// rtshock3axislist and a converted two-axis copy to rtshocklist. The ID is taken from
        /// rtshocklist's count, so both entries share it.
        /// </summary>
        public void RealTimeLogShock3Axis(byte powercycle, DateTime logtime, int shockx20G, int shocky20G, int shockz20G, int shockx10G, int shocky10G, int shockz10G, float peakpositivex, float peakpositivey, float peakpositivez, float peaknegativex, float peaknegativey, float peaknegativez, byte checksum, bool checksumcorrect)
        {
            RealTimeShock3Axis newlog = new RealTimeShock3Axis();
            newlog.ID = (uint)rtshocklist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.shockaxial20G = shockz20G;
            // The products and square root are done on ints and truncated: x = 3 and y = 4 give 5,
            // but x = 1 and y = 1 give sqrt(2) truncated to 1.
            newlog.shocklateral20G = (int)Math.Sqrt(shockx20G * shockx20G + shocky20G * shocky20G);
            newlog.shockaxial10G = shockz10G;
            newlog.shocklateral10G = (int)Math.Sqrt(shockx10G * shockx10G + shocky10G * shocky10G);
            newlog.peakpositiveaxial = peakpositivez;
            // The peak lateral values keep their fractions: 0.3 and 0.4 give 0.5.
            newlog.peakpositivelateral = (float)Math.Sqrt(peakpositivex * peakpositivex + peakpositivey * peakpositivey);
            newlog.peaknegativeaxial = peaknegativez;
            newlog.peaknegativelateral = (float)Math.Sqrt(peaknegativex * peaknegativex + peaknegativey * peaknegativey);
            newlog.shockx20G = shockx20G;
            newlog.shocky20G = shocky20G;
            newlog.shockz20G = shockz20G;
            newlog.shockx10G = shockx10G;
            newlog.shocky10G = shocky10G;
            newlog.shockz10G = shockz10G;
            newlog.peakpositivex = peakpositivex;
            newlog.peakpositivey = peakpositivey;
            newlog.peakpositivez = peakpositivez;
            newlog.peaknegativex = peaknegativex;
            newlog.peaknegativey = peaknegativey;
            newlog.peaknegativez = peaknegativez;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;
            rtshock3axislist.Add(newlog);

            rtshocklist.Add(RealTimeShockConverter(newlog, true));
        }
        /// <summary>
        /// Builds a two-axis shock record from the axial and lateral fields of a three-axis one.
        /// With addtocomplete true it writes eight display rows in a fixed order: 10G and 20G axial
        /// counts, 10G and 20G lateral counts, peak positive and negative axial, then peak positive
        /// and negative lateral.
        /// </summary>
        public RealTimeShock RealTimeShockConverter(RealTimeShock3Axis shock3axis, bool addtocomplete)
        {
            string message;
            RealTimeShock shock;
            shock = new RealTimeShock();
            shock.checksum = shock3axis.checksum;
            shock.checksumcorrect = shock3axis.checksumcorrect;
            shock.ID = shock3axis.ID;
            shock.logtime = shock3axis.logtime;
            shock.peaknegativeaxial = shock3axis.peaknegativeaxial;
            shock.peaknegativelateral = shock3axis.peaknegativelateral;
            shock.peakpositiveaxial = shock3axis.peakpositiveaxial;
            shock.peakpositivelateral = shock3axis.peakpositivelateral;
            shock.powercycle = shock3axis.powercycle;
            shock.shockaxial10G = shock3axis.shockaxial10G;
            shock.shockaxial20G = shock3axis.shockaxial20G;
            shock.shocklateral10G = shock3axis.shocklateral10G;
            shock.shocklateral20G = shock3axis.shocklateral20G;

            if (addtocomplete)
            {
                message = "";
                // Counts are integers and print without decimals, while the peak values below use
                // "F2", so 2.5 prints as "2.50".
                message = shock3axis.shockaxial10G.ToString();
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, ">10G Axial Shock Counts", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.shockaxial20G.ToString();
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, ">20G Axial Shock Counts", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.shocklateral10G.ToString();
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, ">10G Lateral Shock Counts", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.shocklateral20G.ToString();
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, ">20G Lateral Shock Counts", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.peakpositiveaxial.ToString("F2");
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, "Peak +ve Axial Shock", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.peaknegativeaxial.ToString("F2");
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, "Peak -ve Axial Shock", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.peakpositivelateral.ToString("F2");
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, "Peak +ve Lateral Shock", message, shock3axis.checksumcorrect);
                logindex++;
                message = shock3axis.peaknegativelateral.ToString("F2");
                RealTimeLogCompleteList(logindex, shock3axis.powercycle, logtime, "Peak -ve Lateral Shock", message, shock3axis.checksumcorrect);
                logindex++;
            }

            return shock;
        }
        /// <summary>
        /// Splits one minute of gamma readings into separate records spaced evenly back from
        /// logtime, with the last value taking logtime itself. With 4 values per minute the spacing
        /// is 60 / 4 = 15 s, so counters 0 to 3 get logtime minus 45, 30, 15 and 0 seconds.
        /// </summary>
        public void RealTimeLogGamma(byte powercycle, DateTime logtime, float[] gammapersecond, byte checksum, bool checksumcorrect, int gammavaluesperminute)
        {
            int counter;

            // A count of zero or less adds nothing and never reaches the division. gammapersecond
            // must hold at least gammavaluesperminute items, or the index throws partway through,
            // after the earlier items were already added.
            for (counter = 0; counter < gammavaluesperminute; counter++)
            {
                RealTimeGamma newlog = new RealTimeGamma();
                newlog.ID = (uint)rtgammalist.Count();
                newlog.powercycle = powercycle;
                // The division is integer division: 7 values per minute give 8 s spacing, and more
                // than 60 values give 0 s, so every record shares logtime.
                newlog.logtime = logtime.Subtract(new TimeSpan(0, 0, (60 / gammavaluesperminute) * (gammavaluesperminute - 1 - counter)));
                newlog.gammapersecond = gammapersecond[counter];
                newlog.checksum = checksum;
                newlog.checksumcorrect = checksumcorrect;
                rtgammalist.Add(newlog);
            }
        }
        /// <summary>
        /// Stores one raw log record as received, plus context read from the Bus at call time: the
        /// serial number and erase ID from the EEPROM table, the connection time and the current
        /// memory address. These raw records are what SaveFile writes and OpenFile replays.
        /// </summary>
        public void RealTimeLogDatabase(byte powercycle, byte second, DateTime logtime, byte memorytype, string message, byte checksum, bool checksumcorrect)
        {
            RealTimeLog newlog = new RealTimeLog();
            newlog.ID = (uint)rtloglist.Count();
            newlog.powercycle = powercycle;
            newlog.logtime = logtime;
            newlog.second = second;
            newlog.memorytype = memorytype;
            newlog.message = message;
            newlog.checksum = checksum;
            newlog.checksumcorrect = checksumcorrect;
            newlog.serialnumber = Pulser_EEProm[(int)EEPROM.SerialNum].Data.asSignedLong;
            // No upload time is set when a record is first logged.
            newlog.UploadTime = null;
            newlog.ConnectionTime = ConnectTime;
            newlog.EraseId = Pulser_EEProm[(int)EEPROM.EraseID].Data.asSignedLong;
            newlog.memoryaddress = logmemoryaddress;
            rtloglist.Add(newlog);
        }
        /// <summary>
        /// Adds a display row only when the checksum was correct. The index comes from the caller,
        /// not from the list count, so rows keep the caller's numbering.
        /// </summary>
        public void RealTimeLogCompleteList(int index, byte powercycle, DateTime timestamp, string type, string message, bool checksumcorrect)
        {
            if (checksumcorrect)
            {
                RealTimeCompleteList clist = new RealTimeCompleteList();
                clist.index = index;
                clist.powercycle = powercycle;
                clist.timestamp = timestamp;
                clist.type = type;
                clist.message = message;
                rtlcompletelist.Add(clist);
            }
        }
        /// <summary>
        /// Drops one power cycle from the raw log and the complete list by building new filtered
        /// lists. Per-type lists such as rtpulselist are left unchanged, and any other holder of
        /// the old list objects still sees the old contents.
        /// </summary>
        public void RemovePowerCycleFromMemoryLog(byte powercycle)
        {
            rtloglist = rtloglist.Where(x => x.powercycle != powercycle).ToList();
            rtlcompletelist = rtlcompletelist.Where(x => x.powercycle != powercycle).ToList();
        }
        /// <summary>
        /// Writes the session as XML to a temp file and gzips it to completefilename. It returns
        /// true only when every step, up to deleting the temp file, succeeded; any exception is
        /// swallowed and yields false.
        /// </summary>
        public bool SaveFile(string completefilename)
        {
            bool success = false;
            XMLLog savefile = new XMLLog();
            savefile.PulserEEPROMList = new List<ShortEEPromData>();
            savefile.PulserStatisticsList = new List<Statistics>();
            savefile.RealTimeLogList = new List<RealTimeLog>();
            savefile.RealTimeNotesList = new List<RealTimeNotes>();
            savefile.SerialNumber = Pulser_EEProm[(int)EEPROM.SerialNum].Data.asLong.ToString();
            savefile.CustomerSerialNumber = GetCustomerSerialNum();
            savefile.JobStartTime = GetEraseID();
            savefile.DownloadTime = DateTime.Now;
            // Each EEPROM entry is flattened to its location, name and asLong value; OpenFile
            // matches entries back by location.
            foreach (EEPromData data in Pulser_EEProm)
            {
                ShortEEPromData newdata;
                newdata.Data = data.Data.asLong;
                newdata.Location = data.Location;
                newdata.Name = data.Name;
                savefile.PulserEEPROMList.Add(newdata);
            }
            // Every element of Pulser_Statistics is copied, including empty slots; OpenFile skips
            // those whose length and bytelength are both zero.
            for (int i = 0; i < Enumerable.Count(Pulser_Statistics); i++)
            {
                savefile.PulserStatisticsList.Add(Pulser_Statistics[i]);
            }
            foreach (RealTimeLog log in rtloglist)
            {
                savefile.RealTimeLogList.Add(log);
            }
            foreach (RealTimeNotes notes in rtnoteslist)
            {
                savefile.RealTimeNotesList.Add(notes);
            }
            try
            {
                // Errors in folder creation are swallowed there, so a bad path shows up as a
                // failure when the stream is opened.
                CreateReportFolder(completefilename);

                // The old output and any leftover temp file are removed first, so the new file is
                // written from scratch.
                if (File.Exists(completefilename + ".tmp"))
                {
                    File.Delete(completefilename + ".tmp");
                }
                if (File.Exists(completefilename))
                {
                    File.Delete(completefilename);
                }

                // Write the file
                XmlSerializer writer = new XmlSerializer(typeof(XMLLog));
                // The XML goes to completefilename plus ".tmp"; the gzip output is then written
                // under the real name.
                System.IO.StreamWriter file = new System.IO.StreamWriter(completefilename + ".tmp");
                writer.Serialize(file, savefile);
                // Closing before compression flushes the XML and releases the file so it can be
                // opened for reading.
                file.Close();

                // compress the file
                FileInfo fileToCompress = new FileInfo(completefilename + ".tmp");
                using (FileStream originalFileStream = fileToCompress.OpenRead())
                {
                    using (FileStream compressedFileStream = File.Create(completefilename))
                    {
                        // The gzip stream wraps the output file, and the nested usings dispose it
                        // before the file stream, so the gzip trailer is written before the file
                        // closes.
                        using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                        {
                            originalFileStream.CopyTo(compressionStream);

                            Console.WriteLine("Compressed {0} from {1} to {2} bytes.",fileToCompress.Name, fileToCompress.Length.ToString(), compressedFileStream.Length.ToString());
                        }
                    }
                }
                // The temp file is deleted only after compression succeeded. If an earlier step
                // throws it can be left behind, and the next save removes it at the start.
                File.Delete(completefilename + ".tmp");

                success = true;
            }
            catch
            {
            }
            return success;
        }
        /// <summary>
        /// Replaces the in-memory session with a saved file: it clears every list, decompresses to
        /// a temp file, deserializes XMLLog, restores EEPROM values and statistics, then replays
        /// raw log records through ParseRealTimeLog. Lists are cleared before anything is read, so
        /// after a failure they hold only what was rebuilt before the error.
        /// </summary>
        public bool OpenFile(string filename)
        {
            bool success = false;

            rtloglist.Clear();
            rtmemorylist.Clear();
            rtpowercyclelist.Clear();
            rttimelist.Clear();
            rtpulselist.Clear();
            rtflowlist.Clear();
            rttemperaturelist.Clear();
            rtflowvalueslist.Clear();
            rtvoltagelist.Clear();
            rtvibrationlist.Clear();
            rtvibration3axislist.Clear();
            rtshocklist.Clear();
            rtshock3axislist.Clear();
            rtgammalist.Clear();
            rtgvaluelist.Clear();
            rthvaluelist.Clear();
            rtdirectionalvaluelist.Clear();
            rtpacketsreceivedlist.Clear();
            rtrotatestatelist.Clear();
            rtrotationalspeedlist.Clear();
            rtnoteslist.Clear();
            rtlcompletelist.Clear();

            string tempfilename = "";

            try
            {
                // Open File
                // See if the file is on the C: drive, should be
                if (Directory.GetDirectoryRoot(filename) != "C:\\")
                {
                    // A file whose directory root is not C:\ is first copied into the user's temp
                    // folder, replacing any file of the same name there, and the rest of the
                    // method works on that copy.
                    string userName = Path.GetTempPath();
                    string fileNameOnly = Path.GetFileName(filename);
                    string copyTo = userName + fileNameOnly;

                    //If file already exists, then delete
                    if (File.Exists(copyTo) == true)
                        File.Delete(copyTo);

                    //Copy file to Temp folder 
                    File.Copy(filename, copyTo);

                    filename = copyTo;
                }

                Console.WriteLine("Unzipping");
                // open the file
                FileInfo fileToCompress = new FileInfo(filename);
                // The decompressed XML sits beside the file being read with ".tmp" appended. It is
                // deleted at the end whether or not the open succeeded.
                tempfilename = fileToCompress.FullName + ".tmp";
                using (FileStream originalFileStream = fileToCompress.OpenRead())
                {
                    using (FileStream compressedFileStream = File.Create(tempfilename))
                    {
                        using (GZipStream compressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                        {
                            compressionStream.CopyTo(compressedFileStream);
                        }
                    }
                }

                // Open the file
                XmlSerializer reader = new XmlSerializer(typeof(XMLLog));                
                XMLLog savefile;
                using (Stream stream = new FileStream(tempfilename, FileMode.Open))
                {
                    savefile = (XMLLog)reader.Deserialize(stream);
                }

                // EEPROM entries in the XMLLog list are matched to the table by Location, and
                // entries with no matching location are ignored. InitDeviceTypeEEProm runs once,
                // after all values are in, using the restored device type.
                if (savefile.PulserEEPROMList.Count != 0)
                {
                    foreach (ShortEEPromData data in savefile.PulserEEPROMList)
                    {
                        for (int i = 0; i < Pulser_EEProm.Length; i++)
                        {
                            if (Pulser_EEProm[i].Location == data.Location)
                            {
                                Pulser_EEProm[i].Data.asLong = data.Data;
                            }
                        }
                    }
                    InitDeviceTypeEEProm(Pulser_EEProm[(int)EEPROM.DeviceType].Data.asLong);
                }
                else
                {
                    // Fill up the EEProm, XML Document old version for backwards compatibility (this section is no longer used in any saved .Pulser files).
                    XElement root;
                    // When the deserialized EEPROM list is empty, the temp file is read again as
                    // raw XML and values are taken from PulserEEPROMList/EEPromDataShort elements.
                    // DTD processing is prohibited and no resolver is set, so a file containing a
                    // DTD throws here and the open fails.
                    XmlReaderSettings xmlsettings = new XmlReaderSettings();
                    xmlsettings.DtdProcessing = DtdProcessing.Prohibit;
                    xmlsettings.XmlResolver = null;
                    using (XmlReader xmlreader = XmlReader.Create(tempfilename, xmlsettings))
                    {
                        root = XElement.Load(xmlreader);
                    }
                    foreach (XElement pulserlog in root.Elements("PulserEEPROMList"))
                    {
                        foreach (XElement EEPromData in pulserlog.Elements("EEPromDataShort"))
                        {
                            string dataname = "";
                            uint datadata = 0;
                            int location = 0;
                            // If an element repeats, the last value wins. A Location or Data text
                            // that is not a number makes Convert throw and ends the open.
                            foreach (XElement xdataname in EEPromData.Elements("Name"))
                            {
                                dataname = xdataname.Value;
                            }
                            foreach (XElement xlocation in EEPromData.Elements("Location"))
                            {
                                location = Convert.ToInt32(xlocation.Value);
                            }
                            foreach (XElement xdata in EEPromData.Elements("Data"))
                            {
                                datadata = Convert.ToUInt32(xdata.Value);
                            }

                            bool found = false;
                            int index = 0;

                            // Because I'm new to c# I use this check rather then easier, clearer code...
                            // ie. if (Eeprom[index] == TEST)...
                            foreach (EEPromData eeprominfo in Pulser_EEProm)
                            {
                                // These entries are matched by Name, not by location. The index
                                // runs alongside the foreach so a match can be written back into
                                // the right array slot.
                                if (eeprominfo.Name == dataname)
                                {
                                    Pulser_EEProm[index].Data.asLong = datadata;
                                    found = true;
                                    break;
                                }
                                index++;
                            }

                            // InitDeviceTypeEEProm runs as soon as the Device Type entry is
                            // applied, so entries later in the file are matched after it has run.
                            if (dataname == "Device Type")
                            {
                                InitDeviceTypeEEProm(Pulser_EEProm[(int)EEPROM.DeviceType].Data.asLong);
                            }
                            if (!found)
                            {
                                // The client changed the names of a couple of eepromdata, this accounts for the name change so 
                                // we don't lose the data when opening an older log file
                                if (dataname == "Magnetic Coupling (Outer)")
                                {
                                    dataname = "Outer Magnetic Coupling";
                                }
                                else if (dataname == "Magnetic Coupling (Inner)")
                                {
                                    dataname = "Inner Magnetic Coupling";
                                }
                                else if (dataname == "Connector")
                                {
                                    dataname = "Harness";
                                }
                                else if (dataname == "Shaft")
                                {
                                    dataname = "Drive Shaft";
                                }
                                else if (dataname == "Bladder")
                                {
                                    dataname = "Servo Seat Bulkhead";
                                }
                                // The second search repeats the name match with the possibly
                                // renamed entry, so an entry saved as "Shaft" lands in the slot
                                // named "Drive Shaft". Names with no match either way are dropped.
                                bool found2 = false;
                                int index2 = 0;
                                foreach (EEPromData eeprominfo in Pulser_EEProm)
                                {
                                    if (eeprominfo.Name == dataname)
                                    {
                                        Pulser_EEProm[index2].Data.asLong = datadata;
                                        found2 = true;
                                        break;
                                    }
                                    index2++;
                                }
                            }
                        }
                    }
                }

                // GammaMemoryLogging version 12C and before didn't have this variable.  Must initialize old defaults.
                InitGammaMemoryLoggingDefault();

                // Notes are restored as saved, without reprocessing.
                foreach (RealTimeNotes notes in savefile.RealTimeNotesList)
                {
                    rtnoteslist.Add(notes);
                }

                int maxpowercycle = 0;
                MAXPOWERCYCLECOUNT = 0;

                // Fill up the statistics database, for backwards compatibility version0
                foreach (Statistics stat in savefile.PulserStatisticsList)
                {
                    // Only slots with some length are restored, each at the index given by its own
                    // powercycle, so a stat for cycle 5 lands in Pulser_Statistics[5].
                    if (stat.length != 0 || stat.bytelength != 0)
                    {
                        Pulser_Statistics[stat.powercycle] = stat;
                        // This keeps the powercycle of the last qualifying entry in list order,
                        // and MAXPOWERCYCLECOUNT becomes one past it. Stats saved for cycles 0, 1
                        // and 2 give 3, and a file with none gives 1.
                        maxpowercycle = (int)stat.powercycle;
                    }
                }
                MAXPOWERCYCLECOUNT = maxpowercycle + 1;

                // Make a new database of the ordered realtimelog's (special, super fun version 0 update)
                List<RealTimeLog> rtloglistordered = new List<RealTimeLog>();
                foreach (RealTimeLog record in savefile.RealTimeLogList)
                {
                    rtloglistordered.Add(record);
                }
                // reset list index
                logindex = 0;
                // Consecutive records with the same powercycle are rebuilt into one byte stream.
                // When the cycle changes, the stream so far goes to ParseRealTimeLog along with
                // the logtime of its first record. A cycle whose records are not contiguous is
                // parsed as separate chunks.
                List<byte> rtreconstructedcommand = new List<byte>();
                byte powercyclenumber = 0;
                DateTime powercycletime = new DateTime();
                bool firsttime = true;
                int counter = 0;
                foreach (RealTimeLog record in rtloglistordered)
                {
                    counter++;

                    if (record.powercycle != powercyclenumber)
                    {
                        if (rtreconstructedcommand.Count != 0) // this must be here otherwise an error occurs if the first power cycle is missing
                        {
                            byte[] tempreconstruct = rtreconstructedcommand.ToArray();
                            ParseRealTimeLog(tempreconstruct, powercyclenumber, tempreconstruct.Length, true, powercycletime);

                            rtreconstructedcommand.Clear();
                            firsttime = true;
                        }
                        powercyclenumber = record.powercycle;
                    }

                    // Make an array of bytes out of the string
                    byte[] firstbytes = new byte[(record.message.Length / 2) + 4];
                    firstbytes[0] = (byte)165;
                    firstbytes[1] = (byte)record.second;
                    firstbytes[2] = (byte)record.memorytype;
                    int counter2 = 0;
                    for (int i = 0; i < record.message.Length; i += 2)
                    {
                        // The message must have an even number of hex digits. An odd length makes
                        // Substring run past the end, and a non-hex pair makes Convert.ToByte
                        // throw; either one fails the whole open.
                        string teststring = record.message.Substring(i, 2);
                        firstbytes[counter2 + 3] = Convert.ToByte(teststring, 16);
                        counter2++;
                    }
                    firstbytes[(record.message.Length / 2) + 3] = (byte)record.checksum;

                    // powercycletime is the logtime of the first record in the current run, and
                    // ParseRealTimeLog receives it for the whole run.
                    if (firsttime)
                    {
                        powercycletime = record.logtime;
                        firsttime = false;
                    }

                    foreach (byte singlebyte in firstbytes)
                    {
                        rtreconstructedcommand.Add(singlebyte);
                    }
                    counter++;
                }
                // Last command in cue
                if (rtreconstructedcommand.Count != 0)
                {
                    // After the loop the final run is still buffered, because flushing only
                    // happens when a later record changes the cycle.
                    byte[] tempreconstruct = rtreconstructedcommand.ToArray();
                    ParseRealTimeLog(tempreconstruct, powercyclenumber, tempreconstruct.Length, true, powercycletime);

                    rtreconstructedcommand.Clear();
                    firsttime = false;
                }

                // The bulky lists are emptied before the object is kept in ParsedFile; the notes
                // stay in it.
                savefile.PulserEEPROMList.Clear();
                savefile.PulserStatisticsList.Clear();
                savefile.RealTimeLogList.Clear();
                ParsedFile = savefile;
                success = true;
            }
            catch (Exception)
            {
            }
            // Cleanup runs after success or failure. If the temp name was never set or the file is
            // already gone, the delete error is swallowed.
            try
            {
                File.Delete(tempfilename);
            }
            catch
            {
            }
            return success;
        }
        /// <summary>
        /// Empties the raw log, the notes and most per-type lists, but fewer lists than OpenFile
        /// clears: rtvibration3axislist, rtshock3axislist and rtlcompletelist, among others, keep
        /// their contents. It returns false because success is never set.
        /// </summary>
        public bool OpenDatabaseData()
        {
            bool success = false;
            rtloglist.Clear();
            rtmemorylist.Clear();
            rtpowercyclelist.Clear();
            rttimelist.Clear();
            rtpulselist.Clear();
            rtflowlist.Clear();
            rttemperaturelist.Clear();
            rtflowvalueslist.Clear();
            rtvoltagelist.Clear();
            rtvibrationlist.Clear();
            rtshocklist.Clear();
            rtgammalist.Clear();
            rtnoteslist.Clear();

            return success;
        }
        /// <summary>
        /// Creates the parent folder of savefilename when it is missing. Any error, such as a path
        /// with no folder part, is swallowed, so callers learn of problems only when they write the
        /// file.
        /// </summary>
        public void CreateReportFolder(string savefilename)
        {
            try
            {
                string reportfolder = System.IO.Path.GetDirectoryName(savefilename);
                if (!System.IO.Directory.Exists(reportfolder))
                {
                    System.IO.Directory.CreateDirectory(reportfolder);
                }
            }
            catch
            {
            }
        }
    }
}
