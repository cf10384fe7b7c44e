using System;

namespace RenreTix
{
    /// <summary>
    /// Bus is only a container for nested data types and holds no state of its own.
    /// </summary>
    public partial class Bus
    {
        /// <summary>
        /// This struct is used to hold the important Metatron Memory Summary statistics.
        /// </summary>
        public struct Statistics
        {
            public int serialnumber; // Factory Serial Number (not flash serial number, flash serial number is up to the user to program and set).

            // POWER CYCLE STATISTICS
            public byte powercycle;         // What power cycle # did the statistics packet give us.
            /// <summary>
            /// Minute counters are unsigned 32-bit, so they can never be negative; a value of 60
            /// means one hour powered on.
            /// </summary>
            public uint poweredontime;      // Minutes Metatron tool is/was on
            public uint circulatingtime;    // Minutes circulating
            public uint numpulses;          // Number of pulses that were recorded
            public uint energyused;
            public byte openerror;
            public byte closeerror;
            public byte pulsewidtherror; // was there any sort of pulse width trouble: pulsewidth = the spring travel from open to close.
            public int year;
            public byte month;
            public byte day;
            public byte hour;
            public byte minute;
            public byte second;
            public DateTime starttime;
            /// <summary>
            /// Start and end addresses count pages while startbyte and endbyte count bytes, so they
            /// must not be compared to each other without converting by the bytes-per-page value.
            /// </summary>
            public uint startaddress; // location in memory of where the packets begin (page address)
            public uint endaddress; // location in memory of where the packets end (page address)
            public uint startbyte; // location in memory of first byte in this packet (byte address)
            public uint endbyte; // location in memory of last byte in this packet (byte address)
            public uint length; // length in pages (page address)
            public uint bytelength; // length in bytes (byte number)

	        // FACTORY ONLY STATISTICS
            public float temperaturemax;
            public float temperaturemin;
	        public float voltagemax;
	        public float voltagemin;
            // VIBRATION STATISTICS
            public float vibaxialmax;
            public float viblateralmax;

            // SHOCK STATISTICS
            public ushort[] VibAxial;
            public ushort[] VibLateral;

            public uint ShockAxial20Gcounts;
            public uint ShockAxial10Gcounts;
            public uint ShockLateral20Gcounts;
            public uint ShockLateral10Gcounts;
            public float PeakPositiveAxial;
            public float PeakNegativeAxial;
            public float PeakPositiveLateral;
            public float PeakNegativeLateral;

            /// <summary>
            /// The checksum as read, with checksumcorrect holding the result of checking it, so the
            /// two stay separate.
            /// </summary>
            public byte checksum;

            public bool checksumcorrect;
            /// <summary>
            /// These flags default to false in a new struct, so a fresh Statistics reads as not
            /// existing, not downloaded and not uploaded.
            /// </summary>
            public bool exists;
            public bool downloaded;
            public bool uploaded;

            public DateTime ConnectionTime;
            public int EraseId;
        }
        /// <summary>
        /// A vendor is comprised of an enumerated name (vn) and a code;<br/>
        /// the code is used to construct device type implementations.
        /// </summary>
        public struct Vendor
        {
            /// <summary>
            /// A default Vendor has vn of 0, which is not a named VendorName; Unknown must be set
            /// explicitly as -1.
            /// </summary>
            public VendorName vn;
            public uint code;
        };
        /// <summary>
        /// Vendor is the owner of the hardware and code.
        /// </summary>
        public enum VendorName
        {
            /// <summary>
            /// Named values are spaced by ten, so a new vendor can be given an unused multiple
            /// without clashing.
            /// </summary>
            Unknown = -1,
            Rime = 10,
            TelleLio = 20,
            Cathedral = 30,
        };
        /// <summary>
        /// A struct to hold hex file packets.
        /// </summary>
        public struct hexfile
        {
            /// <summary>
            /// Fields follow the order of a hex record: count, address, record type (tt), data and
            /// checksum.
            /// </summary>
            public byte numbytesonline;
            public uint address;
            public byte tt;
            public byte[] hex;
            public byte checksum;
            public bool checksumpassed;
            public int linenumber;
        };
    }
}
