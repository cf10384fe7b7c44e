/*
 * Holds the job's configuration as one nested struct per parameter. Every member of each struct is
 * static: a key per config file type, an OutputType that picks how the value is rendered, a
 * Default, a Value that starts at that Default, and sometimes units, limit fields, a numeric
 * format and a Device. Because everything is static, each Value is a single process-wide setting,
 * and a struct instance carries no data. The DataToConfigFileString overloads turn one key and one
 * typed value into one config line. The bool, int and float overloads render the value as text and
 * forward it to the string overload, which joins key, delimiter, value and line ending for the
 * chosen file type. The overloads take the key, OutputType, Value and StringFormat as plain
 * arguments, so the caller reads them from a parameter struct first.
 */
using System;

namespace BrameNex
{
    /// <summary>
    /// the job parameters including the default values, min and max values
    /// </summary>
    public struct Parameters
    {
        /// <summary>
        /// Maps a bool to a quoted word chosen by outputtype, then builds the line through the
        /// string overload with that same outputtype. Because that outputtype is not String on this
        /// path, the string overload adds no second pair of quotes. For example, DwnL false for XXT
        /// becomes the quoted word Disabled and then the line DwnL="Disabled"\r\n. An outputtype
        /// with no case below, such as Integer or String, leaves the value empty.
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, bool value)
        {
            // Stays empty when no case below matches, so the line is still produced, with nothing
            // after the delimiter.
            string stringvalue = "";

            switch (outputtype)
            {
                // EnabledDisabled is the one bool style whose wording depends on the file type. A
                // file type missing from the inner switch leaves the value empty.
                case OutputType.EnabledDisabled:
                    switch (filetype)
                    {
                        case FileTypes.XXT:
                        case FileTypes.Keydrill:
                        case FileTypes.Benchtree:
                        case FileTypes.Tolteq:
                        case FileTypes.Noralis:
                            // XXT, Keydrill, Benchtree, Tolteq and Noralis take the forms ending
                            // in d, e.g. DSPC true for XXT gives DSPC="Enabled"\r\n and for Tolteq
                            // gives DSPC: "Enabled"\r\n.
                            if (value) stringvalue = "\"Enabled\""; else stringvalue = "\"Disabled\"";
                            break;
                        // Pason takes the forms without the trailing d, so DSPC true for Pason
                        // gives DSPC:"Enable"\r\r\n.
                        case FileTypes.Pason:
                            if (value) stringvalue = "\"Enable\""; else stringvalue = "\"Disable\"";
                            break;
                    }
                    break;
                // OnOff, TrueFalse and YesNo ignore the file type here. The file type only changes
                // the separator and the ending later, e.g. TFOC true gives TFOC="On"\r\n for XXT
                // and TFOC: "On"\r\n for Tolteq.
                case OutputType.OnOff: if (value) stringvalue = "\"On\""; else stringvalue = "\"Off\""; break;
                // DSinv is the only parameter here declared TrueFalse; its default false writes
                // DSinv="False"\r\n for XXT.
                case OutputType.TrueFalse: if (value) stringvalue = "\"True\""; else stringvalue = "\"False\""; break;
                // SFSu is the only parameter here declared YesNo; its default true writes
                // SFSu:"Yes"\r\r\n for Pason.
                case OutputType.YesNo: if (value) stringvalue = "\"Yes\""; else stringvalue = "\"No\""; break;
            }

            // Forwarding the caller's outputtype rather than String is what keeps the quotes added
            // above from being doubled.
            return DataToConfigFileString(filetype, outputtype, valuename, stringvalue);
        }

