using System;

namespace BrameNex
{
    /// <summary>
    /// the job parameters including the default values, min and max values
    /// </summary>
    public struct Parameters
    {
        /// <summary>
        /// Boolean overload. It turns the flag into a quoted word chosen by the setting's
        /// OutputType, then passes that word to the core formatter. The quotes are added here, and
        /// OutputType is never String for a bool setting, so the core formatter adds no second
        /// pair. Example: Pason with DwnL set to true gives "DwnL:\"Enable\"\r\r\n". Tolteq with
        /// TFOC set to true gives "TFOC: \"On\"\r\n".
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, bool value)
        {
            // Starts empty so that an unmatched output type or file type still yields a
            // well-formed line with a blank value instead of a null.
            string stringvalue = "";

            switch (outputtype)
            {
                case OutputType.EnabledDisabled:
                    // Only the EnabledDisabled output depends on the file type: Pason spells it
                    // Enable/Disable, while the other formats use Enabled/Disabled. A file type
                    // missing from this inner switch leaves stringvalue empty, so the line is
                    // written with nothing after the delimiter.
                    switch (filetype)
                    {
                        case FileTypes.XXT:
                        case FileTypes.Zenlara:
                        case FileTypes.Mivivan:
                        case FileTypes.Tolteq:
                        case FileTypes.Renrorio:
                            if (value) stringvalue = "\"Enabled\""; else stringvalue = "\"Disabled\"";
                            break;
                        case FileTypes.Pason:
                            if (value) stringvalue = "\"Enable\""; else stringvalue = "\"Disable\"";
                            break;
                    }
                    break;
                // On/Off, True/False and Yes/No are spelled the same for every file type. An
                // OutputType outside the four boolean forms leaves stringvalue empty, so the line
                // carries no value.
                case OutputType.OnOff: if (value) stringvalue = "\"On\""; else stringvalue = "\"Off\""; break;
                case OutputType.TrueFalse: if (value) stringvalue = "\"True\""; else stringvalue = "\"False\""; break;
                case OutputType.YesNo: if (value) stringvalue = "\"Yes\""; else stringvalue = "\"No\""; break;
            }

            // Passes the caller's OutputType on unchanged. It is never String for these settings,
            // which keeps the core formatter from quoting the word a second time.
            return DataToConfigFileString(filetype, outputtype, valuename, stringvalue);
        }

        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, int value)
        {
            // Integer overload. Int32.ToString() uses the current culture and adds no padding.
            // Example: Tolteq with TxDT 45 gives "TxDT: 45\r\n"; XXT with TmpT 150 gives
            // "TmpT=150\r\n".
            return DataToConfigFileString(filetype, outputtype, valuename, value.ToString());
        }

        /// <summary>
        /// Float overload. StringFormat is a .NET custom numeric format applied under the current
        /// thread culture, so the decimal separator follows that culture. Example: NMag 0.5 with
        /// "0.000" gives "0.500", so an XXT line reads "NMag=0.500\r\n".
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, float value, string StringFormat)
        {
            return DataToConfigFileString(filetype, outputtype, valuename, value.ToString(StringFormat));
        }

        /// <summary>
        /// Core formatter that every overload feeds into. It builds one config line as key name,
        /// the format's delimiter, the value and the format's line ending. Only OutputType.String
        /// wraps the value in double quotes. Every other output type writes the text as it was
        /// passed in, so callers must quote it beforehand if the format needs quotes. A FileTypes
        /// value without a case here returns an empty string rather than a partial line. A null
        /// value concatenates as empty, so a String setting with a null value still yields a line
        /// with empty quotes.
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, string value)
        {
            // Stays empty when the file type matches no case below, and that empty string is what
            // gets returned.
            string data = "";

            switch (filetype)
            {
                // The XXT, Zenlara, Mivivan and Renrorio formats share one layout: key, "=",
                // value and CRLF, with no space after the "=".
                case FileTypes.XXT:
                case FileTypes.Zenlara:
                case FileTypes.Mivivan:
                case FileTypes.Renrorio:
                    if (outputtype == OutputType.String)
                        data = valuename + Parameters.Deliminator.XXT + "\"" + value + "\"" + Parameters.EndOfLine.XXT;
                    else
                        data = valuename + Parameters.Deliminator.XXT + value + Parameters.EndOfLine.XXT;
                    break;
                case FileTypes.Tolteq:
                    if (outputtype == OutputType.String)
                        data = valuename + Parameters.Deliminator.Tolteq + "\"" + value + "\"" + Parameters.EndOfLine.Tolteq;
                    else
                        data = valuename + Parameters.Deliminator.Tolteq + " " + value + Parameters.EndOfLine.Tolteq;
                    break;
                // Pason uses ":" with no space before the value, plus its own three-character line
                // ending.
                case FileTypes.Pason:
                    if (outputtype == OutputType.String)
                        data = valuename + Parameters.Deliminator.Pason + "\"" + value + "\"" + Parameters.EndOfLine.Pason;
                    else
                        data = valuename + Parameters.Deliminator.Pason + value + Parameters.EndOfLine.Pason;
                    break;
            }

            return data;
        }

        /// <summary>
        /// Separator between key and value for each file format. The core formatter reads only the
        /// XXT, Tolteq and Pason entries; the other three "=" formats reuse the XXT one.
        /// </summary>
        public struct Deliminator
        {
            public static string XXT { get { return "="; } }
            public static string Mivivan { get { return "="; } }
            public static string Zenlara { get { return "="; } }
            public static string Renrorio { get { return "="; } }
            public static string Tolteq { get { return ":"; } }
            public static string Pason { get { return ":"; } }
        }

        /// <summary>
        /// Line terminator for each file format. As with Deliminator, the core formatter reads only
        /// the XXT, Tolteq and Pason entries.
        /// </summary>
        public struct EndOfLine
        {
            public static string XXT { get { return "\r\n"; } }
            public static string Mivivan { get { return "\r\n"; } }
            public static string Zenlara { get { return "\r\n"; } }
            public static string Renrorio { get { return "\r\n"; } }
            public static string Tolteq { get { return "\r\n"; } }
            /// <summary>
            /// Pason lines end in two carriage returns followed by a line feed, unlike every other
            /// format. The Pason branch of the core formatter appends this value unchanged, so each
            /// Pason line carries the extra carriage return.
            /// </summary>
            public static string Pason { get { return "\r\r\n"; } }
        }

        #region MWD Config     

        #region MWD Comment
        /// <summary>
        /// Each setting struct follows one pattern. It has one read-only property per file format
        /// that returns the key name written in that format's file. A format with no property here
        /// has no key for the setting. Each struct also has an OutputType that chooses which
        /// DataToConfigFileString overload and which quoting apply, plus a Default and a static
        /// Value. All members are static, so each struct holds exactly one shared value for the
        /// whole process. The struct serves only as a named container.
        /// </summary>
        public struct Job
        {
            public static string XXT { get { return "Job"; } }
            public static string Mivivan { get { return "Job"; } }
            public static string Zenlara { get { return "Job"; } }
            public static string Renrorio { get { return "Job"; } }
            /// <summary>
            /// Tolteq names this key JobN, while the other formats use Job. There is no Pason key.
            /// </summary>
            public static string Tolteq { get { return "JobN"; } }

            /// <summary>
            /// String output, so the job name is written inside double quotes. Example: XXT with
            /// the default gives "Job=\"unassigned\"\r\n".
            /// </summary>
            public static OutputType OutputType = OutputType.String;

            public static string Default = "unassigned";
            /// <summary>
            /// Static field initializers run in textual order. _value can take Default's value only
            /// because Default is declared above it. If the two lines were swapped, _value would
            /// start as null, because Default would not have been assigned yet.
            /// </summary>
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the job name information";
        }

        public struct JobStart
        {
            public static string XXT { get { return "JobStart"; } }
            public static string Mivivan { get { return "JobStart"; } }
            public static string Zenlara { get { return "JobStart"; } }
            public static string Renrorio { get { return "JobStart"; } }
            public static string Tolteq { get { return "JobStart"; } }

            /// <summary>
            /// OutputType.Date is not handled by the formatting overloads shown. The value has to
            /// be turned into text with StringFormat before it is passed to the string overload.
            /// </summary>
            public static OutputType OutputType = OutputType.Date;

            // Format: Year:Month:Date:Hour:Minute:Second
            public static string StringFormat = "yyyy:MM:dd:HH:mm:ss";
            /// <summary>
            /// DateTime.Now is read once, when the type is first initialized, so the default is the
            /// time of first use, not the time the file is written.
            /// </summary>
            public static DateTime Default = DateTime.Now;
            private static DateTime _value;
            public static DateTime Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the job start date and time";
        }

        public struct JobGMTo
        {
            public static string XXT { get { return "JobGMTo"; } }
            public static string Mivivan { get { return "JobGMTo"; } }
            public static string Zenlara { get { return "JobGMTo"; } }
            public static string Renrorio { get { return "JobGMTo"; } }
            public static string Tolteq { get { return "JobGMTo"; } }

            public static OutputType OutputType = OutputType.Integer;

            public static int Default = 420; // Pacific Time
            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Pason has a key here, unlike Job and JobStart, so the location is written in every
        /// format.
        /// </summary>
        public struct Loc
        {
            public static string XXT { get { return "Loc"; } }
            public static string Mivivan { get { return "Loc"; } }
            public static string Zenlara { get { return "Loc"; } }
            public static string Renrorio { get { return "Loc"; } }
            public static string Tolteq { get { return "Loc"; } }
            public static string Pason { get { return "Loc"; } }

            public static OutputType OutputType = OutputType.String;

            public static string Default = "unassigned";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the job location";
        }
        #endregion MWD Comment     

        /// <summary>
        /// Floating-point settings carry their own StringFormat, which fixes how many decimals
        /// reach the file. Example: NDip -12.3 with "0.00" is written as "-12.30".
        /// </summary>
        public struct NDip
        {
            public static string XXT { get { return "NDip"; } }
            public static string Mivivan { get { return "NDip"; } }
            public static string Zenlara { get { return "NDip"; } }
            public static string Renrorio { get { return "NDip"; } }
            public static string Tolteq { get { return "NDip"; } }
            public static string Pason { get { return "NDip"; } }

            /// <summary>
            /// The range, in degrees, covers dip from -90 to +90. Any range check is left to the
            /// caller; the Value setter accepts any float.
            /// </summary>
            public static float Minimum = -90.0f; // deg
            public static float Maximum = 90.0f; // deg
            public static Units Units = Units.Degrees;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";
            public static float Default = 0.0f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the nominal magnetic dip angle";
        }

        public struct DipT
        {
            public static string XXT { get { return "DipT"; } }
            public static string Mivivan { get { return "DipT"; } }
            public static string Zenlara { get { return "DipT"; } }
            public static string Renrorio { get { return "DipT"; } }
            public static string Tolteq { get { return "DipT"; } }
            public static string Pason { get { return "DipT"; } }

            public static float Minimum = 0.92f; // deg
            public static float Maximum = 10.0f; // deg
            public static Units Units = Units.Degrees;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";
            public static float Default = 0.32f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the magnetic dip angle tolerance";
        }

        public struct NMag
        {
            public static string XXT { get { return "NMag"; } }
            public static string Mivivan { get { return "NMag"; } }
            public static string Zenlara { get { return "NMag"; } }
            public static string Renrorio { get { return "NMag"; } }
            public static string Tolteq { get { return "NMag"; } }
            public static string Pason { get { return "NMag"; } }

            /// <summary>
            /// NMag and the tolerance settings below are in gauss with three decimals, so 0.03 is
            /// written as "0.030".
            /// </summary>
            public static float Minimum = 0.2f; // gauss
            public static float Maximum = 0.9f; // gauss
            public static Units Units = Units.Gauss;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";
            public static float Default = 0.5f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the nominal total magnetic field";
        }

        public struct MagT
        {
            public static string XXT { get { return "MagT"; } }
            public static string Mivivan { get { return "MagT"; } }
            public static string Zenlara { get { return "MagT"; } }
            public static string Renrorio { get { return "MagT"; } }
            public static string Tolteq { get { return "MagT"; } }
            public static string Pason { get { return "MagT"; } }

            public static float Minimum = 0.01f; // gauss
            public static float Maximum = 0.2f; // gauss
            public static Units Units = Units.Gauss;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";
            public static float Default = 0.03f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the total magnetic field tolerance";
        }

        /// <summary>
        /// The XXT-family formats name this key MagCorr, while Tolteq and Pason name it MDec. A
        /// reader that searches a file by the struct name will not find it in the XXT-family files.
        /// </summary>
        public struct MDec
        {
            public static string XXT { get { return "MagCorr"; } }
            public static string Mivivan { get { return "MagCorr"; } }
            public static string Zenlara { get { return "MagCorr"; } }
            public static string Renrorio { get { return "MagCorr"; } }
            public static string Tolteq { get { return "MDec"; } }
            public static string Pason { get { return "MDec"; } }

            /// <summary>
            /// Declination ranges from -180 to +180 degrees.
            /// </summary>
            public static float Minimum = -180.0f; // deg
            public static float Maximum = 180.0f; // deg
            public static Units Units = Units.Degrees;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";
            public static float Default = 0.0f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the magnetic declination, the difference between magnetic north and true north or grid north";
        }

        public struct MxyT
        {
            public static string XXT { get { return "MxyT"; } }
            public static string Mivivan { get { return "MxyT"; } }
            public static string Zenlara { get { return "MxyT"; } }
            public static string Renrorio { get { return "MxyT"; } }
            public static string Tolteq { get { return "MxyT"; } }
            public static string Pason { get { return "MxyT"; } }

            public static float Minimum = 0.01f; // gauss
            public static float Maximum = 0.2f; // gauss
            public static Units Units = Units.Gauss;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";
            public static float Default = 0.03f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the magnetometer x-y field tolerance";
        }

        public struct TFO
        {
            public static string XXT { get { return "TFO"; } }
            public static string Mivivan { get { return "TFO"; } }
            public static string Zenlara { get { return "TFO"; } }
            public static string Renrorio { get { return "TFO"; } }
            public static string Tolteq { get { return "TFO"; } }
            public static string Pason { get { return "TFO"; } }

            /// <summary>
            /// The upper bound stops short of 360 so that a full turn is not a separate value from
            /// 0. "0.000" writes the top value as "359.999".
            /// </summary>
            public static float Minimum = 0.0f; // deg
            public static float Maximum = 359.999f; // deg
            public static Units Units = Units.Degrees;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";
            public static float Default = 0.0f;
            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the value of the toolface offset that is normally subtracted in toolface angle computations.";
        }

        public struct TFOC
        {
            public static string XXT { get { return "TFOC"; } }
            public static string Mivivan { get { return "TFOC"; } }
            public static string Zenlara { get { return "TFOC"; } }
            public static string Renrorio { get { return "TFOC"; } }
            public static string Tolteq { get { return "TFOC"; } }
            public static string Pason { get { return "TFOC"; } }

            public static string Description = "Toolface Offset Computation Control, off disables toolface offset corrections, on enables toolface offset corrections";
            public static bool Default = true;
            /// <summary>
            /// Written as a quoted On/Off word, e.g. "TFOC=\"On\"\r\n" with the default true.
            /// </summary>
            public static OutputType OutputType = OutputType.OnOff;
            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct NGrv
        {
            public static string XXT { get { return "NGrv"; } }
            public static string Mivivan { get { return "NGrv"; } }
            public static string Zenlara { get { return "NGrv"; } }
            public static string Renrorio { get { return "NGrv"; } }
            public static string Tolteq { get { return "NGrv"; } }
            public static string Pason { get { return "NGrv"; } }

            /// <summary>
            /// Nominal gravity is in g units, with no range given.
            /// </summary>
            public static float Default = 1.0f;
            public static Units Units = Units.Gee;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the nominal gravity value";
        }

        public struct GrvT
        {
            public static string XXT { get { return "GrvT"; } }
            public static string Mivivan { get { return "GrvT"; } }
            public static string Zenlara { get { return "GrvT"; } }
            public static string Renrorio { get { return "GrvT"; } }
            public static string Tolteq { get { return "GrvT"; } }
            public static string Pason { get { return "GrvT"; } }

            public static float Default = 0.003f;
            public static Units Units = Units.Gee;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the gravity field tolerance";
        }

        public struct TmpT
        {
            public static string XXT { get { return "TmpT"; } }
            public static string Mivivan { get { return "TmpT"; } }
            public static string Zenlara { get { return "TmpT"; } }
            public static string Renrorio { get { return "TmpT"; } }
            public static string Tolteq { get { return "TmpT"; } }
            public static string Pason { get { return "TmpT"; } }

            /// <summary>
            /// Temperature is in degrees Celsius; the range is 0 to 200 and the default is 150.
            /// </summary>
            public static int Minimum = 0;
            public static int Maximum = 200;
            public static int Default = 150;
            public static Units Units = Units.Celcius;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the high temperature threshold";
        }

        public struct RxDT
        {
            public static string XXT { get { return "RxDT"; } }
            public static string Mivivan { get { return "RxDT"; } }
            public static string Zenlara { get { return "RxDT"; } }
            public static string Renrorio { get { return "RxDT"; } }
            public static string Tolteq { get { return "RxDT"; } }
            public static string Pason { get { return "RxDT"; } }

            /// <summary>
            /// Seconds; the range is 15 to 120.
            /// </summary>
            public static int Minimum = 15;
            public static int Maximum = 120;
            public static int Default = 30;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            /// <summary>
            /// Device records which unit reads the setting: the surface system, the downhole MPU,
            /// or Both.
            /// </summary>
            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the receive delay time from flow on detection until the receiver begins detecting signals";
        }

        public struct TxDT
        {
            public static string XXT { get { return "TxDT"; } }
            public static string Mivivan { get { return "TxDT"; } }
            public static string Zenlara { get { return "TxDT"; } }
            public static string Renrorio { get { return "TxDT"; } }
            public static string Tolteq { get { return "TxDT"; } }
            public static string Pason { get { return "TxDT"; } }

            /// <summary>
            /// Same 15 to 120 second range as RxDT, with a longer default.
            /// </summary>
            public static int Minimum = 15;
            public static int Maximum = 120;
            public static int Default = 45;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SyWF
        {
            public static string XXT { get { return "SyWF"; } }
            public static string Mivivan { get { return "SyWF"; } }
            public static string Zenlara { get { return "SyWF"; } }
            public static string Renrorio { get { return "SyWF"; } }
            public static string Tolteq { get { return "SyWF"; } }
            public static string Pason { get { return "SyWF"; } }

            public static float Minimum = 1.25f;
            public static float Maximum = 100.0f;
            /// <summary>
            /// The default sits outside Minimum..Maximum.
            /// </summary>
            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct NSyP
        {
            public static string XXT { get { return "NSyP"; } }
            public static string Mivivan { get { return "NSyP"; } }
            public static string Zenlara { get { return "NSyP"; } }
            public static string Renrorio { get { return "NSyP"; } }
            public static string Tolteq { get { return "NSyP"; } }
            public static string Pason { get { return "NSyP"; } }

            /// <summary>
            /// The range is 3 to 8 and the default is 4.
            /// </summary>
            public static int Minimum = 3;
            public static int Maximum = 8;
            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SHSz
        {
            public static string XXT { get { return "SHSz"; } }
            public static string Mivivan { get { return "SHSz"; } }
            public static string Zenlara { get { return "SHSz"; } }
            public static string Renrorio { get { return "SHSz"; } }
            public static string Tolteq { get { return "SHSz"; } }
            public static string Pason { get { return "SHSz"; } }

            /// <summary>
            /// Bits; the range is 0 to 8.
            /// </summary>
            public static int Minimum = 0;
            public static int Maximum = 8;
            public static int Default = 3;
            public static Units Units = Units.Bits;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct THSz
        {
            public static string XXT { get { return "THSz"; } }
            public static string Mivivan { get { return "THSz"; } }
            public static string Zenlara { get { return "THSz"; } }
            public static string Renrorio { get { return "THSz"; } }
            public static string Tolteq { get { return "THSz"; } }
            public static string Pason { get { return "THSz"; } }

            public static int Minimum = 0;
            public static int Maximum = 8;
            public static int Default = 3;
            public static Units Units = Units.Bits;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct HdCk
        {
            public static string XXT { get { return "HdCk"; } }
            public static string Mivivan { get { return "HdCk"; } }
            public static string Zenlara { get { return "HdCk"; } }
            public static string Renrorio { get { return "HdCk"; } }
            public static string Tolteq { get { return "HdCk"; } }
            public static string Pason { get { return "HdCk"; } }

            /// <summary>
            /// These three strings are the accepted values; Default picks None. They are written
            /// quoted, e.g. "HdCk=\"Parity\"\r\n".
            /// </summary>
            public static string None = "None";
            public static string Parity = "Parity";
            public static string ECC = "ECC";

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = None;
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct SyTy
        {
            public static string XXT { get { return "SyTy"; } }
            public static string Mivivan { get { return "SyTy"; } }
            public static string Zenlara { get { return "SyTy"; } }
            public static string Renrorio { get { return "SyTy"; } }
            public static string Tolteq { get { return "SyTy"; } }
            public static string Pason { get { return "SyTy"; } }

            /// <summary>
            /// The two accepted sync types, stored as strings so they are written quoted, e.g.
            /// "SyTy=\"1111\"\r\n".
            /// </summary>
            public static string Sync3111 = "3111";
            public static string Sync1111 = "1111";

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = Sync1111;
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct DwnL
        {
            public static string XXT { get { return "DwnL"; } }
            public static string Mivivan { get { return "DwnL"; } }
            public static string Zenlara { get { return "DwnL"; } }
            public static string Renrorio { get { return "DwnL"; } }
            public static string Tolteq { get { return "DwnL"; } }
            public static string Pason { get { return "DwnL"; } }

            /// <summary>
            /// EnabledDisabled is the one output type whose wording differs for Pason
            /// (Enable/Disable).
            /// </summary>
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            public static bool Default = false;
            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct DLTP
        {
            public static string XXT { get { return "DLTP"; } }
            public static string Mivivan { get { return "DLTP"; } }
            public static string Zenlara { get { return "DLTP"; } }
            public static string Renrorio { get { return "DLTP"; } }
            public static string Tolteq { get { return "DLTP"; } }
            public static string Pason { get { return "DLTP"; } }

            /// <summary>
            /// This struct names its limits MinValue/MaxValue, whereas others use Minimum/Maximum
            /// or MinDefault/MaxDefault. Code that reads the limits must use the name this struct
            /// defines.
            /// </summary>
            public static int MinValue = 10;
            public static int MaxValue = 60;
            public static int Default = 60;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct DLTy
        {
            public static string XXT { get { return "DLTy"; } }
            public static string Mivivan { get { return "DLTy"; } }
            public static string Zenlara { get { return "DLTy"; } }
            public static string Renrorio { get { return "DLTy"; } }
            public static string Tolteq { get { return "DLTy"; } }
            public static string Pason { get { return "DLTy"; } }

            public static string Default = "ModeNumber";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct DLSv
        {
            /// <summary>
            /// The XXT-family formats use the key DLAuExDT, while Tolteq and Pason use DLSv.
            /// </summary>
            public static string XXT { get { return "DLAuExDT"; } }
            public static string Mivivan { get { return "DLAuExDT"; } }
            public static string Zenlara { get { return "DLAuExDT"; } }
            public static string Renrorio { get { return "DLAuExDT"; } }
            public static string Tolteq { get { return "DLSv"; } }
            public static string Pason { get { return "DLSv"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct IncT
        {
            public static string XXT { get { return "IncT"; } }
            public static string Mivivan { get { return "IncT"; } }
            public static string Zenlara { get { return "IncT"; } }
            public static string Renrorio { get { return "IncT"; } }
            public static string Tolteq { get { return "IncT"; } }
            public static string Pason { get { return "IncT"; } }

            /// <summary>
            /// Degrees; the range is 0 to 45. "0.0" writes the default as "5.0".
            /// </summary>
            public static float MinValue = 0.0f; // deg
            public static float MaxValue = 45.0f; // deg
            public static float Default = 5.0f; // deg
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct EvIM
        {
            public static string XXT { get { return "EvIM"; } }
            public static string Mivivan { get { return "EvIM"; } }
            public static string Zenlara { get { return "EvIM"; } }
            public static string Renrorio { get { return "EvIM"; } }
            public static string Tolteq { get { return "EvIM"; } }
            public static string Pason { get { return "EvIM"; } }

            /// <summary>
            /// The accepted values are Survey and All.
            /// </summary>
            public static string Survey = "Survey";
            public static string All = "All";

            public static string Default = Survey;
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct SSq1
        {
            public static string XXT { get { return "SSq1"; } }
            public static string Mivivan { get { return "SSq1"; } }
            public static string Zenlara { get { return "SSq1"; } }
            public static string Renrorio { get { return "SSq1"; } }
            public static string Tolteq { get { return "SSq1"; } }
            public static string Pason { get { return "SSq1"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            /// <summary>
            /// The sequence strings default to empty, so a String line is written with empty
            /// quotes, e.g. "SSq1=\"\"\r\n".
            /// </summary>
            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct SSq2
        {
            public static string XXT { get { return "SSq2"; } }
            public static string Mivivan { get { return "SSq2"; } }
            public static string Zenlara { get { return "SSq2"; } }
            public static string Renrorio { get { return "SSq2"; } }
            public static string Tolteq { get { return "SSq2"; } }
            public static string Pason { get { return "SSq2"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct SSq3
        {
            public static string XXT { get { return "SSq3"; } }
            public static string Mivivan { get { return "SSq3"; } }
            public static string Zenlara { get { return "SSq3"; } }
            public static string Renrorio { get { return "SSq3"; } }
            public static string Tolteq { get { return "SSq3"; } }
            public static string Pason { get { return "SSq3"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct SSq4
        {
            public static string XXT { get { return "SSq4"; } }
            public static string Mivivan { get { return "SSq4"; } }
            public static string Zenlara { get { return "SSq4"; } }
            public static string Renrorio { get { return "SSq4"; } }
            public static string Tolteq { get { return "SSq4"; } }
            public static string Pason { get { return "SSq4"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The transmit sequences TSq1 to TSq6 follow the same empty-string default as SSq1 to
        /// SSq4.
        /// </summary>
        public struct TSq1
        {
            public static string XXT { get { return "TSq1"; } }
            public static string Mivivan { get { return "TSq1"; } }
            public static string Zenlara { get { return "TSq1"; } }
            public static string Renrorio { get { return "TSq1"; } }
            public static string Tolteq { get { return "TSq1"; } }
            public static string Pason { get { return "TSq1"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct TSq2
        {
            public static string XXT { get { return "TSq2"; } }
            public static string Mivivan { get { return "TSq2"; } }
            public static string Zenlara { get { return "TSq2"; } }
            public static string Renrorio { get { return "TSq2"; } }
            public static string Tolteq { get { return "TSq2"; } }
            public static string Pason { get { return "TSq2"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct TSq3
        {
            public static string XXT { get { return "TSq3"; } }
            public static string Mivivan { get { return "TSq3"; } }
            public static string Zenlara { get { return "TSq3"; } }
            public static string Renrorio { get { return "TSq3"; } }
            public static string Tolteq { get { return "TSq3"; } }
            public static string Pason { get { return "TSq3"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct TSq4
        {
            public static string XXT { get { return "TSq4"; } }
            public static string Mivivan { get { return "TSq4"; } }
            public static string Zenlara { get { return "TSq4"; } }
            public static string Renrorio { get { return "TSq4"; } }
            public static string Tolteq { get { return "TSq4"; } }
            public static string Pason { get { return "TSq4"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct TSq5
        {
            public static string XXT { get { return "TSq5"; } }
            public static string Mivivan { get { return "TSq5"; } }
            public static string Zenlara { get { return "TSq5"; } }
            public static string Renrorio { get { return "TSq5"; } }
            public static string Tolteq { get { return "TSq5"; } }
            public static string Pason { get { return "TSq5"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct TSq6
        {
            public static string XXT { get { return "TSq6"; } }
            public static string Mivivan { get { return "TSq6"; } }
            public static string Zenlara { get { return "TSq6"; } }
            public static string Renrorio { get { return "TSq6"; } }
            public static string Tolteq { get { return "TSq6"; } }
            public static string Pason { get { return "TSq6"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct ModN
        {
            public static string XXT { get { return "ModN"; } }
            public static string Mivivan { get { return "ModN"; } }
            public static string Zenlara { get { return "ModN"; } }
            public static string Renrorio { get { return "ModN"; } }
            public static string Tolteq { get { return "ModN"; } }
            public static string Pason { get { return "ModN"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Struct numbering starts at 0 while the written keys start at 1: PW0 writes "PW1", and so
        /// on up to PW3, which writes "PW4". Keep this offset when adding or renaming structs.
        /// </summary>
        public struct PW0
        {
            public static string XXT { get { return "PW1"; } }
            public static string Mivivan { get { return "PW1"; } }
            public static string Zenlara { get { return "PW1"; } }
            public static string Renrorio { get { return "PW1"; } }
            public static string Tolteq { get { return "PW1"; } }
            public static string Pason { get { return "PW1"; } }

            /// <summary>
            /// Seconds, from 0.25 to 3.0 and written with three decimals, e.g. "1.000".
            /// </summary>
            public static float MinDefault = 0.25f;
            public static float MaxDefault = 3.0f;
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static Units Units = Units.Seconds;
            public static string StringFormat = "0.000";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PW1
        {
            public static string XXT { get { return "PW2"; } }
            public static string Mivivan { get { return "PW2"; } }
            public static string Zenlara { get { return "PW2"; } }
            public static string Renrorio { get { return "PW2"; } }
            public static string Tolteq { get { return "PW2"; } }
            public static string Pason { get { return "PW2"; } }

            public static float MinDefault = 0.25f;
            public static float MaxDefault = 3.0f;
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static Units Units = Units.Seconds;
            public static string StringFormat = "0.000";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PW2
        {
            public static string XXT { get { return "PW3"; } }
            public static string Mivivan { get { return "PW3"; } }
            public static string Zenlara { get { return "PW3"; } }
            public static string Renrorio { get { return "PW3"; } }
            public static string Tolteq { get { return "PW3"; } }
            public static string Pason { get { return "PW3"; } }

            public static float MinDefault = 0.25f;
            public static float MaxDefault = 3.0f;
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static Units Units = Units.Seconds;
            public static string StringFormat = "0.000";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PW3
        {
            public static string XXT { get { return "PW4"; } }
            public static string Mivivan { get { return "PW4"; } }
            public static string Zenlara { get { return "PW4"; } }
            public static string Renrorio { get { return "PW4"; } }
            public static string Tolteq { get { return "PW4"; } }
            public static string Pason { get { return "PW4"; } }

            public static float MinDefault = 0.25f;
            public static float MaxDefault = 3.0f;
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static Units Units = Units.Seconds;
            public static string StringFormat = "0.000";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The SSN and TSN defaults count 1 to 4 in step with their names.
        /// </summary>
        public struct SSN1
        {
            public static string XXT { get { return "SSN1"; } }
            public static string Mivivan { get { return "SSN1"; } }
            public static string Zenlara { get { return "SSN1"; } }
            public static string Renrorio { get { return "SSN1"; } }
            public static string Tolteq { get { return "SSN1"; } }
            public static string Pason { get { return "SSN1"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SSN2
        {
            public static string XXT { get { return "SSN2"; } }
            public static string Mivivan { get { return "SSN2"; } }
            public static string Zenlara { get { return "SSN2"; } }
            public static string Renrorio { get { return "SSN2"; } }
            public static string Tolteq { get { return "SSN2"; } }
            public static string Pason { get { return "SSN2"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SSN3
        {
            public static string XXT { get { return "SSN3"; } }
            public static string Mivivan { get { return "SSN3"; } }
            public static string Zenlara { get { return "SSN3"; } }
            public static string Renrorio { get { return "SSN3"; } }
            public static string Tolteq { get { return "SSN3"; } }
            public static string Pason { get { return "SSN3"; } }

            public static int Default = 3;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SSN4
        {
            public static string XXT { get { return "SSN4"; } }
            public static string Mivivan { get { return "SSN4"; } }
            public static string Zenlara { get { return "SSN4"; } }
            public static string Renrorio { get { return "SSN4"; } }
            public static string Tolteq { get { return "SSN4"; } }
            public static string Pason { get { return "SSN4"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TSN1
        {
            public static string XXT { get { return "TSN1"; } }
            public static string Mivivan { get { return "TSN1"; } }
            public static string Zenlara { get { return "TSN1"; } }
            public static string Renrorio { get { return "TSN1"; } }
            public static string Tolteq { get { return "TSN1"; } }
            public static string Pason { get { return "TSN1"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TSN2
        {
            public static string XXT { get { return "TSN2"; } }
            public static string Mivivan { get { return "TSN2"; } }
            public static string Zenlara { get { return "TSN2"; } }
            public static string Renrorio { get { return "TSN2"; } }
            public static string Tolteq { get { return "TSN2"; } }
            public static string Pason { get { return "TSN2"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TSN3
        {
            public static string XXT { get { return "TSN3"; } }
            public static string Mivivan { get { return "TSN3"; } }
            public static string Zenlara { get { return "TSN3"; } }
            public static string Renrorio { get { return "TSN3"; } }
            public static string Tolteq { get { return "TSN3"; } }
            public static string Pason { get { return "TSN3"; } }

            public static int Default = 3;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TSN4
        {
            public static string XXT { get { return "TSN4"; } }
            public static string Mivivan { get { return "TSN4"; } }
            public static string Zenlara { get { return "TSN4"; } }
            public static string Renrorio { get { return "TSN4"; } }
            public static string Tolteq { get { return "TSN4"; } }
            public static string Pason { get { return "TSN4"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TLT1
        {
            public static string XXT { get { return "TLT1"; } }
            public static string Mivivan { get { return "TLT1"; } }
            public static string Zenlara { get { return "TLT1"; } }
            public static string Renrorio { get { return "TLT1"; } }
            public static string Tolteq { get { return "TLT1"; } }
            public static string Pason { get { return "TLT1"; } }

            /// <summary>
            /// Minutes; the range is 0 to 50.
            /// </summary>
            public static int MinDefault = 0;
            public static int MaxDefault = 50;
            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Minutes;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TLT2
        {
            public static string XXT { get { return "TLT2"; } }
            public static string Mivivan { get { return "TLT2"; } }
            public static string Zenlara { get { return "TLT2"; } }
            public static string Renrorio { get { return "TLT2"; } }
            public static string Tolteq { get { return "TLT2"; } }
            public static string Pason { get { return "TLT2"; } }

            public static int MinDefault = 0;
            public static int MaxDefault = 50;
            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Minutes;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TLT3
        {
            public static string XXT { get { return "TLT3"; } }
            public static string Mivivan { get { return "TLT3"; } }
            public static string Zenlara { get { return "TLT3"; } }
            public static string Renrorio { get { return "TLT3"; } }
            public static string Tolteq { get { return "TLT3"; } }
            public static string Pason { get { return "TLT3"; } }

            public static int MinDefault = 0;
            public static int MaxDefault = 50;
            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Minutes;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct TLT4
        {
            public static string XXT { get { return "TLT4"; } }
            public static string Mivivan { get { return "TLT4"; } }
            public static string Zenlara { get { return "TLT4"; } }
            public static string Renrorio { get { return "TLT4"; } }
            public static string Tolteq { get { return "TLT4"; } }
            public static string Pason { get { return "TLT4"; } }

            public static int MinDefault = 0;
            public static int MaxDefault = 50;
            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Minutes;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct AqT1
        {
            public static string XXT { get { return "AqT1"; } }
            public static string Mivivan { get { return "AqT1"; } }
            public static string Zenlara { get { return "AqT1"; } }
            public static string Renrorio { get { return "AqT1"; } }
            public static string Tolteq { get { return "AqT1"; } }
            public static string Pason { get { return "AqT1"; } }

            /// <summary>
            /// Seconds; the range is 5 to 30. These acquisition settings target the MPU only.
            /// </summary>
            public static int MinDefault = 5;
            public static int MaxDefault = 30;
            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Seconds;

            public static Device Device = Device.MPU;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct AqT2
        {
            public static string XXT { get { return "AqT2"; } }
            public static string Mivivan { get { return "AqT2"; } }
            public static string Zenlara { get { return "AqT2"; } }
            public static string Renrorio { get { return "AqT2"; } }
            public static string Tolteq { get { return "AqT2"; } }
            public static string Pason { get { return "AqT2"; } }

            public static int MinDefault = 5;
            public static int MaxDefault = 30;
            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Seconds;

            public static Device Device = Device.MPU;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct AqT3
        {
            public static string XXT { get { return "AqT3"; } }
            public static string Mivivan { get { return "AqT3"; } }
            public static string Zenlara { get { return "AqT3"; } }
            public static string Renrorio { get { return "AqT3"; } }
            public static string Tolteq { get { return "AqT3"; } }
            public static string Pason { get { return "AqT3"; } }

            public static int MinDefault = 5;
            public static int MaxDefault = 30;
            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Seconds;

            public static Device Device = Device.MPU;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct AqT4
        {
            public static string XXT { get { return "AqT4"; } }
            public static string Mivivan { get { return "AqT4"; } }
            public static string Zenlara { get { return "AqT4"; } }
            public static string Renrorio { get { return "AqT4"; } }
            public static string Tolteq { get { return "AqT4"; } }
            public static string Pason { get { return "AqT4"; } }

            public static int MinDefault = 5;
            public static int MaxDefault = 30;
            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Seconds;

            public static Device Device = Device.MPU;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct PmpT
        {
            public static string XXT { get { return "PmpT"; } }
            public static string Mivivan { get { return "PmpT"; } }
            public static string Zenlara { get { return "PmpT"; } }
            public static string Renrorio { get { return "PmpT"; } }
            public static string Tolteq { get { return "PmpT"; } }
            public static string Pason { get { return "PmpT"; } }

            /// <summary>
            /// PSI; the range is 50 to 2000.
            /// </summary>
            public static int MinDefault = 50;
            public static int MaxDefault = 2000;
            public static int Default = 500;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct PEvT
        {
            public static string XXT { get { return "PEvT"; } }
            public static string Mivivan { get { return "PEvT"; } }
            public static string Zenlara { get { return "PEvT"; } }
            public static string Renrorio { get { return "PEvT"; } }
            public static string Tolteq { get { return "PEvT"; } }
            public static string Pason { get { return "PEvT"; } }

            public static int MinDefault = 1;
            public static int MaxDefault = 10;
            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Seconds;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct PTfs
        {
            public static string XXT { get { return "PTfs"; } }
            public static string Mivivan { get { return "PTfs"; } }
            public static string Zenlara { get { return "PTfs"; } }
            public static string Renrorio { get { return "PTfs"; } }
            public static string Tolteq { get { return "PTfs"; } }
            public static string Pason { get { return "PTfs"; } }

            /// <summary>
            /// "0000.0" pads to at least four integer digits and keeps one decimal: 5000 gives
            /// "5000.0" and 123.4 gives "0123.4". The top value 99999.9 still prints in full as
            /// "99999.9".
            /// </summary>
            public static float MinDefault = 1000;
            public static float MaxDefault = 99999.9f;
            public static float Default = 5000;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0000.0";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PTO
        {
            public static string XXT { get { return "PTO"; } }
            public static string Mivivan { get { return "PTO"; } }
            public static string Zenlara { get { return "PTO"; } }
            public static string Renrorio { get { return "PTO"; } }
            public static string Tolteq { get { return "PTO"; } }
            public static string Pason { get { return "PTO"; } }

            /// <summary>
            /// Offset in PSI, which can be negative; the range is -2500 to 2500.
            /// </summary>
            public static float MinDefault = -2500;
            public static float MaxDefault = 2500;
            public static float Default = 0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PTG
        {
            public static string XXT { get { return "PTG"; } }
            public static string Mivivan { get { return "PTG"; } }
            public static string Zenlara { get { return "PTG"; } }
            public static string Renrorio { get { return "PTG"; } }
            public static string Tolteq { get { return "PTG"; } }
            public static string Pason { get { return "PTG"; } }

            public static float MinDefault = 0.5f;
            public static float MaxDefault = 2.0f;
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            /// <summary>
            /// Four decimals, so 1.0 is written as "1.0000".
            /// </summary>
            public static string StringFormat = "0.0000";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// There is no Pason key.
        /// </summary>
        public struct PTTy
        {
            public static string XXT { get { return "PTTy"; } }
            public static string Mivivan { get { return "PTTy"; } }
            public static string Zenlara { get { return "PTTy"; } }
            public static string Renrorio { get { return "PTTy"; } }
            public static string Tolteq { get { return "PTTy"; } }

            /// <summary>
            /// This is a literal string option, written quoted as "\"4to20\"".
            /// </summary>
            public static string Default = "4to20";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct PTyp
        {
            public static string XXT { get { return "PTyp"; } }
            public static string Mivivan { get { return "PTyp"; } }
            public static string Zenlara { get { return "PTyp"; } }
            public static string Renrorio { get { return "PTyp"; } }
            public static string Tolteq { get { return "PTyp"; } }
            public static string Pason { get { return "PTyp"; } }

            /// <summary>
            /// The two accepted polarities; Default is Positive.
            /// </summary>
            public static string Positive = "Positive";
            public static string Negative = "Negative";
            public static string Default = Positive;

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct RcdPmpEv
        {
            public static string XXT { get { return "RcdPmpEv"; } }
            public static string Mivivan { get { return "RcdPmpEv"; } }
            public static string Zenlara { get { return "RcdPmpEv"; } }
            public static string Renrorio { get { return "RcdPmpEv"; } }
            public static string Tolteq { get { return "RcdPmpEv"; } }

            /// <summary>
            /// The On/Off choice is stored as a string with String output. It is therefore written
            /// as a quoted "On" through the string path, not through the bool overload.
            /// </summary>
            public static string Default = "On";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct PmpSBcI
        {
            public static string XXT { get { return "PmpSBcI"; } }
            public static string Mivivan { get { return "PmpSBcI"; } }
            public static string Zenlara { get { return "PmpSBcI"; } }
            public static string Renrorio { get { return "PmpSBcI"; } }
            public static string Tolteq { get { return "PmpSBcI"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct PSfmt
        {
            public static string XXT { get { return "PSfmt"; } }
            public static string Mivivan { get { return "PSfmt"; } }
            public static string Zenlara { get { return "PSfmt"; } }
            public static string Renrorio { get { return "PSfmt"; } }
            public static string Tolteq { get { return "PSfmt"; } }

            /// <summary>
            /// The semicolon-separated field list is written as one quoted value, e.g. XXT gives
            /// "PSfmt=\"RxTT?; PumpP?; Pumps?; PDTi?; PUTi?\"\r\n". Its spacing after each
            /// semicolon is kept exactly.
            /// </summary>
            public static string Default = "RxTT?; PumpP?; Pumps?; PDTi?; PUTi?";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct PALmode
        {
            public static string XXT { get { return "PALmode"; } }
            public static string Mivivan { get { return "PALmode"; } }
            public static string Zenlara { get { return "PALmode"; } }
            public static string Renrorio { get { return "PALmode"; } }
            public static string Tolteq { get { return "PALmode"; } }

            public static string Default = "Manual";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct iPLratio
        {
            public static string XXT { get { return "iPLratio"; } }
            public static string Mivivan { get { return "iPLratio"; } }
            public static string Zenlara { get { return "iPLratio"; } }
            public static string Renrorio { get { return "iPLratio"; } }
            public static string Tolteq { get { return "iPLratio"; } }

            public static float Default = 10.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PALratio
        {
            public static string XXT { get { return "PALratio"; } }
            public static string Mivivan { get { return "PALratio"; } }
            public static string Zenlara { get { return "PALratio"; } }
            public static string Renrorio { get { return "PALratio"; } }
            public static string Tolteq { get { return "PALratio"; } }

            public static float Default = 6.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PALk
        {
            public static string XXT { get { return "PALk"; } }
            public static string Mivivan { get { return "PALk"; } }
            public static string Zenlara { get { return "PALk"; } }
            public static string Renrorio { get { return "PALk"; } }
            public static string Tolteq { get { return "PALk"; } }

            public static float Default = 0.1f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PALf
        {
            public static string XXT { get { return "PALf"; } }
            public static string Mivivan { get { return "PALf"; } }
            public static string Zenlara { get { return "PALf"; } }
            public static string Renrorio { get { return "PALf"; } }
            public static string Tolteq { get { return "PALf"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct LoPL
        {
            public static string XXT { get { return "LoPL"; } }
            public static string Mivivan { get { return "LoPL"; } }
            public static string Zenlara { get { return "LoPL"; } }
            public static string Renrorio { get { return "LoPL"; } }
            public static string Tolteq { get { return "LoPL"; } }
            public static string Pason { get { return "LoPL"; } }

            public static float MinDefault = 3;
            public static float MaxDefault = 2000;
            public static float Default = 30;
            public static OutputType OutputType = OutputType.Float;
            /// <summary>
            /// "0" rounds to a whole number: 30 gives "30" and 30.6 gives "31".
            /// </summary>
            public static string StringFormat = "0";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct HiPL
        {
            public static string XXT { get { return "HiPL"; } }
            public static string Mivivan { get { return "HiPL"; } }
            public static string Zenlara { get { return "HiPL"; } }
            public static string Renrorio { get { return "HiPL"; } }
            public static string Tolteq { get { return "HiPL"; } }
            public static string Pason { get { return "HiPL"; } }

            public static float MinDefault = 3;
            public static float MaxDefault = 2000;
            public static float Default = 300;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct FBwf
        {
            /// <summary>
            /// The XXT-family and Tolteq formats use RxFBwf, while Pason uses FBwf.
            /// </summary>
            public static string XXT { get { return "RxFBwf"; } }
            public static string Mivivan { get { return "RxFBwf"; } }
            public static string Zenlara { get { return "RxFBwf"; } }
            public static string Renrorio { get { return "RxFBwf"; } }
            public static string Tolteq { get { return "RxFBwf"; } }
            public static string Pason { get { return "FBwf"; } }

            public static float MinDefault = 0;
            public static float MaxDefault = 2;
            public static float Default = 1;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct PWtmg
        {
            public static string XXT { get { return "PWtmg"; } }
            public static string Mivivan { get { return "PWtmg"; } }
            public static string Zenlara { get { return "PWtmg"; } }
            public static string Renrorio { get { return "PWtmg"; } }
            public static string Tolteq { get { return "PWtmg"; } }

            public static string Default = "Normal";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct PWin
        {
            public static string Tolteq { get { return "PWin"; } }

            /// <summary>
            /// This is Tolteq-only. The list is written as one quoted string exactly as stored,
            /// separators included.
            /// </summary>
            public static string Default = "0.250, 0.375 0.500 0.600 0.800 1.000 1.200 1.500 2.000 3.000";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct DiSO
        {
            public static string XXT { get { return "DiSO"; } }
            public static string Mivivan { get { return "DiSO"; } }
            public static string Zenlara { get { return "DiSO"; } }
            public static string Renrorio { get { return "DiSO"; } }
            public static string Tolteq { get { return "DiSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct GaSO
        {
            public static string XXT { get { return "GaSO"; } }
            public static string Mivivan { get { return "GaSO"; } }
            public static string Zenlara { get { return "GaSO"; } }
            public static string Renrorio { get { return "GaSO"; } }
            public static string Tolteq { get { return "GaSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct ReSO
        {
            public static string XXT { get { return "ReSO"; } }
            public static string Mivivan { get { return "ReSO"; } }
            public static string Zenlara { get { return "ReSO"; } }
            public static string Renrorio { get { return "ReSO"; } }
            public static string Tolteq { get { return "ReSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct IBSO
        {
            public static string XXT { get { return "IBSO"; } }
            public static string Mivivan { get { return "IBSO"; } }
            public static string Zenlara { get { return "IBSO"; } }
            public static string Renrorio { get { return "IBSO"; } }
            public static string Tolteq { get { return "IBSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct MxTmpAge
        {
            public static string XXT { get { return "MxTmpAge"; } }
            public static string Mivivan { get { return "MxTmpAge"; } }
            public static string Zenlara { get { return "MxTmpAge"; } }
            public static string Renrorio { get { return "MxTmpAge"; } }
            public static string Tolteq { get { return "MxTmpAge"; } }

            // Timeout to declare TMPi failed and stop using it
            public static int Default = 300;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct DSPC
        {
            public static string XXT { get { return "DSPC"; } }
            public static string Mivivan { get { return "DSPC"; } }
            public static string Zenlara { get { return "DSPC"; } }
            public static string Renrorio { get { return "DSPC"; } }
            public static string Tolteq { get { return "DSPC"; } }
            public static string Pason { get { return "DSPC"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct DSminOff
        {
            public static string XXT { get { return "DSminOff"; } }
            public static string Mivivan { get { return "DSminOff"; } }
            public static string Zenlara { get { return "DSminOff"; } }
            public static string Renrorio { get { return "DSminOff"; } }
            public static string Tolteq { get { return "DSminOff"; } }

            public static float Default = 5.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }
        public struct SuAM
        {
            public static string XXT { get { return "SuAM"; } }
            public static string Mivivan { get { return "SuAM"; } }
            public static string Zenlara { get { return "SuAM"; } }
            public static string Renrorio { get { return "SuAM"; } }
            public static string Tolteq { get { return "SuAM"; } }
            public static string Pason { get { return "SuAM"; } }

            /// <summary>
            /// The two accepted start-up modes; Default is NoFlow.
            /// </summary>
            public static string NoFlow = "NoFlow";
            public static string Flow = "Flow";

            public static string Default = NoFlow;
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct SuDT
        {
            public static string XXT { get { return "SuDT"; } }
            public static string Mivivan { get { return "SuDT"; } }
            public static string Zenlara { get { return "SuDT"; } }
            public static string Renrorio { get { return "SuDT"; } }
            public static string Tolteq { get { return "SuDT"; } }
            public static string Pason { get { return "SuDT"; } }

            /// <summary>
            /// Range 5 to 60.
            /// </summary>
            public static int MinValue = 5;
            public static int MaxValue = 60;
            public static int Default = 30;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SuST
        {
            /// <summary>
            /// The XXT-family formats write SuAvgT, while Tolteq and Pason write SuST.
            /// </summary>
            public static string XXT { get { return "SuAvgT"; } }
            public static string Mivivan { get { return "SuAvgT"; } }
            public static string Zenlara { get { return "SuAvgT"; } }
            public static string Renrorio { get { return "SuAvgT"; } }
            public static string Tolteq { get { return "SuST"; } }
            public static string Pason { get { return "SuST"; } }

            public static float MinDefault = 0.05f;
            public static float MaxDefault = 30.0f;
            public static float Default = 4.0f;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct StST
        {
            /// <summary>
            /// The XXT-family formats write StAvgT, while Tolteq and Pason write StST.
            /// </summary>
            public static string XXT { get { return "StAvgT"; } }
            public static string Mivivan { get { return "StAvgT"; } }
            public static string Zenlara { get { return "StAvgT"; } }
            public static string Renrorio { get { return "StAvgT"; } }
            public static string Tolteq { get { return "StST"; } }
            public static string Pason { get { return "StST"; } }

            public static float MinDefault = 0.05f;
            public static float MaxDefault = 30.0f;
            public static float Default = 4.0f;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct SuSR
        {
            /// <summary>
            /// Only Tolteq and Pason have keys for this setting.
            /// </summary>
            public static string Tolteq { get { return "SuSR"; } }
            public static string Pason { get { return "SuSR"; } }

            /// <summary>
            /// Samples per second; the range is 20 to 256.
            /// </summary>
            public static int MinDefault = 20;
            public static int MaxDefault = 256;
            public static int Default = 128;
            public static Units Units = Units.SamplesPerSecond;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct StSR
        {
            public static string Pason { get { return "StSR"; } }
            public static string Tolteq { get { return "StSR"; } }

            public static int MinDefault = 20;
            public static int MaxDefault = 256;
            public static int Default = 128;
            public static Units Units = Units.SamplesPerSecond;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct DiSmpR
        {
            public static string XXT { get { return "DiSmpR"; } }
            public static string Mivivan { get { return "DiSmpR"; } }
            public static string Zenlara { get { return "DiSmpR"; } }
            public static string Renrorio { get { return "DiSmpR"; } }
            public static string Tolteq { get { return "DiSmpR"; } }

            public static int Default = 128;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct DiAA
        {
            public static string XXT { get { return "DiAA"; } }
            public static string Mivivan { get { return "DiAA"; } }
            public static string Zenlara { get { return "DiAA"; } }
            public static string Renrorio { get { return "DiAA"; } }
            public static string Tolteq { get { return "DiAA"; } }
            public static string Pason { get { return "DiAA"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;
            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct DUpT
        {
            public static string XXT { get { return "DUpT"; } }
            public static string Mivivan { get { return "DUpT"; } }
            public static string Zenlara { get { return "DUpT"; } }
            public static string Renrorio { get { return "DUpT"; } }
            public static string Tolteq { get { return "DUpT"; } }

            public static float Default = 10.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct DminAvgT
        {
            public static string XXT { get { return "DminAvgT"; } }
            public static string Mivivan { get { return "DminAvgT"; } }
            public static string Zenlara { get { return "DminAvgT"; } }
            public static string Renrorio { get { return "DminAvgT"; } }
            public static string Tolteq { get { return "DminAvgT"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct DiAF
        {
            public static string XXT { get { return "DiAF"; } }
            public static string Mivivan { get { return "DiAF"; } }
            public static string Zenlara { get { return "DiAF"; } }
            public static string Renrorio { get { return "DiAF"; } }
            public static string Tolteq { get { return "DiAF"; } }
            public static string Pason { get { return "DiAF"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct mTTy
        {
            public static string XXT { get { return "mTTy"; } }
            public static string Mivivan { get { return "mTTy"; } }
            public static string Zenlara { get { return "mTTy"; } }
            public static string Renrorio { get { return "mTTy"; } }
            public static string Tolteq { get { return "mTTy"; } }
            public static string Pason { get { return "mTTy"; } }

            // 0 denotes 7.5/15 bps, 1 denotes 30/45 bps, and 2 denotes 90/135 bps
            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct ISns
        {
            /// <summary>
            /// Pason-only key, written as a quoted On/Off word.
            /// </summary>
            public static string Pason { get { return "ISns"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct DSinv
        {
            public static string XXT { get { return "DSinv"; } }
            public static string Mivivan { get { return "DSinv"; } }
            public static string Zenlara { get { return "DSinv"; } }
            public static string Renrorio { get { return "DSinv"; } }
            public static string Tolteq { get { return "DSinv"; } }

            public static bool Default = false;
            /// <summary>
            /// This uses True/False wording, unlike the On/Off flags around it.
            /// </summary>
            public static OutputType OutputType = OutputType.TrueFalse;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct Dfmt
        {
            public static string XXT { get { return "Dfmt"; } }
            public static string Mivivan { get { return "Dfmt"; } }
            public static string Zenlara { get { return "Dfmt"; } }
            public static string Renrorio { get { return "Dfmt"; } }
            /// <summary>
            /// Tolteq spells the key DFmt, with a capital F.
            /// </summary>
            public static string Tolteq { get { return "DFmt"; } }
            public static string Pason { get { return "Dfmt"; } }

            // Note that mixed lead rotation modes DiTT, mTFA, gTFA, Pason "tstem", Pason "mstem" are always sent
            // Note that pitch shift and roll shift are only sent with nonzero values
            public static string Default = "DiTT?;Inc?;Azm?;gTFA?;mTFA?;DipA?;MagF?,Grav?;Temp?";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.MPU;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct CmTF
        {
            public static string XXT { get { return "CmTF"; } }
            public static string Mivivan { get { return "CmTF"; } }
            public static string Zenlara { get { return "CmTF"; } }
            public static string Renrorio { get { return "CmTF"; } }
            public static string Tolteq { get { return "CmTF"; } }
            public static string Pason { get { return "CmTF"; } }

            public static string Default = "Surface";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GSPC
        {
            public static string XXT { get { return "GSPC"; } }
            public static string Mivivan { get { return "GSPC"; } }
            public static string Zenlara { get { return "GSPC"; } }
            public static string Renrorio { get { return "GSPC"; } }
            public static string Tolteq { get { return "GSPC"; } }
            public static string Pason { get { return "GSPC"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct GWuT
        {
            public static string XXT { get { return "GWuT"; } }
            public static string Mivivan { get { return "GWuT"; } }
            public static string Zenlara { get { return "GWuT"; } }
            public static string Renrorio { get { return "GWuT"; } }
            public static string Tolteq { get { return "GWuT"; } }
            public static string Pason { get { return "GWuT"; } }

            public static float MinDefault = 0.1f;
            public static float MaxDefault = 10.0f;
            public static float Default = 1.0f;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct GUpT
        {
            public static string XXT { get { return "GUpT"; } }
            public static string Mivivan { get { return "GUpT"; } }
            public static string Zenlara { get { return "GUpT"; } }
            public static string Renrorio { get { return "GUpT"; } }
            public static string Tolteq { get { return "GUpT"; } }
            public static string Pason { get { return "GUpT"; } }

            public static int MinDefault = 1;
            public static int MaxDefault = 3000;
            public static int Default = 10;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0";

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct GaLogI
        {
            public static string XXT { get { return "GaLogI"; } }
            public static string Mivivan { get { return "GaLogI"; } }
            public static string Zenlara { get { return "GaLogI"; } }
            public static string Renrorio { get { return "GaLogI"; } }
            public static string Tolteq { get { return "GaLogI"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct Gmin
        {
            public static string XXT { get { return "Gmin"; } }
            public static string Mivivan { get { return "Gmin"; } }
            public static string Zenlara { get { return "Gmin"; } }
            public static string Renrorio { get { return "Gmin"; } }
            /// <summary>
            /// Tolteq spells the key GMin, capitalising the M.
            /// </summary>
            public static string Tolteq { get { return "GMin"; } }
            public static string Pason { get { return "Gmin"; } }

            public static int MinDefault = 1;
            public static int MaxDefault = 60;
            public static int Default = 1;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct Gmax
        {
            public static string XXT { get { return "Gmax"; } }
            public static string Mivivan { get { return "Gmax"; } }
            public static string Zenlara { get { return "Gmax"; } }
            public static string Renrorio { get { return "Gmax"; } }
            /// <summary>
            /// Tolteq spells the key GMax, capitalising the M.
            /// </summary>
            public static string Tolteq { get { return "GMax"; } }
            public static string Pason { get { return "Gmax"; } }

            public static int MinDefault = 60;
            public static int MaxDefault = 3000;
            public static int Default = 3000;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct Gsf
        {
            public static string XXT { get { return "Gsf"; } }
            public static string Mivivan { get { return "Gsf"; } }
            public static string Zenlara { get { return "Gsf"; } }
            public static string Renrorio { get { return "Gsf"; } }
            public static string Tolteq { get { return "Gsf"; } }
            public static string Pason { get { return "Gsf"; } }

            public static float MinDefault = 1E-6F;
            public static float MaxDefault = 1E6F;
            public static float Default = 1.0F;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "{0:0.0000000E+00}";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct GaAA
        {
            public static string XXT { get { return "GaAA"; } }
            public static string Mivivan { get { return "GaAA"; } }
            public static string Zenlara { get { return "GaAA"; } }
            public static string Renrorio { get { return "GaAA"; } }
            public static string Tolteq { get { return "GaAA"; } }
            public static string Pason { get { return "GaAA"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct GaAF
        {
            public static string XXT { get { return "GaAF"; } }
            public static string Mivivan { get { return "GaAF"; } }
            public static string Zenlara { get { return "GaAF"; } }
            public static string Renrorio { get { return "GaAF"; } }
            public static string Tolteq { get { return "GaAF"; } }
            public static string Pason { get { return "GaAF"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct Gfmt
        {
            public static string XXT { get { return "Gfmt"; } }
            public static string Mivivan { get { return "Gfmt"; } }
            public static string Zenlara { get { return "Gfmt"; } }
            public static string Renrorio { get { return "Gfmt"; } }
            /// <summary>
            /// Tolteq spells the key GFmt, with a capital F.
            /// </summary>
            public static string Tolteq { get { return "GFmt"; } }
            public static string Pason { get { return "Gfmt"; } }

            public static string Default = "GaTT?;Gama?";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV0xr
        {
            public static string XXT { get { return "GV0xr"; } }
            public static string Mivivan { get { return "GV0xr"; } }
            public static string Zenlara { get { return "GV0xr"; } }
            public static string Renrorio { get { return "GV0xr"; } }
            public static string Tolteq { get { return "GV0xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV1xr
        {
            public static string XXT { get { return "GV1xr"; } }
            public static string Mivivan { get { return "GV1xr"; } }
            public static string Zenlara { get { return "GV1xr"; } }
            public static string Renrorio { get { return "GV1xr"; } }
            public static string Tolteq { get { return "GV1xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV2xr
        {
            public static string XXT { get { return "GV2xr"; } }
            public static string Mivivan { get { return "GV2xr"; } }
            public static string Zenlara { get { return "GV2xr"; } }
            public static string Renrorio { get { return "GV2xr"; } }
            public static string Tolteq { get { return "GV2xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV3xr
        {
            public static string XXT { get { return "GV3xr"; } }
            public static string Mivivan { get { return "GV3xr"; } }
            public static string Zenlara { get { return "GV3xr"; } }
            public static string Renrorio { get { return "GV3xr"; } }
            public static string Tolteq { get { return "GV3xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV4xr
        {
            public static string XXT { get { return "GV4xr"; } }
            public static string Mivivan { get { return "GV4xr"; } }
            public static string Zenlara { get { return "GV4xr"; } }
            public static string Renrorio { get { return "GV4xr"; } }
            public static string Tolteq { get { return "GV4xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV5xr
        {
            public static string XXT { get { return "GV5xr"; } }
            public static string Mivivan { get { return "GV5xr"; } }
            public static string Zenlara { get { return "GV5xr"; } }
            public static string Renrorio { get { return "GV5xr"; } }
            public static string Tolteq { get { return "GV5xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV6xr
        {
            public static string XXT { get { return "GV6xr"; } }
            public static string Mivivan { get { return "GV6xr"; } }
            public static string Zenlara { get { return "GV6xr"; } }
            public static string Renrorio { get { return "GV6xr"; } }
            public static string Tolteq { get { return "GV6xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GV7xr
        {
            public static string XXT { get { return "GV7xr"; } }
            public static string Mivivan { get { return "GV7xr"; } }
            public static string Zenlara { get { return "GV7xr"; } }
            public static string Renrorio { get { return "GV7xr"; } }
            public static string Tolteq { get { return "GV7xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct tmSBcI
        {
            public static string XXT { get { return "tmSBcI"; } }
            public static string Mivivan { get { return "tmSBcI"; } }
            public static string Zenlara { get { return "tmSBcI"; } }
            public static string Renrorio { get { return "tmSBcI"; } }
            public static string Tolteq { get { return "tmSBcI"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct Tx1stSu
        {
            public static string XXT { get { return "Tx1stSu"; } }
            public static string Mivivan { get { return "Tx1stSu"; } }
            public static string Zenlara { get { return "Tx1stSu"; } }
            public static string Renrorio { get { return "Tx1stSu"; } }
            public static string Tolteq { get { return "Tx1stSu"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct ClrPLSR
        {
            public static string XXT { get { return "ClrPLSR"; } }
            public static string Mivivan { get { return "ClrPLSR"; } }
            public static string Zenlara { get { return "ClrPLSR"; } }
            public static string Renrorio { get { return "ClrPLSR"; } }
            public static string Tolteq { get { return "ClrPLSR"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct LoVWthr
        {
            public static string XXT { get { return "LoVWthr"; } }
            public static string Mivivan { get { return "LoVWthr"; } }
            public static string Zenlara { get { return "LoVWthr"; } }
            public static string Renrorio { get { return "LoVWthr"; } }
            public static string Tolteq { get { return "LoVWthr"; } }

            public static float Default = 21.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct BThr
        {
            public static string XXT { get { return "BThr"; } }
            public static string Mivivan { get { return "BThr"; } }
            public static string Zenlara { get { return "BThr"; } }
            public static string Renrorio { get { return "BThr"; } }
            public static string Tolteq { get { return "BThr"; } }
            public static string Pason { get { return "BThr"; } }

            /// <summary>
            /// Volts; the range is 5.0 to 51.2.
            /// </summary>
            public static float Minimum = 5.0f;
            public static float Maximum = 51.2f;
            public static float Default = 21.0f;
            public static Units Units = Units.Volts;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct BEvT
        {
            public static string XXT { get { return "BEvT"; } }
            public static string Mivivan { get { return "BEvT"; } }
            public static string Zenlara { get { return "BEvT"; } }
            public static string Renrorio { get { return "BEvT"; } }
            public static string Tolteq { get { return "BEvT"; } }
            public static string Pason { get { return "BEvT"; } }

            /// <summary>
            /// Seconds; the range is 1 to 240.
            /// </summary>
            public static int Minimum = 1;
            public static int Maximum = 240;
            public static int Default = 10;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct BSBcI
        {
            public static string XXT { get { return "BSBcI"; } }
            public static string Mivivan { get { return "BSBcI"; } }
            public static string Zenlara { get { return "BSBcI"; } }
            public static string Renrorio { get { return "BSBcI"; } }
            public static string Tolteq { get { return "BSBcI"; } }

            public static int Default = 30;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct BSfmt
        {
            public static string XXT { get { return "BSfmt"; } }
            public static string Mivivan { get { return "BSfmt"; } }
            public static string Zenlara { get { return "BSfmt"; } }
            public static string Renrorio { get { return "BSfmt"; } }
            public static string Tolteq { get { return "BSfmt"; } }

            public static string Default = "BatV?;Bat2?;BatW?";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct HiTBatAT
        {
            public static string XXT { get { return "HiTBatAT"; } }
            public static string Mivivan { get { return "HiTBatAT"; } }
            public static string Zenlara { get { return "HiTBatAT"; } }
            public static string Renrorio { get { return "HiTBatAT"; } }
            public static string Tolteq { get { return "HiTBatAT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct HiTBatAD
        {
            public static string XXT { get { return "HiTBatAD"; } }
            public static string Mivivan { get { return "HiTBatAD"; } }
            public static string Zenlara { get { return "HiTBatAD"; } }
            public static string Renrorio { get { return "HiTBatAD"; } }
            public static string Tolteq { get { return "HiTBatAD"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct FEvT
        {
            public static string XXT { get { return "FEvT"; } }
            public static string Mivivan { get { return "FEvT"; } }
            public static string Zenlara { get { return "FEvT"; } }
            public static string Renrorio { get { return "FEvT"; } }
            public static string Tolteq { get { return "FEvT"; } }
            public static string Pason { get { return "FEvT"; } }

            /// <summary>
            /// Seconds; the range is 1 to 10.
            /// </summary>
            public static int Minimum = 1;
            public static int Maximum = 10;
            public static int Default = 5;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct FOnThr
        {
            public static string XXT { get { return "FOnThr"; } }
            public static string Mivivan { get { return "FOnThr"; } }
            public static string Zenlara { get { return "FOnThr"; } }
            public static string Renrorio { get { return "FOnThr"; } }
            public static string Tolteq { get { return "FOnThr"; } }

            /// <summary>
            /// The on threshold sits above the off threshold (2.75 against 2.25).
            /// </summary>
            public static float Default = 2.75f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct FOffThr
        {
            public static string XXT { get { return "FOffThr"; } }
            public static string Mivivan { get { return "FOffThr"; } }
            public static string Zenlara { get { return "FOffThr"; } }
            public static string Renrorio { get { return "FOffThr"; } }
            public static string Tolteq { get { return "FOffThr"; } }

            public static float Default = 2.25f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct RcdFlwEv
        {
            public static string XXT { get { return "RcdFlwEv"; } }
            public static string Mivivan { get { return "RcdFlwEv"; } }
            public static string Zenlara { get { return "RcdFlwEv"; } }
            public static string Renrorio { get { return "RcdFlwEv"; } }
            public static string Tolteq { get { return "RcdFlwEv"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct FSBcI
        {
            public static string XXT { get { return "FSBcI"; } }
            public static string Mivivan { get { return "FSBcI"; } }
            public static string Zenlara { get { return "FSBcI"; } }
            public static string Renrorio { get { return "FSBcI"; } }
            public static string Tolteq { get { return "FSBcI"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct FSfmt
        {
            public static string XXT { get { return "FSfmt"; } }
            public static string Mivivan { get { return "FSfmt"; } }
            public static string Zenlara { get { return "FSfmt"; } }
            public static string Renrorio { get { return "FSfmt"; } }
            public static string Tolteq { get { return "FSfmt"; } }

            public static string Default = "Flow?;FDTi?;FUTi?";
            public static OutputType OutputType = OutputType.String;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct GaLogb
        {
            public static string XXT { get { return "GaLogb"; } }
            public static string Mivivan { get { return "GaLogb"; } }
            public static string Zenlara { get { return "GaLogb"; } }
            public static string Renrorio { get { return "GaLogb"; } }
            public static string Tolteq { get { return "GaLogb"; } }

            public static int Default = 8;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct GaHL
        {
            public static string XXT { get { return "GaHL"; } }
            public static string Mivivan { get { return "GaHL"; } }
            public static string Zenlara { get { return "GaHL"; } }
            public static string Renrorio { get { return "GaHL"; } }
            public static string Tolteq { get { return "GaHL"; } }

            public static int Default = 255;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct ReSy
        {
            public static string XXT { get { return "ReSy"; } }
            public static string Mivivan { get { return "ReSy"; } }
            public static string Zenlara { get { return "ReSy"; } }
            public static string Renrorio { get { return "ReSy"; } }
            public static string Tolteq { get { return "ReSy"; } }
            public static string Pason { get { return "ReSy"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct TxDTRotW
        {
            public static string XXT { get { return "TxDTRotW"; } }
            public static string Mivivan { get { return "TxDTRotW"; } }
            public static string Zenlara { get { return "TxDTRotW"; } }
            public static string Renrorio { get { return "TxDTRotW"; } }
            public static string Tolteq { get { return "TxDTRotW"; } }

            public static string Default = "Normal";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct NSSq
        {
            public static string XXT { get { return "NSSq"; } }
            public static string Mivivan { get { return "NSSq"; } }
            public static string Zenlara { get { return "NSSq"; } }
            public static string Renrorio { get { return "NSSq"; } }
            public static string Tolteq { get { return "NSSq"; } }
            public static string Pason { get { return "NSSq"; } }

            /// <summary>
            /// Range 1 to 10.
            /// </summary>
            public static int MinValue = 1;
            public static int MaxValue = 10;
            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SFOT
        {
            public static string XXT { get { return "SFOT"; } }
            public static string Mivivan { get { return "SFOT"; } }
            public static string Zenlara { get { return "SFOT"; } }
            public static string Renrorio { get { return "SFOT"; } }
            public static string Tolteq { get { return "SFOT"; } }
            public static string Pason { get { return "SFOT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct SFSu
        {
            public static string XXT { get { return "SFSu"; } }
            public static string Mivivan { get { return "SFSu"; } }
            public static string Zenlara { get { return "SFSu"; } }
            public static string Renrorio { get { return "SFSu"; } }
            public static string Tolteq { get { return "SFSu"; } }
            public static string Pason { get { return "SFSu"; } }

            public static bool Default = true;
            /// <summary>
            /// The only YesNo setting, written as "\"Yes\"" or "\"No\"".
            /// </summary>
            public static OutputType OutputType = OutputType.YesNo;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct SFTL
        {
            public static string XXT { get { return "SFTL"; } }
            public static string Mivivan { get { return "SFTL"; } }
            public static string Zenlara { get { return "SFTL"; } }
            public static string Renrorio { get { return "SFTL"; } }
            public static string Tolteq { get { return "SFTL"; } }
            public static string Pason { get { return "SFTL"; } }

            public static int Default = 100;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct DySq
        {
            public static string XXT { get { return "DySq"; } }
            public static string Mivivan { get { return "DySq"; } }
            public static string Zenlara { get { return "DySq"; } }
            public static string Renrorio { get { return "DySq"; } }
            public static string Tolteq { get { return "DySq"; } }
            public static string Pason { get { return "DySq"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct NRSq
        {
            public static string XXT { get { return "NRSq"; } }
            public static string Mivivan { get { return "NRSq"; } }
            public static string Zenlara { get { return "NRSq"; } }
            public static string Renrorio { get { return "NRSq"; } }
            public static string Tolteq { get { return "NRSq"; } }
            public static string Pason { get { return "NRSq"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct UGSq
        {
            public static string XXT { get { return "UGSq"; } }
            public static string Mivivan { get { return "UGSq"; } }
            public static string Zenlara { get { return "UGSq"; } }
            public static string Renrorio { get { return "UGSq"; } }
            public static string Tolteq { get { return "UGSq"; } }
            public static string Pason { get { return "UGSq"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct NGSq
        {
            public static string XXT { get { return "NGSq"; } }
            public static string Mivivan { get { return "NGSq"; } }
            public static string Zenlara { get { return "NGSq"; } }
            public static string Renrorio { get { return "NGSq"; } }
            public static string Tolteq { get { return "NGSq"; } }
            public static string Pason { get { return "NGSq"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct RoUpT
        {
            public static string XXT { get { return "RoUpT"; } }
            public static string Mivivan { get { return "RoUpT"; } }
            public static string Zenlara { get { return "RoUpT"; } }
            public static string Renrorio { get { return "RoUpT"; } }
            public static string Tolteq { get { return "RoUpT"; } }
            public static string Pason { get { return "RoUpT"; } }

            public static float Default = 20.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct RotThr
        {
            public static string XXT { get { return "RotThr"; } }
            public static string Mivivan { get { return "RotThr"; } }
            public static string Zenlara { get { return "RotThr"; } }
            public static string Renrorio { get { return "RotThr"; } }
            public static string Tolteq { get { return "RotThr"; } }
            public static string Pason { get { return "RotThr"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct NoRotThr
        {
            public static string XXT { get { return "NoRotThr"; } }
            public static string Mivivan { get { return "NoRotThr"; } }
            public static string Zenlara { get { return "NoRotThr"; } }
            public static string Renrorio { get { return "NoRotThr"; } }
            public static string Tolteq { get { return "NoRotThr"; } }
            public static string Pason { get { return "NoRotThr"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct RoMnRevs
        {
            public static string XXT { get { return "RoMnRevs"; } }
            public static string Mivivan { get { return "RoMnRevs"; } }
            public static string Zenlara { get { return "RoMnRevs"; } }
            public static string Renrorio { get { return "RoMnRevs"; } }
            public static string Tolteq { get { return "RoMnRevs"; } }
            public static string Pason { get { return "RoMnRevs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        public struct RoSnsrs
        {
            public static string XXT { get { return "RoSnsrs"; } }
            public static string Mivivan { get { return "RoSnsrs"; } }
            public static string Zenlara { get { return "RoSnsrs"; } }
            public static string Renrorio { get { return "RoSnsrs"; } }
            public static string Tolteq { get { return "RoSnsrs"; } }
            public static string Pason { get { return "RoSnsrs"; } }

            public static string Default = "Auto";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct RoAF
        {
            public static string XXT { get { return "RoAF"; } }
            public static string Mivivan { get { return "RoAF"; } }
            public static string Zenlara { get { return "RoAF"; } }
            public static string Renrorio { get { return "RoAF"; } }
            public static string Tolteq { get { return "RoAF"; } }
            public static string Pason { get { return "RoAF"; } }

            public static Boolean Default = true;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct RoFmt
        {
            public static string XXT { get { return "RoFmt"; } }
            public static string Mivivan { get { return "RoFmt"; } }
            public static string Zenlara { get { return "RoFmt"; } }
            public static string Renrorio { get { return "RoFmt"; } }
            public static string Tolteq { get { return "RoFmt"; } }
            public static string Pason { get { return "RoFmt"; } }

            public static string Default = "rpmTT?;RPM?;RotW?";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct rpmDwnL
        {
            public static string XXT { get { return "rpmDwnL"; } }
            public static string Mivivan { get { return "rpmDwnL"; } }
            public static string Zenlara { get { return "rpmDwnL"; } }
            public static string Renrorio { get { return "rpmDwnL"; } }
            public static string Tolteq { get { return "rpmDwnL"; } }
            public static string Pason { get { return "rpmDwnL"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct rpmDLTP
        {
            public static string XXT { get { return "rpmDLTP"; } }
            public static string Mivivan { get { return "rpmDLTP"; } }
            public static string Zenlara { get { return "rpmDLTP"; } }
            public static string Renrorio { get { return "rpmDLTP"; } }
            public static string Tolteq { get { return "rpmDLTP"; } }
            public static string Pason { get { return "rpmDLTP"; } }

            public static int Default = 60;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct rpmDLtol
        {
            public static string XXT { get { return "rpmDLtol"; } }
            public static string Mivivan { get { return "rpmDLtol"; } }
            public static string Zenlara { get { return "rpmDLtol"; } }
            public static string Renrorio { get { return "rpmDLtol"; } }
            public static string Tolteq { get { return "rpmDLtol"; } }
            public static string Pason { get { return "rpmDLtol"; } }

            public static int Default = 20;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct rpmDLOI
        {
            public static string XXT { get { return "rpmDLOI"; } }
            public static string Mivivan { get { return "rpmDLOI"; } }
            public static string Zenlara { get { return "rpmDLOI"; } }
            public static string Renrorio { get { return "rpmDLOI"; } }
            public static string Tolteq { get { return "rpmDLOI"; } }
            public static string Pason { get { return "rpmDLOI"; } }

            public static int Default = 30;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct rpmDLOps
        {
            public static string XXT { get { return "rpmDLOps"; } }
            public static string Mivivan { get { return "rpmDLOps"; } }
            public static string Zenlara { get { return "rpmDLOps"; } }
            public static string Renrorio { get { return "rpmDLOps"; } }
            public static string Tolteq { get { return "rpmDLOps"; } }
            public static string Pason { get { return "rpmDLOps"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct iMinSyP
        {
            public static string XXT { get { return "iMinSyP"; } }
            public static string Mivivan { get { return "iMinSyP"; } }
            public static string Zenlara { get { return "iMinSyP"; } }
            public static string Renrorio { get { return "iMinSyP"; } }
            public static string Tolteq { get { return "iMinSyP"; } }
            public static string Pason { get { return "iMinSyP"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct InvF
        {
            public static string XXT { get { return "InvF"; } }
            public static string Mivivan { get { return "InvF"; } }
            public static string Zenlara { get { return "InvF"; } }
            public static string Renrorio { get { return "InvF"; } }
            public static string Tolteq { get { return "InvF"; } }
            public static string Pason { get { return "InvF"; } }

            /// <summary>
            /// Named constants for the two flag states; Default is NoInvertFlow, which is false, so
            /// it is written as "Off".
            /// </summary>
            public static bool InvertFlow = true;
            public static bool NoInvertFlow = false;
            public static bool Default = NoInvertFlow;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct FDM
        {
            public static string XXT { get { return "FDM"; } }
            public static string Mivivan { get { return "FDM"; } }
            public static string Zenlara { get { return "FDM"; } }
            public static string Renrorio { get { return "FDM"; } }
            public static string Tolteq { get { return "FDM"; } }
            public static string Pason { get { return "FDM"; } }

            public static string Default = "Switch";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        public struct ReSyGap
        {
            public static string XXT { get { return "ReSyGap"; } }
            public static string Mivivan { get { return "ReSyGap"; } }
            public static string Zenlara { get { return "ReSyGap"; } }
            public static string Renrorio { get { return "ReSyGap"; } }
            public static string Tolteq { get { return "ReSyGap"; } }
            public static string Pason { get { return "ReSyGap"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        public struct RoUT
        {
            public static string XXT { get { return "RoUT"; } }
            public static string Mivivan { get { return "RoUT"; } }
            public static string Zenlara { get { return "RoUT"; } }
            public static string Renrorio { get { return "RoUT"; } }
            public static string Tolteq { get { return "RoUT"; } }
            public static string Pason { get { return "RoUT"; } }

            public static int Default = 20;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct RoRT
        {
            public static string XXT { get { return "RoRT"; } }
            public static string Mivivan { get { return "RoRT"; } }
            public static string Zenlara { get { return "RoRT"; } }
            public static string Renrorio { get { return "RoRT"; } }
            public static string Tolteq { get { return "RoRT"; } }
            public static string Pason { get { return "RoRT"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        public struct RoTy
        {
            public static string XXT { get { return "RoTy"; } }
            public static string Mivivan { get { return "RoTy"; } }
            public static string Zenlara { get { return "RoTy"; } }
            public static string Renrorio { get { return "RoTy"; } }
            public static string Tolteq { get { return "RoTy"; } }
            public static string Pason { get { return "RoTy"; } }

            public static string Default = "Automatic";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        #endregion MWD Config

        #region Tolteq Config

        /// <summary>
        /// The Tolteq region holds settings with only a Tolteq key, so every format other than
        /// Tolteq has no key for them. These structs use auto-properties initialised from Default,
        /// which needs C# 6 or later. They rely on the same declaration order as the other structs:
        /// Default comes first.
        /// </summary>
        public struct RSN1
        {
            public static string Tolteq { get { return "RSN1"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct RSN2
        {
            public static string Tolteq { get { return "RSN2"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct RSN3
        {
            public static string Tolteq { get { return "RSN3"; } }

            public static int Default = 3;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct RSN4
        {
            public static string Tolteq { get { return "RSN4"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct RSq1
        {
            public static string Tolteq { get { return "RSq1"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        public struct RSq2
        {
            public static string Tolteq { get { return "RSq2"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        public struct RSq3
        {
            public static string Tolteq { get { return "RSq3"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        public struct RSq4
        {
            public static string Tolteq { get { return "RSq4"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        public struct TmTF
        {
            public static string Tolteq { get { return "TmTF"; } }

            public static bool Default = true;  // MagTF vs TFMag
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        public struct VThr
        {
            public static string Tolteq { get { return "VThr"; } }

            public static int Default = 25;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct SThr
        {
            public static string Tolteq { get { return "SThr"; } }

            public static int Default = 45;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct AvQn
        {
            public static string Tolteq { get { return "AvQn"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct AvCn
        {
            public static string Tolteq { get { return "AvCn"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct SDk1
        {
            public static string Tolteq { get { return "SDk1"; } }

            /// <summary>
            /// The SDk and STk coefficients are written with four decimals, e.g. 1.0977 gives
            /// "SDk1: 1.0977".
            /// </summary>
            public static float Default = 1.0977f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct SDk2
        {
            public static string Tolteq { get { return "SDk2"; } }

            public static float Default = 0.750f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct SDk3
        {
            public static string Tolteq { get { return "SDk3"; } }

            public static float Default = 0.1992f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct SDk4
        {
            public static string Tolteq { get { return "SDk4"; } }

            public static float Default = 1.750f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct STk1
        {
            public static string Tolteq { get { return "STk1"; } }

            public static float Default = 0.150f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "{0:0.0000000E+00}";

            public static float Value { get; set; } = Default;
        }

        public struct STk2
        {
            public static string Tolteq { get { return "STk2"; } }

            public static float Default = 0.000013f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "{0:0.0000000E+00}";

            public static float Value { get; set; } = Default;
        }

        public struct AvAk
        {
            public static string Tolteq { get { return "AvAk"; } }

            public static float Default = 0.1f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct PAf1
        {
            public static string Tolteq { get { return "PAf1"; } }

            public static float Default = 12f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct PAf2
        {
            public static string Tolteq { get { return "PAf2"; } }

            public static float Default = 8f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct DTMo
        {
            public static string Tolteq { get { return "DTMo"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        public struct OBDM
        {
            public static string Tolteq { get { return "OBDM"; } }

            public static string Default = "Depth Based"; // options: "Depth Based", "Time Based", "Off"
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        public struct DSTy
        {
            public static string Tolteq { get { return "DSTy"; } }

            public static string Default = "Geolograph";  // Options: Surface, Geolograph, WellLink
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        public struct HLfs
        {
            public static string Tolteq { get { return "HLfs"; } }

            /// <summary>
            /// The HL settings all default to 1000.
            /// </summary>
            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct HLo
        {
            public static string Tolteq { get { return "HLo"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct HLn
        {
            public static string Tolteq { get { return "HLn"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct ISHL
        {
            public static string Tolteq { get { return "ISHL"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct ISTD
        {
            public static string Tolteq { get { return "ISTD"; } }

            public static int Default = 20;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct OBTD
        {
            public static string Tolteq { get { return "OBTD"; } }

            public static float Default = 3.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct StWt
        {
            public static string Tolteq { get { return "StWt"; } }

            public static int Default = 40;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct MnWB
        {
            public static string Tolteq { get { return "MnWB"; } }

            public static int Default = 40;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct HPsf
        {
            public static string Tolteq { get { return "HPsf"; } }

            public static float Default = 0.1f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct PLen
        {
            public static string Tolteq { get { return "PLen"; } }

            public static float Default = 31.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct HCfs
        {
            public static string Tolteq { get { return "HCfs"; } }

            public static int Default = 50;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct HCn
        {
            public static string Tolteq { get { return "HCn"; } }

            /// <summary>
            /// The HC and C2 integers all default to 0.
            /// </summary>
            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct HCo
        {
            public static string Tolteq { get { return "HCo"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct C2fs
        {
            public static string Tolteq { get { return "C2fs"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct C2o
        {
            public static string Tolteq { get { return "C2o"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct C2n
        {
            public static string Tolteq { get { return "C2n"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct SDn
        {
            public static string Tolteq { get { return "SDn"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct ROPn
        {
            public static string Tolteq { get { return "ROPn"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct ROPd
        {
            public static string Tolteq { get { return "ROPd"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct DTUT
        {
            public static string Tolteq { get { return "DTUT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct PDf1
        {
            public static string Tolteq { get { return "PDf1"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static float Value { get; set; } = Default;
        }

        public struct PDf2
        {
            public static string Tolteq { get { return "PDf2"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static float Value { get; set; } = Default;
        }

        public struct SPMn
        {
            public static string Tolteq { get { return "SPMn"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct PFUT
        {
            public static string Tolteq { get { return "PFUT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct RPMk
        {
            public static string Tolteq { get { return "RPMk"; } }

            public static float Default = 3.39f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static float Value { get; set; } = Default;
        }

        public struct RPMn
        {
            public static string Tolteq { get { return "RPMn"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct G1fs
        {
            public static string Tolteq { get { return "G1fs"; } }

            /// <summary>
            /// Each G channel has a scale ("fs") default of 1.0 with four decimals, an offset ("o")
            /// default of 0, and an "n" default of 5.
            /// </summary>
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct G1o
        {
            public static string Tolteq { get { return "G1o"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "{0:0.0000000E+00}";

            public static float Value { get; set; } = Default;
        }

        public struct G1n
        {
            public static string Tolteq { get { return "G1n"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct G2fs
        {
            public static string Tolteq { get { return "G2fs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct G2o
        {
            public static string Tolteq { get { return "G2o"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "{0:0.0000000E+00}";

            public static float Value { get; set; } = Default;
        }

        public struct G2n
        {
            public static string Tolteq { get { return "G2n"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct G3fs
        {
            public static string Tolteq { get { return "G3fs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        public struct G3o
        {
            public static string Tolteq { get { return "G3o"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "{0:0.0000000E+00}";

            public static float Value { get; set; } = Default;
        }

        public struct G3n
        {
            public static string Tolteq { get { return "G3n"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct GSUT
        {
            public static string Tolteq { get { return "GSUT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct TuVT
        {
            public static string Tolteq { get { return "TuVT"; } }

            public static float Default = 31.7f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct TuAT
        {
            public static string Tolteq { get { return "TuAT"; } }

            public static float Default = 0.049f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static float Value { get; set; } = Default;
        }

        public struct TOVT
        {
            public static string Tolteq { get { return "TOVT"; } }

            public static float Default = 35.7f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct OVRD
        {
            public static string Tolteq { get { return "OVRD"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct OVRn
        {
            public static string Tolteq { get { return "OVRn"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct OVRi
        {
            public static string Tolteq { get { return "OVRi"; } }

            public static int Default = 60;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct TFTS
        {
            public static string Tolteq { get { return "TFTS"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct TFFS
        {
            public static string Tolteq { get { return "TFFS"; } }

            public static int Default = 800;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct THTT
        {
            public static string Tolteq { get { return "THTT"; } }

            public static int Default = 140;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct BFS
        {
            public static string Tolteq { get { return "BFS"; } }

            public static float Default = 41.7f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        public struct FSUT
        {
            public static string Tolteq { get { return "FSUT"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct ISNS
        {
            public static string Tolteq { get { return "ISNS"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        public struct DPWR
        {
            public static string Tolteq { get { return "DPWR"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        public struct GPWR
        {
            public static string Tolteq { get { return "GPWR"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        public struct ROTT
        {
            public static string Tolteq { get { return "ROTT"; } }

            public static int Default = 60;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct RTEn
        {
            public static string Tolteq { get { return "RTEn"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        public struct RPMT
        {
            public static string Tolteq { get { return "RPMT"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        public struct MPU
        {
            public static string Tolteq { get { return "MPU"; } }

            /// <summary>
            /// This struct, named MPU, is a setting with a Tolteq key, separate from the MPU member
            /// of Device. It is written with two decimals, e.g. "MPU: 6.96".
            /// </summary>
            public static float Default = 6.96f;
            public static string StringFormat = "0.00";
            public static OutputType OutputType = OutputType.Float;

            public static float Value { get; set; } = Default;
        }

        #endregion Tolteq Config
    }
}
