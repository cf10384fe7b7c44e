/*
 * Decodes one buffer of a device's real-time event log into records and passes each record to a
 * type-specific RealTimeLog reporting method, to a database writer and to a combined display list.
 * The buffer is first unescaped into a large scratch array and then scanned byte by byte for 0xA5
 * record markers. At each marker the type byte picks a layout, the payload is converted to
 * engineering values, and a one-byte additive checksum is checked. The running log time, the
 * previous record time, the new-minute flag, the memory address base and the list index are class
 * fields carried from call to call, so the buffers of one log need to be parsed in order. A record
 * cut off by the end of the buffer stops parsing, and its bytes from the marker on are returned;
 * otherwise an empty array is returned.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace PulserBus
{
    public partial class Bus
    {
        /// <summary>  
        /// Parses an array of bytes read from the log
        /// </summary>
        /// <param name="tmpreply">data array to be parsed</param>
        /// <param name="powercycle">current powercycle number</param>
        /// <param name="replylength">length of valid data received</param>
        /// <param name="cleanedstartbyte">true if start byte has been bit banged, false if bit banging is necessary</param>
        public byte[] ParseRealTimeLog(byte[] tmpreply, byte powercycle, int replylength, bool cleanedstartbyte, DateTime? providedlogtime)
        {
            // Holds the returned tail. It stays empty unless a record is cut off by the end of the
            // cleaned data or fewer than three unscanned bytes remain. Those bytes are copied out
            // starting at the record's 0xA5 marker.
            byte[] Leftover = new byte[0];
            byte[] tmpcleanedreply;
            // Time of the last record whose checksum matched. It is reseeded from the logtime
            // field before scanning. Whenever a checksum fails, logtime falls back to this value,
            // so one corrupt seconds byte or time record cannot shift the times of the records
            // after it.
            DateTime LastGoodTime = new DateTime();
            // The product of these two values sizes the scratch buffer. A hardware revision at or
            // below 220999.98 matches none of the branches below and keeps these defaults.
            int MaxLength = 8192;
            int iindividualsize = 1056;
            // Revision thresholds are tested from the highest down, so the first match wins. Only
            // a revision above 251999.98 and at most 252000.98 gets the smaller 2048 by 1024
            // layout. Every other branch sets the same 8192 by 1056 values as the defaults.
            if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 253999.98f)
            {
                MaxLength = 8192;
                iindividualsize = 1056;
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 252000.98f)
            {
                MaxLength = 8192;
                iindividualsize = 1056;
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 251999.98f)
            {
                MaxLength = 2048;
                iindividualsize = 1024;
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 237999.98f)
            {
                MaxLength = 8192;
                iindividualsize = 1056;
            }
            else if (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 220999.98f)
            {
                MaxLength = 8192;
                iindividualsize = 1056;
            }

            // For example, 8192 * 1056 gives 8,650,752 bytes and 2048 * 1024 gives 2,097,152. The
            // cleaned data must fit here; a larger input makes the copy throw before the try
            // block, so that exception reaches the caller. Bytes past the cleaned length stay zero
            // because the array is new on every call.
            tmpcleanedreply = new byte[MaxLength * iindividualsize];
            // Second byte of every record. Divided by four with integer division, it gives the
            // seconds of the record time, and it is also the first byte added into the checksum.
            byte bIndicator1;
            // Third byte of every record: the type code that selects a case in the switch below,
            // and the second byte added into the checksum.
            byte bIndicator2;
            // Hex text of a record's payload bytes, two digits per byte; for example, bytes 0x01
            // and 0x2C give "012C". It goes to the database writer, and several cases choose their
            // description by matching this text.
            string sTemp;
            // The byte that follows the payload. It must equal the seconds byte plus the type byte
            // plus every payload byte, modulo 256. The 0xA5 marker itself is never summed.
            byte Checksum;
            bool ChecksumCorrect;
            // Read position in tmpreply while unescaping. After that loop it is only incremented
            // once per reported record and does not steer the scan.
            int i = 0;
            // Scan position in the cleaned data. Every record case moves it onto the record's
            // checksum byte, so the for loop's own increment lands on the first byte after the
            // record.
            int j = 0;
            int k = 0; //index in the data buffer. This one only increments when we find valid data
            // length keeps the caller's byte count to bound the unescape loop. replylength is
            // reduced by one for every recognised escape pair, so afterwards it counts cleaned
            // bytes and bounds the scan.
            int length = replylength;
            BusBuffer bb = new BusBuffer(); //To inspect individual bytes of the long/short/etc
            // Running checksum total, held in a long so that adding many payload bytes cannot
            // overflow before the single final modulo 256.
            long Sum;

            // Raw input carries escape pairs: 0xA4 0x00 stands for 0xA4 and 0xA4 0x01 stands for
            // 0xA5. For example, raw A5 10 20 A4 01 3A becomes A5 10 20 A5 3A, and replylength
            // drops from 6 to 5.
            if (cleanedstartbyte == false)
            {
                //Remove bytes that must be escaped.
                while (i < length)
                {
                    if (tmpreply[i] == 0xA4)
                    {
                        // An 0xA4 in the last position has no following byte to read, so it is
                        // copied through unchanged and counts as one cleaned byte.
                        if (i < length - 1)
                        {
                            // Consume the escape's second byte. The pair writes at most a single
                            // output byte at position k.
                            i++;
                            if (tmpreply[i] == 0x00)
                            {
                                tmpcleanedreply[k] = 0xA4;
                                replylength--;
                            }
                            else if (tmpreply[i] == 0x01)
                            {
                                tmpcleanedreply[k] = 0xA5;
                                replylength--;
                            }
                        }
                        else
                        {
                            tmpcleanedreply[k] = tmpreply[i];
                        }
                    }
                    else
                    {
                        tmpcleanedreply[k] = tmpreply[i];
                    }
                    // i moves past the consumed input byte or pair while k moves by one output
                    // byte. For every recognised escape pair, k therefore ends equal to the
                    // reduced replylength.
                    i++;
                    k++;
                }
            }
            else
            {
                // Already-cleaned input: the whole tmpreply array is copied and replylength is
                // recounted from its Length. The replylength argument is not used on this path.
                replylength = 0;
                for (int t = 0; t < tmpreply.Length; t++)
                {
                    tmpcleanedreply[t] = tmpreply[t];
                    replylength++;
                }
            }

            // Clear the byte helper before any case assembles 16-bit values through it.
            bb.asLong = 0;
            bb.asunsignedshort1 = 0;
            // This buffer's records follow those of the buffers parsed before it.
            UInt32 memoryaddressbase = logmemorybase;
            // The base is advanced by the full cleaned length before any record is read. A
            // record's address is the old base plus its offset; for example, a marker at offset 40
            // in a buffer whose base was 2048 gets address 2088.
            logmemorybase += (UInt32)replylength;

            Sum = 0;
            // Seed the fallback time from the running time left by the previous call, so an early
            // checksum failure falls back to that time.
            LastGoodTime = logtime;
            // Any exception during the scan, such as an index past the end of the scratch array,
            // lands in the catch at the bottom. That ends parsing and returns no leftover; records
            // already reported stay reported.
            try
            {
                // Every cleaned byte is visited. Bytes that are not a usable marker fall through
                // both branches and are stepped over one at a time, which also lets the scan find
                // the next marker after an unknown type code.
                for (j = 0; j < replylength; j++)
                {
                    // This test runs at the top of every pass, so it also catches a 0x41 taken
                    // from a power-cycle record below. That value is mapped to 6 on the next pass,
                    // after that record's own reports have already used 0x41.
                    if (powercycle == 0x41)
                    {
                        powercycle = 6;
                    }
                    // A marker is examined only if at least four bytes remain from it: the marker,
                    // the seconds byte, the type byte and the first payload byte. Each case then
                    // checks its own full length before decoding.
                    if ((tmpcleanedreply[j] == 0xA5) && (replylength - j) > 3)
                    {
                        bIndicator1 = tmpcleanedreply[j + 1];
                        // Set before the case runs, so during this record's reports the field
                        // holds the record's own address: the buffer base plus its offset in the
                        // cleaned data.
                        logmemoryaddress = memoryaddressbase + (UInt32)j;

                        // Only a marker at offset zero of a buffer given an explicit start time
                        // takes that time whole. Every other record keeps the date, hour and
                        // minute of logtime and replaces only the seconds.
                        if ((providedlogtime != null) && (j == 0))
                        {
                            //Start of a fresh log
                            logtime = (DateTime)providedlogtime;
                            // The supplied start time gets the same backwards check as any other
                            // record. If it is earlier than the previous record's time, one minute
                            // is added and the new-minute flag is set.
                            if (logtimedebug > logtime)
                            {
                                timeval = new TimeSpan(0, 0, 1, 0);
                                logtime = logtime + timeval;
                                newminuteflagset = true;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Example: a seconds byte of 0x29 (41) gives 41 / 4 = 10 seconds.
                                // A byte of 240 or more would give 60 seconds or more; the
                                // DateTime constructor then throws, and the empty catch leaves
                                // logtime unchanged.
                                logtime = new DateTime(logtime.Year, logtime.Month, logtime.Day, logtime.Hour, logtime.Minute, bIndicator1 / 4);
                            }
                            catch { }
                            // Minute rollover. If the seconds went backwards from the previous
                            // record, for example 10:15:58 followed by 02, the time would become
                            // 10:15:02. One minute is added to give 10:16:02, and newminuteflagset
                            // records that this minute has already been counted.
                            if (logtimedebug > logtime)
                            {
                                timeval = new TimeSpan(0, 0, 1, 0);
                                logtime = logtime + timeval;
                                newminuteflagset = true;
                            }
                        }
                        // Keep this record's time as the comparison point for the next record's
                        // rollover check.
                        logtimedebug = logtime;
                        bIndicator2 = tmpcleanedreply[j + 2];
                        // The checksum starts from the seconds byte and the type byte; every
                        // payload byte read by the case below is added to it.
                        Sum = bIndicator1 + bIndicator2;
                        switch (bIndicator2)
                        {
                            // Five-byte record: marker, seconds, type, one status byte, checksum.
                            // The length test requires the checksum index j + 4 to lie inside the
                            // cleaned data.
                            case FLASH.RealTimeLog.Memory.MainCode:
                                if (j < (replylength - 4))
                                {
                                    byte a0 = 0;
                                    sTemp = tmpcleanedreply[j + 3].ToString("X2");
                                    a0 = tmpcleanedreply[j + 3];
                                    Sum = Sum + tmpcleanedreply[j + 3];
                                    // Together with the next step this moves j from the marker to
                                    // the checksum at j + 4.
                                    j++;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    // On a mismatch the record is still reported, flagged false,
                                    // but with the last good time restored. logtimedebug is reset
                                    // as well, so the next rollover check compares against that
                                    // time and not the rejected one.
                                    if (ChecksumCorrect == false)
                                    {
                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    // Each decoded record goes to its type-specific method first,
                                    // then to the database writer with the raw hex text, and then
                                    // to the combined list.
                                    RealTimeLogMemory(powercycle, logtime, a0, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sDescription = "";
                                    // Status 00 and 01 have names. Any other status is shown as
                                    // its own hex text.
                                    switch (sTemp)
                                    {
                                        case "00":
                                            sDescription = "Memory Erased";
                                            break;
                                        case "01":
                                            sDescription = "Memory Full";
                                            break;
                                        default:
                                            sDescription = sTemp;
                                            break;

                                    }
                                    // logindex counts rows of the combined list, not records, so
                                    // record types that add several rows advance it several times.
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Memory", sDescription, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    // The record does not fit in the cleaned data. Its bytes from
                                    // the marker to the end are copied out and returned, which
                                    // ends this call.
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Six-byte record: two payload bytes and the checksum at j + 5. The
                            // second payload byte becomes the power cycle number.
                            case FLASH.RealTimeLog.PowerCycle.MainCode:
                                if (j < (replylength - 5))
                                {
                                    byte a0 = 0;
                                    sTemp = "";
                                    byte a2;
                                    string sPowerCycled;
                                    for (int n = 0; n < 2; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    a0 = tmpcleanedreply[j + 3];
                                    a2 = tmpcleanedreply[j + 3 + 1];
                                    // Together with the next step this moves j five places onto
                                    // the checksum.
                                    j = j + 2;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];

                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    // Unlike the other cases, a mismatch here reports nothing and
                                    // leaves powercycle unchanged. j is wound back from j + 5 to j
                                    // + 1, so after the loop increment the scan resumes at j + 2
                                    // of the rejected record, looking for a real marker.
                                    if (ChecksumCorrect == false)
                                    {
                                        j -= 3;
                                        j = j - 2;
                                        j++;
                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                        // Updated only after a good checksum, so the reports below
                                        // and every later record in this buffer carry the new
                                        // number. powercycle is a by-value parameter, so the
                                        // change stays inside this call.
                                        powercycle = a2;
                                        RealTimeLogPowerCycle(powercycle, logtime, a0, Checksum, ChecksumCorrect);
                                        RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                        sPowerCycled = "";
                                        sPowerCycled = "Power Cycle " + powercycle.ToString() + " Powered ON";
                                        RealTimeLogCompleteList(logindex, powercycle, logtime, "Powercycle", sPowerCycled, ChecksumCorrect);
                                        logindex++;
                                        i++;
                                    }
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // a1 is the first payload byte and says which kind of time record this
                            // is. It is read before any length test; the outer check already
                            // guarantees that j + 3 is inside the cleaned data.
                            case FLASH.RealTimeLog.Time.MainCode:

                                byte a1 = 0;

                                a1 = tmpcleanedreply[j + 3];

                                // New-minute and new-hour records are five bytes long, with the
                                // checksum at j + 4.
                                if ((a1 == FLASH.RealTimeLog.Time.NewMinute) || (a1 == FLASH.RealTimeLog.Time.NewHour))
                                {
                                    if (j < (replylength - 4))
                                    {
                                        sTemp = tmpcleanedreply[j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[j + 3];
                                        if (a1 == FLASH.RealTimeLog.Time.NewMinute)
                                        {
                                            // If the rollover check already added a minute for
                                            // this record, the flag is cleared and nothing more is
                                            // added, so one wrap is not counted twice. Otherwise
                                            // the minute is added here. For example, with the flag
                                            // set, 10:16:02 stays 10:16:02.
                                            if (newminuteflagset == true)
                                            {
                                                newminuteflagset = false;
                                            }
                                            else
                                            {
                                                timeval = new TimeSpan(0, 0, 1, 0);
                                                logtime = logtime + timeval;
                                            }
                                            j++;
                                        }
                                        else if (a1 == FLASH.RealTimeLog.Time.NewHour)
                                        {
                                            // A new hour adds exactly one hour and leaves the
                                            // minutes and seconds as they are.
                                            timeval = new TimeSpan(0, 1, 0, 0);
                                            logtime = logtime + timeval;
                                            j++;
                                        }
                                        j += 3;
                                        Checksum = tmpcleanedreply[j];
                                        Sum = Sum % 256;
                                        ChecksumCorrect = (Sum == Checksum);
                                        // The time change above has already been applied, so a
                                        // mismatch here undoes it by going back to the last good
                                        // time.
                                        if (ChecksumCorrect == false)
                                        {

                                            logtime = LastGoodTime;
                                            logtimedebug = logtime;
                                        }
                                        else
                                        {
                                            LastGoodTime = logtime;
                                        }
                                        RealTimeLogTime(powercycle, logtime, a1, Checksum, ChecksumCorrect);
                                        RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                        string sTimeEvent = "";
                                        // The label is chosen from the hex text of a1; any value
                                        // other than "00" or "01" leaves the label empty.
                                        switch (sTemp)
                                        {
                                            case "00":
                                                sTimeEvent = "New Minute Message";
                                                break;
                                            case "01":
                                                sTimeEvent = "New Hour Message";
                                                break;
                                        }
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Time", sTimeEvent, ChecksumCorrect);
                                        logindex++;

                                        i++;
                                    }
                                    else
                                    {
                                        Leftover = new byte[(replylength - j)];
                                        for (int t = 0; t < (replylength - j); t++)
                                        {
                                            Leftover[t] = tmpcleanedreply[(j + t)];
                                        }
                                        return Leftover;
                                    }
                                }
                                else if (a1 == FLASH.RealTimeLog.Time.TimeStamp)
                                {
                                    // When the caller supplied the start time, the ten-step jump
                                    // puts j on the checksum at j + 10. The clock value is then
                                    // passed over without being read, checked or reported.
                                    if (providedlogtime != null)
                                    {
                                        j = j + 7;
                                        j += 3;
                                    }
                                    else if (j < (replylength - 10))
                                    {
                                        sTemp = "";

                                        for (int n = 0; n < 7; n++)
                                        {
                                            sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                            Sum = Sum + tmpcleanedreply[n + j + 3];
                                        }
                                        // Example: bytes 0B 03 0F 0A 1E 50 give 2013 + 11 = 2024,
                                        // March 15, 10:30, and 0x50 / 4 = 20 seconds.
                                        int Year = tmpcleanedreply[j + 4] + 2013;
                                        byte Month = tmpcleanedreply[j + 4 + 1];
                                        byte Day = tmpcleanedreply[j + 4 + 2];
                                        byte Hour = tmpcleanedreply[j + 4 + 3];
                                        byte Minute = tmpcleanedreply[j + 4 + 4];
                                        byte Second = tmpcleanedreply[j + 4 + 5];
                                        string sTimeStamp="";
                                        // An impossible date throws in the constructor. logtime
                                        // then keeps its previous value, and the raw fields are
                                        // recorded in the message instead.
                                        try
                                        {
                                            // logtime is replaced before the checksum is known. A
                                            // mismatch below puts the last good time back.
                                            logtime = new DateTime(Year, Month, Day, Hour, Minute, (int)(Second / 4));
                                            sTimeStamp = "Time Initialized from Real Time Clock to " + logtime.ToShortDateString() + " " + logtime.ToShortTimeString();
                                        }
                                        catch 
                                        {
                                            sTimeStamp = "Time Initialized from Real Time Clock but did not parse correctly. Value = " + Year.ToString() + "-" +
                                                Month.ToString() + "-" + Day.ToString() + " " + Hour.ToString() + ":" + Minute.ToString() + ":" + Second.ToString() + ".  Keeping previous value.";

                                        }
                                        // Together with the next step this moves j ten places onto
                                        // the checksum.
                                        j = j + 7;
                                        j += 3;
                                        Checksum = tmpcleanedreply[j];
                                        Sum = Sum % 256;
                                        ChecksumCorrect = (Sum == Checksum);
                                        if (ChecksumCorrect == false)
                                        {

                                            logtime = LastGoodTime;
                                            logtimedebug = logtime;
                                        }
                                        else
                                        {
                                            LastGoodTime = logtime;
                                        }
                                        RealTimeLogTime(powercycle, logtime, a1, Checksum, ChecksumCorrect);
                                        RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
 
                                        RealTimeLogCompleteList(logindex, powercycle, logtime, "Time", sTimeStamp, ChecksumCorrect);
                                        logindex++;
                                        i++;
                                    }
                                    else
                                    {
                                        Leftover = new byte[(replylength - j)];
                                        for (int t = 0; t < (replylength - j); t++)
                                        {
                                            Leftover[t] = tmpcleanedreply[(j + t)];
                                        }
                                        return Leftover;
                                    }
                                    
                                }
                                else if (a1 == FLASH.RealTimeLog.Time.UseInternalClock)
                                {
                                    // Five-byte record with the checksum at j + 4. The label comes
                                    // from the hex text of a1: "03" or "04", otherwise empty.
                                    if (j < (replylength - 4))
                                    {
                                        sTemp = tmpcleanedreply[j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[j + 3];

                                        j++;
                                        j += 3;
                                        Checksum = tmpcleanedreply[j];
                                        Sum = Sum % 256;
                                        ChecksumCorrect = (Sum == Checksum);
                                        if (ChecksumCorrect == false)
                                        {

                                            logtime = LastGoodTime;
                                            logtimedebug = logtime;
                                        }
                                        else
                                        {
                                            LastGoodTime = logtime;
                                        }
                                        RealTimeLogTime(powercycle, logtime, a1, Checksum, ChecksumCorrect);
                                        RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                        string sTimeEvent = "";
                                        switch (sTemp)
                                        {
                                            case "03":
                                                sTimeEvent = "Using Internal Clock";
                                                break;
                                            case "04":
                                                sTimeEvent = "Using External Clock";
                                                break;
                                        }
                                        RealTimeLogCompleteList(logindex, powercycle, logtime, "Time", sTimeEvent, ChecksumCorrect);
                                        logindex++;

                                        i++;
                                    }
                                    else
                                    {
                                        Leftover = new byte[(replylength - j)];
                                        for (int t = 0; t < (replylength - j); t++)
                                        {
                                            Leftover[t] = tmpcleanedreply[(j + t)];
                                        }
                                        return Leftover;
                                    }
                                }
                                else if (a1 == FLASH.RealTimeLog.Time.UseExternalClock)
                                {
                                    // Same five-byte layout and labelling as the internal-clock
                                    // record; only the a1 value that leads here differs.
                                    if (j < (replylength - 4))
                                    {
                                        sTemp = tmpcleanedreply[j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[j + 3];

                                        j++;
                                        j += 3;
                                        Checksum = tmpcleanedreply[j];
                                        Sum = Sum % 256;
                                        ChecksumCorrect = (Sum == Checksum);
                                        if (ChecksumCorrect == false)
                                        {
                                            logtime = LastGoodTime;
                                            logtimedebug = logtime;
                                        }
                                        else
                                        {
                                            LastGoodTime = logtime;
                                        }
                                        RealTimeLogTime(powercycle, logtime, a1, Checksum, ChecksumCorrect);
                                        RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                        string sTimeEvent = "";
                                        switch (sTemp)
                                        {
                                            case "03":
                                                sTimeEvent = "Using Internal Clock";
                                                break;
                                            case "04":
                                                sTimeEvent = "Using External Clock";
                                                break;
                                        }
                                        RealTimeLogCompleteList(logindex, powercycle, logtime, "Time", sTimeEvent, ChecksumCorrect);
                                        logindex++;

                                        i++;
                                    }
                                    else
                                    {
                                        Leftover = new byte[(replylength - j)];
                                        for (int t = 0; t < (replylength - j); t++)
                                        {
                                            Leftover[t] = tmpcleanedreply[(j + t)];
                                        }
                                        return Leftover;
                                    }
                                }
                                // A time record whose a1 matches none of the four kinds leaves j
                                // unchanged. The scan then moves on one byte at a time.
                                break;
                            // Eight-byte record: four payload bytes and the checksum at j + 7.
                            // Energy is twice the first byte; open time, close time and raw width
                            // are eight times the next three bytes.
                            case FLASH.RealTimeLog.Pulse.MainCode:
                                if (j < (replylength - 7))
                                {
                                    short iEnergy;
                                    short OType;
                                    short CType;
                                    short WidthVal = 0;
                                    sTemp = "";
                                    for (int n = 0; n < 4; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    iEnergy = (short)(2 * (tmpcleanedreply[j + 3]));
                                    OType = (short)(tmpcleanedreply[j + 3 + 1] * 8);
                                    CType = (short)(tmpcleanedreply[j + 3 + 2] * 8);
                                    WidthVal = (short)(tmpcleanedreply[j + 3 + 3] * 8);
                                    // For this record type, width is reported as the fourth value
                                    // minus the close value. Example: bytes 32 0A 14 28 give
                                    // energy 100, open 80, close 160 and width 320 - 160 = 160.
                                    WidthVal = (short)(WidthVal - CType);
                                    j = j + 4;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];

                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {
                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    // The four arguments after the width are passed as zero for
                                    // this record type.
                                    RealTimeLogPulse(powercycle, bIndicator1, logtime, iEnergy, OType, CType, WidthVal, 0, 0, 0, 0, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    // Each pulse record adds four list rows (energy, open time,
                                    // close time and width), so logindex advances by four.
                                    string sPulse = "";
                                    sPulse = iEnergy.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Energy", sPulse, ChecksumCorrect);
                                    logindex++;
                                    sPulse = OType.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Open Time", sPulse, ChecksumCorrect);
                                    logindex++;
                                    sPulse = CType.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Close Time", sPulse, ChecksumCorrect);
                                    logindex++;
                                    sPulse = WidthVal.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Width", sPulse, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Same layout, scaling and checksum position as the pulse record
                            // above, but width is the fourth byte times eight with no subtraction.
                            // The same bytes 32 0A 14 28 give a width of 320.
                            case FLASH.RealTimeLog.Pulse2.MainCode:
                                if (j < (replylength - 7))
                                {
                                    short iEnergy;
                                    short OType;
                                    short CType;
                                    short WidthVal = 0;
                                    sTemp = "";
                                    for (int n = 0; n < 4; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    iEnergy = (short)(2 * (tmpcleanedreply[j + 3]));
                                    OType = (short)(tmpcleanedreply[j + 3 + 1] * 8);
                                    CType = (short)(tmpcleanedreply[j + 3 + 2] * 8);
                                    WidthVal = (short)(tmpcleanedreply[j + 3 + 3] * 8);
                                    
                                    j = j + 4;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];

                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {
                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogPulse(powercycle, bIndicator1, logtime, iEnergy, OType, CType, WidthVal, 0, 0, 0, 0, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sPulse = "";
                                    sPulse = iEnergy.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Energy", sPulse, ChecksumCorrect);
                                    logindex++;
                                    sPulse = OType.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Open Time", sPulse, ChecksumCorrect);
                                    logindex++;
                                    sPulse = CType.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Close Time", sPulse, ChecksumCorrect);
                                    logindex++;
                                    sPulse = WidthVal.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Width", sPulse, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Six-byte record that carries only a width: two payload bytes, first
                            // byte high, and the checksum at j + 5.
                            case FLASH.RealTimeLog.Pulse3.MainCode:
                                if (j < (replylength - 5))
                                {
                                    short ThePulseWidth=0;
                                    sTemp = "";
                                    for (int n = 0; n < 2; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    
                                    // Example: 01 2C gives 256 + 44 = 300. In the default
                                    // unchecked context, values of 32768 or more wrap to negative
                                    // numbers in the short cast.
                                    ThePulseWidth = (short)(256*tmpcleanedreply[j + 3] + tmpcleanedreply[j + 3 + 1]);

                                    j = j + 2;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];

                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    // Only the width is filled in; energy, open time and close
                                    // time are passed as zero for this record type.
                                    RealTimeLogPulse(powercycle, bIndicator1, logtime, 0, 0, 0, ThePulseWidth, 0, 0, 0, 0, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sPulse = "";
                                    sPulse = ThePulseWidth.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Width", sPulse, ChecksumCorrect);
                                    logindex++;
 
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Five-byte record: one event code and the checksum at j + 4.
                            case FLASH.RealTimeLog.PulseProblem.MainCode:
                                if (j < (replylength - 4))
                                {
                                    byte a0 = 0;
                                    sTemp = (tmpcleanedreply[j + 3].ToString("X2"));
                                    Sum = Sum + tmpcleanedreply[j + 3];
                                    a0 = tmpcleanedreply[j + 3];
                                    j++;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogPulseProblem(powercycle, logtime, a0, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    
                                    string sMessage = "";
                                    // Matching is on the two-digit hex text. Byte 0x10 gives "10"
                                    // and so Energy Equals 0 Event, while bytes 0x0A to 0x0F and
                                    // any other code without a case leave the message empty.
                                    switch (sTemp)
                                    {
                                        case "01":
                                            sMessage = "Valve Close Error";
                                            break;
                                        case "02":
                                            sMessage = "Valve Open Error";
                                            break;
                                        case "03":
                                            sMessage = "Pulse Width Error";
                                            break;
                                        case "04":
                                            sMessage = "Pulser Home Event";
                                            break;
                                        case "05":
                                            sMessage = "Throat Clear Event";
                                            break;
                                        case "06":
                                            sMessage = "Servo Sweep Event";
                                            break;
                                        case "07":
                                            sMessage = "Pulse Mode Using Hall Sensor Event";
                                            break;
                                        case "08":
                                            sMessage = "Pulse Mode Using Timing Event";
                                            break;
                                        case "09":
                                            sMessage = "Pulse Mode Using Back Emf Event";
                                            break;
                                        case "10":
                                            sMessage = "Energy Equals 0 Event";
                                            break;
                                        case "11":
                                            sMessage = "Hall A Bad Event";
                                            break;
                                        case "12":
                                            sMessage = "Hall B Bad Event";
                                            break;
                                        case "13":
                                            sMessage = "Hall C Bad Event";
                                            break;
                                        case "14":
                                            sMessage = "Unknown Hall Bad Event";
                                            break;
                                        case "15":
                                            sMessage = "Motor Inactive";
                                            break;
                                    }
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Error", sMessage, ChecksumCorrect);
                                    logindex++;

                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // One payload byte, the pump state, then the checksum read at j + 4.
                            // The label is chosen from "00" or "01" and is otherwise empty.
                            case FLASH.RealTimeLog.Flow.MainCode:
                                if (j < (replylength - 2))
                                {
                                    byte a0 = 0;
                                    sTemp = tmpcleanedreply[j + 3].ToString("X2");
                                    Sum = Sum + tmpcleanedreply[j + 3];
                                    a0 = tmpcleanedreply[j + 3];
                                    j++;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogFlow(powercycle, logtime, a0, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sPump = "";
                                    switch (sTemp)
                                    {
                                        case "00":
                                            sPump = "Pumps Off Event";
                                            break;
                                        case "01":
                                            sPump = "Pumps On Event";
                                            break;
                                    }
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Pump Event", sPump, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            case FLASH.RealTimeLog.Temperature.MainCode:
                                if (j < (replylength - 2))
                                {
                                    sTemp = tmpcleanedreply[j + 3].ToString("X2");
                                    Sum = Sum + tmpcleanedreply[j + 3];
                                    // The temperature is the raw byte times a scale plus a bias.
                                    // Both are picked from the hardware revision by helper
                                    // methods, so the same byte can give different temperatures on
                                    // different revisions.
                                    float tempTemp = (tmpcleanedreply[j + 3] * RealTimeLogTemperatureScaleFactor(Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat))
                                        + RealTimeLogTemperatureBiasFactor(Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat);
                                    // Together with the next step this moves j four places onto
                                    // the checksum byte.
                                    j = j + 1;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogTemperature(powercycle, logtime, tempTemp, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sTemperature = "";
                                    sTemperature = tempTemp.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Temperature", sTemperature, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Ten-byte record: three 16-bit values in six payload bytes, then the
                            // checksum read at j + 9.
                            case FLASH.RealTimeLog.FlowValues.MainCode:
                                if (j < (replylength - 7))
                                {
                                    ushort FXValue;
                                    ushort FYValue;
                                    ushort FZValue;
                                    float rhsqrValue;
                                    ushort iStoreval = 0;
                                    sTemp = "";
                                    for (int n = 0; n < 6; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }

                                    // Each value is assembled from two consecutive bytes through
                                    // bb's Byte3 and Byte2. It is then multiplied by the flow
                                    // scale factor for the device type, hardware revision and
                                    // firmware revision, and cut to ushort.
                                    bb.Byte3 = tmpcleanedreply[j + 3];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 1];
                                    FXValue = (ushort)(bb.asunsignedshort1 * GetDeviceFlowScaleFactor(Pulser_EEProm[EEPROM.DeviceType].Data.asSignedLong,
                                        Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat, Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat));
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 2];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 3];
                                    FYValue = (ushort)(bb.asunsignedshort1 * GetDeviceFlowScaleFactor(Pulser_EEProm[EEPROM.DeviceType].Data.asSignedLong,
                                        Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat, Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat));
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 4];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 5];
                                    FZValue = (ushort)(bb.asunsignedshort1 * GetDeviceFlowScaleFactor(Pulser_EEProm[EEPROM.DeviceType].Data.asSignedLong,
                                        Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat, Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat));
                                    // Magnitude of the three scaled values; for example, X 3, Y 4
                                    // and Z 0 give 5. Three values of 65535 would give about
                                    // 113,511, so the result is capped at 65535 before conversion.
                                    // Convert.ToUInt16 rounds to the nearest whole number.
                                    rhsqrValue = (float)Math.Sqrt(((float)FXValue * (float)FXValue) + ((float)FYValue * (float)FYValue) + ((float)FZValue * (float)FZValue));
                                    if (rhsqrValue > 65535)
                                    {
                                        iStoreval = 65535;
                                    }
                                    else
                                    {
                                        iStoreval = Convert.ToUInt16(rhsqrValue);
                                    }

                                    // Together with the next step this moves j nine places onto
                                    // the checksum.
                                    j = j + 6;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogFlowValues(powercycle, logtime, FXValue, FYValue, FZValue, iStoreval, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sFlowSwitchValues = "";
                                    sFlowSwitchValues = "Flow Switch Values | X = " + FXValue.ToString() + "Y = " + FYValue.ToString() + "Z = " + FZValue.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Flow Switch", sFlowSwitchValues, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // One payload byte scaled by 0.14062499 and shown with two decimals;
                            // the checksum is read at j + 4. Example: 200 gives 28.124998, shown
                            // as 28.12.
                            case FLASH.RealTimeLog.Voltage.MainCode:
                                if (j < (replylength - 2))
                                {
                                    sTemp = "";
                                    sTemp = sTemp + tmpcleanedreply[j + 3].ToString("X2");
                                    Sum = Sum + tmpcleanedreply[j + 3];
                                    float VoltVal = tmpcleanedreply[j + 3] * (0.14062499f);
                                                                       
                                    j = j + 1;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogVoltage(powercycle, logtime, VoltVal, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sVoltageValue = "";
                                    sVoltageValue = VoltVal.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Voltage", sVoltageValue, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // A 16-bit reading, first byte high, with the checksum read at j + 5.
                            // Example: 07 D0 is 2000, and times 0.0024838152 it gives about 4.97,
                            // shown with two decimals.
                            case FLASH.RealTimeLog.PMTVoltage.MainCode:
                                if (j < (replylength - 3))
                                {
                                    sTemp = "";
                                    for (int n = 0; n < 2; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    float VoltVal = (tmpcleanedreply[j + 3] * 256 + tmpcleanedreply[j + 3 + 1]) * (0.0024838152f);

                                    j = j + 2;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogPMTVoltage(powercycle, logtime, VoltVal, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    string sVoltageValue = "";
                                    sVoltageValue = VoltVal.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "PMT Voltage", sVoltageValue, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Two payload bytes, axial then lateral, with the checksum read at j +
                            // 5.
                            case FLASH.RealTimeLog.Vibration.MainCode:
                                if (j < (replylength - 3))
                                {
                                    sTemp = "";
                                    byte vval;
                                    float avibe, lvibe;
                                    double acalc, lcalc;
                                    for (int n = 0; n < 2; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    byte tempUshort1 = tmpcleanedreply[j + 3];
                                    vval = tmpcleanedreply[j + 4];
                                    // Each byte becomes a level: sqrt(byte * 128) times 0.01953125
                                    // times a revision-dependent factor. Example: byte 200 gives
                                    // sqrt(25600) = 160, which times 0.01953125 is 3.125 and times
                                    // 18.181818 is about 56.82, or about 34.72 with 11.111111.
                                    acalc = Math.Sqrt(tempUshort1 * 128);
                                    lcalc = Math.Sqrt(vval * 128);
                                    // Only revisions strictly between 252000 and 252003, or
                                    // strictly between 254000 and 254002, use the 11.111111
                                    // factor. Every other revision uses 18.181818, including the
                                    // explicitly listed 238000 to 238007 range.
                                    if ((Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 252000.00) && (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < 252003.00))
                                    {
                                        avibe = (float)acalc * 0.01953125f * 11.111111f;
                                        lvibe = (float)lcalc * 0.01953125f * 11.111111f;
                                    }
                                    else if ((Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 254000.00) && (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < 254002.00))
                                    {
                                        avibe = (float)acalc * 0.01953125f * 11.111111f;
                                        lvibe = (float)lcalc * 0.01953125f * 11.111111f;
                                    }
                                    else if ((Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat > 238000.00) && (Pulser_EEProm[EEPROM.HardwareRev].Data.asfloat < 238007.00))
                                    {
                                        avibe = (float)acalc * 0.01953125f  * 18.181818f;
                                        lvibe = (float)lcalc * 0.01953125f  * 18.181818f;
                                    }
                                    else
                                    {
                                        avibe = (float)acalc * 0.01953125f  * 18.181818f;
                                        lvibe = (float)lcalc * 0.01953125f  * 18.181818f;
                                    }

                                    // Five steps move j from the marker to the checksum byte.
                                    j = j + 5;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {
                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogVibration(powercycle, logtime, avibe, lvibe, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    // Each vibration record adds two list rows, axial then
                                    // lateral.
                                    string sVibration = "";
                                    sVibration = avibe.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Axial Vibration", sVibration, ChecksumCorrect);
                                    logindex++;
                                    sVibration = lvibe.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Lateral Vibration", sVibration, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Three bytes from j + 3 are summed and converted with the same
                            // square-root formula as the two-axis record. The 18.181818 factor is
                            // used for every hardware revision.
                            case FLASH.RealTimeLog.Vibration3Axis.MainCode:
                                if (j < (replylength - 4))
                                {
                                    sTemp = "";
                                    byte vvalx, vvaly;
                                    float avibex, alvibey, alvibez;
                                    double acalcx, lcalcy, lcalcz;
                                    for (int n = 0; n < 3; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    byte tempUshort1 = tmpcleanedreply[j + 3];
                                    vvalx = tmpcleanedreply[j + 4];
                                    vvaly = tmpcleanedreply[j + 5];
                                    acalcx = Math.Sqrt(tempUshort1 * 128);
                                    lcalcy = Math.Sqrt(vvalx * 128);
                                    lcalcz = Math.Sqrt(vvaly * 128);
                                    avibex = (float)acalcx * 0.01953125f  * 18.181818f;
                                    alvibey = (float)lcalcy * 0.01953125f  * 18.181818f;
                                    alvibez = (float)lcalcz * 0.01953125f  * 18.181818f;

                                    j = j + 5;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {
                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogVibration3Axis(powercycle, logtime, avibex, alvibey, alvibez, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    // Each three-axis vibration record adds three list rows, one
                                    // per axis.
                                    string sVibration = "";
                                    sVibration = avibex.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "X Vibration", sVibration, ChecksumCorrect);
                                    logindex++;
                                    sVibration = alvibey.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Y Vibration", sVibration, ChecksumCorrect);
                                    logindex++;
                                    sVibration = alvibez.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Z Vibration", sVibration, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Twelve payload bytes from j + 3: four 16-bit counts assembled two
                            // bytes at a time through bb, then four signed peak bytes. The
                            // checksum byte is read at j + 15.
                            case FLASH.RealTimeLog.Shock.MainCode:
                                if (j < (replylength - 13))
                                {
                                    sTemp = "";
                                    ushort A10G, A20G, L10G, L20G;
                                    float Phav, Phlv, Pnav, Pnlv;
                                    for (int n = 0; n < 12; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    bb.Byte3 = tmpcleanedreply[j + 3];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 1];
                                    A10G = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 2];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 3];
                                    A20G = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 4];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 5];
                                    L10G = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 6];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 7];
                                    L20G = (ushort)bb.asunsignedshort1;
                                    // Peaks are read as sbyte, so bytes 0x80 and above are
                                    // negative. Example: 0xF6 is -10, and -10 * 0.01953125 *
                                    // 18.181818 is about -3.55.
                                    Phav = (sbyte)tmpcleanedreply[j + 3 + 8] * 0.01953125f * 18.181818f;
                                    Phlv = (sbyte)tmpcleanedreply[j + 3 + 9] * 0.01953125f * 18.181818f;
                                    Pnav = (sbyte)tmpcleanedreply[j + 3 + 10] * 0.01953125f * 18.181818f;
                                    Pnlv = (sbyte)tmpcleanedreply[j + 3 + 11] * 0.01953125f * 18.181818f;

                                    // Fifteen steps move j from the marker to the first byte after
                                    // the twelve payload bytes, where the checksum is read.
                                    j = j + 15;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogShock(powercycle, logtime, A10G, A20G, L10G, L20G, Phav, Phlv, Pnav, Pnlv, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    // Each shock record adds eight list rows: four counts and then
                                    // four peaks, with the peaks shown with two decimals.
                                    string sShock = "";
                                    sShock = L10G.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G Axial Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = A10G.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G Axial Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = L20G.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G Lateral Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = A20G.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G Lateral Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Phav.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve Axial Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Pnav.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve Axial Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Phlv.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve Lateral Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Pnlv.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve Lateral Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Eighteen payload bytes from j + 3: six 16-bit counts assembled
                            // through bb, then six signed peak bytes. The list reports the first
                            // three peaks as positive X, Y and Z and the last three as negative.
                            // The checksum is read at j + 21.
                            case FLASH.RealTimeLog.Shock3Axis.MainCode:
                                if (j < (replylength - 19))
                                {
                                    sTemp = "";
                                    ushort XSHOCK10, XSHOCK20, YSHOCK10, YSHOCK20, ZSHOCK10, ZSHOCK20;
                                    float Phxshock, Physhock, Phzshock, Pnxshock, Pnyshock, Pnzshock;
                                    for (int n = 0; n < 18; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                    }
                                    bb.Byte3 = tmpcleanedreply[j + 3];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 1];
                                    XSHOCK10 = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 2];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 3];
                                    XSHOCK20 = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 4];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 5];
                                    YSHOCK10 = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 6];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 7];
                                    YSHOCK20 = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 8];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 9];
                                    ZSHOCK10 = (ushort)bb.asunsignedshort1;
                                    bb.Byte3 = tmpcleanedreply[j + 3 + 10];
                                    bb.Byte2 = tmpcleanedreply[j + 3 + 11];
                                    ZSHOCK20 = (ushort)bb.asunsignedshort1;
                                    // Signed the same way as the two-axis shock peaks: bytes 0x80
                                    // and above give negative peaks, scaled by 0.01953125 and
                                    // 18.181818.
                                    Phxshock = (sbyte)tmpcleanedreply[j + 3 + 12] * 0.01953125f * 18.181818f;
                                    Physhock = (sbyte)tmpcleanedreply[j + 3 + 13] * 0.01953125f * 18.181818f;
                                    Phzshock = (sbyte)tmpcleanedreply[j + 3 + 14] * 0.01953125f * 18.181818f;
                                    Pnxshock = (sbyte)tmpcleanedreply[j + 3 + 15] * 0.01953125f * 18.181818f;
                                    Pnyshock = (sbyte)tmpcleanedreply[j + 3 + 16] * 0.01953125f * 18.181818f;
                                    Pnzshock = (sbyte)tmpcleanedreply[j + 3 + 17] * 0.01953125f * 18.181818f;

                                    // Twenty-one steps move j from the marker to the first byte
                                    // after the eighteen payload bytes.
                                    j = j + 15 + 6;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogShock3Axis(powercycle, logtime, XSHOCK10, XSHOCK20, YSHOCK10, YSHOCK20, ZSHOCK10, ZSHOCK20,
                                        Phxshock, Physhock, Phzshock, Pnxshock, Pnyshock, Pnzshock, Checksum, ChecksumCorrect);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    // Each three-axis shock record adds twelve list rows, so
                                    // logindex advances by twelve.
                                    string sShock = "";

                                    sShock = YSHOCK20.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G X Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = XSHOCK10.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G X Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = ZSHOCK10.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G Y Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = XSHOCK20.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G Y Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = ZSHOCK20.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G Z Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = YSHOCK10.ToString();
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G Z Shock Counts", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Phxshock.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve X Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Pnxshock.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve X Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Physhock.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve Y Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Pnyshock.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve Y Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Phzshock.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve Z Shock", sShock, ChecksumCorrect);
                                    logindex++;
                                    sShock = Pnzshock.ToString("F2");
                                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve Z Shock", sShock, ChecksumCorrect);
                                    logindex++;

                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Four payload bytes, each scaled by 16/15, with the checksum at j +
                            // 7; for example, 150 gives 160. The length test keeps the checksum
                            // index inside the data.
                            case FLASH.RealTimeLog.Gamma.MainCode:
                                if (j < (replylength - 7))
                                {
                                    byte[] tempArray = new byte[4];
                                    float[] tempFloat = new float[4];
                                    sTemp = "";
                                    for (int n = 0; n < 4; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                        tempArray[n] = tmpcleanedreply[n + j + 3];
                                        tempFloat[n] = (float)(tempArray[n]*(16f/15f));
                                    }
                                        j = j + 4;
                                        j += 3;
                                        Checksum = tmpcleanedreply[j];
                                        Sum = Sum % 256;
                                        ChecksumCorrect = (Sum == Checksum);
                                        if (ChecksumCorrect == false)
                                        {

                                            logtime = LastGoodTime;
                                            logtimedebug = logtime;
                                        }
                                        else
                                        {
                                            LastGoodTime = logtime;
                                        }
                                    // The reading count passed last tells the gamma method how
                                    // many entries of the array are filled.
                                    RealTimeLogGamma(powercycle, logtime, tempFloat, Checksum, ChecksumCorrect,4);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    for (int f = 0; f < 4; f++)
                                    {
                                        string sgamma = "";
                                        sgamma = tempFloat[f].ToString("F2");
                                        // The four readings are listed 15 seconds apart, ending at
                                        // the record time: f = 0 is 45 seconds before logtime and
                                        // f = 3 is logtime itself.
                                        RealTimeLogCompleteList(logindex, powercycle, logtime.Subtract(new TimeSpan(0,0,15 * (3 - f))), "Gamma", sgamma, ChecksumCorrect);
                                        logindex++;
                                    }
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Sixty raw payload bytes with no scaling, and the checksum at j + 63.
                            // The length test keeps that index inside the cleaned data.
                            case FLASH.RealTimeLog.Gamma60.MainCode:
                                if (j < (replylength - 63))
                                {
                                    byte[] tempArray = new byte[60];
                                    float[] tempFloat = new float[60];
                                    sTemp = "";
                                    for (int n = 0; n < 60; n++)
                                    {
                                        sTemp = sTemp + tmpcleanedreply[n + j + 3].ToString("X2");
                                        // Here the sum can reach 62 * 255 = 15810; it is reduced
                                        // modulo 256 only once, after the loop.
                                        Sum = Sum + tmpcleanedreply[n + j + 3];
                                        tempArray[n] = tmpcleanedreply[n + j + 3];
                                        tempFloat[n] = tempArray[n];
                                    }
                                    j = j + 60;
                                    j += 3;
                                    Checksum = tmpcleanedreply[j];
                                    Sum = Sum % 256;
                                    ChecksumCorrect = (Sum == Checksum);
                                    if (ChecksumCorrect == false)
                                    {

                                        logtime = LastGoodTime;
                                        logtimedebug = logtime;
                                    }
                                    else
                                    {
                                        LastGoodTime = logtime;
                                    }
                                    RealTimeLogGamma(powercycle, logtime, tempFloat, Checksum, ChecksumCorrect,60);
                                    RealTimeLogDatabase(powercycle, bIndicator1, logtime, bIndicator2, sTemp, Checksum, ChecksumCorrect);
                                    for (int f = 0; f < 60; f++)
                                    {
                                        string sgamma = "";
                                        sgamma = tempFloat[f].ToString("F2");
                                        // Readings are listed one second apart, ending one second
                                        // before the record time: f = 0 is 60 seconds back and f =
                                        // 59 is 1 second back. Each record adds sixty list rows.
                                        RealTimeLogCompleteList(logindex, powercycle, logtime.Subtract(new TimeSpan(0, 0, 60 - f)), "Gamma", sgamma, ChecksumCorrect);
                                        logindex++;
                                    }
                                    i++;
                                }
                                else
                                {
                                    Leftover = new byte[(replylength - j)];
                                    for (int t = 0; t < (replylength - j); t++)
                                    {
                                        Leftover[t] = tmpcleanedreply[(j + t)];
                                    }
                                    return Leftover;
                                }
                                break;
                            // Unknown type codes leave j unchanged, so the scan resumes at the
                            // byte after the marker.
                            default:
                                break;
                        }
                    }
                    else if ((replylength -j) < 3)
                    {
                        
                        // Reached for a byte that is not a usable marker when fewer than three
                        // bytes remain; those bytes are returned as leftover. For example, with
                        // replylength 100 and j = 98, the last two bytes are returned. When
                        // exactly three remain, scanning goes on to the next byte.
                        Leftover = new byte[replylength - j];
                        for (int t = 0; t < (replylength - j); t++)
                        {
                            Leftover[t] = tmpcleanedreply[j + t];
                        }
                        return Leftover;
                    }
                }
                // Every byte was scanned and no record was cut off, so there is nothing to carry
                // over.
                Leftover = new byte[0];
                return Leftover; //No leftover
            
            }
            catch
            {
                // Any exception ends parsing with an empty leftover. Fields already changed in
                // this call, such as logtime, logindex, logmemoryaddress and logmemorybase, keep
                // their new values.
                Leftover = new byte[0];
                //Unexpected end of packet, restart reading from last on list
                return Leftover; //No leftover
            }
            
            
            
        }
    }
}