        /// <summary>
        /// Integers are written without quotes. TmpT 150 gives TmpT=150\r\n for XXT, TmpT: 150\r\n
        /// for Tolteq and TmpT:150\r\r\n for Pason.
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, int value)
        {
            // ToString is called without a format provider, so it uses the current culture's
            // number formatting; the float overload below pins the invariant culture instead.
            return DataToConfigFileString(filetype, outputtype, valuename, value.ToString());
        }

        /// <summary>
        /// Float overload. StringFormat is a .NET custom numeric format applied under the invariant
        /// culture, so the decimal separator is always a period. Example: NMag 0.5 with
        /// "0.000" gives "0.500", so an XXT line reads "NMag=0.500\r\n".
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, float value, string StringFormat)
        {
            // A null StringFormat makes float.ToString fall back to the general G format, so 0.5
            // would be written as 0.5 rather than 0.500. NaN and infinities come out as the
            // invariant culture's words. The outputtype is forwarded unchanged, and if it were
            // String the number would be quoted.
            return DataToConfigFileString(filetype, outputtype, valuename, value.ToString(StringFormat, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Builds one line as key, delimiter, value and line ending for the given file type. Only
        /// OutputType.String wraps the value in quotes; every other style, including the quoted
        /// words from the bool overload, is inserted as given. A null valuename or value
        /// concatenates as empty text. A file type with no case below returns an empty string, so
        /// the caller gets no line for it.
        /// </summary>
        public static string DataToConfigFileString(FileTypes filetype, OutputType outputtype, string valuename, string value)
        {
            // Remains empty for a file type with no case, and that empty text is what the method
            // then returns.
            string data = "";

            switch (filetype)
            {
                // The XXT, Keydrill, Benchtree and Noralis formats share one layout: key, "=",
                // value and CRLF, with no space after the "=".
                case FileTypes.XXT:
                // All four cases read Deliminator.XXT and EndOfLine.XXT, so the Benchtree,
                // Keydrill and Noralis members of those structs are never read by this method.
                case FileTypes.Keydrill:
                case FileTypes.Benchtree:
                case FileTypes.Noralis:
                    // Only the String style adds quotes. Loc with its default becomes
                    // Loc="unassigned"\r\n, while a float such as NGrv 1.0 stays bare as
                    // NGrv=1.000\r\n.
                    if (outputtype == OutputType.String)
                        data = valuename + Parameters.Deliminator.XXT + "\"" + value + "\"" + Parameters.EndOfLine.XXT;
                    else
                        data = valuename + Parameters.Deliminator.XXT + value + Parameters.EndOfLine.XXT;
                    break;
                // Tolteq uses a colon, and the spacing after it depends on the style.
                case FileTypes.Tolteq:
                    // Quoted strings get no space after the colon, e.g. Job's Tolteq key gives
                    // JobN:"unassigned"\r\n. Every other style gets one space, e.g. TmpT: 150\r\n
                    // and TFOC: "On"\r\n. A parser splitting Tolteq lines on the colon therefore
                    // needs to trim.
                    if (outputtype == OutputType.String)
                        data = valuename + Parameters.Deliminator.Tolteq + "\"" + value + "\"" + Parameters.EndOfLine.Tolteq;
                    else
                        data = valuename + Parameters.Deliminator.Tolteq + " " + value + Parameters.EndOfLine.Tolteq;
                    break;
                // Pason puts no space after the colon in either branch and ends with
                // EndOfLine.Pason.
                case FileTypes.Pason:
                    // A Pason string line reads e.g. Loc:"unassigned"\r\r\n, and a float line
                    // reads e.g. NDip:0.00\r\r\n.
                    if (outputtype == OutputType.String)
                        data = valuename + Parameters.Deliminator.Pason + "\"" + value + "\"" + Parameters.EndOfLine.Pason;
                    else
                        data = valuename + Parameters.Deliminator.Pason + value + Parameters.EndOfLine.Pason;
                    break;
            }

            return data;
        }

        /// <summary>
        /// Separator placed between key and value for each file type. Only the XXT, Tolteq and
        /// Pason members are read by DataToConfigFileString; Benchtree, Keydrill and Noralis share
        /// the XXT case there and hold the same text anyway.
        /// </summary>
        public struct Deliminator
        {
            public static string XXT { get { return "="; } }
            public static string Benchtree { get { return "="; } }
            public static string Keydrill { get { return "="; } }
            public static string Noralis { get { return "="; } }
            /// <summary>
            /// Tolteq and Pason use a colon where the other formats use an equals sign, so a reader
            /// of these files must know the file type before it can split a line.
            /// </summary>
            public static string Tolteq { get { return ":"; } }
            public static string Pason { get { return ":"; } }
        }

        /// <summary>
        /// Line ending appended after each value. As with Deliminator, only the XXT, Tolteq and
        /// Pason members are read by DataToConfigFileString.
        /// </summary>
        public struct EndOfLine
        {
            public static string XXT { get { return "\r\n"; } }
            public static string Benchtree { get { return "\r\n"; } }
            public static string Keydrill { get { return "\r\n"; } }
            public static string Noralis { get { return "\r\n"; } }
            public static string Tolteq { get { return "\r\n"; } }
            /// <summary>
            /// Pason lines end in two carriage returns and a line feed. A reader that splits on
            /// \r\n is left with a trailing \r on every Pason value.
            /// </summary>
            public static string Pason { get { return "\r\r\n"; } }
        }

        #region MWD Config     

        #region MWD Comment
        /// <summary>
        /// Key is Job for the XXT family and JobN for Tolteq, and no Pason key is defined. With
        /// OutputType String the value is quoted: Job="unassigned"\r\n for XXT and
        /// JobN:"unassigned"\r\n for Tolteq.
        /// </summary>
        public struct Job
        {
            public static string XXT { get { return "Job"; } }
            public static string Benchtree { get { return "Job"; } }
            public static string Keydrill { get { return "Job"; } }
            public static string Noralis { get { return "Job"; } }
            public static string Tolteq { get { return "JobN"; } }

            /// <summary>
            /// OutputType, Default and the other data fields are public static and not readonly, so
            /// any code can reassign them; only the key properties are getter-only.
            /// </summary>
            public static OutputType OutputType = OutputType.String;

            /// <summary>
            /// Default keeps its declared value when Value changes, so assigning Value = Default
            /// restores the starting setting.
            /// </summary>
            public static string Default = "unassigned";
            /// <summary>
            /// Static field initializers run in textual order, so _value picks up Default only
            /// because Default is declared above it. Moved higher, _value would start null.
            /// Reassigning Default later does not change _value. The same order holds in every
            /// struct below that has a backing field.
            /// </summary>
            private static string _value = Default;
            /// <summary>
            /// The setter stores whatever it is given, null included, with no length or content
            /// check.
            /// </summary>
            public static string Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the job name information";
        }

        /// <summary>
        /// Date-valued, and no Pason key is defined. No DataToConfigFileString overload takes a
        /// DateTime, so Value must be formatted to text first and then passed to the string
        /// overload.
        /// </summary>
        public struct JobStart
        {
            public static string XXT { get { return "JobStart"; } }
            public static string Benchtree { get { return "JobStart"; } }
            public static string Keydrill { get { return "JobStart"; } }
            public static string Noralis { get { return "JobStart"; } }
            public static string Tolteq { get { return "JobStart"; } }

            /// <summary>
            /// Date is not String, so a formatted date passed through the string overload is
            /// written without quotes. It also has no case in the bool overload.
            /// </summary>
            public static OutputType OutputType = OutputType.Date;

            // Format: Year:Month:Date:Hour:Minute:Second
            public static string StringFormat = "yyyy:MM:dd:HH:mm:ss";
            /// <summary>
            /// DateTime.Now is read once, when the struct's static fields are first initialized, so
            /// Default and the initial Value hold that moment in local time rather than the time of
            /// each read. In the custom format string, each ':' stands for the culture's time
            /// separator, so formatting with the invariant culture is what guarantees colons. HH is
            /// the 24-hour clock, and MM is months where mm is minutes.
            /// </summary>
            public static DateTime Default = DateTime.Now;
            private static DateTime _value = Default;
            public static DateTime Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the job start date and time";
        }

        /// <summary>
        /// Integer written bare through the int overload, e.g. JobGMTo=420\r\n for XXT or JobGMTo:
        /// 420\r\n for Tolteq. No Pason key and no Description are defined.
        /// </summary>
        public struct JobGMTo
        {
            public static string XXT { get { return "JobGMTo"; } }
            public static string Benchtree { get { return "JobGMTo"; } }
            public static string Keydrill { get { return "JobGMTo"; } }
            public static string Noralis { get { return "JobGMTo"; } }
            public static string Tolteq { get { return "JobGMTo"; } }

            public static OutputType OutputType = OutputType.Integer;

            public static int Default = 420; // Pacific Time
            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Unlike Job, Loc defines a Pason key, so with the default a Pason line reads
        /// Loc:"unassigned"\r\r\n. All six file types use the same key text.
        /// </summary>
        public struct Loc
        {
            public static string XXT { get { return "Loc"; } }
            public static string Benchtree { get { return "Loc"; } }
            public static string Keydrill { get { return "Loc"; } }
            public static string Noralis { get { return "Loc"; } }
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
        /// Float written with two decimals through the float overload. Value -45 gives
        /// NDip=-45.00\r\n for XXT, NDip: -45.00\r\n for Tolteq and NDip:-45.00\r\r\n for Pason.
        /// </summary>
        public struct NDip
        {
            public static string XXT { get { return "NDip"; } }
            public static string Benchtree { get { return "NDip"; } }
            public static string Keydrill { get { return "NDip"; } }
            public static string Noralis { get { return "NDip"; } }
            public static string Tolteq { get { return "NDip"; } }
            public static string Pason { get { return "NDip"; } }

            /// <summary>
            /// Minimum and Maximum are plain data. The Value setter stores any float, and the
            /// formatting methods never read these limits, so nothing here clamps a value to the
            /// range.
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

        /// <summary>
        /// Two-decimal float: 1.5 gives DipT=1.50\r\n. Its Minimum and Maximum are, as with NDip,
        /// not consulted by Value or by DataToConfigFileString.
        /// </summary>
        public struct DipT
        {
            public static string XXT { get { return "DipT"; } }
            public static string Benchtree { get { return "DipT"; } }
            public static string Keydrill { get { return "DipT"; } }
            public static string Noralis { get { return "DipT"; } }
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

        /// <summary>
        /// Three-decimal float in Units.Gauss. A value of 0.25 writes NMag: 0.250\r\n for Tolteq
        /// and NMag:0.250\r\r\n for Pason.
        /// </summary>
        public struct NMag
        {
            public static string XXT { get { return "NMag"; } }
            public static string Benchtree { get { return "NMag"; } }
            public static string Keydrill { get { return "NMag"; } }
            public static string Noralis { get { return "NMag"; } }
            public static string Tolteq { get { return "NMag"; } }
            public static string Pason { get { return "NMag"; } }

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

        /// <summary>
        /// Three-decimal float in gauss with limits 0.01 to 0.2. The default 0.03 gives
        /// MagT=0.030\r\n for XXT.
        /// </summary>
        public struct MagT
        {
            public static string XXT { get { return "MagT"; } }
            public static string Benchtree { get { return "MagT"; } }
            public static string Keydrill { get { return "MagT"; } }
            public static string Noralis { get { return "MagT"; } }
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
        /// The key differs by file type: the XXT family writes MagCorr, while Tolteq and Pason
        /// write MDec. A Value of 2.5 gives MagCorr=2.50\r\n for XXT and MDec:2.50\r\r\n for Pason,
        /// so code matching keys back to structs cannot rely on the struct name.
        /// </summary>
        public struct MDec
        {
            public static string XXT { get { return "MagCorr"; } }
            public static string Benchtree { get { return "MagCorr"; } }
            public static string Keydrill { get { return "MagCorr"; } }
            public static string Noralis { get { return "MagCorr"; } }
            public static string Tolteq { get { return "MDec"; } }
            public static string Pason { get { return "MDec"; } }

            /// <summary>
            /// The range -180 to 180 allows negative values, which the invariant format writes with
            /// a leading minus, e.g. -7.25 gives -7.25.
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

        /// <summary>
        /// Same shape as MagT: gauss, 0.000 format, default 0.03, and limits 0.01 to 0.2 that
        /// nothing here enforces. The default writes MxyT=0.030\r\n.
        /// </summary>
        public struct MxyT
        {
            public static string XXT { get { return "MxyT"; } }
            public static string Benchtree { get { return "MxyT"; } }
            public static string Keydrill { get { return "MxyT"; } }
            public static string Noralis { get { return "MxyT"; } }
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

        /// <summary>
        /// Three-decimal float in degrees with range fields 0 to 359.999. A value of 90 gives
        /// TFO=90.000\r\n for XXT and TFO: 90.000\r\n for Tolteq.
        /// </summary>
        public struct TFO
        {
            public static string XXT { get { return "TFO"; } }
            public static string Benchtree { get { return "TFO"; } }
            public static string Keydrill { get { return "TFO"; } }
            public static string Noralis { get { return "TFO"; } }
            public static string Tolteq { get { return "TFO"; } }
            public static string Pason { get { return "TFO"; } }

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

        /// <summary>
        /// Bool written as On or Off through the bool overload. The default true gives
        /// TFOC="On"\r\n for XXT and TFOC: "On"\r\n for Tolteq. Description comes before Default
        /// here, but _value still follows Default, and only that pair's order matters.
        /// </summary>
        public struct TFOC
        {
            public static string XXT { get { return "TFOC"; } }
            public static string Benchtree { get { return "TFOC"; } }
            public static string Keydrill { get { return "TFOC"; } }
            public static string Noralis { get { return "TFOC"; } }
            public static string Tolteq { get { return "TFOC"; } }
            public static string Pason { get { return "TFOC"; } }

            public static string Description = "Toolface Offset Computation Control, off disables toolface offset corrections, on enables toolface offset corrections";
            public static bool Default = true;
            public static OutputType OutputType = OutputType.OnOff;
            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Float in Units.Gee with no limit fields. The default 1.0 formats as NGrv=1.000\r\n for
        /// XXT and NGrv:1.000\r\r\n for Pason.
        /// </summary>
        public struct NGrv
        {
            public static string XXT { get { return "NGrv"; } }
            public static string Benchtree { get { return "NGrv"; } }
            public static string Keydrill { get { return "NGrv"; } }
            public static string Noralis { get { return "NGrv"; } }
            public static string Tolteq { get { return "NGrv"; } }
            public static string Pason { get { return "NGrv"; } }

            public static float Default = 1.0f;
            public static Units Units = Units.Gee;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the nominal gravity value";
        }

        /// <summary>
        /// Three-decimal float in gee. The default 0.003 prints as 0.003, but a value of 0.0004
        /// would print as 0.000 because the format keeps three decimals.
        /// </summary>
        public struct GrvT
        {
            public static string XXT { get { return "GrvT"; } }
            public static string Benchtree { get { return "GrvT"; } }
            public static string Keydrill { get { return "GrvT"; } }
            public static string Noralis { get { return "GrvT"; } }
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

        /// <summary>
        /// Integer in Units.Celcius with range fields 0 to 200. The default line is TmpT=150\r\n
        /// for XXT.
        /// </summary>
        public struct TmpT
        {
            public static string XXT { get { return "TmpT"; } }
            public static string Benchtree { get { return "TmpT"; } }
            public static string Keydrill { get { return "TmpT"; } }
            public static string Noralis { get { return "TmpT"; } }
            public static string Tolteq { get { return "TmpT"; } }
            public static string Pason { get { return "TmpT"; } }

            public static int Minimum = 0;
            public static int Maximum = 200;
            public static int Default = 150;
            public static Units Units = Units.Celcius;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the high temperature threshold";
        }

        /// <summary>
        /// Integer seconds with limits 15 to 120 and Device SurfaceSystem. Device, like Units, is
        /// plain data that DataToConfigFileString never reads. The default gives RxDT: 30\r\n for
        /// Tolteq.
        /// </summary>
        public struct RxDT
        {
            public static string XXT { get { return "RxDT"; } }
            public static string Benchtree { get { return "RxDT"; } }
            public static string Keydrill { get { return "RxDT"; } }
            public static string Noralis { get { return "RxDT"; } }
            public static string Tolteq { get { return "RxDT"; } }
            public static string Pason { get { return "RxDT"; } }

            public static int Minimum = 15;
            public static int Maximum = 120;
            public static int Default = 30;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }

            public static string Description = "Describes the receive delay time from flow on detection until the receiver begins detecting signals";
        }

        /// <summary>
        /// Like RxDT but with default 45 and Device.Both, and it defines no Description member. The
        /// default writes TxDT=45\r\n for XXT.
        /// </summary>
        public struct TxDT
        {
            public static string XXT { get { return "TxDT"; } }
            public static string Benchtree { get { return "TxDT"; } }
            public static string Keydrill { get { return "TxDT"; } }
            public static string Noralis { get { return "TxDT"; } }
            public static string Tolteq { get { return "TxDT"; } }
            public static string Pason { get { return "TxDT"; } }

            public static int Minimum = 15;
            public static int Maximum = 120;
            public static int Default = 45;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Float with format 0.00 and limit fields 1.25 to 100. The default written is
        /// SyWF=0.00\r\n for XXT; a value of 2.5 gives SyWF=2.50\r\n.
        /// </summary>
        public struct SyWF
        {
            public static string XXT { get { return "SyWF"; } }
            public static string Benchtree { get { return "SyWF"; } }
            public static string Keydrill { get { return "SyWF"; } }
            public static string Noralis { get { return "SyWF"; } }
            public static string Tolteq { get { return "SyWF"; } }
            public static string Pason { get { return "SyWF"; } }

            public static float Minimum = 1.25f;
            public static float Maximum = 100.0f;
            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with limit fields 3 to 8 and default 4, written NSyP=4\r\n for XXT and
        /// NSyP:4\r\r\n for Pason.
        /// </summary>
        public struct NSyP
        {
            public static string XXT { get { return "NSyP"; } }
            public static string Benchtree { get { return "NSyP"; } }
            public static string Keydrill { get { return "NSyP"; } }
            public static string Noralis { get { return "NSyP"; } }
            public static string Tolteq { get { return "NSyP"; } }
            public static string Pason { get { return "NSyP"; } }

            public static int Minimum = 3;
            public static int Maximum = 8;
            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer counted in Units.Bits, range fields 0 to 8, default 3, giving SHSz=3\r\n. THSz
        /// below has the same settings under its own key.
        /// </summary>
        public struct SHSz
        {
            public static string XXT { get { return "SHSz"; } }
            public static string Benchtree { get { return "SHSz"; } }
            public static string Keydrill { get { return "SHSz"; } }
            public static string Noralis { get { return "SHSz"; } }
            public static string Tolteq { get { return "SHSz"; } }
            public static string Pason { get { return "SHSz"; } }

            public static int Minimum = 0;
            public static int Maximum = 8;
            public static int Default = 3;
            public static Units Units = Units.Bits;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same range, units, default and Device as SHSz; only the key text differs, giving THSz:
        /// 3\r\n for Tolteq.
        /// </summary>
        public struct THSz
        {
            public static string XXT { get { return "THSz"; } }
            public static string Benchtree { get { return "THSz"; } }
            public static string Keydrill { get { return "THSz"; } }
            public static string Noralis { get { return "THSz"; } }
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

        /// <summary>
        /// The allowed values are exposed as the None, Parity and ECC fields. Default copies None
        /// at initialization, so assigning HdCk.None later changes neither Default nor Value.
        /// Written quoted, e.g. HdCk="None"\r\n, or HdCk:"Parity"\r\r\n for Pason after Value =
        /// HdCk.Parity.
        /// </summary>
        public struct HdCk
        {
            public static string XXT { get { return "HdCk"; } }
            public static string Benchtree { get { return "HdCk"; } }
            public static string Keydrill { get { return "HdCk"; } }
            public static string Noralis { get { return "HdCk"; } }
            public static string Tolteq { get { return "HdCk"; } }
            public static string Pason { get { return "HdCk"; } }

            public static string None = "None";
            public static string Parity = "Parity";
            public static string ECC = "ECC";

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = None;
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The option strings Sync3111 and Sync1111 are the texts to assign to Value. The default
        /// copies Sync1111 and is quoted on output as SyTy="1111"\r\n, so the digits are written as
        /// a string, not an integer.
        /// </summary>
        public struct SyTy
        {
            public static string XXT { get { return "SyTy"; } }
            public static string Benchtree { get { return "SyTy"; } }
            public static string Keydrill { get { return "SyTy"; } }
            public static string Noralis { get { return "SyTy"; } }
            public static string Tolteq { get { return "SyTy"; } }
            public static string Pason { get { return "SyTy"; } }

            public static string Sync3111 = "3111";
            public static string Sync1111 = "1111";

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = Sync1111;
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Bool written with EnabledDisabled, so the word depends on the file type. The default
        /// false gives DwnL="Disabled"\r\n for XXT but DwnL:"Disable"\r\r\n for Pason.
        /// </summary>
        public struct DwnL
        {
            public static string XXT { get { return "DwnL"; } }
            public static string Benchtree { get { return "DwnL"; } }
            public static string Keydrill { get { return "DwnL"; } }
            public static string Noralis { get { return "DwnL"; } }
            public static string Tolteq { get { return "DwnL"; } }
            public static string Pason { get { return "DwnL"; } }

            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            public static bool Default = false;
            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The limit fields here are named MinValue and MaxValue, where other structs use
        /// Minimum/Maximum or MinDefault/MaxDefault, so code reading limits by name has to handle
        /// all three spellings. The default 60 equals MaxValue and writes DLTP=60\r\n.
        /// </summary>
        public struct DLTP
        {
            public static string XXT { get { return "DLTP"; } }
            public static string Benchtree { get { return "DLTP"; } }
            public static string Keydrill { get { return "DLTP"; } }
            public static string Noralis { get { return "DLTP"; } }
            public static string Tolteq { get { return "DLTP"; } }
            public static string Pason { get { return "DLTP"; } }

            public static int MinValue = 10;
            public static int MaxValue = 60;
            public static int Default = 60;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string whose default writes DLTy="ModeNumber"\r\n for XXT and
        /// DLTy:"ModeNumber"\r\r\n for Pason.
        /// </summary>
        public struct DLTy
        {
            public static string XXT { get { return "DLTy"; } }
            public static string Benchtree { get { return "DLTy"; } }
            public static string Keydrill { get { return "DLTy"; } }
            public static string Noralis { get { return "DLTy"; } }
            public static string Tolteq { get { return "DLTy"; } }
            public static string Pason { get { return "DLTy"; } }

            public static string Default = "ModeNumber";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The key is DLAuExDT for the XXT family and DLSv for Tolteq and Pason. With
        /// EnabledDisabled and default true, this gives DLAuExDT="Enabled"\r\n for XXT, DLSv:
        /// "Enabled"\r\n for Tolteq and DLSv:"Enable"\r\r\n for Pason.
        /// </summary>
        public struct DLSv
        {
            public static string XXT { get { return "DLAuExDT"; } }
            public static string Benchtree { get { return "DLAuExDT"; } }
            public static string Keydrill { get { return "DLAuExDT"; } }
            public static string Noralis { get { return "DLAuExDT"; } }
            public static string Tolteq { get { return "DLSv"; } }
            public static string Pason { get { return "DLSv"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// One-decimal float with MinValue/MaxValue fields 0 to 45. The default 5 writes
        /// IncT=5.0\r\n; 12.25 would be written as 12.3 or 12.2 depending on the float's binary
        /// value, since only one decimal is kept.
        /// </summary>
        public struct IncT
        {
            public static string XXT { get { return "IncT"; } }
            public static string Benchtree { get { return "IncT"; } }
            public static string Keydrill { get { return "IncT"; } }
            public static string Noralis { get { return "IncT"; } }
            public static string Tolteq { get { return "IncT"; } }
            public static string Pason { get { return "IncT"; } }

            public static float MinValue = 0.0f; // deg
            public static float MaxValue = 45.0f; // deg
            public static float Default = 5.0f; // deg
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The options Survey and All are exposed as fields, and Default copies Survey at
        /// initialization. Output is quoted, e.g. EvIM="Survey"\r\n.
        /// </summary>
        public struct EvIM
        {
            public static string XXT { get { return "EvIM"; } }
            public static string Benchtree { get { return "EvIM"; } }
            public static string Keydrill { get { return "EvIM"; } }
            public static string Noralis { get { return "EvIM"; } }
            public static string Tolteq { get { return "EvIM"; } }
            public static string Pason { get { return "EvIM"; } }

            public static string Survey = "Survey";
            public static string All = "All";

            public static string Default = Survey;
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// String parameter with Device.Both and an empty default, quoted on output. SSq1 to SSq4
        /// differ only in key, and TSq1 to TSq6 below follow the same layout.
        /// </summary>
        public struct SSq1
        {
            public static string XXT { get { return "SSq1"; } }
            public static string Benchtree { get { return "SSq1"; } }
            public static string Keydrill { get { return "SSq1"; } }
            public static string Noralis { get { return "SSq1"; } }
            public static string Tolteq { get { return "SSq1"; } }
            public static string Pason { get { return "SSq1"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as SSq1 under key SSq2. Its value is quoted on output and may contain any
        /// text.
        /// </summary>
        public struct SSq2
        {
            public static string XXT { get { return "SSq2"; } }
            public static string Benchtree { get { return "SSq2"; } }
            public static string Keydrill { get { return "SSq2"; } }
            public static string Noralis { get { return "SSq2"; } }
            public static string Tolteq { get { return "SSq2"; } }
            public static string Pason { get { return "SSq2"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as SSq1 under key SSq3, written quoted for every file type.
        /// </summary>
        public struct SSq3
        {
            public static string XXT { get { return "SSq3"; } }
            public static string Benchtree { get { return "SSq3"; } }
            public static string Keydrill { get { return "SSq3"; } }
            public static string Noralis { get { return "SSq3"; } }
            public static string Tolteq { get { return "SSq3"; } }
            public static string Pason { get { return "SSq3"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as SSq1 under key SSq4, the last of this group.
        /// </summary>
        public struct SSq4
        {
            public static string XXT { get { return "SSq4"; } }
            public static string Benchtree { get { return "SSq4"; } }
            public static string Keydrill { get { return "SSq4"; } }
            public static string Noralis { get { return "SSq4"; } }
            public static string Tolteq { get { return "SSq4"; } }
            public static string Pason { get { return "SSq4"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// String parameter with Device.Both and an empty default, quoted on output. It has the
        /// same layout as the SSq group, under key TSq1.
        /// </summary>
        public struct TSq1
        {
            public static string XXT { get { return "TSq1"; } }
            public static string Benchtree { get { return "TSq1"; } }
            public static string Keydrill { get { return "TSq1"; } }
            public static string Noralis { get { return "TSq1"; } }
            public static string Tolteq { get { return "TSq1"; } }
            public static string Pason { get { return "TSq1"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as TSq1 under key TSq2.
        /// </summary>
        public struct TSq2
        {
            public static string XXT { get { return "TSq2"; } }
            public static string Benchtree { get { return "TSq2"; } }
            public static string Keydrill { get { return "TSq2"; } }
            public static string Noralis { get { return "TSq2"; } }
            public static string Tolteq { get { return "TSq2"; } }
            public static string Pason { get { return "TSq2"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as TSq1 under key TSq3.
        /// </summary>
        public struct TSq3
        {
            public static string XXT { get { return "TSq3"; } }
            public static string Benchtree { get { return "TSq3"; } }
            public static string Keydrill { get { return "TSq3"; } }
            public static string Noralis { get { return "TSq3"; } }
            public static string Tolteq { get { return "TSq3"; } }
            public static string Pason { get { return "TSq3"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as TSq1 under key TSq4.
        /// </summary>
        public struct TSq4
        {
            public static string XXT { get { return "TSq4"; } }
            public static string Benchtree { get { return "TSq4"; } }
            public static string Keydrill { get { return "TSq4"; } }
            public static string Noralis { get { return "TSq4"; } }
            public static string Tolteq { get { return "TSq4"; } }
            public static string Pason { get { return "TSq4"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as TSq1 under key TSq5.
        /// </summary>
        public struct TSq5
        {
            public static string XXT { get { return "TSq5"; } }
            public static string Benchtree { get { return "TSq5"; } }
            public static string Keydrill { get { return "TSq5"; } }
            public static string Noralis { get { return "TSq5"; } }
            public static string Tolteq { get { return "TSq5"; } }
            public static string Pason { get { return "TSq5"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as TSq1 under key TSq6, the last of this group.
        /// </summary>
        public struct TSq6
        {
            public static string XXT { get { return "TSq6"; } }
            public static string Benchtree { get { return "TSq6"; } }
            public static string Keydrill { get { return "TSq6"; } }
            public static string Noralis { get { return "TSq6"; } }
            public static string Tolteq { get { return "TSq6"; } }
            public static string Pason { get { return "TSq6"; } }

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            public static string Default = "";
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 1 and Device.SurfaceSystem. It has no limit fields, so any int is
        /// stored and written, e.g. ModN=1\r\n.
        /// </summary>
        public struct ModN
        {
            public static string XXT { get { return "ModN"; } }
            public static string Benchtree { get { return "ModN"; } }
            public static string Keydrill { get { return "ModN"; } }
            public static string Noralis { get { return "ModN"; } }
            public static string Tolteq { get { return "ModN"; } }
            public static string Pason { get { return "ModN"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Struct names and keys are offset by one: PW0 writes key PW1, PW1 writes PW2, PW2 writes
        /// PW3 and PW3 writes PW4, so mapping a key back to its struct means subtracting one. Float
        /// in seconds with three decimals: 1.0 gives PW1=1.000\r\n.
        /// </summary>
        public struct PW0
        {
            public static string XXT { get { return "PW1"; } }
            public static string Benchtree { get { return "PW1"; } }
            public static string Keydrill { get { return "PW1"; } }
            public static string Noralis { get { return "PW1"; } }
            public static string Tolteq { get { return "PW1"; } }
            public static string Pason { get { return "PW1"; } }

            /// <summary>
            /// These limit fields are named MinDefault and MaxDefault, and, like the other range
            /// fields, nothing here checks Value against them.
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

        /// <summary>
        /// Writes key PW2, not PW1. It has the same 0.25 to 3.0 range fields, 0.000 format and
        /// default as PW0, e.g. PW2: 1.000\r\n for Tolteq.
        /// </summary>
        public struct PW1
        {
            public static string XXT { get { return "PW2"; } }
            public static string Benchtree { get { return "PW2"; } }
            public static string Keydrill { get { return "PW2"; } }
            public static string Noralis { get { return "PW2"; } }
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

        /// <summary>
        /// Writes key PW3. Apart from the key, its settings match PW0 and PW1, so 0.25 gives
        /// PW3=0.250\r\n.
        /// </summary>
        public struct PW2
        {
            public static string XXT { get { return "PW3"; } }
            public static string Benchtree { get { return "PW3"; } }
            public static string Keydrill { get { return "PW3"; } }
            public static string Noralis { get { return "PW3"; } }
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

        /// <summary>
        /// Writes key PW4. With the Pason ending, the default gives PW4:1.000\r\r\n.
        /// </summary>
        public struct PW3
        {
            public static string XXT { get { return "PW4"; } }
            public static string Benchtree { get { return "PW4"; } }
            public static string Keydrill { get { return "PW4"; } }
            public static string Noralis { get { return "PW4"; } }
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
        /// Integer with Device.Both and no limit fields. Its default 1 matches the digit in its
        /// name; SSN2 to SSN4 continue with 2, 3 and 4.
        /// </summary>
        public struct SSN1
        {
            public static string XXT { get { return "SSN1"; } }
            public static string Benchtree { get { return "SSN1"; } }
            public static string Keydrill { get { return "SSN1"; } }
            public static string Noralis { get { return "SSN1"; } }
            public static string Tolteq { get { return "SSN1"; } }
            public static string Pason { get { return "SSN1"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default 2, written SSN2=2\r\n for XXT.
        /// </summary>
        public struct SSN2
        {
            public static string XXT { get { return "SSN2"; } }
            public static string Benchtree { get { return "SSN2"; } }
            public static string Keydrill { get { return "SSN2"; } }
            public static string Noralis { get { return "SSN2"; } }
            public static string Tolteq { get { return "SSN2"; } }
            public static string Pason { get { return "SSN2"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default 3, written SSN3: 3\r\n for Tolteq.
        /// </summary>
        public struct SSN3
        {
            public static string XXT { get { return "SSN3"; } }
            public static string Benchtree { get { return "SSN3"; } }
            public static string Keydrill { get { return "SSN3"; } }
            public static string Noralis { get { return "SSN3"; } }
            public static string Tolteq { get { return "SSN3"; } }
            public static string Pason { get { return "SSN3"; } }

            public static int Default = 3;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default 4, written SSN4:4\r\r\n for Pason.
        /// </summary>
        public struct SSN4
        {
            public static string XXT { get { return "SSN4"; } }
            public static string Benchtree { get { return "SSN4"; } }
            public static string Keydrill { get { return "SSN4"; } }
            public static string Noralis { get { return "SSN4"; } }
            public static string Tolteq { get { return "SSN4"; } }
            public static string Pason { get { return "SSN4"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with Device.Both. Like the SSN group, its default 1 matches the digit in its
        /// name, and TSN2 to TSN4 continue with 2, 3 and 4.
        /// </summary>
        public struct TSN1
        {
            public static string XXT { get { return "TSN1"; } }
            public static string Benchtree { get { return "TSN1"; } }
            public static string Keydrill { get { return "TSN1"; } }
            public static string Noralis { get { return "TSN1"; } }
            public static string Tolteq { get { return "TSN1"; } }
            public static string Pason { get { return "TSN1"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default 2, written TSN2=2\r\n for XXT.
        /// </summary>
        public struct TSN2
        {
            public static string XXT { get { return "TSN2"; } }
            public static string Benchtree { get { return "TSN2"; } }
            public static string Keydrill { get { return "TSN2"; } }
            public static string Noralis { get { return "TSN2"; } }
            public static string Tolteq { get { return "TSN2"; } }
            public static string Pason { get { return "TSN2"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default 3, written TSN3: 3\r\n for Tolteq.
        /// </summary>
        public struct TSN3
        {
            public static string XXT { get { return "TSN3"; } }
            public static string Benchtree { get { return "TSN3"; } }
            public static string Keydrill { get { return "TSN3"; } }
            public static string Noralis { get { return "TSN3"; } }
            public static string Tolteq { get { return "TSN3"; } }
            public static string Pason { get { return "TSN3"; } }

            public static int Default = 3;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default 4, written TSN4:4\r\r\n for Pason.
        /// </summary>
        public struct TSN4
        {
            public static string XXT { get { return "TSN4"; } }
            public static string Benchtree { get { return "TSN4"; } }
            public static string Keydrill { get { return "TSN4"; } }
            public static string Noralis { get { return "TSN4"; } }
            public static string Tolteq { get { return "TSN4"; } }
            public static string Pason { get { return "TSN4"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer in Units.Minutes with range fields 0 to 50 and default 0, written TLT1=0\r\n.
        /// TLT2 to TLT4 repeat these settings under their own keys.
        /// </summary>
        public struct TLT1
        {
            public static string XXT { get { return "TLT1"; } }
            public static string Benchtree { get { return "TLT1"; } }
            public static string Keydrill { get { return "TLT1"; } }
            public static string Noralis { get { return "TLT1"; } }
            public static string Tolteq { get { return "TLT1"; } }
            public static string Pason { get { return "TLT1"; } }

            public static int MinDefault = 0;
            public static int MaxDefault = 50;
            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Minutes;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same minutes range and zero default as TLT1, under key TLT2.
        /// </summary>
        public struct TLT2
        {
            public static string XXT { get { return "TLT2"; } }
            public static string Benchtree { get { return "TLT2"; } }
            public static string Keydrill { get { return "TLT2"; } }
            public static string Noralis { get { return "TLT2"; } }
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

        /// <summary>
        /// Same minutes range and zero default as TLT1, under key TLT3.
        /// </summary>
        public struct TLT3
        {
            public static string XXT { get { return "TLT3"; } }
            public static string Benchtree { get { return "TLT3"; } }
            public static string Keydrill { get { return "TLT3"; } }
            public static string Noralis { get { return "TLT3"; } }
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

        /// <summary>
        /// Same minutes range and zero default as TLT1, under key TLT4.
        /// </summary>
        public struct TLT4
        {
            public static string XXT { get { return "TLT4"; } }
            public static string Benchtree { get { return "TLT4"; } }
            public static string Keydrill { get { return "TLT4"; } }
            public static string Noralis { get { return "TLT4"; } }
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

        /// <summary>
        /// Integer seconds with range fields 5 to 30 and default 10, and Device.MPU where most
        /// parameters use SurfaceSystem or Both. AqT2 to AqT4 repeat these settings.
        /// </summary>
        public struct AqT1
        {
            public static string XXT { get { return "AqT1"; } }
            public static string Benchtree { get { return "AqT1"; } }
            public static string Keydrill { get { return "AqT1"; } }
            public static string Noralis { get { return "AqT1"; } }
            public static string Tolteq { get { return "AqT1"; } }
            public static string Pason { get { return "AqT1"; } }

            public static int MinDefault = 5;
            public static int MaxDefault = 30;
            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.Seconds;

            public static Device Device = Device.MPU;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same settings as AqT1 under key AqT2, e.g. AqT2=10\r\n.
        /// </summary>
        public struct AqT2
        {
            public static string XXT { get { return "AqT2"; } }
            public static string Benchtree { get { return "AqT2"; } }
            public static string Keydrill { get { return "AqT2"; } }
            public static string Noralis { get { return "AqT2"; } }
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

        /// <summary>
        /// Same settings as AqT1 under key AqT3, e.g. AqT3: 10\r\n for Tolteq.
        /// </summary>
        public struct AqT3
        {
            public static string XXT { get { return "AqT3"; } }
            public static string Benchtree { get { return "AqT3"; } }
            public static string Keydrill { get { return "AqT3"; } }
            public static string Noralis { get { return "AqT3"; } }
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

        /// <summary>
        /// Same settings as AqT1 under key AqT4, e.g. AqT4:10\r\r\n for Pason.
        /// </summary>
        public struct AqT4
        {
            public static string XXT { get { return "AqT4"; } }
            public static string Benchtree { get { return "AqT4"; } }
            public static string Keydrill { get { return "AqT4"; } }
            public static string Noralis { get { return "AqT4"; } }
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

        /// <summary>
        /// Integer in Units.PSI with range fields 50 to 2000 and default 500, written PmpT=500\r\n.
        /// </summary>
        public struct PmpT
        {
            public static string XXT { get { return "PmpT"; } }
            public static string Benchtree { get { return "PmpT"; } }
            public static string Keydrill { get { return "PmpT"; } }
            public static string Noralis { get { return "PmpT"; } }
            public static string Tolteq { get { return "PmpT"; } }
            public static string Pason { get { return "PmpT"; } }

            public static int MinDefault = 50;
            public static int MaxDefault = 2000;
            public static int Default = 500;
            public static OutputType OutputType = OutputType.Integer;
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer seconds with range fields 1 to 10 and default 5, written PEvT: 5\r\n for Tolteq.
        /// </summary>
        public struct PEvT
        {
            public static string XXT { get { return "PEvT"; } }
            public static string Benchtree { get { return "PEvT"; } }
            public static string Keydrill { get { return "PEvT"; } }
            public static string Noralis { get { return "PEvT"; } }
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

        /// <summary>
        /// The 0000.0 format pads to at least four integer digits and keeps one decimal. The
        /// default 5000 gives PTfs=5000.0\r\n, while 250 would give 0250.0. Integer digits are
        /// never cut, so the 99999.9 limit still prints in full.
        /// </summary>
        public struct PTfs
        {
            public static string XXT { get { return "PTfs"; } }
            public static string Benchtree { get { return "PTfs"; } }
            public static string Keydrill { get { return "PTfs"; } }
            public static string Noralis { get { return "PTfs"; } }
            public static string Tolteq { get { return "PTfs"; } }
            public static string Pason { get { return "PTfs"; } }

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

        /// <summary>
        /// One-decimal float in PSI with range fields -2500 to 2500. The default gives PTO=0.0\r\n,
        /// and -12.5 gives -12.5 with a leading minus under the invariant culture.
        /// </summary>
        public struct PTO
        {
            public static string XXT { get { return "PTO"; } }
            public static string Benchtree { get { return "PTO"; } }
            public static string Keydrill { get { return "PTO"; } }
            public static string Noralis { get { return "PTO"; } }
            public static string Tolteq { get { return "PTO"; } }
            public static string Pason { get { return "PTO"; } }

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

        /// <summary>
        /// Four-decimal float in PSI with range fields 0.5 to 2.0. A value of 1.25 gives
        /// PTG=1.2500\r\n.
        /// </summary>
        public struct PTG
        {
            public static string XXT { get { return "PTG"; } }
            public static string Benchtree { get { return "PTG"; } }
            public static string Keydrill { get { return "PTG"; } }
            public static string Noralis { get { return "PTG"; } }
            public static string Tolteq { get { return "PTG"; } }
            public static string Pason { get { return "PTG"; } }

            public static float MinDefault = 0.5f;
            public static float MaxDefault = 2.0f;
            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with no Pason key, so only the XXT family and Tolteq have a name for it.
        /// The default gives PTTy="4to20"\r\n.
        /// </summary>
        public struct PTTy
        {
            public static string XXT { get { return "PTTy"; } }
            public static string Benchtree { get { return "PTTy"; } }
            public static string Keydrill { get { return "PTTy"; } }
            public static string Noralis { get { return "PTTy"; } }
            public static string Tolteq { get { return "PTTy"; } }

            public static string Default = "4to20";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The options Positive and Negative are exposed as fields, and Default copies Positive at
        /// initialization. Output is quoted, e.g. PTyp:"Negative"\r\r\n for Pason after Value =
        /// PTyp.Negative.
        /// </summary>
        public struct PTyp
        {
            public static string XXT { get { return "PTyp"; } }
            public static string Benchtree { get { return "PTyp"; } }
            public static string Keydrill { get { return "PTyp"; } }
            public static string Noralis { get { return "PTyp"; } }
            public static string Tolteq { get { return "PTyp"; } }
            public static string Pason { get { return "PTyp"; } }

            public static string Positive = "Positive";
            public static string Negative = "Negative";
            public static string Default = Positive;

            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Declared as a String with text On, unlike OnOff bools such as RcdFlwEv. For XXT the
        /// result matches a bool, RcdPmpEv="On"\r\n, but for Tolteq the String branch omits the
        /// space, giving RcdPmpEv:"On"\r\n where a bool gives RcdFlwEv: "On"\r\n. No Pason key is
        /// defined.
        /// </summary>
        public struct RcdPmpEv
        {
            public static string XXT { get { return "RcdPmpEv"; } }
            public static string Benchtree { get { return "RcdPmpEv"; } }
            public static string Keydrill { get { return "RcdPmpEv"; } }
            public static string Noralis { get { return "RcdPmpEv"; } }
            public static string Tolteq { get { return "RcdPmpEv"; } }

            public static string Default = "On";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 2 and no Pason key, written PmpSBcI=2\r\n for XXT.
        /// </summary>
        public struct PmpSBcI
        {
            public static string XXT { get { return "PmpSBcI"; } }
            public static string Benchtree { get { return "PmpSBcI"; } }
            public static string Keydrill { get { return "PmpSBcI"; } }
            public static string Noralis { get { return "PmpSBcI"; } }
            public static string Tolteq { get { return "PmpSBcI"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// A semicolon-separated list held as one quoted string. The semicolons, question marks and
        /// spaces pass through untouched, and no Pason key is defined.
        /// </summary>
        public struct PSfmt
        {
            public static string XXT { get { return "PSfmt"; } }
            public static string Benchtree { get { return "PSfmt"; } }
            public static string Keydrill { get { return "PSfmt"; } }
            public static string Noralis { get { return "PSfmt"; } }
            public static string Tolteq { get { return "PSfmt"; } }

            public static string Default = "RxTT?; PumpP?; Pumps?; PDTi?; PUTi?";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with default Manual and no Pason key, written PALmode="Manual"\r\n.
        /// </summary>
        public struct PALmode
        {
            public static string XXT { get { return "PALmode"; } }
            public static string Benchtree { get { return "PALmode"; } }
            public static string Keydrill { get { return "PALmode"; } }
            public static string Noralis { get { return "PALmode"; } }
            public static string Tolteq { get { return "PALmode"; } }

            public static string Default = "Manual";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float with no limit fields and no Pason key. The default gives
        /// iPLratio=10.00\r\n.
        /// </summary>
        public struct iPLratio
        {
            public static string XXT { get { return "iPLratio"; } }
            public static string Benchtree { get { return "iPLratio"; } }
            public static string Keydrill { get { return "iPLratio"; } }
            public static string Noralis { get { return "iPLratio"; } }
            public static string Tolteq { get { return "iPLratio"; } }

            public static float Default = 10.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float; the default gives PALratio: 6.00\r\n for Tolteq.
        /// </summary>
        public struct PALratio
        {
            public static string XXT { get { return "PALratio"; } }
            public static string Benchtree { get { return "PALratio"; } }
            public static string Keydrill { get { return "PALratio"; } }
            public static string Noralis { get { return "PALratio"; } }
            public static string Tolteq { get { return "PALratio"; } }

            public static float Default = 6.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float; the default 0.1 gives PALk=0.10\r\n.
        /// </summary>
        public struct PALk
        {
            public static string XXT { get { return "PALk"; } }
            public static string Benchtree { get { return "PALk"; } }
            public static string Keydrill { get { return "PALk"; } }
            public static string Noralis { get { return "PALk"; } }
            public static string Tolteq { get { return "PALk"; } }

            public static float Default = 0.1f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float; the default gives PALf=1.00\r\n.
        /// </summary>
        public struct PALf
        {
            public static string XXT { get { return "PALf"; } }
            public static string Benchtree { get { return "PALf"; } }
            public static string Keydrill { get { return "PALf"; } }
            public static string Noralis { get { return "PALf"; } }
            public static string Tolteq { get { return "PALf"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The format 0 drops the fraction by rounding, so the default 30 gives LoPL=30\r\n and
        /// 30.6 would give 31. Value stays a float even though the file shows a whole number.
        /// </summary>
        public struct LoPL
        {
            public static string XXT { get { return "LoPL"; } }
            public static string Benchtree { get { return "LoPL"; } }
            public static string Keydrill { get { return "LoPL"; } }
            public static string Noralis { get { return "LoPL"; } }
            public static string Tolteq { get { return "LoPL"; } }
            public static string Pason { get { return "LoPL"; } }

            public static float MinDefault = 3;
            public static float MaxDefault = 2000;
            public static float Default = 30;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0";
            public static Units Units = Units.PSI;

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same PSI range fields and 0 format as LoPL, with default 300, giving HiPL:300\r\r\n for
        /// Pason.
        /// </summary>
        public struct HiPL
        {
            public static string XXT { get { return "HiPL"; } }
            public static string Benchtree { get { return "HiPL"; } }
            public static string Keydrill { get { return "HiPL"; } }
            public static string Noralis { get { return "HiPL"; } }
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

        /// <summary>
        /// The key is RxFBwf for the XXT family and Tolteq but FBwf for Pason. Two-decimal float
        /// with range fields 0 to 2: the default gives RxFBwf=1.00\r\n and FBwf:1.00\r\r\n.
        /// </summary>
        public struct FBwf
        {
            public static string XXT { get { return "RxFBwf"; } }
            public static string Benchtree { get { return "RxFBwf"; } }
            public static string Keydrill { get { return "RxFBwf"; } }
            public static string Noralis { get { return "RxFBwf"; } }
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

        /// <summary>
        /// Quoted string with default Normal and no Pason key, written PWtmg="Normal"\r\n.
        /// </summary>
        public struct PWtmg
        {
            public static string XXT { get { return "PWtmg"; } }
            public static string Benchtree { get { return "PWtmg"; } }
            public static string Keydrill { get { return "PWtmg"; } }
            public static string Noralis { get { return "PWtmg"; } }
            public static string Tolteq { get { return "PWtmg"; } }

            public static string Default = "Normal";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Only a Tolteq key is defined, and there is no Device. The whole list of widths is
        /// written as one quoted Tolteq string, PWin:"..."\r\n, with its separators kept exactly as
        /// stored.
        /// </summary>
        public struct PWin
        {
            public static string Tolteq { get { return "PWin"; } }

            public static string Default = "0.250, 0.375 0.500 0.600 0.800 1.000 1.200 1.500 2.000 3.000";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Three-decimal float with default 0 and no Pason key, written DiSO=0.000\r\n. GaSO, ReSO
        /// and IBSO below share this layout.
        /// </summary>
        public struct DiSO
        {
            public static string XXT { get { return "DiSO"; } }
            public static string Benchtree { get { return "DiSO"; } }
            public static string Keydrill { get { return "DiSO"; } }
            public static string Noralis { get { return "DiSO"; } }
            public static string Tolteq { get { return "DiSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as DiSO under key GaSO.
        /// </summary>
        public struct GaSO
        {
            public static string XXT { get { return "GaSO"; } }
            public static string Benchtree { get { return "GaSO"; } }
            public static string Keydrill { get { return "GaSO"; } }
            public static string Noralis { get { return "GaSO"; } }
            public static string Tolteq { get { return "GaSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as DiSO under key ReSO.
        /// </summary>
        public struct ReSO
        {
            public static string XXT { get { return "ReSO"; } }
            public static string Benchtree { get { return "ReSO"; } }
            public static string Keydrill { get { return "ReSO"; } }
            public static string Noralis { get { return "ReSO"; } }
            public static string Tolteq { get { return "ReSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as DiSO under key IBSO.
        /// </summary>
        public struct IBSO
        {
            public static string XXT { get { return "IBSO"; } }
            public static string Benchtree { get { return "IBSO"; } }
            public static string Keydrill { get { return "IBSO"; } }
            public static string Noralis { get { return "IBSO"; } }
            public static string Tolteq { get { return "IBSO"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with no limit fields and no Pason key. The default writes MxTmpAge=300\r\n.
        /// </summary>
        public struct MxTmpAge
        {
            public static string XXT { get { return "MxTmpAge"; } }
            public static string Benchtree { get { return "MxTmpAge"; } }
            public static string Keydrill { get { return "MxTmpAge"; } }
            public static string Noralis { get { return "MxTmpAge"; } }
            public static string Tolteq { get { return "MxTmpAge"; } }

            // Timeout to declare TMPi failed and stop using it
            public static int Default = 300;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// EnabledDisabled bool with default true, giving DSPC="Enabled"\r\n for XXT and
        /// DSPC:"Enable"\r\r\n for Pason.
        /// </summary>
        public struct DSPC
        {
            public static string XXT { get { return "DSPC"; } }
            public static string Benchtree { get { return "DSPC"; } }
            public static string Keydrill { get { return "DSPC"; } }
            public static string Noralis { get { return "DSPC"; } }
            public static string Tolteq { get { return "DSPC"; } }
            public static string Pason { get { return "DSPC"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float with no Pason key; the default gives DSminOff=5.00\r\n.
        /// </summary>
        public struct DSminOff
        {
            public static string XXT { get { return "DSminOff"; } }
            public static string Benchtree { get { return "DSminOff"; } }
            public static string Keydrill { get { return "DSminOff"; } }
            public static string Noralis { get { return "DSminOff"; } }
            public static string Tolteq { get { return "DSminOff"; } }

            public static float Default = 5.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }
        /// <summary>
        /// The options NoFlow and Flow are exposed as fields, and Default copies NoFlow. Output is
        /// quoted, e.g. SuAM="NoFlow"\r\n.
        /// </summary>
        public struct SuAM
        {
            public static string XXT { get { return "SuAM"; } }
            public static string Benchtree { get { return "SuAM"; } }
            public static string Keydrill { get { return "SuAM"; } }
            public static string Noralis { get { return "SuAM"; } }
            public static string Tolteq { get { return "SuAM"; } }
            public static string Pason { get { return "SuAM"; } }

            public static string NoFlow = "NoFlow";
            public static string Flow = "Flow";

            public static string Default = NoFlow;
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.Both;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with MinValue/MaxValue fields 5 to 60 and default 30, written SuDT=30\r\n.
        /// </summary>
        public struct SuDT
        {
            public static string XXT { get { return "SuDT"; } }
            public static string Benchtree { get { return "SuDT"; } }
            public static string Keydrill { get { return "SuDT"; } }
            public static string Noralis { get { return "SuDT"; } }
            public static string Tolteq { get { return "SuDT"; } }
            public static string Pason { get { return "SuDT"; } }

            public static int MinValue = 5;
            public static int MaxValue = 60;
            public static int Default = 30;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The key is SuAvgT for the XXT family and SuST for Tolteq and Pason. Two-decimal float in
        /// seconds with range fields 0.05 to 30: the default gives SuAvgT=4.00\r\n and
        /// SuST:4.00\r\r\n.
        /// </summary>
        public struct SuST
        {
            public static string XXT { get { return "SuAvgT"; } }
            public static string Benchtree { get { return "SuAvgT"; } }
            public static string Keydrill { get { return "SuAvgT"; } }
            public static string Noralis { get { return "SuAvgT"; } }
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

        /// <summary>
        /// Mirrors SuST: the key is StAvgT for the XXT family and StST for Tolteq and Pason, with
        /// the same range, format and default.
        /// </summary>
        public struct StST
        {
            public static string XXT { get { return "StAvgT"; } }
            public static string Benchtree { get { return "StAvgT"; } }
            public static string Keydrill { get { return "StAvgT"; } }
            public static string Noralis { get { return "StAvgT"; } }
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

        /// <summary>
        /// Only Tolteq and Pason keys are defined. Integer in Units.SamplesPerSecond with range
        /// fields 20 to 256, and the default gives SuSR: 128\r\n for Tolteq.
        /// </summary>
        public struct SuSR
        {
            public static string Tolteq { get { return "SuSR"; } }
            public static string Pason { get { return "SuSR"; } }

            public static int MinDefault = 20;
            public static int MaxDefault = 256;
            public static int Default = 128;
            public static Units Units = Units.SamplesPerSecond;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same settings as SuSR with Tolteq and Pason keys only; the order the two properties are
        /// declared in has no effect.
        /// </summary>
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

        /// <summary>
        /// Integer with default 128 and no Pason key or limit fields, written DiSmpR=128\r\n.
        /// </summary>
        public struct DiSmpR
        {
            public static string XXT { get { return "DiSmpR"; } }
            public static string Benchtree { get { return "DiSmpR"; } }
            public static string Keydrill { get { return "DiSmpR"; } }
            public static string Noralis { get { return "DiSmpR"; } }
            public static string Tolteq { get { return "DiSmpR"; } }

            public static int Default = 128;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false, giving DiAA="Off"\r\n for XXT and DiAA:"Off"\r\r\n for
        /// Pason.
        /// </summary>
        public struct DiAA
        {
            public static string XXT { get { return "DiAA"; } }
            public static string Benchtree { get { return "DiAA"; } }
            public static string Keydrill { get { return "DiAA"; } }
            public static string Noralis { get { return "DiAA"; } }
            public static string Tolteq { get { return "DiAA"; } }
            public static string Pason { get { return "DiAA"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;
            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float with no Pason key; the default gives DUpT=10.00\r\n.
        /// </summary>
        public struct DUpT
        {
            public static string XXT { get { return "DUpT"; } }
            public static string Benchtree { get { return "DUpT"; } }
            public static string Keydrill { get { return "DUpT"; } }
            public static string Noralis { get { return "DUpT"; } }
            public static string Tolteq { get { return "DUpT"; } }

            public static float Default = 10.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float with no Pason key; the default gives DminAvgT: 1.00\r\n for Tolteq.
        /// </summary>
        public struct DminAvgT
        {
            public static string XXT { get { return "DminAvgT"; } }
            public static string Benchtree { get { return "DminAvgT"; } }
            public static string Keydrill { get { return "DminAvgT"; } }
            public static string Noralis { get { return "DminAvgT"; } }
            public static string Tolteq { get { return "DminAvgT"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false and Device.Both, written DiAF="Off"\r\n.
        /// </summary>
        public struct DiAF
        {
            public static string XXT { get { return "DiAF"; } }
            public static string Benchtree { get { return "DiAF"; } }
            public static string Keydrill { get { return "DiAF"; } }
            public static string Noralis { get { return "DiAF"; } }
            public static string Tolteq { get { return "DiAF"; } }
            public static string Pason { get { return "DiAF"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer written bare, e.g. mTTy=1\r\n. The setter accepts any int, not only the values
        /// listed in the comment below.
        /// </summary>
        public struct mTTy
        {
            public static string XXT { get { return "mTTy"; } }
            public static string Benchtree { get { return "mTTy"; } }
            public static string Keydrill { get { return "mTTy"; } }
            public static string Noralis { get { return "mTTy"; } }
            public static string Tolteq { get { return "mTTy"; } }
            public static string Pason { get { return "mTTy"; } }

            // 0 denotes 7.5/15 bps, 1 denotes 30/45 bps, and 2 denotes 90/135 bps
            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.Both;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Only a Pason key is defined, so the default gives ISns:"Off"\r\r\n. The ISNS struct
        /// further down has a Tolteq-only key and its own separate Value.
        /// </summary>
        public struct ISns
        {
            public static string Pason { get { return "ISns"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// TrueFalse bool with default false and no Pason key, written DSinv="False"\r\n for XXT
        /// and DSinv: "False"\r\n for Tolteq.
        /// </summary>
        public struct DSinv
        {
            public static string XXT { get { return "DSinv"; } }
            public static string Benchtree { get { return "DSinv"; } }
            public static string Keydrill { get { return "DSinv"; } }
            public static string Noralis { get { return "DSinv"; } }
            public static string Tolteq { get { return "DSinv"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.TrueFalse;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The Tolteq key is spelled DFmt with a capital F, while the other file types use Dfmt.
        /// The default list is written as one quoted string with Device.MPU.
        /// </summary>
        public struct Dfmt
        {
            public static string XXT { get { return "Dfmt"; } }
            public static string Benchtree { get { return "Dfmt"; } }
            public static string Keydrill { get { return "Dfmt"; } }
            public static string Noralis { get { return "Dfmt"; } }
            public static string Tolteq { get { return "DFmt"; } }
            public static string Pason { get { return "Dfmt"; } }

            // Note that mixed lead rotation modes DiTT, mTFA, gTFA, Pason "tstem", Pason "mstem" are always sent
            // Note that pitch shift and roll shift are only sent with nonzero values
            public static string Default = "DiTT?;Inc?;Azm?;gTFA?;mTFA?;DipA?;MagF?;Grav?;Temp?";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.MPU;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with default Surface, e.g. CmTF:"Surface"\r\r\n for Pason.
        /// </summary>
        public struct CmTF
        {
            public static string XXT { get { return "CmTF"; } }
            public static string Benchtree { get { return "CmTF"; } }
            public static string Keydrill { get { return "CmTF"; } }
            public static string Noralis { get { return "CmTF"; } }
            public static string Tolteq { get { return "CmTF"; } }
            public static string Pason { get { return "CmTF"; } }

            public static string Default = "Surface";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// EnabledDisabled bool with default true, giving GSPC="Enabled"\r\n for XXT and
        /// GSPC:"Enable"\r\r\n for Pason.
        /// </summary>
        public struct GSPC
        {
            public static string XXT { get { return "GSPC"; } }
            public static string Benchtree { get { return "GSPC"; } }
            public static string Keydrill { get { return "GSPC"; } }
            public static string Noralis { get { return "GSPC"; } }
            public static string Tolteq { get { return "GSPC"; } }
            public static string Pason { get { return "GSPC"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float in seconds with range fields 0.1 to 10; the default gives
        /// GWuT=1.00\r\n.
        /// </summary>
        public struct GWuT
        {
            public static string XXT { get { return "GWuT"; } }
            public static string Benchtree { get { return "GWuT"; } }
            public static string Keydrill { get { return "GWuT"; } }
            public static string Noralis { get { return "GWuT"; } }
            public static string Tolteq { get { return "GWuT"; } }
            public static string Pason { get { return "GWuT"; } }

            public static float MinDefault = 0.1f;
            public static float MaxDefault = 10.0f;
            public static float Default = 1.0f;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Value and Default are int, but OutputType is Float with format 0. An int converts
        /// implicitly to float when passed to the float overload, so 10 gives GUpT=10\r\n. For
        /// whole numbers the int overload gives the same text.
        /// </summary>
        public struct GUpT
        {
            public static string XXT { get { return "GUpT"; } }
            public static string Benchtree { get { return "GUpT"; } }
            public static string Keydrill { get { return "GUpT"; } }
            public static string Noralis { get { return "GUpT"; } }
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

        /// <summary>
        /// One-decimal float with no Pason key; the default gives GaLogI=0.0\r\n.
        /// </summary>
        public struct GaLogI
        {
            public static string XXT { get { return "GaLogI"; } }
            public static string Benchtree { get { return "GaLogI"; } }
            public static string Keydrill { get { return "GaLogI"; } }
            public static string Noralis { get { return "GaLogI"; } }
            public static string Tolteq { get { return "GaLogI"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default is an int but _value and Value are float, so the int 1 converts at
        /// initialization. The 0.00 format gives Gmin=1.00\r\n, and Tolteq spells the key GMin,
        /// giving GMin: 1.00\r\n.
        /// </summary>
        public struct Gmin
        {
            public static string XXT { get { return "Gmin"; } }
            public static string Benchtree { get { return "Gmin"; } }
            public static string Keydrill { get { return "Gmin"; } }
            public static string Noralis { get { return "Gmin"; } }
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

        /// <summary>
        /// Value is an int with Float output and format 0.00, so 3000 passed to the float overload
        /// gives Gmax=3000.00\r\n. Tolteq spells the key GMax, giving GMax: 3000.00\r\n.
        /// </summary>
        public struct Gmax
        {
            public static string XXT { get { return "Gmax"; } }
            public static string Benchtree { get { return "Gmax"; } }
            public static string Keydrill { get { return "Gmax"; } }
            public static string Noralis { get { return "Gmax"; } }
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

        /// <summary>
        /// Scientific format with one integer digit, seven decimals and a signed exponent of at
        /// least two digits. The default 1 gives 1.0000000E+00, and the range ends 1E-6 and 1E6
        /// give 1.0000000E-06 and 1.0000000E+06.
        /// </summary>
        public struct Gsf
        {
            public static string XXT { get { return "Gsf"; } }
            public static string Benchtree { get { return "Gsf"; } }
            public static string Keydrill { get { return "Gsf"; } }
            public static string Noralis { get { return "Gsf"; } }
            public static string Tolteq { get { return "Gsf"; } }
            public static string Pason { get { return "Gsf"; } }

            public static float MinDefault = 1E-6F;
            public static float MaxDefault = 1E6F;
            public static float Default = 1.0F;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000000E+00";

            public static Device Device = Device.Both;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false and Device.Both, written GaAA="Off"\r\n.
        /// </summary>
        public struct GaAA
        {
            public static string XXT { get { return "GaAA"; } }
            public static string Benchtree { get { return "GaAA"; } }
            public static string Keydrill { get { return "GaAA"; } }
            public static string Noralis { get { return "GaAA"; } }
            public static string Tolteq { get { return "GaAA"; } }
            public static string Pason { get { return "GaAA"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false and Device.Both, written GaAF:"Off"\r\r\n for Pason.
        /// </summary>
        public struct GaAF
        {
            public static string XXT { get { return "GaAF"; } }
            public static string Benchtree { get { return "GaAF"; } }
            public static string Keydrill { get { return "GaAF"; } }
            public static string Noralis { get { return "GaAF"; } }
            public static string Tolteq { get { return "GaAF"; } }
            public static string Pason { get { return "GaAF"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.Both;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// The Tolteq key is spelled GFmt, while the other file types use Gfmt. The default list is
        /// written as one quoted string, e.g. Gfmt="GaTT?;Gama?"\r\n.
        /// </summary>
        public struct Gfmt
        {
            public static string XXT { get { return "Gfmt"; } }
            public static string Benchtree { get { return "Gfmt"; } }
            public static string Keydrill { get { return "Gfmt"; } }
            public static string Noralis { get { return "Gfmt"; } }
            public static string Tolteq { get { return "GFmt"; } }
            public static string Pason { get { return "Gfmt"; } }

            public static string Default = "GaTT?;Gama?";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;
            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with Device.SurfaceSystem and no Pason key, written under key GV0xr. GV1xr
        /// to GV7xr below repeat this layout under their own keys.
        /// </summary>
        public struct GV0xr
        {
            public static string XXT { get { return "GV0xr"; } }
            public static string Benchtree { get { return "GV0xr"; } }
            public static string Keydrill { get { return "GV0xr"; } }
            public static string Noralis { get { return "GV0xr"; } }
            public static string Tolteq { get { return "GV0xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV1xr.
        /// </summary>
        public struct GV1xr
        {
            public static string XXT { get { return "GV1xr"; } }
            public static string Benchtree { get { return "GV1xr"; } }
            public static string Keydrill { get { return "GV1xr"; } }
            public static string Noralis { get { return "GV1xr"; } }
            public static string Tolteq { get { return "GV1xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV2xr.
        /// </summary>
        public struct GV2xr
        {
            public static string XXT { get { return "GV2xr"; } }
            public static string Benchtree { get { return "GV2xr"; } }
            public static string Keydrill { get { return "GV2xr"; } }
            public static string Noralis { get { return "GV2xr"; } }
            public static string Tolteq { get { return "GV2xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV3xr.
        /// </summary>
        public struct GV3xr
        {
            public static string XXT { get { return "GV3xr"; } }
            public static string Benchtree { get { return "GV3xr"; } }
            public static string Keydrill { get { return "GV3xr"; } }
            public static string Noralis { get { return "GV3xr"; } }
            public static string Tolteq { get { return "GV3xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV4xr.
        /// </summary>
        public struct GV4xr
        {
            public static string XXT { get { return "GV4xr"; } }
            public static string Benchtree { get { return "GV4xr"; } }
            public static string Keydrill { get { return "GV4xr"; } }
            public static string Noralis { get { return "GV4xr"; } }
            public static string Tolteq { get { return "GV4xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV5xr.
        /// </summary>
        public struct GV5xr
        {
            public static string XXT { get { return "GV5xr"; } }
            public static string Benchtree { get { return "GV5xr"; } }
            public static string Keydrill { get { return "GV5xr"; } }
            public static string Noralis { get { return "GV5xr"; } }
            public static string Tolteq { get { return "GV5xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV6xr.
        /// </summary>
        public struct GV6xr
        {
            public static string XXT { get { return "GV6xr"; } }
            public static string Benchtree { get { return "GV6xr"; } }
            public static string Keydrill { get { return "GV6xr"; } }
            public static string Noralis { get { return "GV6xr"; } }
            public static string Tolteq { get { return "GV6xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as GV0xr under key GV7xr, the last of this group.
        /// </summary>
        public struct GV7xr
        {
            public static string XXT { get { return "GV7xr"; } }
            public static string Benchtree { get { return "GV7xr"; } }
            public static string Keydrill { get { return "GV7xr"; } }
            public static string Noralis { get { return "GV7xr"; } }
            public static string Tolteq { get { return "GV7xr"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static Device Device = Device.SurfaceSystem;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 10 and no Pason key, written tmSBcI=10\r\n.
        /// </summary>
        public struct tmSBcI
        {
            public static string XXT { get { return "tmSBcI"; } }
            public static string Benchtree { get { return "tmSBcI"; } }
            public static string Keydrill { get { return "tmSBcI"; } }
            public static string Noralis { get { return "tmSBcI"; } }
            public static string Tolteq { get { return "tmSBcI"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static Device Device = Device.SurfaceSystem;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false and no Pason key, written Tx1stSu="Off"\r\n.
        /// </summary>
        public struct Tx1stSu
        {
            public static string XXT { get { return "Tx1stSu"; } }
            public static string Benchtree { get { return "Tx1stSu"; } }
            public static string Keydrill { get { return "Tx1stSu"; } }
            public static string Noralis { get { return "Tx1stSu"; } }
            public static string Tolteq { get { return "Tx1stSu"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false and no Pason key, written ClrPLSR: "Off"\r\n for Tolteq.
        /// </summary>
        public struct ClrPLSR
        {
            public static string XXT { get { return "ClrPLSR"; } }
            public static string Benchtree { get { return "ClrPLSR"; } }
            public static string Keydrill { get { return "ClrPLSR"; } }
            public static string Noralis { get { return "ClrPLSR"; } }
            public static string Tolteq { get { return "ClrPLSR"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static Device Device = Device.SurfaceSystem;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// One-decimal float with no Pason key; the default gives LoVWthr=21.0\r\n.
        /// </summary>
        public struct LoVWthr
        {
            public static string XXT { get { return "LoVWthr"; } }
            public static string Benchtree { get { return "LoVWthr"; } }
            public static string Keydrill { get { return "LoVWthr"; } }
            public static string Noralis { get { return "LoVWthr"; } }
            public static string Tolteq { get { return "LoVWthr"; } }

            public static float Default = 21.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static Device Device = Device.SurfaceSystem;

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// From here to the end, no struct defines a Device. One-decimal float in Units.Volts with
        /// range fields 5 to 51.2: the default gives BThr=21.0\r\n and BThr:21.0\r\r\n.
        /// </summary>
        public struct BThr
        {
            public static string XXT { get { return "BThr"; } }
            public static string Benchtree { get { return "BThr"; } }
            public static string Keydrill { get { return "BThr"; } }
            public static string Noralis { get { return "BThr"; } }
            public static string Tolteq { get { return "BThr"; } }
            public static string Pason { get { return "BThr"; } }

            public static float Minimum = 5.0f;
            public static float Maximum = 51.2f;
            public static float Default = 21.0f;
            public static Units Units = Units.Volts;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer seconds with range fields 1 to 240 and default 10, written BEvT=10\r\n.
        /// </summary>
        public struct BEvT
        {
            public static string XXT { get { return "BEvT"; } }
            public static string Benchtree { get { return "BEvT"; } }
            public static string Keydrill { get { return "BEvT"; } }
            public static string Noralis { get { return "BEvT"; } }
            public static string Tolteq { get { return "BEvT"; } }
            public static string Pason { get { return "BEvT"; } }

            public static int Minimum = 1;
            public static int Maximum = 240;
            public static int Default = 10;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 30 and no Pason key, written BSBcI=30\r\n.
        /// </summary>
        public struct BSBcI
        {
            public static string XXT { get { return "BSBcI"; } }
            public static string Benchtree { get { return "BSBcI"; } }
            public static string Keydrill { get { return "BSBcI"; } }
            public static string Noralis { get { return "BSBcI"; } }
            public static string Tolteq { get { return "BSBcI"; } }

            public static int Default = 30;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Semicolon-separated list held as one quoted string with no Pason key, e.g.
        /// BSfmt="BatV?;Bat2?;BatW?"\r\n.
        /// </summary>
        public struct BSfmt
        {
            public static string XXT { get { return "BSfmt"; } }
            public static string Benchtree { get { return "BSfmt"; } }
            public static string Keydrill { get { return "BSfmt"; } }
            public static string Noralis { get { return "BSfmt"; } }
            public static string Tolteq { get { return "BSfmt"; } }

            public static string Default = "BatV?;Bat2?;BatW?";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 0 and no Pason key, written HiTBatAT=0\r\n.
        /// </summary>
        public struct HiTBatAT
        {
            public static string XXT { get { return "HiTBatAT"; } }
            public static string Benchtree { get { return "HiTBatAT"; } }
            public static string Keydrill { get { return "HiTBatAT"; } }
            public static string Noralis { get { return "HiTBatAT"; } }
            public static string Tolteq { get { return "HiTBatAT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 0 and no Pason key, written HiTBatAD: 0\r\n for Tolteq.
        /// </summary>
        public struct HiTBatAD
        {
            public static string XXT { get { return "HiTBatAD"; } }
            public static string Benchtree { get { return "HiTBatAD"; } }
            public static string Keydrill { get { return "HiTBatAD"; } }
            public static string Noralis { get { return "HiTBatAD"; } }
            public static string Tolteq { get { return "HiTBatAD"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer seconds with range fields 1 to 10 and default 5, written FEvT:5\r\r\n for Pason.
        /// </summary>
        public struct FEvT
        {
            public static string XXT { get { return "FEvT"; } }
            public static string Benchtree { get { return "FEvT"; } }
            public static string Keydrill { get { return "FEvT"; } }
            public static string Noralis { get { return "FEvT"; } }
            public static string Tolteq { get { return "FEvT"; } }
            public static string Pason { get { return "FEvT"; } }

            public static int Minimum = 1;
            public static int Maximum = 10;
            public static int Default = 5;
            public static Units Units = Units.Seconds;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float with no Pason key; the default gives FOnThr=2.75\r\n.
        /// </summary>
        public struct FOnThr
        {
            public static string XXT { get { return "FOnThr"; } }
            public static string Benchtree { get { return "FOnThr"; } }
            public static string Keydrill { get { return "FOnThr"; } }
            public static string Noralis { get { return "FOnThr"; } }
            public static string Tolteq { get { return "FOnThr"; } }

            public static float Default = 2.75f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float with no Pason key; the default gives FOffThr=2.25\r\n.
        /// </summary>
        public struct FOffThr
        {
            public static string XXT { get { return "FOffThr"; } }
            public static string Benchtree { get { return "FOffThr"; } }
            public static string Keydrill { get { return "FOffThr"; } }
            public static string Noralis { get { return "FOffThr"; } }
            public static string Tolteq { get { return "FOffThr"; } }

            public static float Default = 2.25f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false and no Pason key. Compare RcdPmpEv, which stores the same
        /// words as a String.
        /// </summary>
        public struct RcdFlwEv
        {
            public static string XXT { get { return "RcdFlwEv"; } }
            public static string Benchtree { get { return "RcdFlwEv"; } }
            public static string Keydrill { get { return "RcdFlwEv"; } }
            public static string Noralis { get { return "RcdFlwEv"; } }
            public static string Tolteq { get { return "RcdFlwEv"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 5 and no Pason key, written FSBcI=5\r\n.
        /// </summary>
        public struct FSBcI
        {
            public static string XXT { get { return "FSBcI"; } }
            public static string Benchtree { get { return "FSBcI"; } }
            public static string Keydrill { get { return "FSBcI"; } }
            public static string Noralis { get { return "FSBcI"; } }
            public static string Tolteq { get { return "FSBcI"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Semicolon-separated list held as one quoted string with no Pason key, e.g.
        /// FSfmt="Flow?;FDTi?;FUTi?"\r\n.
        /// </summary>
        public struct FSfmt
        {
            public static string XXT { get { return "FSfmt"; } }
            public static string Benchtree { get { return "FSfmt"; } }
            public static string Keydrill { get { return "FSfmt"; } }
            public static string Noralis { get { return "FSfmt"; } }
            public static string Tolteq { get { return "FSfmt"; } }

            public static string Default = "Flow?;FDTi?;FUTi?";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 8 and no Pason key, written GaLogb=8\r\n.
        /// </summary>
        public struct GaLogb
        {
            public static string XXT { get { return "GaLogb"; } }
            public static string Benchtree { get { return "GaLogb"; } }
            public static string Keydrill { get { return "GaLogb"; } }
            public static string Noralis { get { return "GaLogb"; } }
            public static string Tolteq { get { return "GaLogb"; } }

            public static int Default = 8;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 255 and no Pason key, written GaHL: 255\r\n for Tolteq.
        /// </summary>
        public struct GaHL
        {
            public static string XXT { get { return "GaHL"; } }
            public static string Benchtree { get { return "GaHL"; } }
            public static string Keydrill { get { return "GaHL"; } }
            public static string Noralis { get { return "GaHL"; } }
            public static string Tolteq { get { return "GaHL"; } }

            public static int Default = 255;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false that, unlike its neighbours above, has a Pason key, giving
        /// ReSy:"Off"\r\r\n.
        /// </summary>
        public struct ReSy
        {
            public static string XXT { get { return "ReSy"; } }
            public static string Benchtree { get { return "ReSy"; } }
            public static string Keydrill { get { return "ReSy"; } }
            public static string Noralis { get { return "ReSy"; } }
            public static string Tolteq { get { return "ReSy"; } }
            public static string Pason { get { return "ReSy"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with default Normal and no Pason key, written TxDTRotW="Normal"\r\n.
        /// </summary>
        public struct TxDTRotW
        {
            public static string XXT { get { return "TxDTRotW"; } }
            public static string Benchtree { get { return "TxDTRotW"; } }
            public static string Keydrill { get { return "TxDTRotW"; } }
            public static string Noralis { get { return "TxDTRotW"; } }
            public static string Tolteq { get { return "TxDTRotW"; } }

            public static string Default = "Normal";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with MinValue/MaxValue fields 1 to 10 and default 1, written NSSq=1\r\n.
        /// </summary>
        public struct NSSq
        {
            public static string XXT { get { return "NSSq"; } }
            public static string Benchtree { get { return "NSSq"; } }
            public static string Keydrill { get { return "NSSq"; } }
            public static string Noralis { get { return "NSSq"; } }
            public static string Tolteq { get { return "NSSq"; } }
            public static string Pason { get { return "NSSq"; } }

            public static int MinValue = 1;
            public static int MaxValue = 10;
            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 0, written SFOT=0\r\n and SFOT:0\r\r\n for Pason.
        /// </summary>
        public struct SFOT
        {
            public static string XXT { get { return "SFOT"; } }
            public static string Benchtree { get { return "SFOT"; } }
            public static string Keydrill { get { return "SFOT"; } }
            public static string Noralis { get { return "SFOT"; } }
            public static string Tolteq { get { return "SFOT"; } }
            public static string Pason { get { return "SFOT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// YesNo bool with default true, written SFSu="Yes"\r\n for XXT and SFSu: "Yes"\r\n for
        /// Tolteq.
        /// </summary>
        public struct SFSu
        {
            public static string XXT { get { return "SFSu"; } }
            public static string Benchtree { get { return "SFSu"; } }
            public static string Keydrill { get { return "SFSu"; } }
            public static string Noralis { get { return "SFSu"; } }
            public static string Tolteq { get { return "SFSu"; } }
            public static string Pason { get { return "SFSu"; } }

            public static bool Default = true;
            public static OutputType OutputType = OutputType.YesNo;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 100, written SFTL=100\r\n.
        /// </summary>
        public struct SFTL
        {
            public static string XXT { get { return "SFTL"; } }
            public static string Benchtree { get { return "SFTL"; } }
            public static string Keydrill { get { return "SFTL"; } }
            public static string Noralis { get { return "SFTL"; } }
            public static string Tolteq { get { return "SFTL"; } }
            public static string Pason { get { return "SFTL"; } }

            public static int Default = 100;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false, written DySq="Off"\r\n.
        /// </summary>
        public struct DySq
        {
            public static string XXT { get { return "DySq"; } }
            public static string Benchtree { get { return "DySq"; } }
            public static string Keydrill { get { return "DySq"; } }
            public static string Noralis { get { return "DySq"; } }
            public static string Tolteq { get { return "DySq"; } }
            public static string Pason { get { return "DySq"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 1, written NRSq=1\r\n. UGSq and NGSq below share this layout.
        /// </summary>
        public struct NRSq
        {
            public static string XXT { get { return "NRSq"; } }
            public static string Benchtree { get { return "NRSq"; } }
            public static string Keydrill { get { return "NRSq"; } }
            public static string Noralis { get { return "NRSq"; } }
            public static string Tolteq { get { return "NRSq"; } }
            public static string Pason { get { return "NRSq"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as NRSq under key UGSq.
        /// </summary>
        public struct UGSq
        {
            public static string XXT { get { return "UGSq"; } }
            public static string Benchtree { get { return "UGSq"; } }
            public static string Keydrill { get { return "UGSq"; } }
            public static string Noralis { get { return "UGSq"; } }
            public static string Tolteq { get { return "UGSq"; } }
            public static string Pason { get { return "UGSq"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Same layout as NRSq under key NGSq.
        /// </summary>
        public struct NGSq
        {
            public static string XXT { get { return "NGSq"; } }
            public static string Benchtree { get { return "NGSq"; } }
            public static string Keydrill { get { return "NGSq"; } }
            public static string Noralis { get { return "NGSq"; } }
            public static string Tolteq { get { return "NGSq"; } }
            public static string Pason { get { return "NGSq"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float; the default gives RoUpT=20.00\r\n.
        /// </summary>
        public struct RoUpT
        {
            public static string XXT { get { return "RoUpT"; } }
            public static string Benchtree { get { return "RoUpT"; } }
            public static string Keydrill { get { return "RoUpT"; } }
            public static string Noralis { get { return "RoUpT"; } }
            public static string Tolteq { get { return "RoUpT"; } }
            public static string Pason { get { return "RoUpT"; } }

            public static float Default = 20.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// One-decimal float; the default gives RotThr=0.0\r\n.
        /// </summary>
        public struct RotThr
        {
            public static string XXT { get { return "RotThr"; } }
            public static string Benchtree { get { return "RotThr"; } }
            public static string Keydrill { get { return "RotThr"; } }
            public static string Noralis { get { return "RotThr"; } }
            public static string Tolteq { get { return "RotThr"; } }
            public static string Pason { get { return "RotThr"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// One-decimal float with the same settings as RotThr, under key NoRotThr.
        /// </summary>
        public struct NoRotThr
        {
            public static string XXT { get { return "NoRotThr"; } }
            public static string Benchtree { get { return "NoRotThr"; } }
            public static string Keydrill { get { return "NoRotThr"; } }
            public static string Noralis { get { return "NoRotThr"; } }
            public static string Tolteq { get { return "NoRotThr"; } }
            public static string Pason { get { return "NoRotThr"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Two-decimal float; the default gives RoMnRevs=1.00\r\n.
        /// </summary>
        public struct RoMnRevs
        {
            public static string XXT { get { return "RoMnRevs"; } }
            public static string Benchtree { get { return "RoMnRevs"; } }
            public static string Keydrill { get { return "RoMnRevs"; } }
            public static string Noralis { get { return "RoMnRevs"; } }
            public static string Tolteq { get { return "RoMnRevs"; } }
            public static string Pason { get { return "RoMnRevs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            private static float _value = Default;
            public static float Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with default Auto, written RoSnsrs:"Auto"\r\r\n for Pason.
        /// </summary>
        public struct RoSnsrs
        {
            public static string XXT { get { return "RoSnsrs"; } }
            public static string Benchtree { get { return "RoSnsrs"; } }
            public static string Keydrill { get { return "RoSnsrs"; } }
            public static string Noralis { get { return "RoSnsrs"; } }
            public static string Tolteq { get { return "RoSnsrs"; } }
            public static string Pason { get { return "RoSnsrs"; } }

            public static string Default = "Auto";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Default is declared as Boolean, the System type that the bool keyword names, so it
        /// assigns to the bool _value unchanged. The using System directive lets that name resolve.
        /// The default true gives RoAF="On"\r\n.
        /// </summary>
        public struct RoAF
        {
            public static string XXT { get { return "RoAF"; } }
            public static string Benchtree { get { return "RoAF"; } }
            public static string Keydrill { get { return "RoAF"; } }
            public static string Noralis { get { return "RoAF"; } }
            public static string Tolteq { get { return "RoAF"; } }
            public static string Pason { get { return "RoAF"; } }

            public static Boolean Default = true;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Semicolon-separated list held as one quoted string, e.g. RoFmt="rpmTT?;RPM?;RotW?"\r\n.
        /// </summary>
        public struct RoFmt
        {
            public static string XXT { get { return "RoFmt"; } }
            public static string Benchtree { get { return "RoFmt"; } }
            public static string Keydrill { get { return "RoFmt"; } }
            public static string Noralis { get { return "RoFmt"; } }
            public static string Tolteq { get { return "RoFmt"; } }
            public static string Pason { get { return "RoFmt"; } }

            public static string Default = "rpmTT?;RPM?;RotW?";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// EnabledDisabled bool with default false, giving rpmDwnL="Disabled"\r\n for XXT and
        /// rpmDwnL:"Disable"\r\r\n for Pason.
        /// </summary>
        public struct rpmDwnL
        {
            public static string XXT { get { return "rpmDwnL"; } }
            public static string Benchtree { get { return "rpmDwnL"; } }
            public static string Keydrill { get { return "rpmDwnL"; } }
            public static string Noralis { get { return "rpmDwnL"; } }
            public static string Tolteq { get { return "rpmDwnL"; } }
            public static string Pason { get { return "rpmDwnL"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.EnabledDisabled;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 60, written rpmDLTP=60\r\n.
        /// </summary>
        public struct rpmDLTP
        {
            public static string XXT { get { return "rpmDLTP"; } }
            public static string Benchtree { get { return "rpmDLTP"; } }
            public static string Keydrill { get { return "rpmDLTP"; } }
            public static string Noralis { get { return "rpmDLTP"; } }
            public static string Tolteq { get { return "rpmDLTP"; } }
            public static string Pason { get { return "rpmDLTP"; } }

            public static int Default = 60;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 20, written rpmDLtol=20\r\n.
        /// </summary>
        public struct rpmDLtol
        {
            public static string XXT { get { return "rpmDLtol"; } }
            public static string Benchtree { get { return "rpmDLtol"; } }
            public static string Keydrill { get { return "rpmDLtol"; } }
            public static string Noralis { get { return "rpmDLtol"; } }
            public static string Tolteq { get { return "rpmDLtol"; } }
            public static string Pason { get { return "rpmDLtol"; } }

            public static int Default = 20;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 30, written rpmDLOI=30\r\n.
        /// </summary>
        public struct rpmDLOI
        {
            public static string XXT { get { return "rpmDLOI"; } }
            public static string Benchtree { get { return "rpmDLOI"; } }
            public static string Keydrill { get { return "rpmDLOI"; } }
            public static string Noralis { get { return "rpmDLOI"; } }
            public static string Tolteq { get { return "rpmDLOI"; } }
            public static string Pason { get { return "rpmDLOI"; } }

            public static int Default = 30;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 2, written rpmDLOps=2\r\n.
        /// </summary>
        public struct rpmDLOps
        {
            public static string XXT { get { return "rpmDLOps"; } }
            public static string Benchtree { get { return "rpmDLOps"; } }
            public static string Keydrill { get { return "rpmDLOps"; } }
            public static string Noralis { get { return "rpmDLOps"; } }
            public static string Tolteq { get { return "rpmDLOps"; } }
            public static string Pason { get { return "rpmDLOps"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 4, written iMinSyP=4\r\n.
        /// </summary>
        public struct iMinSyP
        {
            public static string XXT { get { return "iMinSyP"; } }
            public static string Benchtree { get { return "iMinSyP"; } }
            public static string Keydrill { get { return "iMinSyP"; } }
            public static string Noralis { get { return "iMinSyP"; } }
            public static string Tolteq { get { return "iMinSyP"; } }
            public static string Pason { get { return "iMinSyP"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// InvertFlow and NoInvertFlow are named bool constants for assigning to Value. Default
        /// copies NoInvertFlow, so the default writes InvF="Off"\r\n through the OnOff style.
        /// </summary>
        public struct InvF
        {
            public static string XXT { get { return "InvF"; } }
            public static string Benchtree { get { return "InvF"; } }
            public static string Keydrill { get { return "InvF"; } }
            public static string Noralis { get { return "InvF"; } }
            public static string Tolteq { get { return "InvF"; } }
            public static string Pason { get { return "InvF"; } }

            public static bool InvertFlow = true;
            public static bool NoInvertFlow = false;
            public static bool Default = NoInvertFlow;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with default Switch, written FDM="Switch"\r\n.
        /// </summary>
        public struct FDM
        {
            public static string XXT { get { return "FDM"; } }
            public static string Benchtree { get { return "FDM"; } }
            public static string Keydrill { get { return "FDM"; } }
            public static string Noralis { get { return "FDM"; } }
            public static string Tolteq { get { return "FDM"; } }
            public static string Pason { get { return "FDM"; } }

            public static string Default = "Switch";
            public static OutputType OutputType = OutputType.String;

            private static string _value = Default;
            public static string Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// OnOff bool with default false, written ReSyGap="Off"\r\n.
        /// </summary>
        public struct ReSyGap
        {
            public static string XXT { get { return "ReSyGap"; } }
            public static string Benchtree { get { return "ReSyGap"; } }
            public static string Keydrill { get { return "ReSyGap"; } }
            public static string Noralis { get { return "ReSyGap"; } }
            public static string Tolteq { get { return "ReSyGap"; } }
            public static string Pason { get { return "ReSyGap"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            private static bool _value = Default;
            public static bool Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 20, written RoUT=20\r\n.
        /// </summary>
        public struct RoUT
        {
            public static string XXT { get { return "RoUT"; } }
            public static string Benchtree { get { return "RoUT"; } }
            public static string Keydrill { get { return "RoUT"; } }
            public static string Noralis { get { return "RoUT"; } }
            public static string Tolteq { get { return "RoUT"; } }
            public static string Pason { get { return "RoUT"; } }

            public static int Default = 20;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Integer with default 2, written RoRT=2\r\n.
        /// </summary>
        public struct RoRT
        {
            public static string XXT { get { return "RoRT"; } }
            public static string Benchtree { get { return "RoRT"; } }
            public static string Keydrill { get { return "RoRT"; } }
            public static string Noralis { get { return "RoRT"; } }
            public static string Tolteq { get { return "RoRT"; } }
            public static string Pason { get { return "RoRT"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            private static int _value = Default;
            public static int Value { get { return _value; } set { _value = value; } }
        }

        /// <summary>
        /// Quoted string with default Automatic, written RoTy:"Automatic"\r\r\n for Pason.
        /// </summary>
        public struct RoTy
        {
            public static string XXT { get { return "RoTy"; } }
            public static string Benchtree { get { return "RoTy"; } }
            public static string Keydrill { get { return "RoTy"; } }
            public static string Noralis { get { return "RoTy"; } }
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
        /// From here to the end, each struct has only a Tolteq key and stores Value in an
        /// auto-property with an initializer rather than a backing field. That initializer also
        /// runs in textual order, so it reads Default only because Default is declared first. The
        /// default gives RSN1: 1\r\n.
        /// </summary>
        public struct RSN1
        {
            public static string Tolteq { get { return "RSN1"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Same layout as RSN1 with default 2, written RSN2: 2\r\n.
        /// </summary>
        public struct RSN2
        {
            public static string Tolteq { get { return "RSN2"; } }

            public static int Default = 2;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Same layout as RSN1 with default 3, written RSN3: 3\r\n.
        /// </summary>
        public struct RSN3
        {
            public static string Tolteq { get { return "RSN3"; } }

            public static int Default = 3;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Same layout as RSN1 with default 4, written RSN4: 4\r\n.
        /// </summary>
        public struct RSN4
        {
            public static string Tolteq { get { return "RSN4"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Quoted Tolteq string with an empty default. RSq2 to RSq4 repeat this layout, and each is
        /// written as RSqN:"..."\r\n with no space after the colon.
        /// </summary>
        public struct RSq1
        {
            public static string Tolteq { get { return "RSq1"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        /// <summary>
        /// Same layout as RSq1 under key RSq2.
        /// </summary>
        public struct RSq2
        {
            public static string Tolteq { get { return "RSq2"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        /// <summary>
        /// Same layout as RSq1 under key RSq3.
        /// </summary>
        public struct RSq3
        {
            public static string Tolteq { get { return "RSq3"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        /// <summary>
        /// Same layout as RSq1 under key RSq4.
        /// </summary>
        public struct RSq4
        {
            public static string Tolteq { get { return "RSq4"; } }

            public static string Default = "";
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        /// <summary>
        /// OnOff bool with default true, written TmTF: "On"\r\n with the Tolteq space after the
        /// colon.
        /// </summary>
        public struct TmTF
        {
            public static string Tolteq { get { return "TmTF"; } }

            public static bool Default = true;  // MagTF vs TFMag
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 25, written VThr: 25\r\n.
        /// </summary>
        public struct VThr
        {
            public static string Tolteq { get { return "VThr"; } }

            public static int Default = 25;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 45, written SThr: 45\r\n.
        /// </summary>
        public struct SThr
        {
            public static string Tolteq { get { return "SThr"; } }

            public static int Default = 45;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 10, written AvQn: 10\r\n.
        /// </summary>
        public struct AvQn
        {
            public static string Tolteq { get { return "AvQn"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 10, written AvCn: 10\r\n.
        /// </summary>
        public struct AvCn
        {
            public static string Tolteq { get { return "AvCn"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float; the default gives SDk1: 1.0977\r\n.
        /// </summary>
        public struct SDk1
        {
            public static string Tolteq { get { return "SDk1"; } }

            public static float Default = 1.0977f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float; the default 0.750 is padded to SDk2: 0.7500\r\n.
        /// </summary>
        public struct SDk2
        {
            public static string Tolteq { get { return "SDk2"; } }

            public static float Default = 0.750f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float; the default gives SDk3: 0.1992\r\n.
        /// </summary>
        public struct SDk3
        {
            public static string Tolteq { get { return "SDk3"; } }

            public static float Default = 0.1992f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float; the default gives SDk4: 1.7500\r\n.
        /// </summary>
        public struct SDk4
        {
            public static string Tolteq { get { return "SDk4"; } }

            public static float Default = 1.750f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Same scientific format as Gsf; the default 0.15 gives STk1: 1.5000000E-01\r\n.
        /// </summary>
        public struct STk1
        {
            public static string Tolteq { get { return "STk1"; } }

            public static float Default = 0.150f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000000E+00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Scientific format; the default gives STk2: 1.3000000E-05\r\n, which keeps small
        /// coefficients readable where a fixed 0.0000 format would round them to zero.
        /// </summary>
        public struct STk2
        {
            public static string Tolteq { get { return "STk2"; } }

            public static float Default = 0.000013f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000000E+00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float; the default gives AvAk: 0.1000\r\n.
        /// </summary>
        public struct AvAk
        {
            public static string Tolteq { get { return "AvAk"; } }

            public static float Default = 0.1f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives PAf1: 12.0\r\n.
        /// </summary>
        public struct PAf1
        {
            public static string Tolteq { get { return "PAf1"; } }

            public static float Default = 12f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives PAf2: 8.0\r\n.
        /// </summary>
        public struct PAf2
        {
            public static string Tolteq { get { return "PAf2"; } }

            public static float Default = 8f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// OnOff bool with default false, written DTMo: "Off"\r\n.
        /// </summary>
        public struct DTMo
        {
            public static string Tolteq { get { return "DTMo"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        /// <summary>
        /// Quoted string, so the space inside the default survives as one value: OBDM:"Depth
        /// Based"\r\n. Value is not restricted to the options listed in the comment.
        /// </summary>
        public struct OBDM
        {
            public static string Tolteq { get { return "OBDM"; } }

            public static string Default = "Depth Based"; // options: "Depth Based", "Time Based", "Off"
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        /// <summary>
        /// Quoted string with default Geolograph, written DSTy:"Geolograph"\r\n. Any text is
        /// stored, not only the options listed in the comment.
        /// </summary>
        public struct DSTy
        {
            public static string Tolteq { get { return "DSTy"; } }

            public static string Default = "Geolograph";  // Options: Surface, Geolograph, WellLink
            public static OutputType OutputType = OutputType.String;

            public static string Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 1000, written HLfs: 1000\r\n.
        /// </summary>
        public struct HLfs
        {
            public static string Tolteq { get { return "HLfs"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 1000, written HLo: 1000\r\n.
        /// </summary>
        public struct HLo
        {
            public static string Tolteq { get { return "HLo"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 1000, written HLn: 1000\r\n.
        /// </summary>
        public struct HLn
        {
            public static string Tolteq { get { return "HLn"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 10, written ISHL: 10\r\n.
        /// </summary>
        public struct ISHL
        {
            public static string Tolteq { get { return "ISHL"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 20, written ISTD: 20\r\n.
        /// </summary>
        public struct ISTD
        {
            public static string Tolteq { get { return "ISTD"; } }

            public static int Default = 20;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives OBTD: 3.0\r\n.
        /// </summary>
        public struct OBTD
        {
            public static string Tolteq { get { return "OBTD"; } }

            public static float Default = 3.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 40, written StWt: 40\r\n.
        /// </summary>
        public struct StWt
        {
            public static string Tolteq { get { return "StWt"; } }

            public static int Default = 40;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 40, written MnWB: 40\r\n.
        /// </summary>
        public struct MnWB
        {
            public static string Tolteq { get { return "MnWB"; } }

            public static int Default = 40;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float; the default gives HPsf: 0.1000\r\n.
        /// </summary>
        public struct HPsf
        {
            public static string Tolteq { get { return "HPsf"; } }

            public static float Default = 0.1f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives PLen: 31.0\r\n.
        /// </summary>
        public struct PLen
        {
            public static string Tolteq { get { return "PLen"; } }

            public static float Default = 31.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 50, written HCfs: 50\r\n.
        /// </summary>
        public struct HCfs
        {
            public static string Tolteq { get { return "HCfs"; } }

            public static int Default = 50;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written HCn: 0\r\n.
        /// </summary>
        public struct HCn
        {
            public static string Tolteq { get { return "HCn"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written HCo: 0\r\n.
        /// </summary>
        public struct HCo
        {
            public static string Tolteq { get { return "HCo"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written C2fs: 0\r\n.
        /// </summary>
        public struct C2fs
        {
            public static string Tolteq { get { return "C2fs"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written C2o: 0\r\n.
        /// </summary>
        public struct C2o
        {
            public static string Tolteq { get { return "C2o"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written C2n: 0\r\n.
        /// </summary>
        public struct C2n
        {
            public static string Tolteq { get { return "C2n"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 10, written SDn: 10\r\n.
        /// </summary>
        public struct SDn
        {
            public static string Tolteq { get { return "SDn"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 1, written ROPn: 1\r\n.
        /// </summary>
        public struct ROPn
        {
            public static string Tolteq { get { return "ROPn"; } }

            public static int Default = 1;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 10, written ROPd: 10\r\n.
        /// </summary>
        public struct ROPd
        {
            public static string Tolteq { get { return "ROPd"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written DTUT: 0\r\n.
        /// </summary>
        public struct DTUT
        {
            public static string Tolteq { get { return "DTUT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Two-decimal float; the default gives PDf1: 0.00\r\n.
        /// </summary>
        public struct PDf1
        {
            public static string Tolteq { get { return "PDf1"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Two-decimal float; the default gives PDf2: 0.00\r\n.
        /// </summary>
        public struct PDf2
        {
            public static string Tolteq { get { return "PDf2"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 5, written SPMn: 5\r\n.
        /// </summary>
        public struct SPMn
        {
            public static string Tolteq { get { return "SPMn"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written PFUT: 0\r\n.
        /// </summary>
        public struct PFUT
        {
            public static string Tolteq { get { return "PFUT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Two-decimal float; the default gives RPMk: 3.39\r\n.
        /// </summary>
        public struct RPMk
        {
            public static string Tolteq { get { return "RPMk"; } }

            public static float Default = 3.39f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 5, written RPMn: 5\r\n.
        /// </summary>
        public struct RPMn
        {
            public static string Tolteq { get { return "RPMn"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Four-decimal float with default 1, written G1fs: 1.0000\r\n. G2fs and G3fs repeat this
        /// pattern, each followed by a scientific float ending in o and an integer ending in n.
        /// </summary>
        public struct G1fs
        {
            public static string Tolteq { get { return "G1fs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Scientific float; the default 0 gives G1o: 0.0000000E+00\r\n, since a zero exponent is
        /// still printed with its sign and two digits.
        /// </summary>
        public struct G1o
        {
            public static string Tolteq { get { return "G1o"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000000E+00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 5, written G1n: 5\r\n.
        /// </summary>
        public struct G1n
        {
            public static string Tolteq { get { return "G1n"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Same settings as G1fs under key G2fs.
        /// </summary>
        public struct G2fs
        {
            public static string Tolteq { get { return "G2fs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Same settings as G1o under key G2o, written G2o: 0.0000000E+00\r\n by default.
        /// </summary>
        public struct G2o
        {
            public static string Tolteq { get { return "G2o"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000000E+00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Same settings as G1n under key G2n.
        /// </summary>
        public struct G2n
        {
            public static string Tolteq { get { return "G2n"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Same settings as G1fs under key G3fs.
        /// </summary>
        public struct G3fs
        {
            public static string Tolteq { get { return "G3fs"; } }

            public static float Default = 1.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Same settings as G1o under key G3o.
        /// </summary>
        public struct G3o
        {
            public static string Tolteq { get { return "G3o"; } }

            public static float Default = 0.0f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0000000E+00";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Same settings as G1n under key G3n.
        /// </summary>
        public struct G3n
        {
            public static string Tolteq { get { return "G3n"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 0, written GSUT: 0\r\n.
        /// </summary>
        public struct GSUT
        {
            public static string Tolteq { get { return "GSUT"; } }

            public static int Default = 0;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives TuVT: 31.7\r\n.
        /// </summary>
        public struct TuVT
        {
            public static string Tolteq { get { return "TuVT"; } }

            public static float Default = 31.7f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Three-decimal float; the default gives TuAT: 0.049\r\n.
        /// </summary>
        public struct TuAT
        {
            public static string Tolteq { get { return "TuAT"; } }

            public static float Default = 0.049f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.000";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives TOVT: 35.7\r\n.
        /// </summary>
        public struct TOVT
        {
            public static string Tolteq { get { return "TOVT"; } }

            public static float Default = 35.7f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 5, written OVRD: 5\r\n.
        /// </summary>
        public struct OVRD
        {
            public static string Tolteq { get { return "OVRD"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 4, written OVRn: 4\r\n.
        /// </summary>
        public struct OVRn
        {
            public static string Tolteq { get { return "OVRn"; } }

            public static int Default = 4;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 60, written OVRi: 60\r\n.
        /// </summary>
        public struct OVRi
        {
            public static string Tolteq { get { return "OVRi"; } }

            public static int Default = 60;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 1000, written TFTS: 1000\r\n.
        /// </summary>
        public struct TFTS
        {
            public static string Tolteq { get { return "TFTS"; } }

            public static int Default = 1000;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 800, written TFFS: 800\r\n.
        /// </summary>
        public struct TFFS
        {
            public static string Tolteq { get { return "TFFS"; } }

            public static int Default = 800;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 140, written THTT: 140\r\n.
        /// </summary>
        public struct THTT
        {
            public static string Tolteq { get { return "THTT"; } }

            public static int Default = 140;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// One-decimal float; the default gives BFS: 41.7\r\n.
        /// </summary>
        public struct BFS
        {
            public static string Tolteq { get { return "BFS"; } }

            public static float Default = 41.7f;
            public static OutputType OutputType = OutputType.Float;
            public static string StringFormat = "0.0";

            public static float Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 5, written FSUT: 5\r\n.
        /// </summary>
        public struct FSUT
        {
            public static string Tolteq { get { return "FSUT"; } }

            public static int Default = 5;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Tolteq-only OnOff bool, separate from the Pason-only ISns above; the two Values are
        /// independent. The default writes ISNS: "Off"\r\n.
        /// </summary>
        public struct ISNS
        {
            public static string Tolteq { get { return "ISNS"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        /// <summary>
        /// OnOff bool with default false, written DPWR: "Off"\r\n.
        /// </summary>
        public struct DPWR
        {
            public static string Tolteq { get { return "DPWR"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        /// <summary>
        /// OnOff bool with default false, written GPWR: "Off"\r\n.
        /// </summary>
        public struct GPWR
        {
            public static string Tolteq { get { return "GPWR"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 60, written ROTT: 60\r\n.
        /// </summary>
        public struct ROTT
        {
            public static string Tolteq { get { return "ROTT"; } }

            public static int Default = 60;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// OnOff bool with default false, written RTEn: "Off"\r\n.
        /// </summary>
        public struct RTEn
        {
            public static string Tolteq { get { return "RTEn"; } }

            public static bool Default = false;
            public static OutputType OutputType = OutputType.OnOff;

            public static bool Value { get; set; } = Default;
        }

        /// <summary>
        /// Integer with default 10, written RPMT: 10\r\n.
        /// </summary>
        public struct RPMT
        {
            public static string Tolteq { get { return "RPMT"; } }

            public static int Default = 10;
            public static OutputType OutputType = OutputType.Integer;

            public static int Value { get; set; } = Default;
        }

        /// <summary>
        /// Shares its name with the Device.MPU member used by the AqT structs, so inside Parameters
        /// an unqualified MPU names this struct and the enum member must stay qualified.
        /// Two-decimal float: the default gives MPU: 6.96\r\n. StringFormat is declared before
        /// OutputType here, which has no effect.
        /// </summary>
        public struct MPU
        {
            public static string Tolteq { get { return "MPU"; } }

            public static float Default = 6.96f;
            public static string StringFormat = "0.00";
            public static OutputType OutputType = OutputType.Float;

            public static float Value { get; set; } = Default;
        }

        #endregion Tolteq Config
    }
}
