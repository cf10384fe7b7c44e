/*
 * Records decoded real-time tool data as typed rows in per-kind lists on Bus, saves and restores
 * whole logs as gzip-compressed XML, loads EEPROM images from plain XML, parses Intel HEX text for
 * the bootloader, and moves the serial port into and out of bootloader mode. Every RealTimeLog*
 * recorder takes the target list's count before adding as the new row's ID, so IDs are zero-based
 * positions that restart whenever a list is cleared. SaveFile stores only the EEPROM image,
 * statistics, raw log records and notes. OpenFile clears the lists, restores those parts, and
 * rebuilds frames from the raw records per power cycle for ParseRealTimeLog, after resetting the
 * shared logindex counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Directional;
using System.IO.Compression; 

namespace RenreTix
{
    public partial class Bus
    {
        /// <summary>
        /// Adds one memory event row; its ID is the count of rtmemorylist before the add, e.g. the
        /// first row after a clear gets ID 0, the next ID 1.
        /// </summary>
        public void RealTimeLogMemory(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimeMemory realtimelog =
                        new RealTimeMemory
                        {
                            ID = (uint)rtmemorylist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            code = code,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            // The row is kept even when checksumcorrect is false; the flag travels with it so
            // readers can filter.
            rtmemorylist.Add(realtimelog);
        }
        /// <summary>
        /// Same pattern as RealTimeLogMemory for power-cycle events, with IDs counted in
        /// rtpowercyclelist alone.
        /// </summary>
        public void RealTimeLogPowerCycle(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimePowerCycle realtimelog =
                        new RealTimePowerCycle
                        {
                            ID = (uint)rtpowercyclelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            code = code,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtpowercyclelist.Add(realtimelog);
        }
        /// <summary>
        /// Same pattern for time events, numbered within rttimelist.
        /// </summary>
        public void RealTimeLogTime(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
            RealTimeTime realtimelog =
                        new RealTimeTime
                        {
                            ID = (uint)rttimelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            code = code,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rttimelist.Add(realtimelog);
        }
        /// <summary>
        /// Builds one pulse row from measured values; the second parameter is not stored. The ID is
        /// the count of rtpulselist before the add.
        /// </summary>
        public void RealTimeLogPulse(byte powercycle, byte second, DateTime logtime, short energyinpulse, short timetoopen, short timetoclose, short pulsewidth, float vbatmax, float vbatmin, ushort imaxopen, ushort imaxclose, byte checksum, bool checksumcorrect)
        {
            int index = rtpulselist.Count();
            uint id = (uint)index;
            // All six status flags start false here; this method never sets any of them to true.
            RealTimePulse realtimelog =
                        new RealTimePulse
                        {
                            ID = id,
                            powercycle = powercycle,
                            logtime = logtime,
                            energyinpulse = energyinpulse,
                            timetoopen = timetoopen,
                            timetoclose = timetoclose,
                            pulsewidth = pulsewidth,
                            batteryvoltagemax = vbatmax,
                            batteryvoltagemin = vbatmin,
                            imaxopen = imaxopen,
                            imaxclose = imaxclose,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect,
                            didnotclose = false,
                            didnotopen = false,
                            pulsewidtherror = false,
                            homepulse = false,
                            throatclearpulse = false,
                            servosweeppulse = false
                        };
            rtpulselist.Add(realtimelog);
        }
        /// <summary>
        /// Accepts pulse-problem events but records nothing, so no list grows for them.
        /// </summary>
        public void RealTimeLogPulseProblem(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {
        }
        /// <summary>
        /// Adds a flow row; the incoming code byte is stored as flowstate, not under a field named
        /// code.
        /// </summary>
        public void RealTimeLogFlow(byte powercycle, DateTime logtime, byte code, byte checksum, bool checksumcorrect)
        {

            RealTimeFlow realtimelog =
                        new RealTimeFlow
                        {
                            ID = (uint)rtflowlist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            flowstate = code,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtflowlist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one temperature row, numbered within rttemperaturelist.
        /// </summary>
        public void RealTimeLogTemperature(byte powercycle, DateTime logtime, float temperature, byte checksum, bool checksumcorrect)
        {
            RealTimeTemperature realtimelog =
                        new RealTimeTemperature
                        {
                            ID = (uint)rttemperaturelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            temperature = temperature,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rttemperaturelist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one row of the four variance readings, all unsigned 16-bit, numbered within
        /// rtflowvalueslist.
        /// </summary>
        public void RealTimeLogFlowValues(byte powercycle, DateTime logtime, UInt16 variancex, UInt16 variancey, UInt16 variancez, UInt16 variancetotal, byte checksum, bool checksumcorrect)
        {
            RealTimeFlowValues realtimelog =
                        new RealTimeFlowValues
                        {
                            ID = (uint)rtflowvalueslist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            variancex = variancex,
                            variancey = variancey,
                            variancez = variancez,
                            variancetotal = variancetotal,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtflowvalueslist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one battery voltage row; the voltage argument is stored as batteryvoltage.
        /// </summary>
        public void RealTimeLogVoltage(byte powercycle, DateTime logtime, float voltage, byte checksum, bool checksumcorrect)
        {

            RealTimeVoltage realtimelog =
                        new RealTimeVoltage
                        {
                            ID = (uint)rtvoltagelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            batteryvoltage = voltage,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtvoltagelist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one vibration row holding the axial and lateral values together.
        /// </summary>
        public void RealTimeLogVibration(byte powercycle, DateTime logtime, float vibaxial, float viblateral, byte checksum, bool checksumcorrect)
        {
            RealTimeVibration realtimelog =
                        new RealTimeVibration
                        {
                            ID = (uint)rtvibrationlist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            vibaxial = vibaxial,
                            viblateral = viblateral,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtvibrationlist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one shock row: four integer counts at the 20G and 10G levels plus four float peaks,
        /// positive and negative, axial and lateral.
        /// </summary>
        public void RealTimeLogShock(byte powercycle, DateTime logtime, int shockaxial20G, int shocklateral20G, int shockaxial10G, int shocklateral10G, float peakpositiveaxial, float peakpositivelateral, float peaknegativeaxial, float peaknegativelateral, byte checksum, bool checksumcorrect)
        {
            RealTimeShock realtimelog =
                        new RealTimeShock
                        {
                            ID = (uint)rtshocklist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            shockaxial20G = shockaxial20G,
                            shocklateral20G = shocklateral20G,
                            shockaxial10G = shockaxial10G,
                            shocklateral10G = shocklateral10G,
                            peakpositiveaxial = peakpositiveaxial,
                            peakpositivelateral = peakpositivelateral,
                            peaknegativeaxial = peaknegativeaxial,
                            peaknegativelateral = peaknegativelateral,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtshocklist.Add(realtimelog);

        }
        /// <summary>
        /// Expands one packet of gamma samples into one row per sample, spaced 15 seconds apart and
        /// ending at logtime. With 4 samples, element 0 gets logtime minus 45 s, element 1 minus 30
        /// s, element 2 minus 15 s and element 3 logtime itself. An empty array adds nothing.
        /// </summary>
        public void RealTimeLogGamma(byte powercycle, DateTime logtime, float[] gammapersecond, byte checksum, bool checksumcorrect)
        {
            for (int i = 0; i < gammapersecond.Length; i++)
            {
                // The ID is read inside the loop, so samples from one packet take consecutive IDs
                // as the list grows.
                RealTimeGamma realtimelog =
                        new RealTimeGamma
                        {
                            ID = (uint)rtgammalist.Count(),
                            powercycle = powercycle,
                            logtime = logtime.Subtract(new TimeSpan(0, 0, 15 * (gammapersecond.Length - 1 - i))),
                            gammapersecond = gammapersecond[i],
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
                rtgammalist.Add(realtimelog);
            }
        }
        /// <summary>
        /// Needs gvalues to hold at least three entries, read as X, Y, Z; a shorter array throws
        /// IndexOutOfRangeException and nothing is added.
        /// </summary>
        public void RealTimeLogGValues(byte powercycle, DateTime logtime, float[] gvalues, byte checksum, bool checksumcorrect)
        {

            RealTimeGValues realtimelog =
                        new RealTimeGValues
                        {
                            ID = (uint)rtgvaluelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            GX = gvalues[0],
                            GY = gvalues[1],
                            GZ = gvalues[2],
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtgvaluelist.Add(realtimelog);
        }
        /// <summary>
        /// Same as RealTimeLogGValues for the magnetic HX, HY, HZ readings, with the same
        /// three-entry minimum.
        /// </summary>
        public void RealTimeLogHValues(byte powercycle, DateTime logtime, float[] hvalues, byte checksum, bool checksumcorrect)
        {
            RealTimeHValues realtimelog =
                        new RealTimeHValues
                        {
                            ID = (uint)rthvaluelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            HX = hvalues[0],
                            HY = hvalues[1],
                            HZ = hvalues[2],
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rthvaluelist.Add(realtimelog);
        }
        /// <summary>
        /// Stores gravity and magnetic axes in one row; both arrays need at least three entries or
        /// the call throws before adding.
        /// </summary>
        public void RealTimeLogDirectionalValues(byte powercycle, DateTime logtime, float[] gvalues, float[] hvalues, byte checksum, bool checksumcorrect)
        {
            RealTimeDirectionalValues realtimelog =
                        new RealTimeDirectionalValues
                        {
                            ID = (uint)rtdirectionalvaluelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            GX = gvalues[0],
                            GY = gvalues[1],
                            GZ = gvalues[2],
                            HX = hvalues[0],
                            HY = hvalues[1],
                            HZ = hvalues[2],
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtdirectionalvaluelist.Add(realtimelog);
        }
        /// <summary>
        /// Needs six entries in this order: inclination, azimuth, total gravity field, total
        /// magnetic field, gravity toolface, magnetic toolface. Fewer throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void RealTimeLogAngleValues(byte powercycle, DateTime logtime, float[] values, byte checksum, bool checksumcorrect)
        {
            RealTimeAngleValues realtimelog =
                        new RealTimeAngleValues
                        {
                            ID = (uint)rtanglevaluelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            Inclination = values[0],
                            Azimuth = values[1],
                            TotalGravityField = values[2],
                            TotalMagneticField = values[3],
                            GravityToolface = values[4],
                            MagneticToolface = values[5],
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtanglevaluelist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one row holding the packets-received count.
        /// </summary>
        public void RealTimeLogPacketsReceived(byte powercycle, DateTime logtime, int packetsreceived, byte checksum, bool checksumcorrect)
        {
            RealTimePacketsReceived realtimelog =
                        new RealTimePacketsReceived
                        {
                            ID = (uint)rtpacketsreceivedlist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            PacketsReceived = packetsreceived,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtpacketsreceivedlist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one row with the rotational speed value, stored as RotationalSpeed.
        /// </summary>
        public void RealTimeLogRotationalSpeed(byte powercycle, DateTime logtime, float rpm, byte checksum, bool checksumcorrect)
        {
            RealTimeRotationalSpeed realtimelog =
                        new RealTimeRotationalSpeed
                        {
                            ID = (uint)rtrotationalspeedlist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            RotationalSpeed = rpm,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtrotationalspeedlist.Add(realtimelog);
        }
        /// <summary>
        /// Adds one rotation-state row; the state byte is kept as received.
        /// </summary>
        public void RealTimeLogRotateState(byte powercycle, DateTime logtime, byte rotationalstate, byte checksum, bool checksumcorrect)
        {
            RealTimeRotationState realtimelog =
                        new RealTimeRotationState
                        {
                            ID = (uint)rtrotatestatelist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            rotatestate = rotationalstate,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect
                        };
            rtrotatestatelist.Add(realtimelog);
        }
        /// <summary>
        /// Stores one raw log record: message keeps the payload as text that OpenFile later reads
        /// two characters at a time as hex bytes. These rows are what SaveFile writes and OpenFile
        /// replays, so fields needed to rebuild the frame (second, memorytype, message, checksum)
        /// must be kept here.
        /// </summary>
        public void RealTimeLogDatabase(byte powercycle, byte second, DateTime logtime, byte memorytype, String message, byte checksum, bool checksumcorrect)
        {
            // Serial number and erase ID come from the EEPROM image at the time of the call, so
            // rows logged after the image changes carry the new values.
            RealTimeLog realtimelog =
                        new RealTimeLog
                        {
                            ID = (uint)rtloglist.Count(),
                            powercycle = powercycle,
                            logtime = logtime,
                            second = second,
                            memorytype = memorytype,
                            message = message,
                            checksum = checksum,
                            checksumcorrect = checksumcorrect,
                            serialnumber = Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong,
                            ConnectionTime = this.ConnectTime,
                            UploadTime = null,
                            EraseId = Metatron_EEProm[EEPROM.EraseID].Data.asSignedLong,
                        };
            rtloglist.Add(realtimelog);
        }

        /// <summary>
        /// Derives directional values from one set of sensor axes and appends each as a text row to
        /// the complete list. GravityOnly and MagneticsOnly add one row each, GravityAndMagnetics
        /// adds seven in a fixed order, and any other value adds none. Each row takes the shared
        /// logindex and advances it by one, even when a bad checksum makes RealTimeLogCompleteList
        /// drop the row, so the indices of kept rows can have gaps.
        /// </summary>
        public void RealTimeLogCalculatedDirectionalValues(byte powercycle, DateTime logtime, bool checksumcorrect, float GX, float GY, float GZ, float HX, float HY, float HZ, Directional.DirectionalCalculations.SensorData sensordataset)
        {
            String message;
            switch (sensordataset)
            {
                case Directional.DirectionalCalculations.SensorData.GravityOnly:
                    message = Directional.DirectionalCalculations.CalculateGravityToolface(GX, GY, GZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Gravity Toolface", message, checksumcorrect);
                    logindex++;
                    break;
                case Directional.DirectionalCalculations.SensorData.MagneticsOnly:
                    message = Directional.DirectionalCalculations.CalculateMagneticToolface(HX, HY, HZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Magnetic Toolface", message, checksumcorrect);
                    logindex++;
                    break;
                // Order of the seven rows: inclination, total gravity, azimuth, total magnetic,
                // dip angle, gravity toolface, magnetic toolface; a caller reading them by index
                // relies on it.
                case Directional.DirectionalCalculations.SensorData.GravityAndMagnetics:
                    message = Directional.DirectionalCalculations.CalculateInclination(GX, GY, GZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Inclination", message, checksumcorrect);
                    logindex++;
                    message = Directional.DirectionalCalculations.CalculateTotalGravityField(GX, GY, GZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Total Gravity Field", message, checksumcorrect);
                    logindex++;
                    message = Directional.DirectionalCalculations.CalculateMagneticAzimuth(GX, GY, GZ, HX, HY, HZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Azimuth", message, checksumcorrect);
                    logindex++;
                    message = Directional.DirectionalCalculations.CalculateTotalMagneticField(HX, HY, HZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Total Magnetic Field", message, checksumcorrect);
                    logindex++;
                    message = Directional.DirectionalCalculations.CalculateDipAngle(GX, GY, GZ, HX, HY, HZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Dip Angle", message, checksumcorrect);
                    logindex++;
                    message = Directional.DirectionalCalculations.CalculateGravityToolface(GX, GY, GZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Gravity Toolface", message, checksumcorrect);
                    logindex++;
                    message = Directional.DirectionalCalculations.CalculateMagneticToolface(HX, HY, HZ).ToString();
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Magnetic Toolface", message, checksumcorrect);
                    logindex++;
                    break;
            }

        }
        /// <summary>
        /// Adds a text row to rtlcompletelist only when checksumcorrect is true; otherwise the call
        /// has no effect, and the caller's index is not rewound.
        /// </summary>
        public void RealTimeLogCompleteList(int index, byte powercycle, DateTime timestamp, string type, String message, bool checksumcorrect)
        {
            if (checksumcorrect)
            {
                RealTimeCompleteList realtimelog = new RealTimeCompleteList();
                realtimelog.index = index;
                realtimelog.powercycle = powercycle;
                realtimelog.timestamp = timestamp;
                realtimelog.type = type;
                realtimelog.message = message;
                rtlcompletelist.Add(realtimelog);
            }

        }
        /// <summary>
        /// Drops every raw record and complete-list row for one power cycle by replacing both lists
        /// with filtered copies. The typed lists are untouched, and the IDs of the rows left are
        /// not renumbered.
        /// </summary>
        public void RemovePowerCycleFromMemoryLog(byte powercycle)
        {
            rtloglist = rtloglist.Where(x => x.powercycle != powercycle).ToList();
            rtlcompletelist = rtlcompletelist.Where(x => x.powercycle != powercycle).ToList();
        }
        /// <summary>
        /// Writes the EEPROM image, statistics, raw log records and notes to savefilename as
        /// gzip-compressed XML, returning true only if every step works. The typed lists are not
        /// written; OpenFile rebuilds them from the raw records. Any exception is swallowed and
        /// gives false, possibly after the old file was already deleted.
        /// </summary>
        public Boolean SaveFile(String savefilename)
        {
            bool result = false;
            XMLLog writinglog = new XMLLog();
            writinglog.MetatronEEPROMList = new List<EEPromDataShort>();
            writinglog.MetatronStatisticsList = new List<Statistics>();
            writinglog.RealTimeLogList = new List<RealTimeLog>();
            // The header serial number uses asLong, while the logged rows store asSignedLong.
            writinglog.SerialNumber = Metatron_EEProm[EEPROM.SerialNum].Data.asLong.ToString();
            writinglog.CustomerSerialNumber = GetCustomerSerialNum();
            writinglog.JobStartTime = GetEraseID();
            writinglog.DownloadTime = DateTime.Now;
            // EEPROM entries are reduced to value, location and name; OpenFile later matches them
            // back by location only.
            foreach (EEPromData eepromdata in Metatron_EEProm)
            {
                EEPromData data = eepromdata;
                EEPromDataShort shortdata = new EEPromDataShort()
                {
                    Data = data.Data.asLong,
                    Location = data.Location,
                    Name = data.Name,
                };
                writinglog.MetatronEEPROMList.Add(shortdata);
            }
            for (int i = 0; i < Metatron_Statistics.Count(); i++)
            {
                writinglog.MetatronStatisticsList.Add(Metatron_Statistics[i]);
            }
            foreach (RealTimeLog rtl in rtloglist)
            {
                writinglog.RealTimeLogList.Add(rtl);
            }
            foreach (RealTimeNotes rtn in rtnoteslist)
            {
                writinglog.RealTimeNotesList.Add(rtn);
            }
            try
            {
                CreateReportFolder(savefilename);
                // Old output and an old temp file are deleted first, so File.Create below starts
                // from an empty file.
                if (System.IO.File.Exists(savefilename + ".tmp"))
                    System.IO.File.Delete(savefilename + ".tmp");
                if (System.IO.File.Exists(savefilename))
                    System.IO.File.Delete(savefilename);

                XmlSerializer XMLLogger = new XmlSerializer(typeof(XMLLog));
                // The XML is written uncompressed to a .tmp file beside the target and then
                // gzipped into the target name in a second pass.
                StreamWriter writer = new StreamWriter(savefilename + ".tmp");
                XMLLogger.Serialize(writer, writinglog);
                writer.Close();
                FileInfo fileToBeZipped = new FileInfo(savefilename + ".tmp");
                using (FileStream originalFileStream = fileToBeZipped.OpenRead())
                {
                    using (FileStream compressedFileStream = System.IO.File.Create(savefilename))
                    {
                        using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                        {
                            originalFileStream.CopyTo(compressionStream);

                            Console.WriteLine("Compressed {0} from {1} to {2} bytes.",
                                fileToBeZipped.Name, fileToBeZipped.Length.ToString(), compressedFileStream.Length.ToString());
                        }
                    }
                }
                // Only reached when compression has worked, so on failure the .tmp file may be
                // left behind.
                System.IO.File.Delete(savefilename + ".tmp");
                result = true;
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// Restores a log written by SaveFile and replays its raw records to rebuild the typed
        /// lists, returning true on success. All lists are cleared first, so a failure part-way
        /// leaves them empty or half filled and the EEPROM image may already be partly overwritten;
        /// the method then returns false.
        /// </summary>
        public Boolean OpenFile(String filename)
        {
            Boolean result = false;
            // Clearing here also restarts each list's ID numbering at zero, since IDs are taken
            // from list counts.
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
            rtgvaluelist.Clear();
            rthvaluelist.Clear();
            rtdirectionalvaluelist.Clear();
            rtpacketsreceivedlist.Clear();
            rtrotatestatelist.Clear();
            rtrotationalspeedlist.Clear();
            rtnoteslist.Clear();
            rtlcompletelist.Clear();
            rtanglevaluelist.Clear();
            try
            {
                Console.WriteLine("Unzipping");
                FileInfo fileToBeUnzipped = new FileInfo(filename);
                // The decompressed XML goes to a temp file named after the full path of the input
                // plus .tmp.
                string unzippedfilename = fileToBeUnzipped.FullName + ".tmp";
                using (FileStream originalFileStream = fileToBeUnzipped.OpenRead())
                {
                    using (FileStream compressedFileStream = File.Create(unzippedfilename))
                    {
                        using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                        {
                            decompressionStream.CopyTo(compressedFileStream);
                        }
                    }
                }
                XmlSerializer XMLLogger = new XmlSerializer(typeof(XMLLog));
                XMLLog openedlog;
                using (Stream reader = new FileStream(unzippedfilename, FileMode.Open))
                {
                    openedlog = (XMLLog)XMLLogger.Deserialize(reader);
                }
                // A failed delete of the temp file is ignored so it cannot fail an otherwise good
                // open.
                try
                {
                    File.Delete(unzippedfilename);
                }
                catch
                {
                }
                // Each saved value is copied to every EEPROM entry with the same location; saved
                // locations with no match are ignored.
                foreach (EEPromDataShort eepstemp in openedlog.MetatronEEPROMList)
                {
                    for (int i = 0; i < this.Metatron_EEProm.Length; i++)
                    {
                        if (Metatron_EEProm[i].Location == eepstemp.Location)
                        {
                            Metatron_EEProm[i].Data.asLong = eepstemp.Data;
                        }
                    }
                }
                foreach (RealTimeNotes realtimenotes in openedlog.RealTimeNotesList)
                {
                    rtnoteslist.Add(realtimenotes);
                }
                // Statistics with zero byte length are skipped and the rest are packed into slots
                // from 0 up. MAXPOWERCYCLECOUNT ends as the number copied, e.g. 5 stored entries
                // with 2 empty ones fill slots 0 to 2 and set it to 3. The array must have room
                // for every non-empty entry.
                int Index = 0;
                MAXPOWERCYCLECOUNT = 0;
                foreach (Statistics statstemp in openedlog.MetatronStatisticsList)
                {
                    if (statstemp.bytelength != 0)
                    {
                        this.Metatron_Statistics[Index] = statstemp;
                        Index++;
                        MAXPOWERCYCLECOUNT++;
                    }
                }
                List<RealTimeLog> rtlogtemp = new List<RealTimeLog>();
                foreach (RealTimeLog rttemp in openedlog.RealTimeLogList)
                {
                    rtlogtemp.Add(rttemp);
                }
                // Restarting logindex here makes the complete-list rows created during the replay
                // count from 0.
                logindex = 0;
                List<byte> templist = new List<byte>();
                byte lastpowercycle = 0;
                DateTime lastlogtime = new DateTime();
                bool first = true;
                int index = 0;
                // Raw records are grouped into runs of consecutive records with the same power
                // cycle. When the power cycle changes, the run so far is joined into one byte
                // array and passed to ParseRealTimeLog with the first log time of that run.
                // Records for one power cycle that are not adjacent become separate runs.
                foreach (RealTimeLog rttemp in rtlogtemp)
                {
                    // lastpowercycle starts at 0, so a first record on power cycle 0 starts a run
                    // without a flush, and a change with an empty buffer only records the new
                    // cycle.
                    if (rttemp.powercycle != lastpowercycle)
                    {
                        if (templist.Count != 0)
                        {
                            byte[] finalmsg = templist.ToArray();
                            ParseRealTimeLog(finalmsg, lastpowercycle, finalmsg.Length, true, lastlogtime);
                            templist.Clear();
                            first = true;
                        }
                        lastpowercycle = rttemp.powercycle;
                    }
                    // Rebuilds one frame: 0xA5, second, memorytype, the message decoded as hex
                    // pairs, then checksum. For message "1A2B" the frame is 6 bytes: A5, second,
                    // memorytype, 1A, 2B, checksum. A message with a non-hex pair throws
                    // FormatException and fails the whole open.
                    byte[] finalmsgback = new byte[rttemp.message.Length / 2 + 4];
                    finalmsgback[0] = 0xA5;
                    finalmsgback[1] = rttemp.second;
                    finalmsgback[2] = rttemp.memorytype;
                    int j = 0;
                    for (int i = 0; i < rttemp.message.Length; i += 2)
                    {
                        string stemp = rttemp.message.Substring(i, 2);
                        finalmsgback[j + 3] = Convert.ToByte(stemp, 16);
                        j++;
                    }
                    finalmsgback[rttemp.message.Length / 2 + 3] = rttemp.checksum;
                    // Only the first record of each run sets the time passed on with it; first is
                    // set true again each time a run is flushed.
                    if (first)
                    {
                        lastlogtime = rttemp.logtime;
                        first = false;
                    }

                    foreach (byte b in finalmsgback)
                        templist.Add(b);
                    index++;
                }
                // Flushes the last run, which has no following power-cycle change to trigger it.
                if (templist.Count != 0)
                {
                    byte[] finalmsg = templist.ToArray();
                    ParseRealTimeLog(finalmsg, lastpowercycle, finalmsg.Length, true, lastlogtime);
                    templist.Clear();
                    first = false;
                }
                // The three large lists are emptied before the log is kept as ParsedFile, so
                // ParsedFile keeps the header fields and notes but no copies of data already moved
                // into this object.
                openedlog.MetatronEEPROMList.Clear();
                openedlog.MetatronStatisticsList.Clear();
                openedlog.RealTimeLogList.Clear();
                this.ParsedFile = openedlog;
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Clears the raw-record list, the notes list and part of the typed lists, then returns
        /// false without loading anything; the rotation, directional, angle and complete lists are
        /// not cleared here.
        /// </summary>
        public Boolean OpenDatabaseData()
        {
            Boolean result = false;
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
            return result;
        }
        /// <summary>
        /// Creates the directory part of savefilename if it is missing. Errors are swallowed, so a
        /// bad path only shows up when SaveFile tries to write.
        /// </summary>
        public void CreateReportFolder(String savefilename)
        {
            try
            {
                String reportpath = System.IO.Path.GetDirectoryName(savefilename);
                if (!System.IO.Directory.Exists(reportpath))
                {
                    System.IO.Directory.CreateDirectory(reportpath);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads an uncompressed XML EEPROM image and copies each value into the entry with the
        /// matching location, returning true if the whole file was processed. Entries with no
        /// matching location are skipped; an exception stops the copy part-way, keeps the values
        /// already written and gives false.
        /// </summary>
        public Boolean OpenEEPromXMLFile(String filename)
        {
            Boolean result = false;
            try
            {
                XmlSerializer XMLLogger = new XmlSerializer(typeof(MemoryLog));
                MemoryLog openedlog;
                using (Stream reader = new FileStream(filename, FileMode.Open))
                {
                    openedlog = (MemoryLog)XMLLogger.Deserialize(reader);
                }

                foreach (ShortEEPromData ed in openedlog.tedlist)
                {
                    // The loop does not stop at a match, so with duplicate locations the last
                    // matching entry is the one updated.
                    int index = -1;
                    for (int i = 0; i < this.Metatron_EEProm.Count(); i++)
                    {
                        // ed.Location goes through Convert.ToInt32 before comparing; a value that
                        // cannot convert throws and ends the load.
                        if (Metatron_EEProm[i].Location == Convert.ToInt32(ed.Location))
                        {
                            index = i;
                        }
                    }
                    if (index < 0)
                        continue;
                    Metatron_EEProm[index].Data.asLong = ed.Data;
                    Console.WriteLine(index.ToString() + " " + Metatron_EEProm[index].Location.ToString() + " " + Metatron_EEProm[index].Data.asLong.ToString());
                }
                result = true;
            }
            catch
            {
            }

            return result;
        }
        public void ImportHexFileForBootloaderFromFile(String filename)
        {
            // Reads the file one line per record and hands the lines to the shared parser; read
            // errors propagate to the caller.
            String[] txt = System.IO.File.ReadAllLines(filename);
            ParseHexFileForBooloader(txt);
        }
        public void ImportHexFileForBootloaderFromSQLResult(String sqlstringresult)
        {
            // The pattern lists \r\n first so a Windows line break splits once rather than leaving
            // an empty entry, which the parser would skip anyway.
            String[] txt = System.Text.RegularExpressions.Regex.Split(sqlstringresult, "\r\n|\r|\n");
            ParseHexFileForBooloader(txt);
        }
        /// <summary>
        /// Parses Intel-HEX style lines into ParsedHex, which is cleared first. Lines not starting
        /// with ':' are skipped. A line that fails to parse or has a bad checksum throws a
        /// FormatException.
        /// </summary>
        public void ParseHexFileForBooloader(String[] lines)
        {
            // linenumber counts only lines that start with ':' and parse up to the checksum test,
            // so the first record is 1 whatever comes before it.
            int linenumber = 1;
            ParsedHex.Clear();
            foreach (String s in lines)
            {
                hexfile hfile = new hexfile();
                if ((s.Length > 0) && (s[0] == ':'))
                {
                    try
                    {
                        // Record layout after ':' is two hex digits of byte count, four of
                        // address, two of record type, then the data bytes and a final two-digit
                        // checksum.
                        byte numbytesonline = Convert.ToByte(s.Substring(1, 2), 16);
                        hfile.numbytesonline = numbytesonline;
                        UInt16 address = Convert.ToUInt16(s.Substring(3, 4), 16);
                        hfile.address = address;
                        byte tt = Convert.ToByte(s.Substring(7, 2), 16);
                        hfile.tt = tt;
                        hfile.hex = new byte[numbytesonline];
                        for (int i = 0; i < numbytesonline; i++)
                        {
                            hfile.hex[i] = Convert.ToByte(s.Substring((9 + i * 2), 2), 16);
                        }
                        byte checksum = Convert.ToByte(s.Substring(s.Length - 2, 2), 16);
                        hfile.checksum = checksum;
                        // Sums every byte after ':' except the checksum, then takes the two's
                        // complement modulo 256. For ":0300300002337A1E" the bytes
                        // 03+00+30+00+02+33+7A give 226, and 256 - 226 = 30 = 0x1E, which matches.
                        int total = 0;
                        for (int i = 1; i < s.Length - 2; i += 2)
                        {
                            byte b = Convert.ToByte(s.Substring(i, 2), 16);
                            total += b;
                        }
                        // The result of 256 - total is at most 256, so % 256 turns 256 into 0; the
                        // negative branch covers a sum above 256 being reduced by C#'s
                        // sign-keeping remainder.
                        total = ((255) - total + 1) % 256;
                        if (total < 0)
                            total += 256;
                        hfile.linenumber = linenumber;
                        linenumber++;

                        if (total == hfile.checksum)
                        {
                            hfile.checksumpassed = true;
                            ParsedHex.Add(hfile);
                        }
                        else
                        {
                            hfile.checksumpassed = false;
                            throw new FormatException("checksum");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A damaged record stops the import, so no image with a gap is burned.
                        throw new FormatException("hex record is malformed or fails its checksum: " + s, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Tries to move the device on Port into bootloader mode and returns true if it answers as
        /// a bootloader. Background device scanning is switched off for the attempt; it stays off
        /// on success and is restored to its earlier setting on failure. Any exception in the
        /// attempts counts as failure.
        /// </summary>
        public bool ConnectToBootloader()
        {
            bool result = false;
            bool tempscan = this.scanfordevices;
            scanfordevices = false;
            try
            {
                Port.Close();
                // A 2000 ms read timeout is used during the attempts; the fallback path below sets
                // 500 ms.
                Port.ReadTimeout = 2000;
                Port.Open();
                // Up to three tries; after a success the remaining passes do nothing, so at most
                // one success is acted on.
                for (int i = 0; i < 3; i++)
                {
                    if (result == false)
                    {
                        // Pending input is discarded before each command so an old reply is not
                        // taken as the answer.
                        Port.ReadExisting();
                        Port.Write(GlobalCommands.BOOTLOADER + Key.BOOTLOADERKEY + "\r");
                        result = PingBootloader(Port.PortName);
                        if (result == false)
                        {
                            Port.Open();
                        }
                    }
                }
            }
            catch
            {
            }
            // On failure the port is closed and checked with PingPortLikeAPS; it is reopened with
            // the shorter timeout only if that check passes.
            if (result == false)
            {
                Port.Close();
                if (PingPortLikeAPS(Port.PortName))
                {
                    Port.ReadTimeout = 500;
                    Port.Open();
                }
                scanfordevices = tempscan;
            }
            else
            {
                Port.Open();
            }
            return result;
        }
        /// <summary>
        /// Tries ConnectToPort up to five times until MetatronConnectionState reports CONNECTED,
        /// then turns device scanning back on. If it never connects, scanning is left as
        /// ConnectToBootloader set it, and false is returned.
        /// </summary>
        public bool DisconnectFromBootloader()
        {
            for (int i = 0; i < 5; i++)
            {
                if (MetatronConnectionState != ConnectionState.CONNECTED)
                {
                    ConnectToPort();
                }
            }
            if (MetatronConnectionState == ConnectionState.CONNECTED)
            {
                scanfordevices = true;
            }
            return MetatronConnectionState == ConnectionState.CONNECTED;
        }
    }
}
