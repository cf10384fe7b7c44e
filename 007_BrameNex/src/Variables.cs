/*
 * Holds a fixed catalogue of tool variables and one loop structure, each a nested struct of static
 * members read by type and member name. Each variable gives a short code for every FileTypes
 * format, a Pretty display name, an OutputType and a Description. Most variables also carry a
 * range, Units, a VariableLimits setting and numeric Rime codes for dynamic and survey use.
 * Nothing is computed here: each property returns a constant string, and each field starts at a
 * fixed value. ForLoop's code 254 is also qMWD.LoopForControlCodes.CP1_HOP_CODE, which ties this
 * catalogue to qMWD's sequence words.
 */
namespace BrameNex
{
    /// <summary>
    /// Acts only as a container for the variable types and has no instance fields of its own.
    /// </summary>
    public struct Variables
    {
        /// <summary>
        /// Azimuth and Inclination are the only plain variables that split their codes by mode. The
        /// Survey* codes do not change with format, while the Dynamic* codes do.
        /// </summary>
        public struct Azimuth
        {
            /// <summary>
            /// All six survey codes are "Azm", so choosing a format does not change the survey
            /// code.
            /// </summary>
            static public string SurveyXXT { get { return "Azm"; } }
            static public string SurveyBenchtree { get { return "Azm"; } }
            static public string SurveyKeydrill { get { return "Azm"; } }
            static public string SurveyNoralis { get { return "Azm"; } }
            static public string SurveyTolteq { get { return "Azm"; } }
            static public string SurveyPason { get { return "Azm"; } }
            /// <summary>
            /// Dynamic codes split by format: "RAzm" for XXT, Benchtree and Keydrill, and "LAzm"
            /// for Noralis, Tolteq and Pason.
            /// </summary>
            static public string DynamicXXT { get { return "RAzm"; } }
            static public string DynamicBenchtree { get { return "RAzm"; } }
            static public string DynamicKeydrill { get { return "RAzm"; } }
            static public string DynamicNoralis { get { return "LAzm"; } }
            static public string DynamicTolteq { get { return "LAzm"; } }
            static public string DynamicPason { get { return "LAzm"; } }
            static public string Pretty { get { return "Azimuth"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            /// <summary>
            /// The top of 359.999 stays just under a full turn, in line with the Description's 0 to
            /// 359.999 (modulo 360) range.
            /// </summary>
            static public float MaxValue = 359.999f;
            static public Units Units = Units.Degrees;
            static public string Description = "Azimuth returns magnetic azimuth as ATAN2( (Mx*Ax - My*Ax)*Grav/(Mx*AX*Az+My*Ay*Az+Mz*(Ax^2 + Ay^2))) as 0 to 359.999 (modulo 360) in units of degrees";
            /// <summary>
            /// All variables with a VariableLimit use Inclusive, except Azimuth, Inclination,
            /// GravityToolface and MagneticToolface, which use Modulo.
            /// </summary>
            static public VariableLimits VariableLimit = VariableLimits.Modulo;
            /// <summary>
            /// Azimuth uses Rime code 1 in both modes. Only the six sensor-axis structs have survey
            /// codes that differ from their dynamic codes.
            /// </summary>
            static public int RimeDynamicCode = 1;
            static public int RimeSurveyCode = 1;
        }
        /// <summary>
        /// Inclination follows Azimuth's survey/dynamic split, but its dynamic codes group
        /// differently across formats.
        /// </summary>
        public struct Inclination
        {
            static public string SurveyXXT { get { return "Inc"; } }
            static public string SurveyBenchtree { get { return "Inc"; } }
            static public string SurveyKeydrill { get { return "Inc"; } }
            static public string SurveyNoralis { get { return "Inc"; } }
            static public string SurveyTolteq { get { return "Inc"; } }
            static public string SurveyPason { get { return "Inc"; } }
            /// <summary>
            /// Dynamic codes are "RInc" for XXT, Benchtree, Keydrill and Pason, and "LInc" for
            /// Noralis and Tolteq. Pason therefore takes the R form here but the L form for
            /// Azimuth.
            /// </summary>
            static public string DynamicXXT { get { return "RInc"; } }
            static public string DynamicBenchtree { get { return "RInc"; } }
            static public string DynamicKeydrill { get { return "RInc"; } }
            static public string DynamicNoralis { get { return "LInc"; } }
            static public string DynamicTolteq { get { return "LInc"; } }
            static public string DynamicPason { get { return "RInc"; } }
            static public string Pretty { get { return "Inclination"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            /// <summary>
            /// The range is 0 to 180 degrees, half a turn, unlike the 0 to 359.999 of the azimuth
            /// and toolface angles.
            /// </summary>
            static public float MaxValue = 180f;
            static public Units Units = Units.Degrees;
            static public string Description = "Inclination returns the gravity inclination as ATAN2(SQRT(Ax^2 + Ay^2)/Az)";
            /// <summary>
            /// It is marked Modulo like the full-turn angles, even though its range stops at 180.
            /// </summary>
            static public VariableLimits VariableLimit = VariableLimits.Modulo;
            /// <summary>
            /// Rime code 2 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 2;
            static public int RimeSurveyCode = 2;
        }
        /// <summary>
        /// From here on, most variables have one code per format with no survey/dynamic split. For
        /// this struct the code is the same string in all six formats.
        /// </summary>
        public struct GravityToolface
        {
            /// <summary>
            /// Every format returns "gTFA", so a lookup by format gets identical text.
            /// </summary>
            static public string XXT { get { return "gTFA"; } }
            static public string Benchtree { get { return "gTFA"; } }
            static public string Keydrill { get { return "gTFA"; } }
            static public string Noralis { get { return "gTFA"; } }
            static public string Tolteq { get { return "gTFA"; } }
            static public string Pason { get { return "gTFA"; } }
            static public string Pretty { get { return "Gravity Toolface"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            /// <summary>
            /// Range and Modulo limit match Azimuth: a full turn ending at 359.999.
            /// </summary>
            static public float MaxValue = 359.999f;
            static public Units Units = Units.Degrees;
            static public string Description = "Gravity Toolface measures the gravity toolface angle which is corrected for the toolface offset.  gTFA = ATAN2(Ax/Ay) -(+)TFO";
            static public VariableLimits VariableLimit = VariableLimits.Modulo;
            /// <summary>
            /// Rime code 3 in both modes. Code 5 goes to AutoToolfaceAngle, which switches between
            /// this value and MagneticToolface.
            /// </summary>
            static public int RimeDynamicCode = 3;
            static public int RimeSurveyCode = 3;
        }
        /// <summary>
        /// Same layout, range and Modulo limit as GravityToolface. Its Description names two
        /// calculation forms chosen by mTTy, and nothing in this struct selects between them.
        /// </summary>
        public struct MagneticToolface
        {
            static public string XXT { get { return "mTFA"; } }
            static public string Benchtree { get { return "mTFA"; } }
            static public string Keydrill { get { return "mTFA"; } }
            static public string Noralis { get { return "mTFA"; } }
            static public string Tolteq { get { return "mTFA"; } }
            static public string Pason { get { return "mTFA"; } }
            static public string Pretty { get { return "Magnetic Toolface"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            static public float MaxValue = 359.999f;
            static public Units Units = Units.Degrees;
            static public string Description = "Magnetic Toolface measures the magnetic toolface angle which is corrected for the toolface offset. \nThere are two types of calculations:\nmTTy = 1: mTFA = ATAN2(Mx/My) -(+)TFO + MDec\nmTTy = 2: mTFA = ATAN2((Grav*Mx + Ax*Mz)/(Grav * My + Ay * Mz)) -(+)TFO+MDec";
            static public VariableLimits VariableLimit = VariableLimits.Modulo;
            /// <summary>
            /// Rime code 4 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 4;
            static public int RimeSurveyCode = 4;
        }
        /// <summary>
        /// First variable whose range is not an angle. Temperature uses the Inclusive limit with
        /// Celcius units.
        /// </summary>
        public struct Temperature
        {
            static public string XXT { get { return "Temp"; } }
            static public string Benchtree { get { return "Temp"; } }
            static public string Keydrill { get { return "Temp"; } }
            static public string Noralis { get { return "Temp"; } }
            static public string Tolteq { get { return "Temp"; } }
            static public string Pason { get { return "Temp"; } }
            static public string Pretty { get { return "Temperature"; } }
            static public OutputType OutputType = OutputType.Float;
            /// <summary>
            /// The range runs from -50 up to 205.
            /// </summary>
            static public float MinValue = -50f;
            static public float MaxValue = 205f;
            static public Units Units = Units.Celcius;
            static public string Description = "The corrected temperature value in C.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Rime code 6 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 6;
            static public int RimeSurveyCode = 6;
        }
        /// <summary>
        /// A TrueFalse flag, so it has no MinValue, MaxValue, Units or VariableLimit members. Code
        /// that reads those fields by name cannot use this type.
        /// </summary>
        public struct HighTempereatureWarning
        {
            static public string XXT { get { return "TmpW"; } }
            static public string Benchtree { get { return "TmpW"; } }
            static public string Keydrill { get { return "TmpW"; } }
            static public string Noralis { get { return "TmpW"; } }
            static public string Tolteq { get { return "TmpW"; } }
            static public string Pason { get { return "TmpW"; } }
            static public string Pretty { get { return "High Temperature Warning"; } }
            static public OutputType OutputType = OutputType.TrueFalse;
            /// <summary>
            /// TmpT appears only in this text; no member here holds the threshold.
            /// </summary>
            static public string Description = "High Temperature Warning is a flag when the temperature is above the temperature threshold (TmpT)";
            /// <summary>
            /// Rime code 7 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 7;
            static public int RimeSurveyCode = 7;
        }
        /// <summary>
        /// Another TrueFalse flag with no range or unit. Its Description ties it to the values of
        /// TotalMagneticField and DipAngle.
        /// </summary>
        public struct MagneticAnomalyWarning
        {
            static public string XXT { get { return "MagW"; } }
            static public string Benchtree { get { return "MagW"; } }
            static public string Keydrill { get { return "MagW"; } }
            static public string Noralis { get { return "MagW"; } }
            static public string Tolteq { get { return "MagW"; } }
            static public string Pason { get { return "MagW"; } }
            static public string Pretty { get { return "Magnetic Anomaly Warning"; } }
            static public OutputType OutputType = OutputType.TrueFalse;
            static public string Description = "Magnetic Anomaly Warning set to true when the magnetic field or dip field is out of spec.";
            /// <summary>
            /// Rime code 8 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 8;
            static public int RimeSurveyCode = 8;
        }
        /// <summary>
        /// Total field strength from 0 to 1 Gauss, the same span as the upper half of each
        /// corrected magnetometer axis.
        /// </summary>
        public struct TotalMagneticField
        {
            static public string XXT { get { return "MagF"; } }
            static public string Benchtree { get { return "MagF"; } }
            static public string Keydrill { get { return "MagF"; } }
            static public string Noralis { get { return "MagF"; } }
            static public string Tolteq { get { return "MagF"; } }
            static public string Pason { get { return "MagF"; } }
            static public string Pretty { get { return "Total Magnetic Field"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            static public float MaxValue = 1f;
            static public Units Units = Units.Gauss;
            static public string Description = "Total Magnetic Field is calculated as sqrt(Mx^2 + My^2 + Mz^2)";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Rime code 9 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 9;
            static public int RimeSurveyCode = 9;
        }
        /// <summary>
        /// Dip angle runs from -90 to 90 degrees. Unlike the four Modulo angles, it is marked
        /// Inclusive.
        /// </summary>
        public struct DipAngle
        {
            static public string XXT { get { return "DipA"; } }
            static public string Benchtree { get { return "DipA"; } }
            static public string Keydrill { get { return "DipA"; } }
            static public string Noralis { get { return "DipA"; } }
            static public string Tolteq { get { return "DipA"; } }
            static public string Pason { get { return "DipA"; } }
            static public string Pretty { get { return "Dip Angle"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -90f;
            static public float MaxValue = 90f;
            static public Units Units = Units.Degrees;
            static public string Description = "Dip Angle is measured magnetic dip angle calculated as ATAN2(Mv/Sqrt(Mx^2+My^2+Mz^2-Mv^2)) where Mv = (Mx*Ax - My*Ay + Mz*Az)/Grav";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Rime code 10 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 10;
            static public int RimeSurveyCode = 10;
        }
        /// <summary>
        /// A difference from a nominal value, so its range straddles zero. Like the other delta
        /// variables, it has no VariableLimit and no Rime code, so it has no numeric code to pair
        /// with its short code.
        /// </summary>
        public struct DeltaMagneticField
        {
            static public string XXT { get { return "dMag"; } }
            static public string Benchtree { get { return "dMag"; } }
            static public string Keydrill { get { return "dMag"; } }
            static public string Noralis { get { return "dMag"; } }
            static public string Tolteq { get { return "dMag"; } }
            static public string Pason { get { return "dMag"; } }
            static public string Pretty { get { return "Delta Magnetic Field"; } }
            static public OutputType OutputType = OutputType.Float;
            /// <summary>
            /// The lower bound, -0.128, lies further from zero than the upper bound, 0.127.
            /// </summary>
            static public float MinValue = -0.128f;
            static public float MaxValue = 0.127f;
            static public Units Units = Units.Gauss;
            static public string Description = "Delta Magnetic Field defines the difference in the measured MagF value and specified nominal magnetic field value, 'NMag'. dMag = MagF-NMag";
        }
        /// <summary>
        /// Built like DeltaMagneticField: a difference straddling zero, with a range and unit but
        /// no VariableLimit or Rime code.
        /// </summary>
        public struct DeltaDipAngle
        {
            static public string XXT { get { return "dDip"; } }
            static public string Benchtree { get { return "dDip"; } }
            static public string Keydrill { get { return "dDip"; } }
            static public string Noralis { get { return "dDip"; } }
            static public string Tolteq { get { return "dDip"; } }
            static public string Pason { get { return "dDip"; } }
            static public string Pretty { get { return "Delta Dip Angle"; } }
            static public OutputType OutputType = OutputType.Float;
            /// <summary>
            /// The lower bound lies 0.1 further from zero than the upper, matching the shape of
            /// DeltaMagneticField's range.
            /// </summary>
            static public float MinValue = -12.8f;
            static public float MaxValue = 12.7f;
            static public Units Units = Units.Degrees;
            static public string Description = "Delta Dip Angle is the difference between DipA and NDip";
        }
        /// <summary>
        /// Magnitude of the three accelerometer axes, from 0 to 2 Gee, marked Inclusive.
        /// </summary>
        public struct TotalGravityField
        {
            static public string XXT { get { return "Grav"; } }
            static public string Benchtree { get { return "Grav"; } }
            static public string Keydrill { get { return "Grav"; } }
            static public string Noralis { get { return "Grav"; } }
            static public string Tolteq { get { return "Grav"; } }
            static public string Pason { get { return "Grav"; } }
            static public string Pretty { get { return "Total Gravity Field"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            static public float MaxValue = 2f;
            static public Units Units = Units.Gee;
            static public string Description = "Total Gravity Field is calculated as sqrt(Ax^2 + Ay^2 + Az^2).";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Rime code 11 in both modes. Code 12 belongs to GammaCountRate, so codes do not
            /// follow the order of structs in this file.
            /// </summary>
            static public int RimeDynamicCode = 11;
            static public int RimeSurveyCode = 11;
        }
        /// <summary>
        /// A difference of two full-turn angles, so the range runs from -359.99 to 359.99. For
        /// example, gTFA 10 with mTFA 350 gives 10 - 350 = -340, inside the range. Like the other
        /// delta variables, it has no VariableLimit or Rime code.
        /// </summary>
        public struct DeltaToolfaceAngle
        {
            static public string XXT { get { return "dTFA"; } }
            static public string Benchtree { get { return "dTFA"; } }
            static public string Keydrill { get { return "dTFA"; } }
            static public string Noralis { get { return "dTFA"; } }
            static public string Tolteq { get { return "dTFA"; } }
            static public string Pason { get { return "dTFA"; } }
            static public string Pretty { get { return "Delta Toolface Angle"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -359.99f;
            static public float MaxValue = 359.99f;
            static public Units Units = Units.Degrees;
            static public string Description = "Delta Toolface Angle measures the different between gravity toolface and magnetic toolface.  Calculated as ATAN2(Ax/Ay) - ATAN2(Mx/My)";
        }
        /// <summary>
        /// Shown as "Toolface" through Pretty. Its Description picks gTFA when Inc is at or above
        /// IncT and mTFA below it: with IncT at 5, Inc 3 gives mTFA and Inc 5 gives gTFA. It has a
        /// range and unit but no VariableLimit.
        /// </summary>
        public struct AutoToolfaceAngle
        {
            static public string XXT { get { return "aTFA"; } }
            static public string Benchtree { get { return "aTFA"; } }
            static public string Keydrill { get { return "aTFA"; } }
            static public string Noralis { get { return "aTFA"; } }
            static public string Tolteq { get { return "aTFA"; } }
            static public string Pason { get { return "aTFA"; } }
            static public string Pretty { get { return "Toolface"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            /// <summary>
            /// The top is 359.99 here, against 359.999 for gTFA and mTFA.
            /// </summary>
            static public float MaxValue = 359.99f;
            static public Units Units = Units.Degrees;
            static public string Description = "Auto Toolface Angle switches between gTFA and mTFA based on the inclination.  For Inc>=IncT, aTFA=gTFA. For Inc<IncT, aTFA = mTFA.";
            /// <summary>
            /// Rime code 5 in both modes, between the mTFA code 4 and Temperature's 6.
            /// </summary>
            static public int RimeDynamicCode = 5;
            static public int RimeSurveyCode = 5;
        }
        /// <summary>
        /// Shown as "Gamma". It is a float count rate from 0 to 255 in counts per second, with no
        /// VariableLimit.
        /// </summary>
        public struct GammaCountRate
        {
            static public string XXT { get { return "Gama"; } }
            static public string Benchtree { get { return "Gama"; } }
            static public string Keydrill { get { return "Gama"; } }
            static public string Noralis { get { return "Gama"; } }
            static public string Tolteq { get { return "Gama"; } }
            static public string Pason { get { return "Gama"; } }
            static public string Pretty { get { return "Gamma"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            static public float MaxValue = 255f;
            static public Units Units = Units.CountsPerSecond;
            static public string Description = "Gamma Count Rate is calculated over a count sample period and optionally factored by the Gsf scale factor.";
            /// <summary>
            /// Rime code 12 in both modes.
            /// </summary>
            static public int RimeDynamicCode = 12;
            static public int RimeSurveyCode = 12;
        }
        /// <summary>
        /// Averaged battery voltage from 0 to 51.1 volts, marked Inclusive.
        /// </summary>
        public struct BatteryVoltage
        {
            static public string XXT { get { return "BatV"; } }
            static public string Benchtree { get { return "BatV"; } }
            static public string Keydrill { get { return "BatV"; } }
            static public string Noralis { get { return "BatV"; } }
            static public string Tolteq { get { return "BatV"; } }
            static public string Pason { get { return "BatV"; } }
            static public string Pretty { get { return "Battery Voltage"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = 0f;
            static public float MaxValue = 51.1f;
            static public Units Units = Units.Volts;
            static public string Description = "Average Battery Voltage as averaged over and computed every BEvT seconds.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Rime code 13 in both modes. BatteryWarning, code 14, is the flag its Description
            /// ties to this value.
            /// </summary>
            static public int RimeDynamicCode = 13;
            static public int RimeSurveyCode = 13;
        }
        /// <summary>
        /// An OnOff flag with no range, unit, limit or Rime code. Unlike BatteryWarning, it has no
        /// numeric code at all.
        /// </summary>
        public struct Battery2
        {
            static public string XXT { get { return "Bat2"; } }
            static public string Benchtree { get { return "Bat2"; } }
            static public string Keydrill { get { return "Bat2"; } }
            static public string Noralis { get { return "Bat2"; } }
            static public string Tolteq { get { return "Bat2"; } }
            static public string Pason { get { return "Bat2"; } }
            static public string Pretty { get { return "Battery 2 Flag"; } }
            static public OutputType OutputType = OutputType.OnOff;
            static public string Description = "Battery 2 is a flag that shows whether Battery 2 is on or off.";
        }
        /// <summary>
        /// Typed OnOff like Battery2, whereas the temperature and magnetic anomaly warnings are
        /// TrueFalse. It has no range, unit or limit.
        /// </summary>
        public struct BatteryWarning
        {
            static public string XXT { get { return "BatW"; } }
            static public string Benchtree { get { return "BatW"; } }
            static public string Keydrill { get { return "BatW"; } }
            static public string Noralis { get { return "BatW"; } }
            static public string Tolteq { get { return "BatW"; } }
            static public string Pason { get { return "BatW"; } }
            static public string Pretty { get { return "Battery Warning"; } }
            static public OutputType OutputType = OutputType.OnOff;
            static public string Description = "Battery Warning is flag that is true when BatV<BatT.";
            /// <summary>
            /// Rime code 14 is the last code shared by both modes. Codes 15 to 26 belong to the six
            /// sensor axes.
            /// </summary>
            static public int RimeDynamicCode = 14;
            static public int RimeSurveyCode = 14;
        }
        /// <summary>
        /// The six sensor-axis structs use their own layout: Dynamic* and Survey* codes, plus
        /// separate DynamicPretty and SurveyPretty names instead of a single Pretty. Within each
        /// mode the code is the same for all formats, and the survey code adds an "s" prefix to the
        /// dynamic one.
        /// </summary>
        public struct CorrectedAccelerometerX
        {
            static public string DynamicXXT { get { return "Ax"; } }
            static public string DynamicBenchtree { get { return "Ax"; } }
            static public string DynamicKeydrill { get { return "Ax"; } }
            static public string DynamicNoralis { get { return "Ax"; } }
            static public string DynamicTolteq { get { return "Ax"; } }
            static public string DynamicPason { get { return "Ax"; } }
            static public string DynamicPretty { get { return "Dynamic Acc X"; } }
            /// <summary>
            /// Survey form of the same axis: "Ax" becomes "sAx" in every format.
            /// </summary>
            static public string SurveyXXT { get { return "sAx"; } }
            static public string SurveyBenchtree { get { return "sAx"; } }
            static public string SurveyKeydrill { get { return "sAx"; } }
            static public string SurveyNoralis { get { return "sAx"; } }
            static public string SurveyTolteq { get { return "sAx"; } }
            static public string SurveyPason { get { return "sAx"; } }
            static public string SurveyPretty { get { return "Survey Acc X"; } }
            static public OutputType OutputType = OutputType.Float;
            /// <summary>
            /// Each accelerometer axis spans ±1.6667 Gee, inside the 0 to 2 Gee span of
            /// TotalGravityField.
            /// </summary>
            static public float MinValue = -1.6667f;
            static public float MaxValue = 1.6667f;
            static public Units Units = Units.Gee;
            static public string Description = "Corrected Accelerometer X is the temperature and orthogonality corrected and scaled accelerometer axis value.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// The axes use different dynamic and survey codes. Each survey code is its dynamic
            /// code plus 6: here 15 + 6 = 21, and for Mz 20 + 6 = 26.
            /// </summary>
            static public int RimeDynamicCode = 15;
            static public int RimeSurveyCode = 21;
        }
        /// <summary>
        /// Same layout, range and limit as CorrectedAccelerometerX; only the axis letter and the
        /// codes change.
        /// </summary>
        public struct CorrectedAccelerometerY
        {
            static public string DynamicXXT { get { return "Ay"; } }
            static public string DynamicBenchtree { get { return "Ay"; } }
            static public string DynamicKeydrill { get { return "Ay"; } }
            static public string DynamicNoralis { get { return "Ay"; } }
            static public string DynamicTolteq { get { return "Ay"; } }
            static public string DynamicPason { get { return "Ay"; } }
            static public string DynamicPretty { get { return "Dynamic Acc Y"; } }
            static public string SurveyXXT { get { return "sAy"; } }
            static public string SurveyBenchtree { get { return "sAy"; } }
            static public string SurveyKeydrill { get { return "sAy"; } }
            static public string SurveyNoralis { get { return "sAy"; } }
            static public string SurveyTolteq { get { return "sAy"; } }
            static public string SurveyPason { get { return "sAy"; } }
            static public string SurveyPretty { get { return "Survey Acc Y"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -1.6667f;
            static public float MaxValue = 1.6667f;
            static public Units Units = Units.Gee;
            static public string Description = "Corrected Accelerometer Y is the temperature and orthogonality corrected and scaled accelerometer axis value.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Dynamic 16, survey 22.
            /// </summary>
            static public int RimeDynamicCode = 16;
            static public int RimeSurveyCode = 22;
        }
        /// <summary>
        /// Same layout, range and limit as the other accelerometer axes, with codes "Az" and "sAz".
        /// </summary>
        public struct CorrectedAccelerometerZ
        {
            static public string DynamicXXT { get { return "Az"; } }
            static public string DynamicBenchtree { get { return "Az"; } }
            static public string DynamicKeydrill { get { return "Az"; } }
            static public string DynamicNoralis { get { return "Az"; } }
            static public string DynamicTolteq { get { return "Az"; } }
            static public string DynamicPason { get { return "Az"; } }
            static public string DynamicPretty { get { return "Dynamic Acc Z"; } }
            static public string SurveyXXT { get { return "sAz"; } }
            static public string SurveyBenchtree { get { return "sAz"; } }
            static public string SurveyKeydrill { get { return "sAz"; } }
            static public string SurveyNoralis { get { return "sAz"; } }
            static public string SurveyTolteq { get { return "sAz"; } }
            static public string SurveyPason { get { return "sAz"; } }
            static public string SurveyPretty { get { return "Survey Acc Z"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -1.6667f;
            static public float MaxValue = 1.6667f;
            static public Units Units = Units.Gee;
            static public string Description = "Corrected Accelerometer Z is the temperature and orthogonality corrected and scaled accelerometer axis value.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Dynamic 17, survey 23.
            /// </summary>
            static public int RimeDynamicCode = 17;
            static public int RimeSurveyCode = 23;
        }
        /// <summary>
        /// Magnetometer axes share the accelerometer layout, but each spans -1 to 1 Gauss, matching
        /// the top of TotalMagneticField.
        /// </summary>
        public struct CorrectedMagnetometerX
        {
            static public string DynamicXXT { get { return "Mx"; } }
            static public string DynamicBenchtree { get { return "Mx"; } }
            static public string DynamicKeydrill { get { return "Mx"; } }
            static public string DynamicNoralis { get { return "Mx"; } }
            static public string DynamicTolteq { get { return "Mx"; } }
            static public string DynamicPason { get { return "Mx"; } }
            static public string DynamicPretty { get { return "Dynamic Mag X"; } }
            static public string SurveyXXT { get { return "sMx"; } }
            static public string SurveyBenchtree { get { return "sMx"; } }
            static public string SurveyKeydrill { get { return "sMx"; } }
            static public string SurveyNoralis { get { return "sMx"; } }
            static public string SurveyTolteq { get { return "sMx"; } }
            static public string SurveyPason { get { return "sMx"; } }
            static public string SurveyPretty { get { return "Survey Mag X"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -1f;
            static public float MaxValue = 1f;
            /// <summary>
            /// The units are listed as Gauss, as the value comes from a magnetometer. Any
            /// unit display will follow this field.
            /// </summary>
            static public Units Units = Units.Gauss;
            static public string Description = "Corrected Magnetometer X is the temperature and orthogonality corrected and scaled magnetometer axis value.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Dynamic 18, survey 24.
            /// </summary>
            static public int RimeDynamicCode = 18;
            static public int RimeSurveyCode = 24;
        }
        /// <summary>
        /// Same layout, range and limit as CorrectedMagnetometerX, with codes "My" and "sMy".
        /// </summary>
        public struct CorrectedMagnetometerY
        {
            static public string DynamicXXT { get { return "My"; } }
            static public string DynamicBenchtree { get { return "My"; } }
            static public string DynamicKeydrill { get { return "My"; } }
            static public string DynamicNoralis { get { return "My"; } }
            static public string DynamicTolteq { get { return "My"; } }
            static public string DynamicPason { get { return "My"; } }
            static public string DynamicPretty { get { return "Dynamic Mag Y"; } }
            static public string SurveyXXT { get { return "sMy"; } }
            static public string SurveyBenchtree { get { return "sMy"; } }
            static public string SurveyKeydrill { get { return "sMy"; } }
            static public string SurveyNoralis { get { return "sMy"; } }
            static public string SurveyTolteq { get { return "sMy"; } }
            static public string SurveyPason { get { return "sMy"; } }
            static public string SurveyPretty { get { return "Survey Mag Y"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -1f;
            static public float MaxValue = 1f;
            static public Units Units = Units.Gauss;
            static public string Description = "Corrected Magnetometer Y is the temperature and orthogonality corrected and scaled magnetometer axis value.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Dynamic 19, survey 25.
            /// </summary>
            static public int RimeDynamicCode = 19;
            static public int RimeSurveyCode = 25;
        }
        /// <summary>
        /// Same layout, range and limit as CorrectedMagnetometerX, with codes "Mz" and "sMz".
        /// </summary>
        public struct CorrectedMagnetometerZ
        {
            static public string DynamicXXT { get { return "Mz"; } }
            static public string DynamicBenchtree { get { return "Mz"; } }
            static public string DynamicKeydrill { get { return "Mz"; } }
            static public string DynamicNoralis { get { return "Mz"; } }
            static public string DynamicTolteq { get { return "Mz"; } }
            static public string DynamicPason { get { return "Mz"; } }
            static public string DynamicPretty { get { return "Dynamic Mag Z"; } }
            static public string SurveyXXT { get { return "sMz"; } }
            static public string SurveyBenchtree { get { return "sMz"; } }
            static public string SurveyKeydrill { get { return "sMz"; } }
            static public string SurveyNoralis { get { return "sMz"; } }
            static public string SurveyTolteq { get { return "sMz"; } }
            static public string SurveyPason { get { return "sMz"; } }
            static public string SurveyPretty { get { return "Survey Mag Z"; } }
            static public OutputType OutputType = OutputType.Float;
            static public float MinValue = -1f;
            static public float MaxValue = 1f;
            static public Units Units = Units.Gauss;
            static public string Description = "Corrected Magnetometer Z is the temperature and orthogonality corrected and scaled magnetometer axis value.";
            static public VariableLimits VariableLimit = VariableLimits.Inclusive;
            /// <summary>
            /// Dynamic 20, survey 26, the highest variable code in this catalogue.
            /// </summary>
            static public int RimeDynamicCode = 20;
            static public int RimeSurveyCode = 26;
        }
    }
    /// <summary>
    /// Holds sequence structures rather than measured values; ForLoop is its only member.
    /// </summary>
    public struct Structures
    {
        /// <summary>
        /// Every format writes a loop opening as "{". The struct has a Pretty name and a
        /// Description, but no output type, range, unit or survey code.
        /// </summary>
        public struct ForLoop
        {
            static public string XXT { get { return "{"; } }
            static public string Benchtree { get { return "{"; } }
            static public string Keydrill { get { return "{"; } }
            static public string Noralis { get { return "{"; } }
            static public string Tolteq { get { return "{"; } }
            static public string Pason { get { return "{"; } }
            static public string Pretty { get { return "For Loop"; } }
            static public string Description = "For loops are structures used in Toolface sequences that allow the user to loop through the parameters inside it a set number of times.";
            /// <summary>
            /// 254 is also qMWD.LoopForControlCodes.CP1_HOP_CODE, so a sequence word with 254 in
            /// its Byte3 marks a loop header. All variable codes lie between 1 and 26, below 254,
            /// and none uses 255, which that enum reserves.
            /// </summary>
            static public int RimeDynamicCode = 254;
        }
    }
}
