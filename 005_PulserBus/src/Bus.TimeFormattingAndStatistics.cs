/*
 * Formats and converts pulser data for display and for the bus, and downloads per-power-cycle
 * statistics. SetTime and ParseTime share one packed 32-bit time layout, and GetTime reads that
 * value back over the serial port and decodes it through ParseTime. DataToString turns an
 * EEPromData entry into text according to its type and a display mode, and calls
 * FlowSwitchAxesToString for the axes case. PopulateStatistics picks one of two long-read download
 * routines by hardware revision; each fills a byte image and passes it to ParseStatistics, which
 * fills Pulser_Statistics. UpdateStartTime later moves one power cycle's start time and every
 * real-time list entry of that cycle by the same offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace PulserBus
{
    public partial class Bus
    {

        ///*************************** base bus properties and procedures *****************************/

        public string ReadToolNotes()
        {
            string tmpstr = "";
            Boolean X;
            X = true;

            // Reads up to 0x100 EEPROM words starting at address 0x300, so at most 1024
            // characters. A 0xFF byte clears X, which ends the loop after the current word. The
            // other bytes of that same word are still tested, so a non-0xFF byte after the 0xFF in
            // that word is still appended. A word whose read fails adds nothing, and the loop
            // moves on to the next address.
            for (int y = 0; y < (0x100) & X; y++)
            {
                if (ReadFromToolEEPROM(0x300 + y))
                {
                    // Each word gives four characters, taken from BUSMESSAGEDATABUFFER as it
                    // stands after the read, in the order Byte3, Byte2, Byte1, Byte0.
                    if (BUSMESSAGEDATABUFFER.Byte3 != 0xFF) { tmpstr += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte3).ToString(); } else { X = false; }
                    if (BUSMESSAGEDATABUFFER.Byte2 != 0xFF) { tmpstr += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte2).ToString(); } else { X = false; }
                    if (BUSMESSAGEDATABUFFER.Byte1 != 0xFF) { tmpstr += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte1).ToString(); } else { X = false; }
                    if (BUSMESSAGEDATABUFFER.Byte0 != 0xFF) { tmpstr += Convert.ToChar(BUSMESSAGEDATABUFFER.Byte0).ToString(); } else { X = false; }
                }
            }

            return tmpstr;

        }

        public Boolean SetTime()
        {
            // The time sent is the PC's local clock at the moment of the call.
            DateTime time = System.DateTime.Now;
            UInt32 temp = 0;

            // Packs the time into one 32-bit value: the year offset from 2013 goes from bit 26 up,
            // then month at bit 22, day at bit 17, hour at bit 12, minute at bit 6 and second in
            // the low 6 bits. Example: 2014-03-05 10:20:30 gives 0x04000000 + 0x00C00000 +
            // 0x000A0000 + 0xA000 + 0x500 + 0x1E = 0x04CAA51E.
            temp = (UInt32)((time.Year - 2013) * 0x04000000);
            temp += (UInt32)(time.Month * 0x00400000);
            temp += (UInt32)(time.Day * 0x00020000);
            temp += (UInt32)(time.Hour * 0x00001000);
            temp += (UInt32)(time.Minute * 0x00000040);
            temp += (UInt32)(time.Second);

            String timestring;
            // X8 pads the value to eight upper-case hex digits, so 0x04CAA51E becomes "04CAA51E".
            // This text is appended directly to the SetTime subcommand.
            timestring = temp.ToString("X8");

            // The result is whatever SendDirectBusCommand reports for the command.
            return SendDirectBusCommand(GlobalCommands.TIME, GlobalSubCommands.Time.SetTime + timestring);
        }

        public DateTime GetTime()
        {
            // This value is returned only when the pulser is not connected, so a missing link
            // shows as 1 Jan 2014. A missing acknowledgement or an unreadable reply yields 1 Jan
            // 2013 from ParseTime(0) instead.
            DateTime retval = new DateTime(2014, 1, 1, 0, 0, 0);

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {
                SendDirectBusCommand(GlobalCommands.TIME, GlobalSubCommands.Time.GetTime);
                // BUSMESSAGEACK is checked only after this 100 ms pause.
                System.Threading.Thread.Sleep(100);                
            }
            else
            {
                return retval;
            }

            if (BUSMESSAGEACK)
            {
                // The reply is read as one line ending in a carriage return. NewLine stays set to
                // "\r" after this method returns, so later ReadLine calls on Port also split on
                // it.
                Port.NewLine = "\r";
                try
                {                    
                    // The line is parsed as hexadecimal, the same text form SetTime sends. A read
                    // timeout, an empty line or non-hex text throws and goes to the catch, which
                    // returns the ParseTime(0) date.
                    UInt32 tempTime = Convert.ToUInt32(Port.ReadLine(), 16);

                    retval = ParseTime(tempTime);
                }
                catch
                {
                    retval = ParseTime(0);
                }
            }
            else
            {
                return ParseTime(0);
            }

            return retval;
        }

        public DateTime ParseTime(UInt32 timestamp)
        {
            // Reverses the SetTime packing by dividing out each field from the top down and
            // subtracting it before the next one. Example: 0x04CAA51E gives year 1 + 2013 = 2014,
            // month 3, day 5, hour 10, minute 20 and second 30.
            UInt32 temp = timestamp;
            UInt32 Year = temp / 0x04000000 + 2013;
            temp = temp - (Year - 2013) * 0x04000000;
            UInt32 Month = temp / 0x00400000;
            temp = temp - Month * 0x00400000;
            UInt32 Day = temp / 0x00020000;
            temp = temp - Day * 0x00020000;
            UInt32 Hour = temp / 0x00001000;
            temp = temp - Hour * 0x00001000;
            UInt32 Minute = temp / 0x00000040;
            temp = temp - Minute * 0x00000040;
            UInt32 Second = temp / 0x00000001;

            // The first attempt uses the decoded fields as they are. DateTime throws for
            // out-of-range parts such as month 0 or 31 April.
            try
            {
                return new DateTime((int)Year, (int)Month, (int)Day, (int)Hour, (int)Minute, (int)Second);
            }
            catch
            {
                // Each field above its range is reset on its own: a year past 2017 becomes 2013, a
                // month or day that is too large becomes 1, and time parts become 0. Fields that
                // are too low, such as month 0 or day 0, are left unchanged here.
                if (Year > 2017)
                {
                    Year = 2013;
                }

                if (Month > 12)
                {
                    Month = 1;
                }

                if (Day > 31)
                {
                    Day = 1;
                }

                if (Hour > 23)
                {
                    Hour = 0;
                }

                if (Minute > 59)
                {
                    Minute = 0;
                }

                if (Second > 59)
                {
                    Second = 0;
                }

                try
                {
                    return new DateTime((int)Year, (int)Month, (int)Day, (int)Hour, (int)Minute, (int)Second);
                }
                catch
                {
                    // This is reached when the clamped date is still invalid. For example,
                    // ParseTime(0) gives year 2013 with month 0 and day 0, which the clamps above
                    // do not touch.
                    return new DateTime(2013, 1, 1, 0, 0, 0);
                }
            }
        }


        public void UpdateStartTime(byte powercycle,DateTime newstarttime)
        {
            TimeSpan timespandifference;
            timespandifference = new TimeSpan();
            // Finds the gap between the cycle's stored start and newstarttime. Example: an old
            // start of 10:00 and a new start of 12:30 give +2 h 30 min, so a log entry at 10:05
            // becomes 12:35.
            DateTime oldstarttime = Pulser_Statistics[powercycle].starttime;
            timespandifference = newstarttime - oldstarttime;
            // The old start plus the difference equals newstarttime.
            Pulser_Statistics[powercycle].starttime = oldstarttime.Add(timespandifference);
            
            List<RealTimeLog>       templog             = new List<RealTimeLog>();
            // Only this cycle's log entries are taken, in memoryaddress order, and rebuilt into
            // templog.
            foreach (RealTimeLog item in rtloglist.FindAll(item => item.powercycle == powercycle).OrderBy(item => item.memoryaddress).ToList())
            {
                RealTimeLog newlog = new RealTimeLog();
                newlog = item;
                // logtime is a class-level field used here as scratch space, and every list below
                // overwrites it.
                logtime = item.logtime;
                newlog.logtime = logtime.Add(timespandifference);
                // Among memorytype 2 entries, those whose message starts with the two-hex-digit
                // code of TimeStamp, UseInternalClock or UseExternalClock are left out of templog,
                // so they disappear from rtloglist. Every other entry is kept with its shifted
                // time. Substring(0, 2) requires the message to have at least two characters.
                if (newlog.memorytype == 2)
                {
                    if (newlog.message.Substring(0, 2) != PulserBus.FLASH.RealTimeLog.Time.TimeStamp.ToString("X2"))
                    {
                        if (newlog.message.Substring(0, 2) != PulserBus.FLASH.RealTimeLog.Time.UseInternalClock.ToString("X2"))
                        {
                            if (newlog.message.Substring(0, 2) != PulserBus.FLASH.RealTimeLog.Time.UseExternalClock.ToString("X2"))
                            {
                                templog.Add(newlog);
                            }
                        }
                    }
                }
                else { templog.Add(newlog); }
            }
            // The cycle's old entries are removed before templog is added, so each entry is
            // present only once. The list is then sorted again by memoryaddress because the new
            // entries were appended at the end.
            rtloglist.RemoveAll(item => item.powercycle == powercycle);
            rtloglist.AddRange(templog);
            rtloglist = rtloglist.OrderBy(item => item.memoryaddress).ToList();

            // Each remaining list is rebuilt in its existing order. Only entries of this power
            // cycle get the difference added, and all others are kept as they were. The same
            // pattern repeats for every list type down to rtlcompletelist.
            List<RealTimeMemory>    tempmemory          = new List<RealTimeMemory>();
            foreach (RealTimeMemory item in rtmemorylist)
            {
                RealTimeMemory newitem = new RealTimeMemory();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempmemory.Add(newitem);
            }
            rtmemorylist = tempmemory;

            List<RealTimePowerCycle> tempcycle = new List<RealTimePowerCycle>();
            foreach (RealTimePowerCycle item in rtpowercyclelist)
            {
                RealTimePowerCycle newitem = new RealTimePowerCycle();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempcycle.Add(newitem);
            }
            rtpowercyclelist = tempcycle;

            List<RealTimeTime> temptime = new List<RealTimeTime>();
            foreach (RealTimeTime item in rttimelist)
            {
                RealTimeTime newitem = new RealTimeTime();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                temptime.Add(newitem);
            }
            rttimelist = temptime;

            List<RealTimePulse> temppulse = new List<RealTimePulse>();
            foreach (RealTimePulse item in rtpulselist)
            {
                RealTimePulse newitem = new RealTimePulse();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                temppulse.Add(newitem);
            }
            rtpulselist = temppulse;

            List<RealTimeFlow> tempflow = new List<RealTimeFlow>();
            foreach (RealTimeFlow item in rtflowlist)
            {
                RealTimeFlow newitem = new RealTimeFlow();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempflow.Add(newitem);
            }
            rtflowlist = tempflow;

            List<RealTimeTemperature> temptemp = new List<RealTimeTemperature>();
            foreach (RealTimeTemperature item in rttemperaturelist)
            {
                RealTimeTemperature newitem = new RealTimeTemperature();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                temptemp.Add(newitem);
            }
            rttemperaturelist = temptemp;

            List<RealTimeFlowValues> tempflowvalues = new List<RealTimeFlowValues>();
            foreach (RealTimeFlowValues item in rtflowvalueslist)
            {
                RealTimeFlowValues newitem = new RealTimeFlowValues();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempflowvalues.Add(newitem);
            }
            rtflowvalueslist = tempflowvalues;

            List<RealTimeVoltage> tempvoltage = new List<RealTimeVoltage>();
            foreach (RealTimeVoltage item in rtvoltagelist)
            {
                RealTimeVoltage newitem = new RealTimeVoltage();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempvoltage.Add(newitem);
            }
            rtvoltagelist = tempvoltage;

            List<RealTimeVibration> tempvibration = new List<RealTimeVibration>();
            foreach (RealTimeVibration item in rtvibrationlist)
            {
                RealTimeVibration newitem = new RealTimeVibration();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempvibration.Add(newitem);
            }
            rtvibrationlist = tempvibration;

            List<RealTimeShock> tempshock = new List<RealTimeShock>();
            foreach (RealTimeShock item in rtshocklist)
            {
                RealTimeShock newitem = new RealTimeShock();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempshock.Add(newitem);
            }
            rtshocklist = tempshock;

            List<RealTimeGamma> tempgamma = new List<RealTimeGamma>();
            foreach (RealTimeGamma item in rtgammalist)
            {
                RealTimeGamma newitem = new RealTimeGamma();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    logtime = item.logtime;
                    newitem.logtime = logtime.Add(timespandifference);
                }
                tempgamma.Add(newitem);
            }
            rtgammalist = tempgamma;

            List<RealTimeCompleteList> tempcomplete = new List<RealTimeCompleteList>();
            foreach (RealTimeCompleteList item in rtlcompletelist)
            {
                RealTimeCompleteList newitem = new RealTimeCompleteList();
                newitem = item;
                if (newitem.powercycle == powercycle)
                {
                    // RealTimeCompleteList keeps its time in timestamp rather than logtime, so
                    // this list shifts that field.
                    logtime = item.timestamp;
                    newitem.timestamp = logtime.Add(timespandifference);
                }
                tempcomplete.Add(newitem);
            }
            rtlcompletelist = tempcomplete;
        }


        public Int32 DataToInt(Int32 value, Int32 address)
        {
            // -1 is treated as the unset marker and replaced by the default stored for that
            // address, read as a signed long. Any other value passes through unchanged; for
            // example, 5 stays 5.
            if (value == -1)
            {
                value = Pulser_EEProm[address].Default.asSignedLong;
            }
            return value;
        }

        
        //mode 0: always convert to text
        //mode 1: convert 0xFFFF to "Default", otherwise show actual value; used for text boxes
        //mode 2: convert 0xFFFF to default; used for charts
        //mode 3: convert 0xFFFF to ""; display everything else as usual
        //mode 4: show 0xFFFF as "Default" with the default value next to it
        //mode 5: display default value 
        public String DataToString(EEPromData data, Int32 mode)
        {
            String retval = "";
            Boolean usedefault = false;

            // Mode 2 copies the default into data before formatting, so charts get a real number.
            // If the default is also all ones, there is nothing to substitute, so the mode becomes
            // 1 and the text "Default" is returned.
            if ((data.Data.asLong == UInt32.MaxValue) && (mode == 2))
            {
                if (data.Default.asLong != UInt32.MaxValue)
                {
                    data.Data.asLong = data.Default.asLong;
                    usedefault = true;
                }
                else{ mode = 1;}
            }

            // Modes 1 and 3 change only the all-ones case and return before the type switch. In
            // every other mode an all-ones value is formatted by its type like any other value.
            if ((data.Data.asLong == UInt32.MaxValue) && (mode == 1))
            {
                retval = "Default";
            }
            else if ((data.Data.asLong == UInt32.MaxValue) && (mode == 3))
            {
                retval = "";
            }
            else
            {
                float alpha;
                int Year;
                // A type that has no case here leaves retval as an empty string.
                switch (data.Type)
                {
                    case EEPromType.Float:
                        retval = data.Data.asfloat.ToString("###0.00");
                        break;
                    case EEPromType.Temperature_Celsius:
                        if (mode == 5)
                        {
                            // The stored float is converted from Fahrenheit to Celsius with (F -
                            // 32) * 5 / 9, so 212 gives "100.0°C". Mode 5 converts the default
                            // instead of the data.
                            alpha = ((data.Default.asfloat - 32) * 5 / 9);
                            retval = alpha.ToString("###0.0") + "°C";
                        }
                        else
                        {
                            alpha = ((data.Data.asfloat - 32) * 5 / 9);
                            retval = alpha.ToString("###0.0") + "°C";
                        }
                        break;
                    case EEPromType.Temperature_Fahrenheit:
                        if (mode == 5)
                        {
                            retval = data.Default.asfloat.ToString("###0.0") + "°F";
                        }
                        else
                        {
                            retval = data.Data.asfloat.ToString("###0.0") + "°F";
                        }
                        break;
                    case EEPromType.FirmwareFloat:
                        retval = data.Data.asfloat.ToString("###0.000");
                        break;
                    case EEPromType.HardwareFloat:
                        retval = data.Data.asfloat.ToString("####");
                        break;
                    case EEPromType.Scientific:
                        // The three format sections handle positive, negative and zero values
                        // separately, so a positive value always shows a plus sign.
                        retval = data.Data.asfloat.ToString("+0.0000 E#0;-0.0000E #0;0.0000 E#0");
                        break;
                    case EEPromType.Date:
                        // An all-ones value shows a fixed placeholder date. Otherwise Byte3 is the
                        // day, Byte2 the month (1 to 12, else "000/") and asunsignedshort0 the
                        // year, so day 5, month 3, year 2014 gives "5/mar/2014".
                        if (data.Data.asLong == UInt32.MaxValue)
                        {
                            retval = "1/jan/2000";
                        }
                        else
                        {
                            retval += data.Data.Byte3.ToString();
                            retval += "/";
                            switch (data.Data.Byte2)
                            {
                                case 1:
                                    retval += "jan/"; break;
                                case 2:
                                    retval += "feb/"; break;
                                case 3:
                                    retval += "mar/"; break;
                                case 4:
                                    retval += "apr/"; break;
                                case 5:
                                    retval += "may/"; break;
                                case 6:
                                    retval += "jun/"; break;
                                case 7:
                                    retval += "jul/"; break;
                                case 8:
                                    retval += "aug/"; break;
                                case 9:
                                    retval += "sep/"; break;
                                case 10:
                                    retval += "oct/"; break;
                                case 11:
                                    retval += "nov/"; break;
                                case 12:
                                    retval += "dec/"; break;
                                default:
                                    retval += "000/"; break;
                            }
                            retval += data.Data.asunsignedshort0.ToString();
                        }
                        break;
                    case EEPromType.Year:
                        // The year is stored as an offset in Byte0, so 3 gives 2014.
                        Year = data.Data.Byte0 + 2011;
                        retval = Year.ToString("####0");
                        break;
                    case EEPromType.Time:
                        // The value is a count of minutes, so 125 gives "2 hrs 5 min".
                        double hr = Math.Floor((double)data.Data.asLong / 60);
                        double min = Math.Floor((double)data.Data.asLong % 60);
                        retval = hr.ToString() + " hrs " + min.ToString() + " min";
                        break;
                    case EEPromType.UnSignedLong:
                        // In mode 4 an all-ones value is shown as the default in brackets, for
                        // example "Default (250)". Any other value or mode shows the data itself.
                        // The numeric, Boolean and EnabledDisabled cases that follow use the same
                        // pattern.
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            retval += data.Default.asLong.ToString("#########0");
                            retval += ")";
                        }
                        else { retval += data.Data.asLong.ToString("#########0"); }
                        break;
                    case EEPromType.UnSignedLongHex:
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            retval += data.Default.asLong.ToString("X8");
                            retval += ")";
                        }
                        else { retval += data.Data.asLong.ToString("X8"); }
                        break;
                    case EEPromType.UnSignedInt:
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            retval += data.Default.asunsignedshort0.ToString("##0");
                            retval += ")";
                        }
                        else { retval += data.Data.asunsignedshort0.ToString("####0"); }
                        break;
                    case EEPromType.SignedInt:
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            retval += data.Default.assignedshort0.ToString("##0");
                            retval += ")";
                        }
                        else { retval += data.Data.assignedshort0.ToString("+####0;-####0;0"); }
                        break;
                    case EEPromType.UnSignedChar:
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            retval += data.Default.Byte0.ToString("##0");
                            retval += ")";
                        }
                        else { 
                            retval += data.Data.Byte0.ToString("##0");
                        }
                        break;
                    case EEPromType.ASCII:
                        // Each byte from Byte3 down to Byte0 becomes one character unless it is
                        // 0x00 or 0xFF, so padding bytes are dropped. For example, bytes 'A', 'B',
                        // 0xFF, 0xFF give "AB".
                        if (data.Data.asLong != 0)
                        {
                            if (data.Data.Byte3 != 0xFF && data.Data.Byte3 != 0x00) { retval = Convert.ToChar(data.Data.Byte3).ToString(); }
                            if (data.Data.Byte2 != 0xFF && data.Data.Byte2 != 0x00) { retval += Convert.ToChar(data.Data.Byte2).ToString(); }
                            if (data.Data.Byte1 != 0xFF && data.Data.Byte1 != 0x00) { retval += Convert.ToChar(data.Data.Byte1).ToString(); }
                            if (data.Data.Byte0 != 0xFF && data.Data.Byte0 != 0x00) { retval += Convert.ToChar(data.Data.Byte0).ToString(); }
                        }
                        else
                        {
                            retval = "";
                        }
                        break;
                    case EEPromType.energy_mAs:
                        // The stored value is in mA*s, and the following cases divide it: by 1000
                        // for A*s, 60000 for A*min and 3600000 for A*h. For example, 7200000 gives
                        // 7200.0000 A*s, 120.000000 A*min or 2.00000000 A*h.
                        float mAs = (float)data.Data.asLong;
                        retval = mAs.ToString("N0");
                        retval += " mA*s";
                        break;
                    case EEPromType.energy_As:
                        float As = ((float)data.Data.asLong / 1000);
                        retval = As.ToString("F4");
                        retval += " A*s";
                        break;
                    case EEPromType.energy_Amin:
                        float Amin = ((float)data.Data.asLong / 60000);
                        retval = Amin.ToString("F6");
                        retval += " A*min";
                        break;
                    case EEPromType.energy_Ah:
                        float Ah = ((float)data.Data.asLong / 3600000);
                        retval = Ah.ToString("F8");
                        retval += " A*h";
                        break;
                    case EEPromType.energy_J:
                        // The A*s value is multiplied by 28, so 1000 mA*s gives 28.00 J.
                        float J = ((float)data.Data.asLong / 1000 * 28);
                        retval = J.ToString("F2");
                        retval += " J";
                        break;
                    case EEPromType.DeviceType:
                        // Only the listed codes have names; any other value gives "Undefined".
                        if (data.Data.asLong == 5) { retval = "Ball Screw"; }
                        else if (data.Data.asLong == 6) { retval = "Direct"; }
                        else if (data.Data.asLong == 7) { retval = "Direct HD"; }
                        else if (data.Data.asLong == 8) { retval = "Slick"; }
                        else if (data.Data.asLong == 16) { retval = "Slick HD"; }
                        else if (data.Data.asLong == 32) { retval = "Gamma"; }
                        else if (data.Data.asLong == 11) { retval = "Pip Box"; }
                        else if (data.Data.asLong == 23) { retval = "Oil Fill Station"; }
                        else if (data.Data.asLong == 31) { retval = "Sensei"; }
                        else if (data.Data.asLong == 25) { retval = "Metatron"; }
                        else if (data.Data.asLong == 10) { retval = "Flow Switch"; }
                        else if (data.Data.asLong == 2) { retval = "APS Flow Switch"; }
                        else { retval = "Undefined"; }
                        break;

                    case EEPromType.VendorId:
                        Int32 VendorID = (Int32)data.Data.asSignedLong;
                        // The value is read as a signed long and matched against a fixed table.
                        // 0x0B and 0x0C share one name, and codes outside the table fall back to
                        // "Undefined", the same as 0x00.
                        switch (VendorID)
                        {
                            case 0x00: retval = "Undefined"; break;
                            case 0x0A: retval = "Dual Tip"; break;
                            case 0x0B:
                            case 0x0C: retval = "Spline Quad Tip"; break;
                            case 0x0D: retval = "Direct Dual Tip"; break;
                            case 0x0E: retval = "Direct Quad Tip"; break;
                            case 0x14: retval = "Bravinia Standard"; break;
                            case 0x15: retval = "Bravinia Long"; break;
                            case 0x16: retval = "Bravinia Roller"; break;
                            case 0x1E: retval = "Mivivan"; break;
                            case 0x28: retval = "Blue Star"; break;
                            case 0x32: retval = "Compass"; break;
                            case 0x3C: retval = "Selbenix"; break;
                            case 0x3D: retval = "Selbenix V2"; break;
                            case 0x46: retval = "Jallerel"; break;
                            case 0x50: retval = "GE"; break;
                            case 0x5A: retval = "LANBEVIA"; break;
                            case 0x64: retval = "Obtavex"; break;
                            case 0x6E: retval = "Titan"; break;

                            default: retval = "Undefined"; break;
                        }
                        break;

                    case EEPromType.Boolean:
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            if (data.Default.asLong == 1) { retval += "True"; }
                            else { retval += "False"; }
                            retval += ")";
                        }
                        else
                        {
                            // Only exactly 1 is True and exactly 0 is False. Any other value,
                            // including all ones outside mode 4, shows "Undefined".
                            // EnabledDisabled below is looser: anything other than 1 shows
                            // "Disabled".
                            if (data.Data.asLong == 1) { retval = "True"; }
                            else if (data.Data.asLong == 0) { retval = "False"; }
                            else { retval = "Undefined"; }
                        }
                        break;
                    case EEPromType.EnabledDisabled:
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                            if (data.Default.asLong == 1) { retval += "Enabled"; }
                            else { retval += "Disabled"; }
                            retval += ")";
                        }
                        else
                        {
                            if (data.Data.asLong == 1) { retval = "Enabled"; }
                            else { retval = "Disabled"; }
                        }
                        break;
                    case EEPromType.Axes:
                        // All ones cast to Int32 is -1, which FlowSwitchAxesToString maps to
                        // "xyz", so mode 4 shows "Default (xyz)". This case formats data's own
                        // value and never reads data.Default.
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue))
                        {
                            retval = "Default (";
                        }
                        retval += FlowSwitchAxesToString((Int32)data.Data.asLong);
                        if ((mode == 4) && (data.Data.asLong == UInt32.MaxValue)) { retval += ")"; }
                        break;
                }
            }

            return retval;
        }

        public static String FlowSwitchAxesToString(Int32 axes)
        {
            String retval = "";

            // 0 and any code outside 1 to 6 both give all three axes. 1 to 3 are single axes and 4
            // to 6 are pairs.
            switch (axes)
            {
                case 0:
                    retval = "xyz";
                    break;
                case 1:
                    retval = "x";
                    break;
                case 2:
                    retval = "y";
                    break;
                case 3:
                    retval = "z";
                    break;
                case 4:
                    retval = "xy";
                    break;
                case 5:
                    retval = "xz";
                    break;
                case 6:
                    retval = "yz";
                    break;
                default:
                    retval += "xyz";
                    break;
            }

            return retval;
        }

        public String DateToEEPROM(DateTime day)
        {
            String retval = "";

            // Produces eight hex digits: day, month, then a four-digit year. For example, 5 Mar
            // 2014 gives "050307DE".
            retval += day.Day.ToString("X2");
            retval += day.Month.ToString("X2");
            retval += day.Year.ToString("X4");

            return retval;
        }

        public String FileLengthToString(UInt32 bytelength)
        {
            String retval = "";

            // Values above 2147483648 are shown as "0 b". Otherwise the unit is chosen by size in
            // steps of 1024, so 1536 gives "1.5 kB" and 3145728 gives "3.0 MB".
            if (bytelength > 2147483648)
            {
                retval = "0 b";
            }
            else if (bytelength < 1024)
            {
                float temp = (float)bytelength;
                retval = temp.ToString("0") + " B";
            }
            else if (bytelength < 1048576)
            {
                float temp = (float)bytelength / 1024;
                retval = temp.ToString("0.0") + " kB";
            }
            else
            {
                retval = ((float)bytelength / 1048576).ToString("0.0") + " MB";
            }

            return retval;
        }

        public String RimePulserToString(EEPromData data)
        {
            // 0x0A and any unlisted code both give the dual-tip name, and 0x0B and 0x0E share the
            // quad-tip name.
            switch (data.Data.asSignedLong)
            {
                case 0x0E: return "Shuriken Quad Tip";
                case 0x0B: return "Shuriken Quad Tip";
                case 0x0C: return "Top Mount";
                case 0x0D: return "Shuriken Dual Tip";
                case 0x0A: 
                default: return "Shuriken Dual Tip";
            }
        }

        public float RimePulserValveMovementInDegrees(EEPromData data)
        {
            // 0x0B, 0x0E and 0x0C give 25, while 0x0A, 0x0D and every other code give 50. The
            // default label sits among the cases, but case order in a switch does not change which
            // label matches.
            switch (data.Data.asSignedLong)
            {
                case 0x0B: return 25; //Spline Quad
                case 0x0E: return 25; //Direct Quad
                case 0x0C: return 25; //Top Mount
                case 0x0D:
                default: return 50;   //Shuriken Dual Tip
                case 0x0A:return 50;  //Dual Tip
            }
        }

        private static bool IsWinXP()
        {
            // Returns true only on the Win32NT platform with version 5.1; any other platform or
            // version gives false.
            System.OperatingSystem OSInfo = System.Environment.OSVersion;
            if (OSInfo.Platform == System.PlatformID.Win32NT)
            {
                if ((OSInfo.Version.Major == 5) && (OSInfo.Version.Minor == 1))
                {
                    return true;
                }
            }
            else
            { 
                return false;
            }

            return false;
        }

        public void PopulateStatistics(DateTime connectiontime, Int32 eraseid)
        {
            // Hardware revisions are compared as floats from the highest threshold down, and the
            // first match wins. Revisions above 252000.98, and from above 220999.98 up to
            // 251999.98, use the 0221/0238 download. A revision above 251999.98 and up to
            // 252000.98, such as 252000.0, uses the 0252000 routine. Revisions at or below
            // 220999.98 download nothing.
            if(Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 253999.98f)
            {
                PopulateStatisticsHardwareFamily0221andHardwareFamily0238(connectiontime, eraseid);
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 252000.98f)
            {
                PopulateStatisticsHardwareFamily0221andHardwareFamily0238(connectiontime, eraseid);
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 251999.98f)
            {
                PopulateStatisticsHardwareFamily0252000Obsolete(connectiontime, eraseid);
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 237999.98f)
            {
                PopulateStatisticsHardwareFamily0221andHardwareFamily0238(connectiontime, eraseid);
            }
            else if(Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 220999.98f)
            {
                PopulateStatisticsHardwareFamily0221andHardwareFamily0238(connectiontime, eraseid);
            }
        }

        public void PopulateStatisticsHardwareFamily0221andHardwareFamily0238(DateTime connectiontime, Int32 eraseid)
        {
            // Firmware at or below 4.99 returns without touching the port or Pulser_Statistics.
            if (Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat <= 4.99f)
            {
                return;
            }


            // Eight packets of 0x420 (1056) bytes fill the 0x2100 (8448) bytes of longdata. Each
            // packet arrives as 0x421 bytes: the payload plus one checksum byte.
            byte[] longcommandbuff = new byte[0x425];
            byte[] longcommandpayload = new byte[0x420];
            byte[] longdata = new byte[0x2100];
            int j;
            try
            {
                // The caller's read timeout is saved and put back after the download. It is
                // restored only on the connected path.
                int defaulttimeout = Port.ReadTimeout;

                Port.ReadTimeout = 10000;

                if (PulserConnectionState == ConnectionState.CONNECTED)
                {
                    try
                    {
                        // The port is closed and reopened because SerialPort rejects a
                        // ReadBufferSize change while it is open. The buffer is sized to 0x428 so
                        // that one whole packet fits, and ReadExisting then drops any bytes
                        // already waiting.
                        Port.Close();
                        Port.ReadBufferSize = 0x428;
                        Port.Open();
                        Port.ReadTimeout = 10000;
                        Port.ReadExisting();
                        // Requests a long read of pages 0 through 7, each page number written as
                        // four hex digits and the request ended by a carriage return.
                        Port.Write(GlobalCommands.LONGREAD + 0x00.ToString("X4") + 0x7.ToString("X4") + "\r");

                        // One byte is consumed before the packet loop, which then expects each
                        // read to begin at a packet's first byte.
                        Port.ReadByte();

                        int errorcount = 0;

                        for (int packetnumber = 0; packetnumber < 8; packetnumber++)
                        {
                            int i = 0;
                            bool breakout = false;
                            bool timeout = false;
                            int checksum = 0;
                            // Polls every 10 ms until a full packet is buffered. After 201 polls,
                            // about two seconds, the packet counts as timed out.
                            while (Port.BytesToRead < 0x421 && breakout == false)
                            {
                                i++;
                                if (i > 200)
                                {
                                    breakout = true;
                                    timeout = true;
                                }
                                System.Threading.Thread.Sleep(10);
                            }
                            if (!timeout)
                            {
                                Port.Read(longcommandbuff, 0, 0x421);
                                i = 0;
                                for (; i < 0x420; i++)
                                {
                                    longcommandpayload[i] = longcommandbuff[i];
                                }
                                j = (Int32)longcommandbuff[0x420];
                                checksum = 0;
                                // The checksum is the sum of the 1056 payload bytes mod 256, so
                                // bytes summing to 0x1234 give 0x34. This must equal the trailing
                                // byte j.
                                for (int k = 0; k < longcommandpayload.Length; k++)
                                {
                                    checksum += longcommandpayload[k];
                                }
                                checksum %= 0x100;
                            }
                            else //flag a timeout by making the numbers funky for bellow
                            {
                                j = 0;
                                checksum = 1;
                            }

                            // On a mismatch the counter is stepped back, so the loop's increment
                            // retries the same packet. A second consecutive failure sets
                            // packetnumber to 8192, which ends the loop, and sends Stop. Packets
                            // not yet copied stay zero in longdata, and ParseStatistics still runs
                            // on it.
                            if (checksum != j)
                            {
                                errorcount++;
                                if (errorcount < 2)
                                {
                                    packetnumber--;
                                    // After the step back, 6 means packet 7, the last one, failed.
                                    // That packet is requested again as a new long read of page 7
                                    // alone rather than as a repeat.
                                    if (packetnumber == 6)
                                    {
                                        Port.Write(GlobalCommands.LONGREAD + 0x07.ToString("X4") + 0x07.ToString("X4") + "\r");
                                    }
                                    else
                                    {
                                        Port.Write(GlobalSubCommands.LongRead.RepeatLastPacket);
                                    }
                                }
                                else
                                {
                                    packetnumber = 8192;
                                    Port.Write(GlobalSubCommands.LongRead.Stop);
                                }
                            }
                            else
                            {
                                // A good packet resets the error count, tells the device to
                                // continue and is copied to offset packetnumber * 1056, so packet
                                // 3 lands at 3168.
                                errorcount = 0;
                                Port.Write(GlobalSubCommands.LongRead.Continue);
                                int current = packetnumber * 1056;
                                i = 0;
                                for (; i < 0x420; i++)
                                {
                                    longdata[current + i] = longcommandpayload[i];
                                }
                            }
                        }
                        ParseStatistics(longdata, connectiontime, eraseid);
                    }
                    catch (Exception e)
                    {
                        // If the failure left the port closed, it is reopened, and any error from
                        // that reopen is ignored.
                        if (!Port.IsOpen)
                        {
                            try { Port.Open(); } catch { }
                        }
                    }
                    Port.ReadTimeout = defaulttimeout;
                }
            }
            catch (Exception e)
            {
            }

        }

        // Same download as PopulateStatisticsHardwareFamily0221andHardwareFamily0238, for this family's
        // 1024-byte pages: statistics pages 0 to 8, each packet followed by its checksum byte (sum % 256).
        public void PopulateStatisticsHardwareFamily0252000Obsolete(DateTime connectiontime, Int32 eraseid)
        {
            if (Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat <= 4.99f)
            {
                return;
            }

            // The page size and the first and last statistics pages come from this family's
            // constants. longdata holds one page per statistics page, and longcommandbuff holds a
            // page plus its checksum byte, with room to spare.
            const int pagesize = FLASH.Addresses.HardwareFamily0252000Obsolete.Properties.NumberOfBytesPerPage;
            const int firstpage = FLASH.Addresses.HardwareFamily0252000Obsolete.Start.statistics;
            const int lastpage = FLASH.Addresses.HardwareFamily0252000Obsolete.End.statistics;
            byte[] longcommandbuff = new byte[pagesize + 5];
            byte[] longdata = new byte[pagesize * (lastpage - firstpage + 1)];
            try
            {
                int defaulttimeout = Port.ReadTimeout;

                if (PulserConnectionState == ConnectionState.CONNECTED)
                {
                    try
                    {
                        Port.Close();
                        // As in the other routine, ReadBufferSize is set while the port is closed,
                        // here to one page plus 8 bytes.
                        Port.ReadBufferSize = pagesize + 8;
                        Port.Open();
                        Port.ReadTimeout = 10000;
                        Port.ReadExisting();
                        Port.Write(GlobalCommands.LONGREAD + firstpage.ToString("X4") + lastpage.ToString("X4") + "\r");
                        Port.ReadByte();

                        int errorcount = 0;
                        for (int packetnumber = 0; packetnumber <= lastpage - firstpage; packetnumber++)
                        {
                            int i = 0;
                            int j = 0;
                            // checksum starts at 1 and j at 0, so a timed-out page fails the
                            // comparison below without a separate flag.
                            int checksum = 1;
                            // Waits in 10 ms steps for the page and its checksum byte. Once i
                            // reaches 201 the wait stops and the page is not read.
                            while (Port.BytesToRead < pagesize + 1 && i <= 200)
                            {
                                i++;
                                System.Threading.Thread.Sleep(10);
                            }
                            if (i <= 200)
                            {
                                Port.Read(longcommandbuff, 0, pagesize + 1);
                                j = longcommandbuff[pagesize];
                                checksum = 0;
                                for (int k = 0; k < pagesize; k++)
                                {
                                    checksum += longcommandbuff[k];
                                }
                                checksum %= 0x100;
                            }

                            // The retry and stop rules match the other routine, except that every
                            // retry here uses RepeatLastPacket.
                            if (checksum != j)
                            {
                                errorcount++;
                                if (errorcount < 2)
                                {
                                    packetnumber--;
                                    Port.Write(GlobalSubCommands.LongRead.RepeatLastPacket);
                                }
                                else
                                {
                                    packetnumber = 8192;
                                    Port.Write(GlobalSubCommands.LongRead.Stop);
                                }
                            }
                            else
                            {
                                errorcount = 0;
                                Port.Write(GlobalSubCommands.LongRead.Continue);
                                // Copies the page without its checksum byte, so the pages sit back
                                // to back in longdata.
                                Array.Copy(longcommandbuff, 0, longdata, packetnumber * pagesize, pagesize);
                            }
                        }
                        ParseStatistics(longdata, connectiontime, eraseid);
                    }
                    catch (Exception e)
                    {
                    }
                    Port.ReadTimeout = defaulttimeout;
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Reads 88-byte records, one per power cycle, up to the stored power-cycle count. A record
        /// is used only if its first byte equals its index. Multi-byte fields are big-endian.
        /// </summary>
        public void ParseStatistics(byte[] input, DateTime connectiontime, int eraseid)
        {
            // psindex is a class field that counts records from 0 and equals the loop index at
            // each step. MAXPOWERCYCLECOUNT is set only when a record matches, so if none match it
            // keeps its earlier value.
            psindex = 0;
            int filepos = 0;
            // Loops once per stored power cycle. The record count comes from the PowerCycle EEPROM
            // entry, not from the length of input.
            for (int i = 0; i < Pulser_EEProm[EEPROM.PowerCycle].Data.asLong; i++)
            {
                BusBuffer copy = new BusBuffer();
                copy.asLong = 0;
                UInt32 temp = 0;
                int templsr;
                int temploadpoint;

                if ((psindex) == input[filepos])
                {
                    // After the loop this holds the last matching index plus one, so a
                    // non-matching record followed by a matching one does not lower it.
                    MAXPOWERCYCLECOUNT = psindex + 1;
                    Pulser_Statistics[psindex].powercycle = input[filepos];

                    // Byte3 takes the first byte of each four-byte field, so 00 00 01 2C gives
                    // 300.
                    copy.Byte3 = input[filepos + 1];
                    copy.Byte2 = input[filepos + 2];
                    copy.Byte1 = input[filepos + 3];
                    copy.Byte0 = input[filepos + 4];
                    Pulser_Statistics[psindex].poweredontime = copy.asLong;

                    copy.Byte3 = input[filepos + 5];
                    copy.Byte2 = input[filepos + 6];
                    copy.Byte1 = input[filepos + 7];
                    copy.Byte0 = input[filepos + 8];
                    Pulser_Statistics[psindex].circulatingtime = copy.asLong;

                    copy.Byte3 = input[filepos + 9];
                    copy.Byte2 = input[filepos + 10];
                    copy.Byte1 = input[filepos + 11];
                    copy.Byte0 = input[filepos + 12];
                    Pulser_Statistics[psindex].numpulses = copy.asLong;

                    copy.Byte3 = input[filepos + 13];
                    copy.Byte2 = input[filepos + 14];
                    copy.Byte1 = input[filepos + 15];
                    copy.Byte0 = input[filepos + 16];
                    Pulser_Statistics[psindex].energyused = copy.asLong;

                    // Three single-byte error counts at bytes 17 to 19.
                    Pulser_Statistics[psindex].closeerror = input[filepos + 17];
                    Pulser_Statistics[psindex].openerror = input[filepos + 18];
                    Pulser_Statistics[psindex].pulsewidtherror = input[filepos + 19];

                    // Byte 20 is a year offset from StartingYear; bytes 21 to 25 are month, day,
                    // hour, minute and second.
                    Pulser_Statistics[psindex].year = (input[filepos + 20] + FLASH.RealTimeLog.Time.StartingYear);
                    Pulser_Statistics[psindex].month = input[filepos + 21];
                    Pulser_Statistics[psindex].day = input[filepos + 22];
                    Pulser_Statistics[psindex].hour = input[filepos + 23];
                    Pulser_Statistics[psindex].minute = input[filepos + 24];
                    Pulser_Statistics[psindex].second = input[filepos + 25];
                    // A date not valid on the calendar falls back to the epoch.
                    try
                    {
                        Pulser_Statistics[psindex].starttime = new DateTime(Pulser_Statistics[psindex].year,
                        (int)Pulser_Statistics[psindex].month, (int)Pulser_Statistics[psindex].day,
                        (int)Pulser_Statistics[psindex].hour, (int)Pulser_Statistics[psindex].minute,
                        (int)Pulser_Statistics[psindex].second);
                    }
                    catch
                    {
                        Pulser_Statistics[psindex].starttime = FLASH.RealTimeLog.Time.Epoch;
                    }
                    // Three bytes pack a 15-bit 264-byte page number and a 9-bit offset; four such
                    // pages make one 1056-byte page: high word = 1056-byte page, low word = byte in it.
                    templsr = System.Convert.ToUInt16(((input[filepos + 26]) * 128) + ((input[filepos + 27]) >> 1));
                    temploadpoint = System.Convert.ToUInt16((((input[filepos + 27]) & 0x1) * 256) + input[filepos + 28]);
                    // Example: bytes 01 02 10 give page 129 and offset 16. Then 129 / 4 = 32 and
                    // (129 % 4) * 264 + 16 = 280, so the stored address is 0x00200118, which is 32
                    // << 16 plus 280.
                    UInt32 templsrpacket = (UInt32)templsr / 4;
                    UInt32 temploadpointinpacket = ((UInt32)templsr % 4) * 264 + (UInt32)temploadpoint;
                    temp = (templsrpacket << 16) + temploadpointinpacket;
                    Pulser_Statistics[psindex].startaddress = temp;

                    templsr = System.Convert.ToUInt16(((input[filepos + 29]) * 128) + ((input[filepos + 30]) >> 1));
                    temploadpoint = System.Convert.ToUInt16((((input[filepos + 30]) & 0x1) * 256) + input[filepos + 31]);
                    templsrpacket = (UInt32)templsr / 4;
                    temploadpointinpacket = ((UInt32)templsr % 4) * 264 + (UInt32)temploadpoint;
                    temp = (templsrpacket << 16) + temploadpointinpacket;
                    Pulser_Statistics[psindex].endaddress = temp;

                    // length is (end page - start page) * 1056 plus the difference of the low
                    // words, the same figure as bytelength below.
                    Pulser_Statistics[psindex].length = ((Pulser_Statistics[psindex].endaddress & 0xFFFF0000) - (Pulser_Statistics[psindex].startaddress & 0xFFFF0000)) >> 16;
                    Pulser_Statistics[psindex].length *= 4 * 264;
                    Pulser_Statistics[psindex].length += (Pulser_Statistics[psindex].endaddress & 0x0000FFFF) - (Pulser_Statistics[psindex].startaddress & 0x0000FFFF);

                    // A byte position is page * 1056 plus the low word.
                    Pulser_Statistics[psindex].endbyte = ((Pulser_Statistics[psindex].endaddress & 0xFFFF0000) >> 16) * 4 * 264 + (Pulser_Statistics[psindex].endaddress & 0x0000FFFF);
                    // For the example address 0x00200118 this gives 32 * 1056 + 280 = 34072.
                    Pulser_Statistics[psindex].startbyte = ((Pulser_Statistics[psindex].startaddress & 0xFFFF0000) >> 16) * 4 * 264 + (Pulser_Statistics[psindex].startaddress & 0x0000FFFF);
                    Pulser_Statistics[psindex].bytelength = Pulser_Statistics[psindex].endbyte - Pulser_Statistics[psindex].startbyte;

                    // Each byte is scaled linearly: byte 0 gives -58.0 and each step adds
                    // 3.515625, so 100 gives 293.5625. The voltage bytes are only multiplied by
                    // 0.1406259, so 200 gives about 28.125.
                    Pulser_Statistics[psindex].temperaturemax = input[filepos + 32] * 3.515625f + (-58.0f);
                    Pulser_Statistics[psindex].temperaturemin = input[filepos + 33] * 3.515625f + (-58.0f);
                    Pulser_Statistics[psindex].voltagemax = input[filepos + 34] * 0.1406259f;
                    Pulser_Statistics[psindex].voltagemin = input[filepos + 35] * 0.1406259f;

                    // These bytes are read as signed, so 0x80 becomes -128 and gives -45.4528
                    // after scaling by 0.3551.
                    sbyte temp1 = (sbyte)input[filepos + 36];
                    Pulser_Statistics[psindex].vibaxialmax = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 37];
                    Pulser_Statistics[psindex].viblateralmax = temp1 * 0.3551f;

                    // Seven 16-bit axial values start at byte 38 and seven lateral values at byte 52.
                    for (int i2 = 0; i2 < 7; i2++)
                    {
                        // Each value is high byte first, so 0x01 then 0x02 gives 258.
                        Pulser_Statistics[psindex].VibAxial[i2] = (UInt16)((input[filepos + 38 + 2 * i2] << 8) + input[filepos + 39 + 2 * i2]);
                        Pulser_Statistics[psindex].VibLateral[i2] = (UInt16)((input[filepos + 52 + 2 * i2] << 8) + input[filepos + 53 + 2 * i2]);
                    }

                    // Four big-endian shock counters occupy bytes 66 to 81.
                    copy.Byte3 = input[filepos + 66];
                    copy.Byte2 = input[filepos + 67];
                    copy.Byte1 = input[filepos + 68];
                    copy.Byte0 = input[filepos + 69];
                    Pulser_Statistics[psindex].ShockAxial20Gcounts = copy.asLong;

                    copy.Byte3 = input[filepos + 70];
                    copy.Byte2 = input[filepos + 71];
                    copy.Byte1 = input[filepos + 72];
                    copy.Byte0 = input[filepos + 73];
                    Pulser_Statistics[psindex].ShockAxial10Gcounts = copy.asLong;

                    copy.Byte3 = input[filepos + 74];
                    copy.Byte2 = input[filepos + 75];
                    copy.Byte1 = input[filepos + 76];
                    copy.Byte0 = input[filepos + 77];
                    Pulser_Statistics[psindex].ShockLateral20Gcounts = copy.asLong;

                    copy.Byte3 = input[filepos + 78];
                    copy.Byte2 = input[filepos + 79];
                    copy.Byte1 = input[filepos + 80];
                    copy.Byte0 = input[filepos + 81];
                    Pulser_Statistics[psindex].ShockLateral10Gcounts = copy.asLong;

                    // The peak values are signed bytes with the same 0.3551 scale as the vibration
                    // maxima.
                    temp1 = (sbyte)input[filepos + 82];
                    Pulser_Statistics[psindex].PeakPositiveAxial = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 83];
                    Pulser_Statistics[psindex].PeakNegativeAxial = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 84];
                    Pulser_Statistics[psindex].PeakPositiveLateral = temp1 * 0.3551f;
                    temp1 = (sbyte)input[filepos + 85];
                    Pulser_Statistics[psindex].PeakNegativeLateral = temp1 * 0.3551f;

                    // Byte 87 is the checksum of bytes 0..86 (sum mod 256).
                    Pulser_Statistics[psindex].checksum = input[filepos + 87];
                    // tempchecksum is a byte, so the running sum wraps at 256 as it adds up.
                    byte tempchecksum = 0;
                    for (int i2 = 0; i2 < 87; i2++)
                    {
                        tempchecksum += input[i2 + filepos];
                    }

                    Pulser_Statistics[psindex].checksumcorrect = (tempchecksum == Pulser_Statistics[psindex].checksum);
                    // exists marks the slot as filled, and downloaded starts as false for every
                    // parsed record.
                    Pulser_Statistics[psindex].exists = true;
                    Pulser_Statistics[psindex].downloaded = false;

                    // Every matching record is stamped with the connectiontime and eraseid passed
                    // in, plus the serial number currently held in EEPROM.
                    Pulser_Statistics[psindex].ConnectionTime = connectiontime;
                    Pulser_Statistics[psindex].EraseId = eraseid;
                    Pulser_Statistics[psindex].serialnumber = Pulser_EEProm[EEPROM.SerialNum].Data.asSignedLong;
                }
                // Records stay aligned at 88-byte steps even when one does not match.
                psindex++;
                // The step size comes from the 0238 family constant for both download routines.
                filepos = filepos + FLASH.Addresses.HardwareFamily0238.Statistics.NumberOfBytesPerPacket;
            }
        }
    }
}
