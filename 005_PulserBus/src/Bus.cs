/*
 * Holds the state of a serial link to a dongle and a pulser: connection and download states, the
 * serial port, EEPROM data per board, 96 statistics records and a 100-entry real-time log buffer.
 * Initialize sets both connections to not connected, sizes the pulser and comboard EEPROM arrays
 * from the EEPROM and COMBOARDEEPROM tables before their Init methods run, marks the dongle
 * versions unknown and builds a ping timer wired to pingtimer_Tick.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Timers;
using System.Security.Cryptography;

namespace PulserBus
{
    //===============================================================================
    public partial class Bus
    {
        public DongleVersionStruct DongleVersion;
        public ConnectionState DongleConnectionState;
        public ConnectionState PulserConnectionState;
        public DownloadedState PulserDownloadedState;

        public SerialPort Port = new SerialPort();

        public string eepromfile;
        public string statisticsfile;

        public System.Windows.Forms.Timer pingtimer = new System.Windows.Forms.Timer();
        public int PINGCOUNT;
        public const int PINGCOUNTLIMIT = 25;  // how often to read pulser if nothing new happens
        public BusBuffer BUSMESSAGEDATABUFFER = new BusBuffer();
        public bool BUSMESSAGEACK = false;

        public XMLLog ParsedFile = new XMLLog();

        public EEPromData[] Pulser_EEProm;
        public EEPromData[] Comboard_EEProm;
        public EEPromData[] Gamma_EEProm;
        public EEPromData[] Sensei_EEProm;

        public List<Parts> Pulser_Parts = new List<Parts>();

        public Statistics[] Pulser_Statistics = new Statistics[4 * 24];
        public int psindex = 0;

        DateTime logtime = DateTime.Now;
        DateTime logtimedebug = DateTime.Now;
        bool newminuteflagset = false;
        // Position of the log record being parsed, and where the next parsed buffer starts (RealTimeLog.memoryaddress).
        UInt32 logmemoryaddress = 0;
        UInt32 logmemorybase = 0;

        public RealTimeLog[] Pulser_RealTimeLog = new RealTimeLog[100];

        
        public const int MemoryMessage = 64;
        public int logindex = 0;
        public ushort PageNumber = 0;
        public int HFindex = 0;
        public DateTime ConnectTime;
        public bool scanfordevices = true;

//===============================================================================
        public void Initialize()
        {
            DongleConnectionState = ConnectionState.NOTCONNECTED;
            PulserConnectionState = ConnectionState.NOTCONNECTED;

            // Initialize the binary data structures
            Pulser_EEProm = new EEPromData[EEPROM.Length];
            InitPulserEEProm();

            Comboard_EEProm = new EEPromData[COMBOARDEEPROM.Length];
            InitComboardEEProm();

            // initialize the installed versions
            DongleVersion.FirmwareVersion = float.NaN;
            // Together with the line above, NaN marks both versions as not yet known; NaN never
            // equals any value, so tests must use float.IsNaN.
            DongleVersion.HardwareVersion = float.NaN;

            // A new timer on each call keeps pingtimer_Tick attached once to the current instance
            // instead of adding handlers to one timer on repeated calls; it is not started here,
            // and once enabled it ticks every 2000 ms.
            pingtimer = new System.Windows.Forms.Timer();
            pingtimer.Interval = 2000;
            pingtimer.Tick += new EventHandler(pingtimer_Tick);
            PINGCOUNT = 0;
            scanfordevices = true;

            // Reallocates 4 * 24 = 96 entries; the loop gives each its own 7-element VibAxial and
            // VibLateral arrays, writing through the index because the foreach variable s cannot
            // be assigned.
            Pulser_Statistics = new Statistics[4 * 24];
            int t = 0;
            foreach (Statistics s in Pulser_Statistics)
            {
                Pulser_Statistics[t].VibAxial = new ushort[7];
                Pulser_Statistics[t].VibLateral = new ushort[7];
                t++;
            }

            // A fresh 100-entry array drops any log records held before this call.
            Pulser_RealTimeLog = new RealTimeLog[100];
        }
    }
}
