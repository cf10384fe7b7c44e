/*
 * Turns raw bytes read from the device into display values. EEPROM words become text, the
 * statistics area becomes one entry per power cycle in Metatron_Statistics, and a power cycle's
 * log pages are gathered for ParseRealTimeLog. PopulateStatistics reopens the serial Port, pulls
 * eight checksummed 1056-byte blocks and hands the 8448-byte image to ParseStatistics, which also
 * stores each cycle's packed start and end addresses. PopulateRealTimeLog reads the pages between
 * two such addresses, starting its log clock at the cycle's starttime from Metatron_Statistics, so
 * it relies on that entry being filled first. UpdateStartTime later shifts one cycle's start time
 * and the timestamps of that cycle's entries in the shared real-time lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;


namespace RenreTix
{
    public partial class Bus
    {
        // renames the start times of one power cycle
        public void UpdateStartTime(byte powercycle, DateTime newstarttime)
        {
            // The shift is measured from the cycle's old start time, so every log entry of that
            // cycle below moves by the same amount; other cycles' entries keep their times. A
            // correction from 10:00 to 10:05 adds five minutes to each of the cycle's timestamps.
            TimeSpan delta = new TimeSpan();
            // The index comes straight from the powercycle byte, so Metatron_Statistics must hold
            // an entry at that index; the old time is read before the store below so that delta is
            // the whole correction.
            DateTime oldstarttime = Metatron_Statistics[powercycle].starttime;
            delta = newstarttime - oldstarttime;

            // Adding delta back to the old time gives newstarttime itself; for example 10:00 plus
            // 00:05 is 10:05.
            Metatron_Statistics[powercycle].starttime = oldstarttime.Add(delta);

            // Each list below is rebuilt into a new list and assigned back to its field only after
            // its loop ends.
            List<RealTimeLog> templist = new List<RealTimeLog>();
            List<RealTimeMemory> temprtmemorylist;
            List<RealTimePowerCycle> temprtpowercyclelist;
            List<RealTimeTime> temprttimelist;
            List<RealTimePulse> temprtpulselist;
            List<RealTimeFlow> temprtflowlist;
            List<RealTimeTemperature> temprttemperaturelist;
            List<RealTimeFlowValues> temprtflowvalueslist;
            List<RealTimeVoltage> temprtvoltagelist;
            List<RealTimeVibration> temprtvibrationlist;
            List<RealTimeShock> temprtshocklist;
            List<RealTimeGamma> temprtgammalist;
            List<RealTimeCompleteList> temprttimestamplist;

            // Entries keep their original order; only entries whose powercycle equals the argument
            // get delta added.
            foreach (RealTimeLog rtl in rtloglist)
            {
                RealTimeLog temp = new RealTimeLog();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;

                // Among memorytype 2 entries, those whose message begins with the time-stamp
                // record code written as two upper-case hex digits are left out of the rebuilt
                // list. Entries of any other memory type are kept, whatever their message.
                // Substring(0, 2) needs such a message to have at least two characters.
                if (temp.memorytype == 2)  // from FLASH memory (not external memory)
                {
                    if (temp.message.Substring(0, 2) != FLASH.RealTimeLog.Time.TimeStamp.ToString("X2"))
                    {
                        templist.Add(temp);
                    }
                }
                else
                {
                    templist.Add(temp);  // external memory is recorded
                }
            }

            // From here rtloglist holds the shifted and filtered entries; the lists below keep
            // every entry and change only times.
            rtloglist = templist;

            temprtmemorylist = new List<RealTimeMemory>();

            // The same pass is made for the memory list: the cycle match decides whether delta is
            // added, and nothing is dropped.
            foreach (RealTimeMemory rtl in rtmemorylist)
            {
                RealTimeMemory temp = new RealTimeMemory();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtmemorylist.Add(temp);
            }

            rtmemorylist = temprtmemorylist;

            temprtpowercyclelist = new List<RealTimePowerCycle>();

            foreach (RealTimePowerCycle rtl in rtpowercyclelist)
            {
                RealTimePowerCycle temp = new RealTimePowerCycle();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtpowercyclelist.Add(temp);
            }

            rtpowercyclelist = temprtpowercyclelist;

            temprttimelist = new List<RealTimeTime>();

            foreach (RealTimeTime rtl in rttimelist)
            {
                RealTimeTime temp = new RealTimeTime();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprttimelist.Add(temp);
            }

            rttimelist = temprttimelist;

            temprtpulselist = new List<RealTimePulse>();

            foreach (RealTimePulse rtl in rtpulselist)
            {
                RealTimePulse temp = new RealTimePulse();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtpulselist.Add(temp);
            }

            rtpulselist = temprtpulselist;

            temprtflowlist = new List<RealTimeFlow>();

            foreach (RealTimeFlow rtl in rtflowlist)
            {
                RealTimeFlow temp = new RealTimeFlow();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtflowlist.Add(temp);
            }

            rtflowlist = temprtflowlist;

            temprttemperaturelist = new List<RealTimeTemperature>();

            foreach (RealTimeTemperature rtl in rttemperaturelist)
            {
                RealTimeTemperature temp = new RealTimeTemperature();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprttemperaturelist.Add(temp);
            }

            rttemperaturelist = temprttemperaturelist;

            temprtflowvalueslist = new List<RealTimeFlowValues>();

            foreach (RealTimeFlowValues rtl in rtflowvalueslist)
            {
                RealTimeFlowValues temp = new RealTimeFlowValues();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtflowvalueslist.Add(temp);
            }

            rtflowvalueslist = temprtflowvalueslist;

            temprtvoltagelist = new List<RealTimeVoltage>();

            foreach (RealTimeVoltage rtl in rtvoltagelist)
            {
                RealTimeVoltage temp = new RealTimeVoltage();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtvoltagelist.Add(temp);
            }

            rtvoltagelist = temprtvoltagelist;

            temprtvibrationlist = new List<RealTimeVibration>();

            foreach (RealTimeVibration rtl in rtvibrationlist)
            {
                RealTimeVibration temp = new RealTimeVibration();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtvibrationlist.Add(temp);
            }

            rtvibrationlist = temprtvibrationlist;

            temprtshocklist = new List<RealTimeShock>();

            foreach (RealTimeShock rtl in rtshocklist)
            {
                RealTimeShock temp = new RealTimeShock();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtshocklist.Add(temp);
            }

            rtshocklist = temprtshocklist;

            temprtgammalist = new List<RealTimeGamma>();

            foreach (RealTimeGamma rtl in rtgammalist)
            {
                RealTimeGamma temp = new RealTimeGamma();
                temp = rtl;
                DateTime existingtime = rtl.logtime;
                temp.logtime = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprtgammalist.Add(temp);
            }

            rtgammalist = temprtgammalist;

            temprttimestamplist = new List<RealTimeCompleteList>();

            // The complete list keeps its time in timestamp rather than logtime, so this loop
            // shifts that field instead.
            foreach (RealTimeCompleteList rtl in rtlcompletelist)
            {
                RealTimeCompleteList temp = new RealTimeCompleteList();
                temp = rtl;
                DateTime existingtime = rtl.timestamp;
                temp.timestamp = rtl.powercycle == powercycle ? existingtime.Add(delta) : existingtime;
                temprttimestamplist.Add(temp);
            }

            rtlcompletelist = temprttimestamplist;
        }

        /// <summary>
        /// Builds the display text for one EEPROM word. The all-ones value 0xFFFFFFFF marks an
        /// unset word, and mode decides how it is shown: 1 gives "Default", 2 substitutes the
        /// stored default, 3 gives an empty string, and 4 lets several types show "Default
        /// (value)". Mode 5 makes the two temperature types print the default instead of the data.
        /// A type with no case below yields an empty string.
        /// </summary>
        public static string DataToString(EEPromData data, int mode)
        {
            String output = "";
            bool resetmode = false;

            // In mode 2 an unset word is replaced by its default before formatting, which writes
            // the default into data.Data. If the default is also unset, the call falls back to
            // mode 1 and returns "Default".
            if ((data.Data.asLong == 0xFFFFFFFF) && (mode == 2))  // find default
            {
                if (data.Default.asLong != 0xFFFFFFFF)
                {
                    data.Data.asLong = data.Default.asLong;
                    resetmode = true;
                }
                else
                {
                    mode = 1;
                }
            }

            // Modes 1 and 3 settle an unset word before any type formatting; set words and the
            // other modes go on to the type switch.
            if ((data.Data.asLong == 0xFFFFFFFF) && (mode == 1))
            {
                output = "Default";
            }
            else if ((data.Data.asLong == 0xFFFFFFFF) && (mode == 3))
            {
                output = "";
            }
            else
            {
                switch (data.Type)
                {
                    // The stored float is in Fahrenheit and is converted here. A stored 212 gives
                    // (212 − 32) × 5 / 9 = 100, shown as "100.0°C".
                    case EEPromType.Temperature_Celsius:
                        {
                            float temp;
                            if (mode == 5)
                            {
                                temp = (data.Default.asfloat - 32) * 5 / 9;
                                output = temp.ToString("###0.0") + "°C";
                            }
                            else
                            {
                                temp = (data.Data.asfloat - 32) * 5 / 9;
                                output = temp.ToString("###0.0") + "°C";
                            }
                            break;
                        }

                    // Fahrenheit values are shown as stored with one decimal place, so 98.6 gives
                    // "98.6°F".
                    case EEPromType.Temperature_Fahrenheit:
                        {
                            if (mode == 5)
                                output = data.Default.asfloat.ToString("###0.0") + "°F";
                            else
                                output = data.Data.asfloat.ToString("###0.0") + "°F";
                            break;
                        }

                    case EEPromType.FirmwareFloat:
                        {
                            // Three decimals are always printed, so 1.5 gives "1.500".
                            output = data.Data.asfloat.ToString("###0.000");
                            break;
                        }

                    // The "####" pattern rounds to a whole number and has no required digit, so a
                    // value that rounds to zero produces an empty string.
                    case EEPromType.HardwareFloat:
                        {
                            output = data.Data.asfloat.ToString("####");
                            break;
                        }

                    // Only 1 and 0 map to True and False; any other value, including an unset word
                    // outside mode 4, shows "Undefined". In mode 4 a default of 1 gives "Default
                    // (True)" and any other default gives "Default (False)".
                    case EEPromType.Boolean:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                if (data.Default.asLong == 1)
                                    output += "True";
                                else
                                    output += "False";
                                output += ")";
                            }
                            else if (data.Data.asLong == 1)
                            {
                                output = "True";
                            }
                            else if (data.Data.asLong == 0)
                            {
                                output = "False";
                            }
                            else
                            {
                                output = "Undefined";
                            }
                            break;
                        }

                    // Unlike Boolean, every value other than 1 reads as Disabled, so an unset word
                    // outside mode 4 shows "Disabled".
                    case EEPromType.EnabledDisabled:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                if (data.Default.asLong == 1)
                                    output += "Enabled";
                                else
                                    output += "Disabled";
                                output += ")";
                            }
                            else if (data.Data.asLong == 1)
                            {
                                output = "Enabled";
                            }
                            else
                            {
                                output = "Disabled";
                            }
                            break;
                        }

                    case EEPromType.Float:
                        {
                            output = data.Data.asfloat.ToString("###0.00");
                            break;
                        }

                    // The custom pattern has three sections, for positive, negative and zero
                    // values, each with four decimal places.
                    case EEPromType.Scientific:
                        {
                            output = data.Data.asfloat.ToString("+0.0000 E#0;-0.0000E #0;0.0000 E#0");
                            break;
                        }

                    // The day comes from Byte3, the month from Byte2 and the year from
                    // asunsignedshort0, so 15, 3 and 2021 give "15/mar/2021"; DateToEEPROM writes
                    // the same order. An unset word shows "1/jan/2000", and a month outside 1 to
                    // 12 shows "000".
                    case EEPromType.Date:
                        {
                            if (data.Data.asLong == 0xFFFFFFFF)
                            {
                                output = "1/jan/2000";
                                break;
                            }
                            output = output + data.Data.Byte3.ToString();
                            output = output + "/";
                            switch (data.Data.Byte2)
                            {
                                case 1: output = output + "jan/"; break;
                                case 2: output = output + "feb/"; break;
                                case 3: output = output + "mar/"; break;
                                case 4: output = output + "apr/"; break;
                                case 5: output = output + "may/"; break;
                                case 6: output = output + "jun/"; break;
                                case 7: output = output + "jul/"; break;
                                case 8: output = output + "aug/"; break;
                                case 9: output = output + "sep/"; break;
                                case 10: output = output + "oct/"; break;
                                case 11: output = output + "nov/"; break;
                                case 12: output = output + "dec/"; break;
                                default: output = output + "000/"; break;
                            }
                            output = output + data.Data.asunsignedshort0.ToString();
                            break;
                        }

                    case EEPromType.UnSignedLong:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                output += data.Default.asLong.ToString("#########0");
                                output += ")";
                            }
                            else
                                output += data.Data.asLong.ToString("#########0");
                            break;
                        }

                    // X8 pads to eight upper-case hex digits, so 255 shows "000000FF"; in mode 4
                    // an unset word shows "Default (" followed by the default in the same form and
                    // ")".
                    case EEPromType.UnSignedLongHex:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                output += data.Default.asLong.ToString("X8");
                                output += ")";
                            }
                            else
                                output += data.Data.asLong.ToString("X8");
                            break;
                        }

                    // Only the short held in asunsignedshort0 is printed, not the whole word.
                    case EEPromType.UnSignedInt:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                output += data.Default.asunsignedshort0.ToString("##0");
                                output += ")";
                            }
                            else
                                output += data.Data.asunsignedshort0.ToString("####0");
                            break;
                        }

                    // The data pattern forces a sign, so 5 shows "+5", −5 shows "-5" and 0 shows
                    // "0"; the mode 4 default form carries no plus sign.
                    case EEPromType.SignedInt:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                output += data.Default.assignedshort0.ToString("##0");
                                output += ")";
                            }
                            else
                                output += data.Data.assignedshort0.ToString("+####0;-####0;0");
                            break;
                        }

                    case EEPromType.UnSignedChar:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                                output += data.Default.Byte0.ToString("##0");
                                output += ")";
                            }
                            else
                                output += data.Data.Byte0.ToString("##0");
                            break;
                        }

                    // Characters are taken from Byte3 down to Byte0, skipping 0x00 and 0xFF bytes,
                    // so the bytes 'O', 'K', 0, 0 give "OK". A word of zero gives an empty string.
                    case EEPromType.ASCII:
                        {
                            if (data.Data.asLong == 0)
                            {
                                output = "";
                            }
                            else
                            {
                                if ((data.Data.Byte3 != 0xFF) && (data.Data.Byte3 != 0x00))
                                    output += Convert.ToChar(data.Data.Byte3).ToString();
                                if ((data.Data.Byte2 != 0xFF) && (data.Data.Byte2 != 0x00))
                                    output += Convert.ToChar(data.Data.Byte2).ToString();
                                if ((data.Data.Byte1 != 0xFF) && (data.Data.Byte1 != 0x00))
                                    output += Convert.ToChar(data.Data.Byte1).ToString();
                                if ((data.Data.Byte0 != 0xFF) && (data.Data.Byte0 != 0x00))
                                    output += Convert.ToChar(data.Data.Byte0).ToString();
                            }
                            break;
                        }

                    // The value counts minutes, so 135 gives 2 hours and 15 minutes, shown as "2
                    // hrs 15 min".
                    case EEPromType.Time:
                        {
                            double hours = Math.Floor((double)data.Data.asLong / 60);
                            double minutes = Math.Floor((double)data.Data.asLong % 60);
                            output = hours.ToString() + " hrs " + minutes.ToString() + " min";
                            break;
                        }

                    // Byte0 is an offset from 2011, so 10 shows "2021".
                    case EEPromType.Year:
                        {
                            output = (data.Data.Byte0 + 2011).ToString("####0");
                            break;
                        }

                    // The energy cases scale the same raw count. It is shown unchanged as mA*s and
                    // divided by 1000, 60000 and 3600000 for A*s, A*min and A*h. A count of
                    // 3600000 gives "3600000 mA*s", "3600.0000 A*s", "60.000000 A*min" and
                    // "1.00000000 A*h".
                    case EEPromType.energy_mAs:
                        {
                            float value = (float)data.Data.asLong;
                            output = value.ToString("F0");
                            output += " mA*s";
                            break;
                        }

                    case EEPromType.energy_As:
                        {
                            float value = (float)((float)data.Data.asLong / 1000.0);
                            output = value.ToString("F4");
                            output += " A*s";
                            break;
                        }

                    case EEPromType.energy_Amin:
                        {
                            float value = (float)((float)data.Data.asLong / 60000.0);
                            output = value.ToString("F6");
                            output += " A*min";
                            break;
                        }

                    case EEPromType.energy_Ah:
                        {
                            float value = (float)((float)data.Data.asLong / 3600000.0);
                            output = value.ToString("F8");
                            output += " A*h";
                            break;
                        }

                    // The count in ampere-seconds is multiplied by 28, so a count of 1000 gives 1
                    // × 28, shown as "28.00 J".
                    case EEPromType.energy_J:
                        {
                            float value = (((float)data.Data.asLong / 1000.0f) * 28.0f);
                            output = value.ToString("F2");
                            output += " J";
                            break;
                        }

                    // Both branches yield the same name, so every value shows "Metatron".
                    case EEPromType.DeviceType:
                        {
                            if (data.Data.asLong == 0x19)
                            {
                                output = "Metatron";
                            }
                            else
                            {
                                output = "Metatron";
                            }
                            break;
                        }

                    // The first vendor whose code equals the word supplies the text, and with no
                    // match the result stays empty. An unset word ends as "undefined" after
                    // vendor[0] is read, so the vendor list must hold at least one entry on that
                    // path.
                    case EEPromType.VendorId:
                        {
                            for (int i = 0; i < vendor.Count(); i++)
                            {
                                if (data.Data.asLong == vendor[i].code)
                                {
                                    Vendor temp = vendor[i];
                                    output = temp.vn.ToString();
                                    break;
                                }
                            }
                            if (data.Data.asLong == 0xFFFFFFFF)
                            {
                                Vendor temp = vendor[0];
                                output = temp.vn.ToString();
                                output = "undefined";
                                break;
                            }
                            break;
                        }

                    // Values 0 to 6 replace output with an axis set, while any other value appends
                    // "xyz". In mode 4 an unset word therefore builds "Default (" + "xyz" + ")" =
                    // "Default (xyz)"; outside mode 4 it shows plain "xyz".
                    case EEPromType.Axes:
                        {
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF))// Default in parenthesis
                            {
                                output = "Default (";
                            }
                            switch (data.Data.asLong)
                            {
                                case 0: output = "xyz"; break;
                                case 1: output = "x"; break;
                                case 2: output = "y"; break;
                                case 3: output = "z"; break;
                                case 4: output = "xy"; break;
                                case 5: output = "xz"; break;
                                case 6: output = "yz"; break;
                                default: output += "xyz"; break;
                            }
                            if ((mode == 4) && (data.Data.asLong == 0xFFFFFFFF)) output += ")";
                            break;
                        }
                }
            }

            return output;
        }

        /// <summary>
        /// Encodes a date as eight hex digits: two for the day, two for the month and four for the
        /// year. For example, 15 March 2021 gives "0F0307E5", in the order the Date case of
        /// DataToString reads back.
        /// </summary>
        public string DateToEEPROM(DateTime day)
        {
            String output = "";
            output = output + day.Day.ToString("X2");
            output = output + day.Month.ToString("X2");
            output = output + day.Year.ToString("X4");
            return output;
        }

        // formats the FileLength Variable into a more human readable format
        public string FileLengthToString(uint bytelength)
        {
            string convertedstring = "";
            // Exactly 2147483648 is not above the limit, so it falls through to the MB branch as
            // "2048.0 MB".
            if (bytelength > 2147483648)  // larger than 2GB
            {
                convertedstring = "0 b";
            }
            else if (bytelength < 1024) // display in b
            {
                float display = (float)bytelength;
                convertedstring = display.ToString("0") + " B";
            }
            else if (bytelength < 1048576) // display in kB
            {
                // For example, 1536 / 1024 = 1.5, shown as "1.5 kB".
                float display = (float)bytelength / 1024.0f;
                convertedstring = display.ToString("0.0") + " kB";
            }
            else // display in MB
            {
                // For example, 3145728 / 1048576 = 3, shown as "3.0 MB".
                float display = (float)bytelength / 1048576.0f;
                convertedstring = display.ToString("0.0") + " MB";
            }
            return convertedstring;
        }


        /// <summary>
        /// Returns true only on the Windows NT family at version 5.1.
        /// </summary>
        private static bool IsWinXP()
        {
            OperatingSystem os = Environment.OSVersion;

            return ((os.Platform == PlatformID.Win32NT) &&
                    (os.Version.Major == 5) &&
                    (os.Version.Minor == 1));
        }  // end of function 

        /// <summary>
        /// Downloads the statistics area and passes it to ParseStatistics. A transfer starts only
        /// in the CONNECTED state, and every exception is caught inside this method, so a failed
        /// read reports nothing to the caller.
        /// </summary>
        public void PopulateStatistics(DateTime connectiontime, int eraseid)
        {
            // A block is 32 × 33 = 1056 data bytes plus one checksum byte; output holds eight such
            // blocks, 8448 bytes.
            byte[] blockbytes = new byte[(32 * 33) + 5];
            byte[] rawdata = new byte[32 * 33];
            byte[] output = new byte[264 * 32];

            try
            {
                int tempchecksum;
                int origreadtimeout = Port.ReadTimeout;
                Port.ReadTimeout = 10000;

                if (MetatronConnectionState == ConnectionState.CONNECTED)
                {
                    try
                    {
                        // SerialPort does not allow ReadBufferSize to change while the port is
                        // open, hence the close and reopen. The new size, 1064, fits one block and
                        // its checksum.
                        Port.Close();
                        Port.ReadBufferSize = ((32 * 33) + 8);
                        Port.Open();
                        Port.ReadTimeout = 10000;
                        // ReadExisting discards bytes already waiting, so the first block read
                        // starts with the reply to the command below.
                        Port.ReadExisting();

                        // The two four-digit hex fields name the first and last block, 0000 to
                        // 0007, which matches the eight passes of the loop.
                        Port.Write(GlobalCommands.LONGREAD + 0.ToString("X4") +
                            7.ToString("X4") + "\r");
                        // One byte is consumed before block data is counted.
                        Port.ReadByte();

                        int blocktries = 0;
                        // Each pass handles one block; k is stepped back for a retry or set to
                        // 8192 to end the loop.
                        for (int k = 0; k < 8; k++)
                        {
                            int tries = 0;
                            bool punt = false;
                            bool failed = false;
                            int calculatedchecksum = 0;
                            // The loop waits at most about 200 × 10 ms, two seconds, for the block
                            // and its checksum byte. On timeout, failed is set and the block is
                            // handled like a checksum mismatch.
                            while ((Port.BytesToRead < 32 * 33 + 1) && !punt)
                            {
                                tries++;
                                if (tries > 200)
                                {
                                    punt = true;
                                    failed = true;
                                }
                                System.Threading.Thread.Sleep(10);
                            }

                            if (!failed)
                            {
                                Port.Read(blockbytes, 0, (32 * 33) + 1);

                                tries = 0;
                                while (tries < ((32 * 33)))
                                {
                                    rawdata[tries] = blockbytes[tries];
                                    tries++;
                                }

                                // The 1057th byte holds the expected checksum, the sum of the 1056
                                // data bytes modulo 256.
                                tempchecksum = blockbytes[32 * 33];

                                calculatedchecksum = 0;
                                for (int l = 0; l < rawdata.Length; l++)
                                {
                                    calculatedchecksum = calculatedchecksum + rawdata[l];
                                }

                                calculatedchecksum = calculatedchecksum % 256;

                            }
                            else
                            {
                                // Comparing 0 with 1 guarantees the mismatch path, so a timeout is
                                // retried like a bad checksum.
                                tempchecksum = 0;
                                calculatedchecksum = 1;
                            }

                            if (calculatedchecksum != tempchecksum)
                            {
                                blocktries++;
                                // A block gets one retry: blocktries reaches 1 on the first
                                // failure and 2 on the second, which ends the whole download.
                                if (blocktries < 2)
                                {
                                    k--;  // read block was bad...try again
                                    // After the decrement, k is 6 only when the failing block was
                                    // the last one, 7. That block is asked for again with a
                                    // LONGREAD from 0007 to 0007, while other blocks use
                                    // RepeatLastPacket.
                                    if (k == 6) // last block try
                                    {
                                        Port.Write(GlobalCommands.LONGREAD + 7.ToString("X4") + 7.ToString("X4") + "\r");
                                    }
                                    else
                                    {
                                        Port.Write(GlobalSubCommands.LongRead.RepeatLastPacket);
                                    }
                                }
                                else
                                {
                                    // 8192 is past the loop bound, so the loop stops; blocks
                                    // already copied stay in output.
                                    k = 8192;   // failed to read data
                                    Port.Write(GlobalSubCommands.LongRead.Stop);
                                }
                            }
                            else
                            {
                                // A good block clears the retry count, so each block gets its own
                                // single retry.
                                blocktries = 0;

                                Port.Write(GlobalSubCommands.LongRead.Continue);

                                // Place the correct data into the main output array from the rawdata
                                int destpos = k * (32 * 33);

                                tries = 0;
                                while (tries < (32 * 33))
                                {
                                    output[destpos + tries] = rawdata[tries];
                                    tries++;
                                }
                            }
                        }

                       
                        // This runs even when the loop ended early on a failed block, so blocks
                        // that were never read stay zero in output.
                        ParseStatistics(output, connectiontime, eraseid);  // breakup and save all of the downloaded statistics

                    }
                    catch (Exception e)
                    {
                        // the arduino probably failed to respond, possibly a mode reading
                    }

                    Port.ReadTimeout = origreadtimeout;
                }
            }
            catch (Exception e)
            {

            }

        }  // end of function PopulateStatistics

        /// <summary>
        /// Splits the statistics image into 88-byte records, one per power cycle counted by the
        /// PowerCycle EEPROM word, and fills Metatron_Statistics at the same index. The input must
        /// hold 88 bytes for each counted cycle; the 8448-byte image from PopulateStatistics covers
        /// 96. Each four-byte field loads its first byte into Byte3 and its last into Byte0.
        /// </summary>
        public void ParseStatistics(byte[] input, DateTime connectiontime, int eraseid)
        {
            // psindex is a class field; here it moves in step with i, one per 88-byte record.
            psindex = 0;
            int filepos = 0;
            for (int i = 0; i < Metatron_EEProm[EEPROM.PowerCycle].Data.asLong; i++)
            {
                BusBuffer copy = new BusBuffer();
                copy.asLong = 0;
                copy.asunsignedshort1 = 0;
                UInt32 temp = 0;
                int templsr;
                int temploadpoint;

                // A record is taken only when its first byte equals its index. A slot that fails
                // this test is skipped, and its Metatron_Statistics entry is left as it was.
                // MAXPOWERCYCLECOUNT ends as one more than the last index that matched.
                if ((psindex) == input[filepos])
                {
                    MAXPOWERCYCLECOUNT = psindex + 1;
                    Metatron_Statistics[psindex].powercycle = input[filepos];

                    copy.Byte3 = input[filepos + 1];
                    copy.Byte2 = input[filepos + 2];
                    copy.Byte1 = input[filepos + 3];
                    copy.Byte0 = input[filepos + 4];
                    Metatron_Statistics[psindex].poweredontime = copy.asLong;

                    copy.Byte3 = input[filepos + 5];
                    copy.Byte2 = input[filepos + 6];
                    copy.Byte1 = input[filepos + 7];
                    copy.Byte0 = input[filepos + 8];
                    Metatron_Statistics[psindex].circulatingtime = copy.asLong;

                    copy.Byte3 = input[filepos + 9];
                    copy.Byte2 = input[filepos + 10];
                    copy.Byte1 = input[filepos + 11];
                    copy.Byte0 = input[filepos + 12];
                    Metatron_Statistics[psindex].numpulses = copy.asLong;

                    copy.Byte3 = input[filepos + 13];
                    copy.Byte2 = input[filepos + 14];
                    copy.Byte1 = input[filepos + 15];
                    copy.Byte0 = input[filepos + 16];
                    Metatron_Statistics[psindex].energyused = copy.asLong;

                    Metatron_Statistics[psindex].closeerror = input[filepos + 17];
                    Metatron_Statistics[psindex].openerror = input[filepos + 18];
                    Metatron_Statistics[psindex].pulsewidtherror = input[filepos + 19];

                    // The year byte is an offset from StartingYear.
                    Metatron_Statistics[psindex].year = (input[filepos + 20] + FLASH.RealTimeLog.Time.StartingYear);
                    Metatron_Statistics[psindex].month = input[filepos + 21];
                    Metatron_Statistics[psindex].day = input[filepos + 22];
                    Metatron_Statistics[psindex].hour = input[filepos + 23];
                    Metatron_Statistics[psindex].minute = input[filepos + 24];
                    Metatron_Statistics[psindex].second = input[filepos + 25];
                    // An impossible date, such as month 0 or 31 April, makes the DateTime
                    // constructor throw, and the start time falls back to Epoch.
                    try
                    {
                        Metatron_Statistics[psindex].starttime = new DateTime(Metatron_Statistics[psindex].year,
                        (int)Metatron_Statistics[psindex].month, (int)Metatron_Statistics[psindex].day,
                        (int)Metatron_Statistics[psindex].hour, (int)Metatron_Statistics[psindex].minute,
                        (int)Metatron_Statistics[psindex].second);
                    }
                    catch
                    {
                        Metatron_Statistics[psindex].starttime = FLASH.RealTimeLog.Time.Epoch;
                    }
                    // Three bytes hold a page and an offset. The first byte and the upper seven
                    // bits of the second form a 15-bit page; the low bit of the second and the
                    // whole third byte form a 9-bit offset. With bytes 0x00, 0x0B and 0x10, the
                    // page is 5 and the offset is 256 + 16 = 272.
                    templsr = System.Convert.ToUInt16(((input[filepos + 26]) * 128) + ((input[filepos + 27]) >> 1));
                    temploadpoint = System.Convert.ToUInt16((((input[filepos + 27]) & 0x1) * 256) + input[filepos + 28]);
                    // Four pages make one packet, so page 5 is in packet 1, at (5 % 4) × 264 + 272
                    // = 536 within it. The packet goes in the high word and the position in the
                    // low word, giving 0x00010218.
                    UInt32 templsrpacket = System.Convert.ToUInt16(Math.Floor((decimal)(UInt32)templsr / 4));
                    UInt32 temploadpointinpacket = ((UInt32)templsr % 4) * 264 + (UInt32)temploadpoint;
                    temp = (templsrpacket << 16) + temploadpointinpacket;
                    Metatron_Statistics[psindex].startaddress = temp;

                    templsr = System.Convert.ToUInt16(((input[filepos + 29]) * 128) + ((input[filepos + 30]) >> 1));
                    temploadpoint = System.Convert.ToUInt16((((input[filepos + 30]) & 0x1) * 256) + input[filepos + 31]);
                    templsrpacket = System.Convert.ToUInt16(Math.Floor((decimal)(UInt32)templsr / 4));
                    temploadpointinpacket = ((UInt32)templsr % 4) * 264 + (UInt32)temploadpoint;
                    temp = (templsrpacket << 16) + temploadpointinpacket;
                    Metatron_Statistics[psindex].endaddress = temp;

                    // The difference in packet numbers is multiplied by 4 * 264, and the difference in
                    // the low words is added to it.
                    Metatron_Statistics[psindex].length = ((Metatron_Statistics[psindex].endaddress & 0xFFFF0000) - (Metatron_Statistics[psindex].startaddress & 0xFFFF0000)) >> 16;
                    // With start 0x00010218 and end 0x00020010, this gives 1 × 1056 plus (16 −
                    // 536). The low-word difference wraps in unsigned arithmetic, and the total
                    // comes to 536.
                    Metatron_Statistics[psindex].length *= 4 * 264;
                    Metatron_Statistics[psindex].length += (Metatron_Statistics[psindex].endaddress & 0x0000FFFF) - (Metatron_Statistics[psindex].startaddress & 0x0000FFFF);

                    UInt32 byteaddresssector;
                    UInt32 byteaddressbyte;
                    // endbyte and startbyte turn a packed address back into a plain byte count,
                    // packet × 1056 + low word. So 0x00010218 gives 1592 and 0x00020010 gives
                    // 2128, making bytelength 536, the same as length.
                    byteaddresssector = ((Metatron_Statistics[psindex].endaddress & 0xFFFF0000) >> 16) * 4;
                    byteaddressbyte = Metatron_Statistics[psindex].endaddress & 0x0000FFFF;
                    byteaddresssector *= 264;
                    byteaddresssector += byteaddressbyte;
                    Metatron_Statistics[psindex].endbyte = byteaddresssector;

                    byteaddresssector = ((Metatron_Statistics[psindex].startaddress & 0xFFFF0000) >> 16) * 4;
                    byteaddressbyte = Metatron_Statistics[psindex].startaddress & 0x0000FFFF;
                    byteaddresssector *= 264;
                    byteaddresssector += byteaddressbyte;
                    Metatron_Statistics[psindex].startbyte = byteaddresssector;

                    Metatron_Statistics[psindex].bytelength = Metatron_Statistics[psindex].endbyte - Metatron_Statistics[psindex].startbyte;

                    // Each temperature byte steps by 3.515625 from −58, so 0 gives −58 and 40
                    // gives 82.625.
                    Metatron_Statistics[psindex].temperaturemax = input[filepos + 32] * 3.515625f + (-58.0f);
                    Metatron_Statistics[psindex].temperaturemin = input[filepos + 33] * 3.515625f + (-58.0f);
                    // Voltage bytes scale by 0.1406259, so 100 gives about 14.06.
                    Metatron_Statistics[psindex].voltagemax = input[filepos + 34] * 0.1406259f;
                    Metatron_Statistics[psindex].voltagemin = input[filepos + 35] * 0.1406259f;

                    // The peak vibration bytes are read as signed, so 0xF6 is −10 and becomes
                    // −3.551.
                    sbyte temp1 = (sbyte)input[filepos + 36];
                    Metatron_Statistics[psindex].vibaxialmax = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 37];
                    Metatron_Statistics[psindex].viblateralmax = temp1 * 0.3551f;

                    int RMSAxOffset = 0;
                    // Seven two-byte values start at byte 38; each is loaded into Byte3 and Byte2
                    // and read back through asunsignedshort1. The lateral set follows in the same
                    // way from byte 52.
                    for (int i2 = 0; i2 < 7; i2++)
                    {
                        copy.Byte3 = input[filepos + 38 + RMSAxOffset];
                        copy.Byte2 = input[filepos + 39 + RMSAxOffset];
                        Metatron_Statistics[psindex].VibAxial[i2] = copy.asunsignedshort1;
                        RMSAxOffset = RMSAxOffset + 2;
                    }

                    RMSAxOffset = 0;
                    for (int i2 = 0; i2 < 7; i2++)
                    {
                        copy.Byte3 = input[filepos + 52 + RMSAxOffset];
                        copy.Byte2 = input[filepos + 53 + RMSAxOffset];
                        Metatron_Statistics[psindex].VibLateral[i2] = copy.asunsignedshort1;
                        RMSAxOffset = RMSAxOffset + 2;
                    }

                    // Four four-byte shock counters fill bytes 66 to 81.
                    copy.Byte3 = input[filepos + 66];
                    copy.Byte2 = input[filepos + 67];
                    copy.Byte1 = input[filepos + 68];
                    copy.Byte0 = input[filepos + 69];
                    Metatron_Statistics[psindex].ShockAxial20Gcounts = copy.asLong;

                    copy.Byte3 = input[filepos + 70];
                    copy.Byte2 = input[filepos + 71];
                    copy.Byte1 = input[filepos + 72];
                    copy.Byte0 = input[filepos + 73];
                    Metatron_Statistics[psindex].ShockAxial10Gcounts = copy.asLong;

                    copy.Byte3 = input[filepos + 74];
                    copy.Byte2 = input[filepos + 75];
                    copy.Byte1 = input[filepos + 76];
                    copy.Byte0 = input[filepos + 77];
                    Metatron_Statistics[psindex].ShockLateral20Gcounts = copy.asLong;

                    copy.Byte3 = input[filepos + 78];
                    copy.Byte2 = input[filepos + 79];
                    copy.Byte1 = input[filepos + 80];
                    copy.Byte0 = input[filepos + 81];
                    Metatron_Statistics[psindex].ShockLateral10Gcounts = copy.asLong;

                    // The peak values use the same signed scaling of 0.3551, so 0x7F gives about
                    // 45.1.
                    temp1 = (sbyte)input[filepos + 82];
                    Metatron_Statistics[psindex].PeakPositiveAxial = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 83];
                    Metatron_Statistics[psindex].PeakNegativeAxial = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 84];
                    Metatron_Statistics[psindex].PeakPositiveLateral = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 85];
                    Metatron_Statistics[psindex].PeakNegativeLateral = temp1 * 0.3551f;

                    Metatron_Statistics[psindex].checksum = input[filepos + 87];

                    // The check adds bytes 0 to 86 of the record in a byte, which keeps only the
                    // low eight bits, and compares the result with byte 87. A mismatch sets
                    // checksumcorrect to false, but the record's values stay stored.
                    byte tempchecksum = 0;
                    for (int i2 = 0; i2 < 87; i2++)
                    {
                        tempchecksum += input[i2 + filepos];
                    }

                    Metatron_Statistics[psindex].checksumcorrect = (tempchecksum == Metatron_Statistics[psindex].checksum) ? true : false;
                    // A parsed record is marked present and not yet downloaded, and is tagged with
                    // the connection time, the erase id and the serial number from the EEPROM
                    // copy.
                    Metatron_Statistics[psindex].exists = true;
                    Metatron_Statistics[psindex].downloaded = false;

                    Metatron_Statistics[psindex].ConnectionTime = connectiontime;
                    Metatron_Statistics[psindex].EraseId = eraseid;
                    Metatron_Statistics[psindex].serialnumber = Metatron_EEProm[EEPROM.SerialNum].Data.asSignedLong;
                }
                psindex++;
                // 88 is the record size, so record i starts at i × 88 whether or not it was
                // parsed.
                filepos = filepos + 88;
            }
        }  // end of function ParseStatistics

        /// <summary>
        /// Reads the log pages of one power cycle between two packed addresses and hands the joined
        /// bytes to ParseRealTimeLog. Each address holds the page in the high word and the offset
        /// in the low word, as ParseStatistics builds them. Returns true when the transfer loop
        /// ends without an exception, even if pages were skipped, and false when not connected or
        /// after an exception.
        /// </summary>
        public bool PopulateRealTimeLog(byte powercycle, uint startaddress, uint endaddress)
        {
            // The sector and byte offset are split from the packed form, so 0x00010218 gives
            // sector 1 and offset 536.
            int sector = Convert.ToInt16((startaddress & 0xFFFF0000) >> 16);
            int bytepos = Convert.ToInt16(startaddress & 0x0000FFFF);
            int endsector = Convert.ToInt16((endaddress & 0xFFFF0000) >> 16);
            int endbytepos = Convert.ToInt16(endaddress & 0x0000FFFF);

            byte[] blockbytes = new byte[(33 * 32) + 8];
            // totaldata holds 264 × 4 × 32 × 256 = 8,650,752 bytes; copied bytes are packed into
            // it back to back from index 0.
            byte[] totaldata = new byte[264 * 4 * 32 * 256];

            // scanfordevices stays false while the port is in use and is set back to true on every
            // return path below.
            scanfordevices = false;

            int bytestocopy = 0;
            int totalbytetocopy = 0;
            long startpos = 0;


            try
            {
                timeval = new TimeSpan(0, 0, 0);
                // The class fields timeval and logtime are reset to zero and to the cycle's start
                // time before ParseRealTimeLog runs.
                logtime = Metatron_Statistics[powercycle].starttime;


                int tempchecksum;

                int origreadtimeout = Port.ReadTimeout;
                Port.ReadTimeout = 10000;

                if (MetatronConnectionState == ConnectionState.CONNECTED)
                {
                    try
                    {
                        // The port is reopened so that the read buffer can be resized to one page
                        // plus checksum, as in PopulateStatistics.
                        Port.Close();
                        Port.ReadBufferSize = ((32 * 33) + 8);
                        Port.Open();
                        // This shorter timeout replaces the 10000 set above for the reads of this
                        // transfer.
                        Port.ReadTimeout = 1000;

                        // A bare carriage return is sent, and one reply byte is consumed before
                        // the read command.
                        Port.Write("\r");
                        Port.ReadByte();

                        // The command names the first and last page as four hex digits each;
                        // sectors 1 and 2 give "0001" and "0002".
                        Port.Write(GlobalCommands.LONGREAD + sector.ToString("X4") + endsector.ToString("X4") + "\r");

                        System.Threading.Thread.Sleep(250);
                        // After a 250 ms pause, one more byte is consumed before page data is
                        // counted.
                        Port.ReadByte();
                        // each sector is 264 bytes
                        // 256 sectors per block
                        // 4 blocks to be read

                        int copypos = 0;
                        int copiedsomething = 0;
                        int pagewaits = 0;
                        int totalcopied = 0;
                        // lastcommand is what a missed wait resends. It starts empty, so a wait
                        // before any command has been stored writes an empty string.
                        string lastcommand = "";

                        // The counter counts the waits for one page and is reset after every
                        // page, whether it arrives or misses.
                        for (int j = sector; (j <= endsector) && (pagewaits < 10); j++)
                        {
                            // PageNumber is counted on every pass, retries included.
                            PageNumber++;
                            
                            
                            // Each poll sleeps 150 ms. If the page and its checksum byte are still
                            // short, it resends lastcommand and sleeps 100 ms more; ten such
                            // misses end the wait.
                            while (Port.BytesToRead < 33 * 32 + 1)
                            {
                                System.Threading.Thread.Sleep(150);
                                if (Port.BytesToRead < 33 * 32 + 1)
                                {
                                    pagewaits++;
                                    Port.Write(lastcommand);
                                    System.Threading.Thread.Sleep(100);
                                    if (pagewaits >= 10)
                                    {
                                        break;  // we've tried 10 times and something bad has happened
                                    }
                                }
                            }
                            
                            if (Port.BytesToRead >= 33 * 32 + 1)
                            {
                                Port.Read(blockbytes, 0, 33 * 32 + 1);
                                pagewaits = 0;
                                // The byte after the 1056 data bytes is the checksum, the sum of
                                // those bytes modulo 256.
                                tempchecksum = blockbytes[33 * 32];



                                int calculatedchecksum = 0;
                                for (int l = 0; l < 33 * 32; l++)
                                {
                                    calculatedchecksum = calculatedchecksum + (int)blockbytes[l];
                                }

                                calculatedchecksum = calculatedchecksum % 256;

                                if (calculatedchecksum != tempchecksum)
                                {
                                    // Stepping j back makes the loop ask for the same page again:
                                    // the end page with a one-page LONGREAD, others with
                                    // RepeatLastPacket. copiedsomething counts bad checksums since
                                    // the last good page, and once it passes 3, j++ cancels the
                                    // step back so the page is skipped. Only a good page clears
                                    // the count, so a later bad page before any good one is
                                    // skipped at once.
                                    j--;
                                    if (j + 1 == endsector)
                                    {
                                        lastcommand = (GlobalCommands.LONGREAD + endsector.ToString("X4") + endsector.ToString("X4") + "\r");
                                        Port.Write(lastcommand);
                                        copiedsomething++;
                                        if (copiedsomething > 3)
                                        {
                                            j++;
                                        }
                                    }
                                    else
                                    {
                                        lastcommand = (GlobalSubCommands.LongRead.RepeatLastPacket);
                                        Port.Write(lastcommand);
                                        copiedsomething++;
                                        if (copiedsomething > 3)
                                        {
                                            j++;
                                        }

                                    }
                                }
                                else
                                {
                                    copiedsomething = 0;

                                    // The last page gets no Continue, since no page follows it.
                                    if (j != endsector)
                                    {
                                        lastcommand = (GlobalSubCommands.LongRead.Continue);
                                        Port.Write(lastcommand);
                                    }

                                    int thisparsecopied = 0;
                                    int lengthread;
                                    // The first page is copied from bytepos, the last up to
                                    // endbytepos capped at 1056, and pages between are copied
                                    // whole. With start sector 1 offset 536 and end sector 2
                                    // offset 16, page 1 gives bytes 536 to 1055 (520 bytes) and
                                    // page 2 gives bytes 0 to 15 (16 bytes), 536 in all.
                                    if ((j == sector) && (j == endsector))
                                    {
                                        copypos = bytepos;

                                        if (endbytepos > 32 * 33)
                                        {
                                            lengthread = 32 * 33;
                                        }
                                        else
                                        {
                                            lengthread = endbytepos;
                                        }
                                    }
                                    else if (j == sector)
                                    {
                                        copypos = bytepos;
                                        lengthread = 32 * 33;
                                    }
                                    else if (j == endsector)
                                    {
                                        copypos = 0;
                                        if (endbytepos > 32 * 33)
                                        {
                                            lengthread = 32 * 33;
                                        }
                                        else
                                        {
                                            lengthread = endbytepos;
                                        }
                                    }
                                    else
                                    {
                                        copypos = 0;
                                        lengthread = 32 * 33;
                                    }


                                    // startpos is not reset between pages, so each page's bytes
                                    // follow the previous page's bytes in totaldata.
                                    int p = copypos;
                                    while (p < lengthread)
                                    {
                                        totaldata[startpos] = blockbytes[p];
                                        startpos++;
                                        p++;
                                        thisparsecopied = thisparsecopied + 1;
                                    }


                                    totalcopied = thisparsecopied;
                                    List<byte> u = new List<byte>();
                                    bytestocopy = totalcopied;
                                    // totalbytetocopy sums the bytes copied from every good page
                                    // and is the length passed to ParseRealTimeLog.
                                    totalbytetocopy = totalbytetocopy + bytestocopy;
                                }
                            }
                            else
                            {
                                // This branch runs after ten missed waits; the loop then moves
                                // past the page with nothing copied for it.
                                pagewaits = 0;  // reset to zero because packet was bad
                            }
                        }

                        scanfordevices = true;
                        // Only the first totalbytetocopy bytes of totaldata hold log data.
                        ParseRealTimeLog(totaldata, powercycle, totalbytetocopy, false, null);


                        Port.ReadTimeout = origreadtimeout;

                        scanfordevices = true;
                        return true;
                    }
                    catch (Exception e)
                    {
                        // the arduino probably failed to respond, possibly a mode reading

                        try
                        {
                            // The timeout is restored inside its own try, so a failure there
                            // cannot stop the false return.
                            Port.ReadTimeout = origreadtimeout;
                        }
                        catch
                        {
                        }
                        scanfordevices = true;
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        Port.ReadTimeout = origreadtimeout;
                    }
                    catch
                    {
                    }
                    scanfordevices = true;
                    return false;
                }
            }
            catch
            {

            }
            scanfordevices = true;
            return false;
        }  // end of function PopulateRealTimeLog
    }
}
