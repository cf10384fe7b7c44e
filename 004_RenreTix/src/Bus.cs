#undef DEBUG
using System;
using System.IO.Ports;
using System.Threading;
using Directional;
using System.IO;
using System.Windows.Forms;

namespace RenreTix
{
    public partial class Bus
    {
        #region DECLARATIONS

        #region INSTANCES

        public ConnectionState MetatronConnectionState;

        public DownloadedState MetatronDownloadedState;

        //SERIAL PORT
        public SerialPort Port; //Serial Port


        public string eepromfile; // Name of File to reference to copy
        public string statisticsfile;

        //Ping STUFF
        public System.Windows.Forms.Timer pingtimer; //Heartbeat
        public int PINGCOUNT; // make sure bus is communicating

        //REPORT GENERATING FILE
        public string fn;
        public string filedir;
        public string savefilename;

        //WHAT HW and FW ARE WE SPEAKING TO
        public float MIPBoxFirmware;
        public float MIPBoxHardware;

        //Bus BUFFER for Messages
        public BusBuffer BUSMESSAGEDATABUFFER;
        public bool BUSMESSAGEACK;



        public XMLLog ParsedFile; // PARSED DATA FROM XML

        public EEPromData[] Metatron_EEProm;
        public Statistics[] Metatron_Statistics;
        public int psindex;

        private DateTime logtime;


        public RealTimeLog[] Metatron_RealTimeLog;


        public const int MemoryMessage = 64; //max size of a message, to be used in many ways

        public int logindex;
        public ushort PageNumber;

        public int HFindex;

        public DateTime ConnectTime; //time at connection

        /// <summary>
        /// Puts the bus in the NOTCONNECTED state and allocates its buffers.
        /// </summary>
        public void Initialize()
        {

            //set starting state
            MetatronConnectionState = ConnectionState.NOTCONNECTED; //ambiguous : fine

            //set starting state
            MetatronConnectionState = ConnectionState.NOTCONNECTED; //ambiguous : fine


            //Preset Meta EEPROM 
            Metatron_EEProm = new EEPromData[RenreTix.EEPROM.Length];
            // Runs after the array is sized to EEPROM.Length, so there is one slot for each
            // configuration entry.
            InitMetatronEEProm();

            //allocate the timer 
            pingtimer = new System.Windows.Forms.Timer();
            // The interval is 2000 ms, so a tick comes every two seconds. A Windows Forms timer
            // raises Tick on the UI thread, and it stays stopped until it is enabled elsewhere.
            pingtimer.Interval = 2000;
            pingtimer.Tick += new EventHandler(pingtimer_Tick);
            //never does anything unless you set it off
            PINGCOUNT = 0;

            //CONNECTION THING
            scanfordevices = true;



            //array of 96 stat objects
            Metatron_Statistics = new Statistics[96];
            //allocate the arrays. THIS SAMPLE TAKES 7 SAMPLES


            int i = 0;
            // The index i does the writes because the foreach variable x is read-only. Every one
            // of the 96 entries gets its own 7-sample axial and lateral arrays.
            foreach (Statistics x in Metatron_Statistics)
            {

                Metatron_Statistics[i].VibAxial = new UInt16[7];
                Metatron_Statistics[i].VibLateral = new UInt16[7];

                i++;

            }
            // The 100 log slots are allocated but hold default values until records arrive.
            Metatron_RealTimeLog = new RealTimeLog[100];

            //Report Generator File PopulateCoNanme and date
            filedir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + companypath + oldreportpath;
            // Plain concatenation with no separator added. If fn is still null here, it adds
            // nothing and savefilename equals filedir.
            savefilename = filedir + fn;
        }
        #endregion
        #endregion
    }
}
