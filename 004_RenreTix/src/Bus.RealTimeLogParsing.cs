/*
 * Decodes a reply of real-time log bytes into typed records, and returns any trailing bytes that
 * do not yet form a complete record. ParseRealTimeLog first undoes byte stuffing, where A4 00
 * becomes A4 and A4 01 becomes A5, unless the caller says the reply is already clean. It then
 * walks the decoded bytes looking for frames made of A5, a log number, a log type, a payload and a
 * one-byte additive checksum. Each recognised frame is decoded and its checksum compared. The
 * result goes to a type-specific RealTimeLog handler, then to RealTimeLogDatabase and then to
 * RealTimeLogCompleteList. The instance members logtime and logindex carry over between frames and
 * between calls: logtime stamps every record and is moved forward by time frames, and logindex
 * numbers every complete-list row.
 */
#region

using System;
using Directional;
using System.IO.Ports;
using System.Windows.Forms;

#endregion

namespace RenreTix
{
  public partial class Bus
  {
    /// <summary>
    /// tempreply holds the received bytes. replylength says how many of them the unescaping pass
    /// reads, but it is replaced by tempreply.Length when cleanedstartbyte is true. powercycle is
    /// stamped on each record until a power-cycle frame replaces it. providedlogtime, when it has a
    /// value, sets the time of a frame that starts at offset 0 and makes time-stamp frames be
    /// stepped over. The method returns an empty array when the loop consumed everything or an
    /// exception was caught in the parsing loop. Otherwise it returns the unparsed tail, starting
    /// at the byte where parsing stopped.
    /// </summary>
    public byte[] ParseRealTimeLog(byte[] tempreply, byte powercycle, int replylength, bool cleanedstartbyte,
      DateTime? providedlogtime)
    {
      var oldbytes = new byte[0]; //byte array to pass back in case of error
      // 0x840000 is 8,650,752 bytes. Decoded output is never longer than the input, so this caps
      // the reply size the method can take. Both the unescaping and the copy pass run before the
      // try block, so an IndexOutOfRangeException from an oversized reply reaches the caller
      // instead of producing an empty array.
      var realtimelogarray = new byte[0x840000]; //massive temp array to put corrected log readings
      byte lognumber; //number of log being parsed
      byte logtype; //type of log being parsed
      string stringval; //hexstring for database
      byte readingchecksum; //checksum of readings
      bool checksumflag; ////whether checksum was valid
      int byteindex = 0; //current index being pasrsed
      int realtimelogarrayindex = 0; //current index in corrected array
      // realtimelogarraylength keeps the original count, so the unescaping loop visits every
      // received byte. replylength is reduced once per escape pair and ends as the decoded length.
      // Example: A4 01 07 with a replylength of 3 decodes to A5 07, and replylength becomes 2.
      int realtimelogarraylength = replylength; //length of corrected array

      // bb is shared by every frame type that builds a 16-bit or float value from separate payload
      // bytes. Each use loads the bytes it needs just before reading the combined value back.
      var bb = new BusBuffer();

      long checksum = 0;
      // Unescaping turns each A4 00 pair into A4 and each A4 01 pair into A5, writing one output
      // slot per pair. Because of this, the frame scan below sees A5 starts in the decoded stream
      // rather than in the raw reply.
      if (!cleanedstartbyte)
      {
        //clean start bytes
        while (byteindex < realtimelogarraylength)
        {
          // 164 is 0xA4, the escape byte.
          if (tempreply[byteindex] == 164) //if start byte
          {
            // This guard checks that another received byte follows the A4. A lone A4 at the end of
            // the reply is copied as-is.
            if (byteindex < realtimelogarraylength - 1)
            {
              // Steps onto the byte after A4. The shared increment at the bottom of the loop then
              // moves past it, so a pair consumes two input bytes but advances the output index
              // only once.
              byteindex++;
              if (tempreply[byteindex] == 00) //if start + 0x00
              {
                realtimelogarray[realtimelogarrayindex] = 0xA4;
                // Each decoded pair shortens the data by one byte, which keeps replylength equal
                // to the number of output slots that hold decoded bytes.
                replylength--;
              }
              else if (tempreply[byteindex] == 01) //if start + 0x01
              {
                realtimelogarray[realtimelogarrayindex] = 0xA5;
                replylength--;
              }
            }
            else
            {
              realtimelogarray[realtimelogarrayindex] = tempreply[byteindex];
            }
          }
          else
          {
            realtimelogarray[realtimelogarrayindex] = tempreply[byteindex];
          }
          // byteindex walks the input and realtimelogarrayindex walks the output. After every
          // escape pair the output index falls one further behind the input index.
          byteindex++;
          realtimelogarrayindex++;
        }
      }
      else
      {
        // On this path the replylength argument is ignored. The whole of tempreply is copied and
        // replylength is recounted as its length. An empty tempreply leaves replylength at zero,
        // so the parsing loop never runs and an empty array is returned.
        replylength = 0;
        for (var x = 0;
          x < tempreply.Length;
          x++)
        {
          realtimelogarray[x] = tempreply[x];
          replylength++;
        }
      }
      bb.asLong = 0;
      bb.asunsignedshort1 = 0;

      checksum = 0;
      // Only the frame parsing sits inside this try. Handlers already called for earlier frames in
      // this reply stay called even if a later frame throws, such as on an out-of-range DateTime.
      try
      {
        // Every frame branch leaves byteindex on that frame's checksum byte. The loop's own
        // increment then lands on the first byte after the frame. Bytes that are not A5, and
        // unknown frame types, advance the scan by a single byte.
        for (byteindex = 0; byteindex < replylength; byteindex++)
        {
          //start to parse real time log array
          if ((realtimelogarray[byteindex] == 0xA5) && (replylength - byteindex > 3)) //if start byte present
          {
            // lognumber is included in the checksum. When the time is not supplied by the caller,
            // it also sets the seconds of logtime.
            lognumber = realtimelogarray[byteindex + 1]; //check log number
            // Only a frame whose A5 is at offset 0 of the decoded data takes providedlogtime. If
            // the data starts with anything else, no frame in this call uses it.
            if (providedlogtime.HasValue && byteindex == 0)
            {
              logtime = providedlogtime.Value;
            }
            else
            {
              // Keeps the date, hour and minute of logtime and sets its seconds to lognumber / 4,
              // using integer division and dropping milliseconds. Example: lognumber 0x50 (80)
              // gives 20 seconds. A lognumber of 240 or more gives 60 seconds or more, which
              // DateTime rejects, so the catch block returns an empty array.
              logtime = new DateTime(logtime.Year, logtime.Month, logtime.Day, logtime.Hour, logtime.Minute,
                (lognumber/4));
            }
            logtype = realtimelogarray[byteindex + 2];
            // The checksum starts as log number plus log type. Each branch adds its payload bytes,
            // reduces the sum modulo 256 and compares it with the byte after the payload. Example:
            // log number 0x04, type 0x06 and payload 0x20 sum to 42, so the expected checksum byte
            // is 0x2A.
            checksum = lognumber + logtype;
            if ((realtimelogarray[byteindex + 2] == 0) //memory event
                )
            {
              // Frame: A5, number, type, one payload byte, then the checksum at A5+4. The guard
              // byteindex < replylength - 4 ensures that checksum index exists. Every branch uses
              // the same pattern, with 3 plus the payload length as the checksum offset.
              if (byteindex < replylength - 4)
              {
                byte memoryval = 0;
                // stringval holds the payload as uppercase two-digit hex. It is sent to
                // RealTimeLogDatabase and also used to choose the display text below.
                stringval = realtimelogarray[byteindex + 3].ToString("X2");
                memoryval = realtimelogarray[byteindex + 3];
                checksum += realtimelogarray[byteindex + 3]; //43 for A5 00 00 2B
                byteindex += 1; // now 44 for A5 00 00 2B

                // Together with the +1 for the payload, this +3 for the header leaves byteindex on
                // the checksum at A5+4.
                byteindex += 3;
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100); //make checksum 1 byte long
                // A checksum mismatch does not drop the record. It is passed on to every handler
                // with checksumflag set to false.
                checksumflag = (checksum == readingchecksum);
                // In every branch the order is the same: the type-specific handler first, then the
                // database row, then the complete-list rows. All of them receive the same logtime
                // and checksum result.
                RealTimeLogMemory(powercycle, logtime, memoryval, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // Only payloads 00 and 01 have text. Any other value still reaches the memory
                  // handler and the database, but its list row has an empty description.
                  switch (stringval)
                  {
                    case "00":
                      loggedreplystring = "Memory Erased";
                      break;
                    case "01":
                      loggedreplystring = "Memory Full";
                      break;
                  }
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Memory", loggedreplystring,
                    checksumflag);
                  // logindex is an instance member, so row numbers keep counting across calls. It
                  // is incremented once after each RealTimeLogCompleteList call.
                  logindex++;
                }
              }
              else
              {
                // The frame is cut off by the end of the data. The bytes from its A5 to the end
                // are copied out and returned, which stops parsing. Frames handled earlier in this
                // call are not part of the returned tail.
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 1) //power cycle event
                     )
            {
              // Two payload bytes put the checksum at A5+5, which this guard keeps in range.
              if (byteindex < replylength - 5)
              {
                byte masters = 0;
                stringval = "";
                for (var x = 0; x < 2; x++)
                {
                  // Each payload byte is appended as two hex digits. Example: payload bytes 02 and
                  // 07 give "0207".
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                masters = realtimelogarray[byteindex + 3];
                // The second payload byte overwrites the powercycle argument. This record and
                // every record after it in the same call carry the new value.
                powercycle = realtimelogarray[byteindex + 3 + 1];
                byteindex += 2; //should now be on 01
                // Together with the +2 above, byteindex moves five places from the A5 to the
                // checksum.
                byteindex += 3;
                readingchecksum = realtimelogarray[byteindex]; //on checksum
                checksum = checksum%(0x100); //make checksum 1 byte long
                checksumflag = (checksum == readingchecksum);
                RealTimeLogPowerCycle(powercycle, logtime, masters, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // The text uses the power-cycle number just read from the frame, not the value
                  // passed into the method.
                  loggedreplystring = "Power Cycle " + powercycle + " Powered ON";
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Powercycle", loggedreplystring,
                    checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 2) //time event
                     )
            {
              //new minute, new hour , timestamp
              byte timetype = 0;
              // The subtype byte is itself the one-byte payload of minute and hour frames, and the
              // first of seven payload bytes in time-stamp frames. Either way it goes into the
              // checksum and stringval.
              timetype = realtimelogarray[byteindex + 3];
              // Only the NewMinute, NewHour and TimeStamp subtypes are handled. Any other subtype
              // leaves byteindex unchanged, so the scan resumes at the byte after the A5 and
              // nothing is logged.
              if (timetype == (byte) FLASH.RealTimeLog.Time.NewMinute || timetype == (byte) FLASH.RealTimeLog.Time.NewHour)
              {
                // The minute and hour frames carry only the subtype byte, so their checksum sits
                // at A5+4.
                if (byteindex < replylength - 4)
                {
                  stringval = realtimelogarray[byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[byteindex + 3];
                  if (timetype == (byte) FLASH.RealTimeLog.Time.NewMinute)
                  {
                    timeval = new TimeSpan(0, 0, 1, 0);
                    // logtime, with its seconds already set from lognumber above, moves forward by
                    // one minute. The new value stamps this record and every later one until
                    // something else changes it.
                    logtime = logtime.Add(timeval);
                    byteindex += (1);
                  }
                  else if (timetype == (byte) FLASH.RealTimeLog.Time.NewHour)
                  {
                    timeval = new TimeSpan(0, 1, 0, 0);
                    // An hour frame moves logtime forward by one hour in the same way. timeval is
                    // an instance member that holds the step just applied.
                    logtime = logtime.Add(timeval);
                    byteindex += (1);
                  }

                  // After the +1 for the subtype, this +3 leaves byteindex on the checksum at
                  // A5+4.
                  byteindex += (1 + 2);
                  readingchecksum = realtimelogarray[byteindex];
                  checksum = checksum%(0x100);
                  checksumflag = (checksum == readingchecksum);
                  RealTimeLogTime(powercycle, logtime, timetype, readingchecksum, checksumflag);
                  RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                    stringval, readingchecksum, checksumflag);
                  {
                    var loggedreplystring = "";
                    // The text is chosen from the subtype's hex string, not from the enum
                    // comparison above. A subtype whose hex is neither 00 nor 01 gets an empty
                    // description.
                    switch (stringval)
                    {
                      case ("00"):
                        loggedreplystring = "New Minute Message";
                        break;
                      case ("01"):
                        loggedreplystring = "New Hour Message";
                        break;
                    }
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Time", loggedreplystring,
                      checksumflag);
                    logindex++;
                  }
                }
                else
                {
                  oldbytes = new byte[replylength - byteindex];
                  for (var i = 0;
                    i < replylength - byteindex;
                    i++)
                  {
                    oldbytes[i] = realtimelogarray[byteindex + i];
                  }
                  return oldbytes;
                }
              }
              else if (timetype == (byte) FLASH.RealTimeLog.Time.TimeStamp)
              {
                // When the caller supplied a time, a time-stamp frame is stepped over by ten bytes
                // to its checksum, so the supplied time is not overwritten. This path decodes
                // nothing, logs nothing and makes no length check.
                if (providedlogtime.HasValue)
                {
                  byteindex += (1 + 6);
                  byteindex += (1 + 2);
                }
                else
                {
                  // Seven payload bytes (the subtype and six time fields) put the checksum at
                  // A5+10.
                  if (byteindex < (replylength - 10))
                  {
                    stringval = "";
                    for (var x = 0; x < 7; x++)
                    {
                      stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                      checksum += realtimelogarray[x + byteindex + 3];
                    }

                    // After the subtype come: years since 2013, month, day, hour, minute, and a
                    // seconds byte that is divided by four. Example: a year byte of n gives year
                    // 2013 + n, and a seconds byte of 40 gives 10 seconds. Field values DateTime
                    // cannot accept, such as month 0, throw and end in the catch block.
                    var tempYear = realtimelogarray[byteindex + 4] + 2013;
                    var tempMonth = realtimelogarray[byteindex + 5];
                    var tempDay = realtimelogarray[byteindex + 6];
                    var tempHour = realtimelogarray[byteindex + 7];
                    var tempMinute = realtimelogarray[byteindex + 8];
                    var tempSecond = realtimelogarray[byteindex + 9];
                    logtime = new DateTime(tempYear, tempMonth, tempDay, tempHour, tempMinute, tempSecond/4);
                    // The two steps add ten, which moves byteindex from the A5 to the checksum at
                    // A5+10.
                    byteindex += (1 + 6);
                    byteindex += (1 + 2);
                    readingchecksum = realtimelogarray[byteindex];
                    checksum = checksum%(0x100);
                    checksumflag = (checksum == readingchecksum);
                    RealTimeLogTime(powercycle, logtime, timetype, readingchecksum, checksumflag);
                    RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                      stringval, readingchecksum, checksumflag);
                    {
                      var loggedreplystring = "";
                      // The text uses the current culture's short date and short time formats for
                      // the new logtime.
                      loggedreplystring = "Time Initialized from Real Time Clock to " + logtime.ToShortDateString() + " " +
                                          logtime.ToShortTimeString();
                      RealTimeLogCompleteList(logindex, powercycle, logtime, "Time", loggedreplystring,
                        checksumflag);
                      logindex++;
                    }
                  }
                  else
                  {
                    oldbytes = new byte[replylength - byteindex];
                    for (var i = 0;
                      i < replylength - byteindex;
                      i++)
                    {
                      oldbytes[i] = realtimelogarray[byteindex + i];
                    }
                    return oldbytes;
                  }
                }
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 3) //pulse event
                     )
            {
              // Four payload bytes put the checksum at A5+7.
              if (byteindex < replylength - 7)
              {
                short energypulse, pulseopentime, pulseclosetime, pulsewidth = 0;
                stringval = "";
                for (var x = 0; x < 4; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }

                // The energy byte is doubled, and the open, close and width bytes are multiplied
                // by ten. Example: a width byte of 0x0C (12) gives 120. The largest value, 255 ×
                // 10 = 2550, fits in a short.
                energypulse = (short) (realtimelogarray[byteindex + 3]*2);
                pulseopentime = (short) (realtimelogarray[byteindex + 3 + 1]*10);
                pulseclosetime = (short) (realtimelogarray[byteindex + 3 + 2]*10);
                pulsewidth =
                  (short) (realtimelogarray[byteindex + 3 + 3]*10);

                // The +4 and +3 move byteindex from the A5 to the checksum at A5+7.
                byteindex += (1 + 3);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogPulse(powercycle, lognumber, logtime, energypulse, pulseopentime, pulseclosetime,
                  pulsewidth, 0, 0, 0, 0, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // Four list rows are written, one per pulse value, each with its own logindex
                  // and the same logtime.
                  loggedreplystring = energypulse.ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Energy",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = pulseopentime.ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Open Time",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = pulseclosetime.ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Close Time",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = pulsewidth.ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Pulse Width", loggedreplystring,
                    checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 4) //pulse error
                     )
            {
              // One payload byte, with the checksum at A5+4.
              if (byteindex < replylength - 4)
              {
                byte pulseerror = 0;
                stringval = realtimelogarray[byteindex + 3].ToString("X2");
                checksum += realtimelogarray[byteindex + 3];
                pulseerror = realtimelogarray[byteindex + 3];
                byteindex += 1;
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogPulseProblem(powercycle, logtime, pulseerror, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // Only the listed codes have text. Any other code is still sent to
                  // RealTimeLogPulseProblem and the database, with an empty description in the
                  // list.
                  switch (stringval)
                  {
                    case ("01"):
                      loggedreplystring = "Valve Close Error";
                      break;
                    case ("02"):
                      loggedreplystring = "Valve Open Error";
                      break;
                    case ("03"):
                      loggedreplystring = "Pulse Width Error";
                      break;
                    case ("04"):
                      loggedreplystring = "Pulser Home Event";
                      break;
                    case ("05"):
                      loggedreplystring = "Throat Clear Event";
                      break;
                    case ("10"):
                      loggedreplystring = "Serial Port Reset";
                      break;
                    case ("11"):
                      loggedreplystring = "Device Reset";
                      break;
                  }
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Problem Code",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 5) //pump event
                     )
            {
              // One payload byte, with the checksum at A5+4. The byte is passed to RealTimeLogFlow
              // as the pump state.
              if (byteindex < replylength - 4)
              {
                byte pumpstate = 0;
                stringval = realtimelogarray[byteindex + 3].ToString("X2");
                checksum += realtimelogarray[byteindex + 3];
                pumpstate = realtimelogarray[byteindex + 3];
                byteindex += 1;
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogFlow(powercycle, logtime, pumpstate, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // Only 00 and 01 have text. Other states get an empty description.
                  switch (stringval)
                  {
                    case ("00"):
                      loggedreplystring = "Pumps Off Event";
                      break;
                    case ("01"):
                      loggedreplystring = "Pumps On Event";
                      break;
                  }
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Pump Event",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 6) //temperature
                     )
            {
              // One payload byte, with the checksum at A5+4.
              if (byteindex < replylength - 4)
              {
                stringval = "";
                stringval += realtimelogarray[byteindex + 3].ToString("X2");
                checksum += realtimelogarray[byteindex + 3];
                // Temperature is the raw byte × 3.515625 − 58. Raw 0 gives −58, raw 0x20 (32)
                // gives 112.5 − 58 = 54.5, and raw 255 gives about 838.48.
                var temperature = (float) (realtimelogarray[byteindex + 3]*3.515625 + (-58));
                byteindex += 1;
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogTemperature(powercycle, logtime, temperature, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // float.ToString() with no format uses the current culture and as many digits as
                  // the value needs.
                  loggedreplystring = temperature.ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Temperature",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 7) //flow switch event
                     )
            {
              // Six payload bytes, forming three 16-bit values, put the checksum at A5+9.
              if (byteindex < replylength - 9)
              {
                ushort X, Y, Z;
                ushort Amps = 0;
                stringval = "";
                for (var x = 0; x < 6; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                // For each pair, the first payload byte goes into Byte3 and the second into Byte2,
                // and the pair is read back through asunsignedshort1.
                bb.Byte3 = realtimelogarray[byteindex + 3];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 1];
                X = bb.asunsignedshort1;
                bb.Byte3 = realtimelogarray[byteindex + 3 + 2];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 3];
                Y = bb.asunsignedshort1;
                bb.Byte3 = realtimelogarray[byteindex + 3 + 4];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 5];
                Z = bb.asunsignedshort1;
                // The magnitude sqrt(X² + Y² + Z²) is computed in double so the squares cannot
                // overflow. It is capped at 65535 before the conversion, which rounds to the
                // nearest whole number. Example: X=300, Y=400, Z=0 gives 500. Three values of
                // 65535 would give about 113,509, which the cap limits to 65535.
                Amps =
                  Convert.ToUInt16(Math.Min(ushort.MaxValue, Math.Sqrt(((double) X*X + (double) Y*Y + (double) Z*Z))));
                // The +6 for the payload and +3 for the header leave byteindex on the checksum at
                // A5+9.
                byteindex += (6);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogFlowValues(powercycle, logtime, X, Y, Z, Amps, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  loggedreplystring = "Flow Switch Values | X = " + X + "Y = " + Y + "Z = " + Z;
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Flow Switch", loggedreplystring,
                    checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 8) //uC power event
                     )
            {
              // One payload byte, with the checksum at A5+4.
              if (byteindex < replylength - 4)
              {
                stringval = "";

                stringval += realtimelogarray[byteindex + 3].ToString("X2");
                checksum += realtimelogarray[byteindex + 3];
                // Voltage is the raw byte × 0.1406259. Raw 100 gives about 14.06, and raw 255
                // gives about 35.86.
                var voltage =
                  realtimelogarray[byteindex + 3]*0.1406259f;

                byteindex += 1;
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogVoltage(powercycle, logtime, voltage, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // The value is shown with two decimals, while RealTimeLogVoltage receives the
                  // unrounded float.
                  loggedreplystring = voltage.ToString("F2");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Voltage", loggedreplystring,
                    checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 9) //vibration event
                     )
            {
              // Two payload bytes put the checksum at A5+5. The first is the axial byte and the
              // second the lateral byte.
              if (byteindex < replylength - 5)
              {
                stringval = "";
                byte vibrationLateralRMS;
                for (var x = 0; x < 2; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }

                byte tempAxial = realtimelogarray[byteindex + 3];
                vibrationLateralRMS = realtimelogarray[byteindex + 4];
                // Each axis is sqrt(raw × 128) × 0.01953125 × 18.181818. Example: raw 2 gives
                // sqrt(256) = 16, then 0.3125, then about 5.68. Raw 0 gives 0.
                double tempAxialCalc = Math.Sqrt(tempAxial * 128);
                double tempLateralCalc = Math.Sqrt(vibrationLateralRMS * 128);
                float vibrationAxial = ((float)tempAxialCalc) * 0.01953125f * 18.181818f;
                float vibrationLateral = ((float)tempLateralCalc) * 0.01953125f * 18.181818f;
                // This single step of five moves byteindex from the A5 to the checksum.
                byteindex += (2 + 3);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogVibration(powercycle, logtime, vibrationAxial, vibrationLateral, readingchecksum,
                  checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // Both vibration rows are formatted with two decimals and written in the order
                  // axial, then lateral.
                  loggedreplystring = vibrationAxial.ToString("F2");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Axial Vibration", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = vibrationLateral.ToString("F2");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Lateral Vibration", loggedreplystring,
                    checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 10) //shock event
                     )
            {
              // Twelve payload bytes put the checksum at A5+15.
              if (byteindex < replylength - 15)
              {
                stringval = "";
                ushort ShockAHC;
                ushort ShockAOC;
                ushort ShockLHC;
                ushort ShockLOC;
                float ShockInst1;
                float ShockInst2;
                float ShockInst3;
                float ShockInst4;
                for (var x = 0; x < 12; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                // Payload bytes 0-1, 2-3, 4-5 and 6-7 give four 16-bit counts, each loaded first
                // byte into Byte3 and second into Byte2. Bytes 8 to 11 hold four signed peak
                // values.
                bb.Byte3 = realtimelogarray[byteindex + 3];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 1];
                ShockAHC = bb.asunsignedshort1;
                bb.Byte3 = realtimelogarray[byteindex + 3 + 2];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 3];
                ShockAOC = bb.asunsignedshort1;
                bb.Byte3 = realtimelogarray[byteindex + 3 + 4];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 5];
                ShockLHC = bb.asunsignedshort1;
                bb.Byte3 = realtimelogarray[byteindex + 3 + 6];
                bb.Byte2 = realtimelogarray[byteindex + 3 + 7];
                ShockLOC = bb.asunsignedshort1;
                // The sbyte cast makes raw bytes 0x80 to 0xFF negative before scaling by
                // 0.01953125 × 18.181818. Examples: 0x7F gives about 45.10, 0xFF (−1) gives about
                // −0.36, and 0x80 (−128) gives about −45.45.
                ShockInst1 =
                  ((sbyte) realtimelogarray[byteindex + 3 + 8])*0.01953125f*18.181818f;
                ShockInst2 =
                  ((sbyte) realtimelogarray[byteindex + 3 + 9])*0.01953125f*18.181818f;
                ShockInst3 =
                    ((sbyte)realtimelogarray[byteindex + 3 + 10]) * 0.01953125f * 18.181818f;
                ShockInst4 =
                  ((sbyte) realtimelogarray[byteindex + 3 + 11])*0.01953125f*18.181818f;

                // This single step of fifteen moves byteindex from the A5 to the checksum.
                byteindex += (3 + 12);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogShock(powercycle, logtime, ShockAHC, ShockAOC, ShockLHC, ShockLOC, ShockInst1,
                  ShockInst2, ShockInst3, ShockInst4, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  // The list order differs from the payload order. Counts are written as LHC, AHC,
                  // LOC, AOC, and peaks as Inst1, Inst3, Inst2, Inst4. Which field is shown under
                  // which label is decided only by these pairings.
                  var loggedreplystring = "";
                  loggedreplystring = ShockLHC.ToString(); //greater than 10G
                  RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G Axial Shock Counts",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockAHC.ToString(); //greater than 20G
                  RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G Axial Shock Counts",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockLOC.ToString(); //greater than 10G
                  RealTimeLogCompleteList(logindex, powercycle, logtime, ">10G Lateral Shock Counts",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockAOC.ToString(); //greater than 20G
                  RealTimeLogCompleteList(logindex, powercycle, logtime, ">20G Lateral Shock Counts",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockInst1.ToString("F2"); //peak +ve axial shock
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve Axial Shock",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockInst3.ToString("F2"); //peak -ve axial shock
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve Axial Shock",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockInst2.ToString("F2"); //peak +ve lateral shock
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak +ve Lateral Shock",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = ShockInst4.ToString("F2"); //peak -ve lateral shock
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Peak -ve Lateral Shock",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 11) //Gamma RLE, 4 values present
                     )
            {
              // Four one-byte samples put the checksum at A5+7.
              if (byteindex < replylength - 7)
              {
                var values = new byte[4];
                var truevalues = new float[4];
                stringval = "";
                for (var x = 0; x < 4; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                  values[x] = realtimelogarray[x + byteindex + 3];
                  // Each sample is scaled by 16/15. Example: raw 15 gives 16.0, and raw 30 gives
                  // 32.0.
                  truevalues[x] = values[x]*16f/15f;
                }

                byteindex += (1 + 3);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogGamma(powercycle, logtime, truevalues, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  for (var x = 0;
                    x < 4;
                    x++)
                  {
                    var loggedreplystring = "";
                    loggedreplystring = truevalues[x].ToString("F2");
                    // In the list, the four samples are spread back from logtime at 15-second
                    // steps. x=0 is shown at logtime − 45 s, x=1 at −30 s, x=2 at −15 s and x=3 at
                    // logtime. RealTimeLogGamma and the database row receive logtime unchanged.
                    RealTimeLogCompleteList(logindex, powercycle, logtime.Subtract(new TimeSpan(0, 0, 15*(3 - x))), "Gamma",
                      loggedreplystring, checksumflag);
                    logindex++;
                  }
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 12) //Old GR xyz 
                )
            {
              // Three four-byte floats put the checksum at A5+15.
              if (byteindex < replylength - 15)
              {
                var totalvalues = new float[3];
                stringval = "";
                for (var x = 0; x < 12; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                for (var y = 0;
                  y < 3;
                  y++)
                {
                  // bb.asfloat is cleared, then value y is built from payload bytes 4y to 4y+3,
                  // with the first byte going to Byte3 and the last to Byte0. Example: y=1 reads
                  // A5+7 to A5+10.
                  bb.asfloat = 0;
                  bb.Byte3 = realtimelogarray[byteindex + 3 + y*4];
                  bb.Byte2 = realtimelogarray[byteindex + 4 + y*4];
                  bb.Byte1 = realtimelogarray[byteindex + 5 + y*4];
                  bb.Byte0 =
                    realtimelogarray[byteindex + 6 + y*4];
                  totalvalues[y] = (float) (bb.asfloat);
                }

                // The +12 for the floats and +3 for the header leave byteindex on the checksum at
                // A5+15.
                byteindex += (12);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogGValues(powercycle, logtime, totalvalues, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  loggedreplystring = totalvalues[0].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "GX", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalvalues[1].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "GY", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalvalues[2].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "GZ", loggedreplystring,
                    checksumflag);
                  logindex++;
                  // Only gravity components are supplied here. The three magnetic arguments are
                  // passed as zero, and the GravityOnly mode is given.
                  RealTimeLogCalculatedDirectionalValues(powercycle, logtime, checksumflag, totalvalues[0],
                    totalvalues[1], totalvalues[2], 0, 0, 0, DirectionalCalculations.SensorData.GravityOnly);
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 13) //New HR xyz
                     )
            {
              // Same layout as the previous type: three floats with the checksum at A5+15, but the
              // values are handed to RealTimeLogHValues.
              if (byteindex < replylength - 15)
              {
                var totalvalues = new float[3];
                stringval = "";
                for (var x = 0; x < 12; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                for (var y = 0;
                  y < 3;
                  y++)
                {
                  bb.asfloat = 0;
                  bb.Byte3 = realtimelogarray[byteindex + 3 + y*4];
                  bb.Byte2 = realtimelogarray[byteindex + 4 + y*4];
                  bb.Byte1 = realtimelogarray[byteindex + 5 + y*4];
                  bb.Byte0 =
                    realtimelogarray[byteindex + 6 + y*4];
                  totalvalues[y] = (float) (bb.asfloat);
                }

                byteindex += (12);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogHValues(powercycle, logtime, totalvalues, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  loggedreplystring = totalvalues[0].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "HX", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalvalues[1].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "HY", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalvalues[2].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "HZ", loggedreplystring,
                    checksumflag);
                  logindex++;
                  // Only magnetic components are supplied here. The three gravity arguments are
                  // passed as zero, and the MagneticsOnly mode is given.
                  RealTimeLogCalculatedDirectionalValues(powercycle, logtime, checksumflag, 0, 0, 0,
                    totalvalues[0], totalvalues[1], totalvalues[2], DirectionalCalculations.SensorData.MagneticsOnly);
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 14) //abgh xyz
                     )
            {
              // Twenty-four payload bytes (two vectors of three floats) put the checksum at A5+27.
              // The expression replylength - 15 - 12 is that offset.
              if (byteindex < replylength - 15 - 12)
              {
                var totalGs = new float[3];
                var totalBs = new float[3];
                stringval = "";
                for (var x = 0; x < 24; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                for (var y = 0;
                  y < 3;
                  y++)
                {
                  bb.asfloat = 0;
                  bb.Byte3 = realtimelogarray[byteindex + 3 + y*4];
                  bb.Byte2 = realtimelogarray[byteindex + 4 + y*4];
                  bb.Byte1 = realtimelogarray[byteindex + 5 + y*4];
                  bb.Byte0 =
                    realtimelogarray[byteindex + 6 + y*4];
                  totalGs[y] = (float) (bb.asfloat);
                }
                // Moving byteindex on by 12 lets the second loop reuse the same offsets to read
                // payload bytes 12 to 23 as the second vector. With the later +15, byteindex ends
                // on the checksum at A5+27.
                byteindex += 12;
                for (var y = 0;
                  y < 3;
                  y++)
                {
                  bb.asfloat = 0;
                  bb.Byte3 = realtimelogarray[byteindex + 3 + y*4];
                  bb.Byte2 = realtimelogarray[byteindex + 4 + y*4];
                  bb.Byte1 = realtimelogarray[byteindex + 5 + y*4];
                  bb.Byte0 =
                    realtimelogarray[byteindex + 6 + y*4];
                  totalBs[y] = (float) (bb.asfloat);
                }
                byteindex += (12);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum%(0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogDirectionalValues(powercycle, logtime, totalGs, totalBs, readingchecksum,
                  checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  loggedreplystring = totalGs[0].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "GX", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalGs[1].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "GY", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalGs[2].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "GZ", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalBs[0].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "HX", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalBs[1].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "HY", loggedreplystring,
                    checksumflag);
                  logindex++;
                  loggedreplystring = totalBs[2].ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "HZ", loggedreplystring,
                    checksumflag);
                  logindex++;
                  // Both vectors go to the directional calculation together, in the
                  // GravityAndMagnetics mode.
                  RealTimeLogCalculatedDirectionalValues(powercycle, logtime, checksumflag, totalGs[0],
                    totalGs[1], totalGs[2], totalBs[0], totalBs[1], totalBs[2],
                    DirectionalCalculations.SensorData.GravityAndMagnetics);
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 0x14) //survey angles, 6 values
            )
            {
              // Type 0x14 (20) carries six four-byte floats, so the checksum is at A5+27.
              if (byteindex < replylength - 27)
              {
                var anglevalues = new float[6];
                stringval = "";
                for (var x = 0; x < 24; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                // Value y comes from payload bytes 4y to 4y+3, loaded into bb with the first byte
                // in Byte3, the same way as the vector types above.
                for (var y = 0; y < 6; y++)
                {
                  bb.asfloat = 0;
                  bb.Byte3 = realtimelogarray[byteindex + 3 + y * 4];
                  bb.Byte2 = realtimelogarray[byteindex + 4 + y * 4];
                  bb.Byte1 = realtimelogarray[byteindex + 5 + y * 4];
                  bb.Byte0 = realtimelogarray[byteindex + 6 + y * 4];
                  anglevalues[y] = bb.asfloat;
                }

                byteindex += (24);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum % (0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogAngleValues(powercycle, logtime, anglevalues, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // The six values are listed as inclination, magnetic azimuth, total gravity,
                  // total magnetic field, gravity toolface and magnetic toolface. Angles are shown
                  // with two decimals and the two field totals with five.
                  loggedreplystring = anglevalues[0].ToString("0.00");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Inclination",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = anglevalues[1].ToString("0.00");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Magnetic Azimuth",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = anglevalues[2].ToString("0.00000");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Total Gravity Field",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = anglevalues[3].ToString("0.00000");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Total Magnetic Field",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = anglevalues[4].ToString("0.00");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Gravity Toolface",
                    loggedreplystring, checksumflag);
                  logindex++;
                  loggedreplystring = anglevalues[5].ToString("0.00");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Magnetic Toolface",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0; i < replylength - byteindex; i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 15) //Gamma RLE, 1 value
            )
            {
              // One four-byte float puts the checksum at A5+7.
              if (byteindex < replylength - 7)
              {
                var totalvalues = new float[1];
                stringval = "";
                for (var x = 0; x < 4; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                // The float is built with the first payload byte in Byte3 and the last in Byte0,
                // after clearing bb.asfloat.
                bb.asfloat = 0;
                bb.Byte3 = realtimelogarray[byteindex + 3];
                bb.Byte2 = realtimelogarray[byteindex + 4];
                bb.Byte1 = realtimelogarray[byteindex + 5];
                bb.Byte0 = realtimelogarray[byteindex + 6];
                totalvalues[0] = (float)(bb.asfloat);

                byteindex += (4);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum % (0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogGamma(powercycle, logtime, totalvalues, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  for (var x = 0; x < 4; x++)
                  {
                    var loggedreplystring = "";
                    loggedreplystring = totalvalues[0].ToString("F2");
                    RealTimeLogCompleteList(logindex, powercycle, logtime, "Gamma",
                      loggedreplystring, checksumflag);
                    logindex++;
                  }
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0; i < replylength - byteindex; i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 0x10) //Packets Received
            )
            {
              // Type 0x10 (16) carries a two-byte count, with the checksum at A5+5.
              if (byteindex < replylength - 5)
              {
                stringval = "";
                for (var x = 0; x < 2; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                // The first payload byte goes into Byte1 and the second into Byte0, and the pair
                // is read as asunsignedshort0. The result is widened to int for the handler.
                bb.asunsignedshort0 = 0;
                bb.Byte1 = realtimelogarray[byteindex + 3];
                bb.Byte0 = realtimelogarray[byteindex + 4];
                int packetsreceived = bb.asunsignedshort0;

                byteindex += (2);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum % (0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogPacketsReceived(powercycle, logtime, packetsreceived, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  loggedreplystring = packetsreceived.ToString();
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Packets Received",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0; i < replylength - byteindex; i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 0x11) //Rotational Speed
            )
            {
              // Type 0x11 (17) carries one four-byte float, with the checksum at A5+7.
              if (byteindex < replylength - 7)
              {
                stringval = "";
                for (var x = 0; x < 4; x++)
                {
                  stringval += realtimelogarray[x + byteindex + 3].ToString("X2");
                  checksum += realtimelogarray[x + byteindex + 3];
                }
                bb.asfloat = 0;
                bb.Byte3 = realtimelogarray[byteindex + 3];
                bb.Byte2 = realtimelogarray[byteindex + 4];
                bb.Byte1 = realtimelogarray[byteindex + 5];
                bb.Byte0 = realtimelogarray[byteindex + 6];
                // Built the same way as the other floats: the first byte goes into Byte3, and
                // bb.asfloat is cleared first.
                var rotationalspeed = (float)(bb.asfloat);

                byteindex += (4);
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum % (0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogRotationalSpeed(powercycle, logtime, rotationalspeed, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  loggedreplystring = rotationalspeed.ToString("F2");
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Rotational Speed",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0; i < replylength - byteindex; i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
            else if ((realtimelogarray[byteindex + 2] == 0x12) //Rotational State
            )
            {
              // Type 0x12 (18) carries one state byte, with the checksum at A5+4.
              if (byteindex < replylength - 4)
              {
                byte rotateState = 0;
                stringval = realtimelogarray[byteindex + 3].ToString("X2");
                checksum += realtimelogarray[byteindex + 3];
                rotateState = realtimelogarray[byteindex + 3];

                byteindex += 1;
                byteindex += (1 + 2);
                readingchecksum = realtimelogarray[byteindex];
                checksum = checksum % (0x100);
                checksumflag = (checksum == readingchecksum);
                RealTimeLogRotateState(powercycle, logtime, rotateState, readingchecksum, checksumflag);
                RealTimeLogDatabase(powercycle, lognumber, logtime, logtype,
                  stringval, readingchecksum, checksumflag);
                {
                  var loggedreplystring = "";
                  // Only 00 and 01 have text. Other states get an empty description.
                  switch (stringval)
                  {
                    case ("00"):
                      loggedreplystring = "Rotation Off Event";
                      break;
                    case "01":
                      loggedreplystring = "Rotation On Event";
                      break;
                  }
                  RealTimeLogCompleteList(logindex, powercycle, logtime, "Rotation Change Event",
                    loggedreplystring, checksumflag);
                  logindex++;
                }
              }
              else
              {
                oldbytes = new byte[replylength - byteindex];
                for (var i = 0;
                  i < replylength - byteindex;
                  i++)
                {
                  oldbytes[i] = realtimelogarray[byteindex + i];
                }
                return oldbytes;
              }
            }
          }
          else
          {
            // Bytes that are not A5 land here, and so does an A5 with no more than three bytes
            // left. When fewer than three bytes remain, they are returned as the tail. Otherwise
            // the byte is skipped. Example: data ending in A5 02 returns those two bytes.
            if ((replylength - byteindex < 3)) //if end of array reached and not an an event
            {
              oldbytes = new byte[replylength - byteindex];
              for (var i = 0;
                i < replylength - byteindex;
                i++)
              {
                oldbytes[i] = realtimelogarray[byteindex + i];
              }
              return oldbytes;
            }
          }
        }
        // The loop ran to the end without stopping on a cut-off frame or a short tail. The empty
        // array reports that nothing is left over.
        oldbytes = new byte[0];
        return oldbytes; //end of full array to parse reached
      }
      catch
      {
        // Any exception in the parsing loop yields an empty array. Any partial frame that was
        // still pending is not returned.
        oldbytes = new byte[0];
        return oldbytes;
      }
    }
  }
}
