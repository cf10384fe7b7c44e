/*
 * Plain data types and numbered enums for users, customers, serial-number records, device notes,
 * firmware and software releases, parts, tool compositions and files; none has behaviour of its
 * own, and as structs they are copied on assignment while their arrays stay shared references.
 */
using System;

namespace PulserServer
{
    /// <summary>
    /// Explicit numbers keep the stored values fixed: -1 for an unknown setting, then 0 to 2 for
    /// growing reach.
    /// </summary>
    public enum CreateUsersPrivelages
    {
        Undefined = -1,
        CannotCreate = 0,
        CanCreateForUsersCompany = 1,
        CanCreateForAllCompanies = 2
    }

    public struct Users
    {
        public int UserID;
        public string username;
        public string emailaddress;
        public string unencryptedpassword;
        public string encryptedpassword;
        public bool userneedstochangepassword;
        public string firstname;
        public string lastname;
        public int CustomerID;
        public string CustomerName;
        public int locationid;
        public string phonenumber;
        /// <summary>
        /// Holds a SecurityClearance value whose stored number is the enum position, as
        /// SecurityClearanceToInt returns it.
        /// </summary>
        public SecurityClearance SecurityClearance;
        public bool AllowedToEditUsers;
        public bool active;
        public string LatestPIPVersion;
        public string LatestMIPVersion;
        public DateTime LastLogin;
        public bool RequestPasswordChange;
        public string EncryptedRequestPasswordChange;
        public string UnencryptedRequestPasswordChange;
        public DateTime RequestPasswordChangeDateTime;
        public bool savecredentials;
    }

    public struct Customer
    {

        public int CustomerNumber;
        public string CustomerName;
        public bool Active;
        public string CustomerNotes;
    }

    public struct SerialNumbers
    {
        public int ID;
        /// <summary>
        /// An int SerialNumber widens implicitly to the long that GetCustomerIDFromSerialNumber
        /// takes.
        /// </summary>
        public int SerialNumber;
        public int CustomerID;
        public DeviceTypes DeviceType;
        public DateTime ManufactureDate;
        public bool Dead;
        /// <summary>
        /// Nullable, unlike ManufactureDate, so a record can have no destroyed date at all.
        /// </summary>
        public DateTime? DestroyedDate;
        public string Notes;
        public bool Rental;
    }

    /// <summary>
    /// Members carry explicit, non-contiguous numbers, so each maps to a fixed stored value
    /// regardless of order; casting a number without a member, such as 1, yields an unnamed
    /// DeviceTypes value, not Unknown.
    /// </summary>
    public enum DeviceTypes
    {
        Direct = 6,
        DirectHD = 7,
        Slick = 8,
        SlickHD = 16,

        APSFlowSwitch = 2,
        TensorFlowSwitch = 10,
        UniversalDriver = 5,
        SolenoidDriver = 29,
        Metatron = 25,
        TopMountSlickHD = 30,
        SlickRide = 24,
        Sensei = 31,

        Gamma = 32,

        OilFillStation = 23,
        PipBox = 11,
        MipBox = 12,

        Unknown = 0
    }

    public struct DeviceNotes
    {
        public int ID;
        public int SerialNumber;

        public int DeviceTypeInt; // used inside the database as an int
        public DeviceTypes DeviceType;  // used on the PC as a DeviceTypes

        
        public DateTime NotesTime;
       
        public int UserID;
       
        public string Notes;
        /// <summary>
        /// DeviceNoteStatusToString and DeviceNoteStatusToInt read these flags in a fixed priority,
        /// CheckedOut first and RMA last, so several may be set at once and only the highest one
        /// names the status.
        /// </summary>
        public bool CheckedIn;

        public bool CheckedOut;
        public bool ShowToCustomer;
        public bool Diagnosed;
       
        public bool SendAQuote;
        public bool WaitingOnPO;

        public bool ReceivedPO;
        public bool WorkComplete;
      
        public bool Invoiced;
        public bool InvolvedInDHFailure;
       
        public bool CausedDHFailure;
        public bool RMA;
    }

    public struct FirmwareVersions
    {
        public DeviceTypes DeviceType;
        public float FirmwareVersion;
        public float HardwareVersion;
        public string FirmwareNotes;
        public DateTime FirmwareDate;
        public bool BetaVersion;
    }

    public struct SoftwareVersions
    {
        public int ID;
        public DateTime ReleaseDate;
        public string Version;
        public string Notes;
        public string SoftwareProgram;
        public bool BetaRelease;
    }

    public struct Part
    {
        public string PartNumber;
        public string Manufacturer;
        public string ManufacturerNumber;
        public string Description;
        
        public string Label;
        
        public string Vendor;
        public string VendorNumber;
        public string Vendor2;
        public string VendorNumber2;
        
        public string Notes;

        public string Path;

        public bool Obsolete;
    }

    public struct ToolComposition
    {
        public string MainComponentPartNumber;
        public string SubComponentPartNumber;
        public float QtySubInMain;
    }

    public struct DataFile
    {
        public int UploadID;
        public string FileType;
        public string DisplayFileName;
        public string FileName;
        public string LocalPath;
        public string RemotePath;
        public string RemoteDirectory;
        /// <summary>
        /// A byte array, so copying a DataFile shares the same buffer; FileSize is a separate field
        /// that is not computed from it here.
        /// </summary>
        public byte[] FileBytes;
        public int FileSize;
        public DateTime FileDateTime;
        public bool uploaded;
        public bool downloaded;
    }
}
