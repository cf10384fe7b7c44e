/*
 * Converts survey sequences between text and the 32-bit memory words the tool stores, and loads
 * tool settings from a block of those words. Text first goes through CheckSurveyStringIsValid,
 * which checks names against the shared SurveyParameters list. SurveyStringToEEPromValues then
 * looks each name up in the table from GetTensorParameterList and packs code, pulse mode, pulse
 * numbers and a control value into the four bytes of a BusBuffer. EEPromValuesToSurveyString
 * unpacks words with the same byte layout, maps codes back to names through
 * RimeCodeToTensorParameterString and rebuilds loop braces from each header word's entry count.
 * EEPromValuesToTensorParameters reads fixed memory slots into the shared Parameters values and
 * sends eight 32-word sequences down that reverse path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RenreTix;

namespace BrameNex
{
    public partial class qMWD
    {
        /// <summary>
        /// List of Valid Survey Parameter Names
        /// </summary>
        public static List<string> SurveyParameters;

        /// <summary>
        /// Initialize Survey Parameters
        /// </summary>
        public static void InitializeSurveyParameters()
        {
            // The list is created only on first use, so the field stays null until validation or
            // an explicit call to this method has run.
            if (SurveyParameters == null)
            {
                SurveyParameters = new List<string>();
            }
            // Clearing before refilling keeps one copy of each name however often this runs, and
            // CheckSurveyStringIsValid calls it on every check.
            SurveyParameters.Clear();
            // Only these names pass validation. Most parameters appear in their survey form only,
            // and the dynamic azimuth and inclination names from the lookup table are absent, so
            // strings that use them fail the check.
            SurveyParameters.Add(Variables.Azimuth.SurveyXXT);
            SurveyParameters.Add(Variables.Inclination.SurveyXXT);
            SurveyParameters.Add(Variables.GravityToolface.XXT);
            SurveyParameters.Add(Variables.MagneticToolface.XXT);
            SurveyParameters.Add(Variables.Temperature.XXT);
            SurveyParameters.Add(Variables.HighTempereatureWarning.XXT);
            SurveyParameters.Add(Variables.MagneticAnomalyWarning.XXT);
            SurveyParameters.Add(Variables.TotalMagneticField.XXT);
            SurveyParameters.Add(Variables.DipAngle.XXT);
            SurveyParameters.Add(Variables.TotalGravityField.XXT);
            SurveyParameters.Add(Variables.AutoToolfaceAngle.XXT);
            SurveyParameters.Add(Variables.GammaCountRate.XXT);
            SurveyParameters.Add(Variables.BatteryVoltage.XXT);
            SurveyParameters.Add(Variables.BatteryWarning.XXT);
            // For the corrected accelerometer and magnetometer axes, both the dynamic and the
            // survey name are accepted.
            SurveyParameters.Add(Variables.CorrectedAccelerometerX.DynamicXXT);
            SurveyParameters.Add(Variables.CorrectedAccelerometerY.DynamicXXT);
            SurveyParameters.Add(Variables.CorrectedAccelerometerZ.DynamicXXT);
            SurveyParameters.Add(Variables.CorrectedAccelerometerX.SurveyXXT);
            SurveyParameters.Add(Variables.CorrectedAccelerometerY.SurveyXXT);
            SurveyParameters.Add(Variables.CorrectedAccelerometerZ.SurveyXXT);
            SurveyParameters.Add(Variables.CorrectedMagnetometerX.DynamicXXT);
            SurveyParameters.Add(Variables.CorrectedMagnetometerY.DynamicXXT);
            SurveyParameters.Add(Variables.CorrectedMagnetometerZ.DynamicXXT);
            SurveyParameters.Add(Variables.CorrectedMagnetometerX.SurveyXXT);
            SurveyParameters.Add(Variables.CorrectedMagnetometerY.SurveyXXT);
            SurveyParameters.Add(Variables.CorrectedMagnetometerZ.SurveyXXT);
        }

        /// <summary>
        /// Verifies that a given survey string is valid.
        /// </summary>
        /// <param name="ssq">Survey String</param>
        /// <returns>True if valid, false if not</returns>
        public static bool CheckSurveyStringIsValid(string ssq)
        {
            // Braces are delimiters here as well, so a loop header such as 3{ becomes a bare count
            // token and the brace contents are checked as ordinary entries. A null string throws
            // from Split rather than returning false.
            char[] delim = { ';', ' ', '{', '}' };
            string[] answer = ssq.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            bool Valid = true;
            // Refreshes the shared name list before any entry is checked against it.
            InitializeSurveyParameters();

            // Running brace depth: the check fails as soon as more than three braces are open at
            // once. A closer that comes before its opener still counts down and can be offset
            // later.
            int brace_count = 0;
            foreach (Char c in ssq)
            {
                if (c == '{')
                    brace_count++;
                if (c == '}')
                    brace_count--;
                if (brace_count > 3)
                    return false;
            }
            // Unbalanced braces fail here, before any entry is looked at. An empty or
            // all-delimiter string has no tokens and so comes out valid.
            if (brace_count != 0)
                return false;
            foreach (string str in answer)
            {
                int LoopCount = -1;
                // Any token that parses as an integer, such as a loop count, is accepted without
                // further checks.
                if (Int32.TryParse(str, out LoopCount))
                {
                    Valid &= true;
                }
                else
                {
                    try
                    {
                        // Entries have the form NAME:pulse or NAME:pulse:P. A token with no colon
                        // makes strsplit[1] throw, and the catch turns that into an invalid
                        // result.
                        string[] strsplit = str.Split(new char[] { ':' });

                        // The name match is exact and case-sensitive here, although encoding later
                        // matches names without regard to case.
                        bool isgood = SurveyParameters.Contains(strsplit[0]);
                        Valid &= isgood;

                        int PulseCount = -1;
                        // The interval form is i, a start number, a dot, a dash and an end number,
                        // as in i5.-3. Removing the i and splitting on both '.' and '-' gives
                        // three pieces; the empty middle piece is ignored, and a missing third
                        // piece throws and is caught as invalid.
                        if (strsplit[1].Contains("i"))    // Pulse Interval Syntax
                        {
                            string[] pulses = strsplit[1].Replace("i", "").Split(new char[] { '.', '-' });
                            int startpulse = 0;
                            // A start that is not an integer marks the string invalid, but the end
                            // is still checked.
                            if (!Int32.TryParse(pulses[0], out startpulse))
                                Valid = false;
                            int endpulse = 0;
                            if (Int32.TryParse(pulses[2], out endpulse))
                            {
                                // The end pulse may not exceed the start: i5.-3 passes and i3.-5
                                // fails.
                                if (endpulse > startpulse)
                                    Valid = false;
                            }
                            else
                            {
                                Valid = false;
                            }
                        }
                        else if (strsplit[1].Contains("u"))    // Pending Update Pulse Syntax
                        {
                            // Update, multi-transaction and e forms are rejected outright,
                            // returning false at once without looking at any later token.
                            return false;
                        }
                        else if (strsplit[1].Contains("m"))   // Multi-transactional Communication
                        {
                            return false;
                        }
                        else if (strsplit[1].Contains("e"))
                        {
                            return false;
                        }
                        else
                        {
                            // Without a letter, the pulse field must be a plain integer.
                            if (Int32.TryParse(strsplit[1], out PulseCount))
                            {
                                Valid &= true;
                            }
                            else
                            {
                                Valid = false;
                            }
                        }

                        // A third field is accepted only when it reads P or ECC, in either case.
                        if (strsplit.Length == 3)
                        {
                            bool isfunc = strsplit[2].ToLower() == "p" || strsplit[2].ToLower() == "ecc";
                            Valid &= isfunc;
                        }

                    }
                    catch (Exception)
                    {
                        // Any index or parse failure inside an entry marks the whole string
                        // invalid, but the loop still goes on to the remaining tokens.
                        Valid = false;
                    }
                }
            }
            // Valid only ever drops from true to false, so one bad entry anywhere decides the
            // result.
            return Valid;
        }

        /// <summary>
        /// Translates a valid Survey String (in a textual format) into a list of Transaction Values
        /// which can be programmed to the qMWD's EEProm over the 16-bit bus.
        /// </summary>
        /// <param name="ssq"> Textual format Survey Transaction
        /// Example: AZIMUTH:i1.1;INCLINATION:i1.2;GTF:i1.3;MTF:i1.4;TEMPERATURE:i1.5;HTWARN:i1.6;MFWARN:i1.7;MFS:i1.8;DIP:i1.9;GFS:i1.10;GCR:i1.11;VBAT:i1.12;BATT:i1.13
        /// </param>
        /// <returns></returns>
        public static List<Int32> SurveyStringToEEPromValues(string ssq)
        {
            // An invalid string yields an empty list rather than null or an exception.
            List<Int32> EEPromValues = new List<Int32>();
            if (!CheckSurveyStringIsValid(ssq))
            {
                return EEPromValues;
            }
            // Unlike the validator, this split keeps braces inside tokens so that a loop opener
            // can be recognized. For 3{A:1;B:2} the tokens are 3{A:1 and B:2}; white space between
            // a loop count and its brace, or after the brace, is dropped first, so 3 { A:1;B:2}
            // gives the same tokens.
            char[] delim = { ';', ' ' };
            string[] answer = System.Text.RegularExpressions.Regex.Replace(ssq, @"(?<=(?:^|[;\s])\d+)\s+(?=\{)|(?<=\{)\s+", "").Split(delim, StringSplitOptions.RemoveEmptyEntries);
            for (int j = 0; j < answer.Length; j++)
            {
                // Each token produces one entry word, plus a header word written just before it
                // when the token opens a loop.
                BusBuffer BusData = new BusBuffer();
                BusData.asSignedLong = 0;
                if (answer[j].Contains('{'))    // For Loop Detection
                {
                    string[] forloop = answer[j].Split(new char[] { '{' });
                    // Loop header word: Byte3 holds the loop code, Byte2 the repeat count, which
                    // must fit a byte (0 to 255) for Byte.TryParse to accept it, and Byte0 the
                    // number of tokens inside the braces.
                    byte timescount = 255;
                    if (Byte.TryParse(forloop[0], out timescount))
                    {
                        BusData.Byte3 = (byte)LoopForControlCodes.CP1_HOP_CODE;
                        BusData.Byte2 = timescount;
                    }
                    // Scans forward from the opening token, the opener included, to the first
                    // token holding a closer. For 3{A:1;B:2} that token is one further on, so
                    // Byte0 = 1 - 0 + 1 = 2; when opener and closer share one token, Byte0 is 1.
                    for (int k = j; k < answer.Length; k++)
                    {
                        if (answer[k].Contains('}'))
                        {
                            BusData.Byte0 = (byte)(k - j + 1);
                            EEPromValues.Add(BusData.asSignedLong);
                            // The closer is blanked so the entry can be parsed later; the leftover
                            // trailing space is harmless because Int32.TryParse allows surrounding
                            // white space. Setting k to the array length stops the scan at the
                            // first closer.
                            answer[k] = answer[k].Replace('}', ' ');
                            k = answer.Length;
                        }
                    }
                    // Strips the count and the opening brace, so the rest of the token (A:1 in the
                    // example) is encoded below like any other entry.
                    answer[j] = answer[j].Substring(answer[j].IndexOf('{') + 1, answer[j].Length - answer[j].IndexOf('{') - 1).Trim();
                }
                // Entry word layout: Byte3 is the parameter code from the lookup table, Byte2 the
                // pulse mode (1 for an interval, 2 for a single pulse), Byte1 two 4-bit pulse
                // numbers and Byte0 the control value.
                BusData.asSignedLong = 0;
                BusData.Byte2 = 1;
                string[] strsplit = answer[j].Split(new char[] { ':' });
                // Case-insensitive lookup. For names listed twice in the table, the first match,
                // the dynamic code, is the one stored.
                BusData.Byte3 = TensorParameterStringToRimeCode(strsplit[0]);
                int PulseStart = 0;
                int PulseEnd = 0;
                // Interval entries get pulse mode 1 and both numbers, and a number that does not
                // parse counts as 0.
                if (strsplit[1].Contains('i'))
                {
                    BusData.Byte2 = 1;
                    strsplit[1] = strsplit[1].Replace("i", "");
                    // Here empty pieces are dropped, so i1.-3 splits into 1 and 3 and the end
                    // number sits at index 1.
                    string[] pulses = strsplit[1].Split(new char[] { '.', '-' }, StringSplitOptions.RemoveEmptyEntries);
                    if (!Int32.TryParse(pulses[0], out PulseStart))
                        PulseStart = 0;
                    if (!Int32.TryParse(pulses[1], out PulseEnd))
                        PulseEnd = 0;
                    // Start goes in the high nibble and end in the low one: i1.-3 gives 1*16 + 3 =
                    // 19. Numbers above 15 do not fit their four bits and spill into the other
                    // nibble or past the byte.
                    BusData.Byte1 = (byte)(PulseStart * 16 + PulseEnd);
                }
                else
                {
                    // The single-pulse form keeps only the start, in the high nibble, so 4 becomes
                    // 64; if the number does not parse, Byte1 stays 0.
                    BusData.Byte2 = 2;
                    if (Int32.TryParse(strsplit[1], out PulseStart))
                        BusData.Byte1 = (byte)(PulseStart * 16);
                }
                // The optional third field picks Byte0: P gives 1, ECC gives 3, and any other
                // text, like no third field at all, gives the command value.
                if (strsplit.Length == 3)    // aka ":P"
                {
                    if (strsplit[2].Trim().ToLower() == "p")
                        BusData.Byte0 = 1;
                    else if (strsplit[2].Trim().ToLower() == "ecc")
                        BusData.Byte0 = 3;
                    else
                        BusData.Byte0 = (byte)CPPControlByte0.CPP_COMMAND;
                }
                else
                {
                    BusData.Byte0 = (byte)CPPControlByte0.CPP_COMMAND;
                }

                EEPromValues.Add(BusData.asSignedLong);
            }
            // Words come out in string order, with each loop header directly before the first
            // entry of its body.
            return EEPromValues;
        }

        /// <summary>
        /// Mapping of Tensor Parameters to Rime Codes
        /// </summary>
        /// <returns></returns>
        public static List<TensorCodeRimeCode> GetTensorParameterList()
        {
            // Each call builds a new list. Several names are paired with two codes, dynamic first,
            // so a first-match lookup by such a name always gives the dynamic code. The extra
            // literal names are alternative spellings for the same codes, and the FOR entries map
            // to the loop structure code.
            List<TensorCodeRimeCode> tensorparameters = new List<TensorCodeRimeCode>
            {
                // Azimuth
                TensorCodeRimeCodeGenerator(Variables.Azimuth.DynamicXXT,Variables.Azimuth.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.Azimuth.SurveyXXT,Variables.Azimuth.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("AZIMUTH",Variables.Azimuth.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("DYNAMIC AZIMUTH",Variables.Azimuth.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC AZI",Variables.Azimuth.RimeDynamicCode),
                // Inclination
                TensorCodeRimeCodeGenerator(Variables.Inclination.DynamicXXT,Variables.Inclination.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.Inclination.SurveyXXT,Variables.Inclination.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("INCLINATION",Variables.Inclination.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("DYNAMIC INCLINATION",Variables.Inclination.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC INC",Variables.Inclination.RimeDynamicCode),
                // Gravity Tool Face Angle:
                TensorCodeRimeCodeGenerator(Variables.GravityToolface.XXT,Variables.GravityToolface.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.GravityToolface.XXT,Variables.GravityToolface.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("GRAVITY TOOLFACE",Variables.GravityToolface.RimeSurveyCode),
                // Magnetic Tool Face Angle:
                TensorCodeRimeCodeGenerator(Variables.MagneticToolface.XXT,Variables.MagneticToolface.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.MagneticToolface.XXT,Variables.MagneticToolface.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("MAGNETIC TOOLFACE",Variables.MagneticToolface.RimeSurveyCode),
                // Auto Tool Face Angle
                TensorCodeRimeCodeGenerator(Variables.AutoToolfaceAngle.XXT,Variables.AutoToolfaceAngle.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.AutoToolfaceAngle.XXT,Variables.AutoToolfaceAngle.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("TOOLFACE",Variables.AutoToolfaceAngle.RimeSurveyCode),
                // Temperature
                TensorCodeRimeCodeGenerator(Variables.Temperature.XXT,Variables.Temperature.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.Temperature.XXT,Variables.Temperature.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("TEMPERATURE",Variables.Temperature.RimeSurveyCode),
                // High Temperature Warning
                TensorCodeRimeCodeGenerator(Variables.HighTempereatureWarning.XXT,Variables.HighTempereatureWarning.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.HighTempereatureWarning.XXT,Variables.HighTempereatureWarning.RimeSurveyCode),
                // Magnetic Anomaly Warning
                TensorCodeRimeCodeGenerator(Variables.MagneticAnomalyWarning.XXT,Variables.MagneticAnomalyWarning.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.MagneticAnomalyWarning.XXT,Variables.MagneticAnomalyWarning.RimeSurveyCode),
                // Total Magnetic Field
                TensorCodeRimeCodeGenerator(Variables.TotalMagneticField.XXT,Variables.TotalMagneticField.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.TotalMagneticField.XXT,Variables.TotalMagneticField.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("TOTAL MAGNETIC FIELD",Variables.TotalMagneticField.RimeSurveyCode),
                // Dip Angle
                TensorCodeRimeCodeGenerator(Variables.DipAngle.XXT,Variables.DipAngle.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.DipAngle.XXT,Variables.DipAngle.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("MAGNETIC DIP",Variables.DipAngle.RimeSurveyCode),
                // Total Gravity Field
                TensorCodeRimeCodeGenerator(Variables.TotalGravityField.XXT,Variables.TotalGravityField.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.TotalGravityField.XXT,Variables.TotalGravityField.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("TOTAL GRAVITY FIELD",Variables.TotalGravityField.RimeSurveyCode),
                // Gamma
                TensorCodeRimeCodeGenerator(Variables.GammaCountRate.XXT,Variables.GammaCountRate.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.GammaCountRate.XXT,Variables.GammaCountRate.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("GAMMA",Variables.GammaCountRate.RimeSurveyCode),
                // Battery Voltage
                TensorCodeRimeCodeGenerator(Variables.BatteryVoltage.XXT,Variables.BatteryVoltage.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.BatteryVoltage.XXT,Variables.BatteryVoltage.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("BATTERY VOLTAGE",Variables.BatteryVoltage.RimeSurveyCode),
                // Battery Warning
                TensorCodeRimeCodeGenerator(Variables.BatteryWarning.XXT,Variables.BatteryWarning.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.BatteryWarning.XXT,Variables.BatteryWarning.RimeSurveyCode),
                // Corrected Accelerometer X
                TensorCodeRimeCodeGenerator(Variables.CorrectedAccelerometerX.DynamicXXT,Variables.CorrectedAccelerometerX.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC ACC X",Variables.CorrectedAccelerometerX.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.CorrectedAccelerometerX.SurveyXXT,Variables.CorrectedAccelerometerX.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("SURVEY ACC X",Variables.CorrectedAccelerometerX.RimeSurveyCode),
                // Corrected Accelerometer Y
                TensorCodeRimeCodeGenerator(Variables.CorrectedAccelerometerY.DynamicXXT,Variables.CorrectedAccelerometerY.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC ACC Y",Variables.CorrectedAccelerometerY.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.CorrectedAccelerometerY.SurveyXXT,Variables.CorrectedAccelerometerY.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("SURVEY ACC Y",Variables.CorrectedAccelerometerY.RimeSurveyCode),
                // Corrected Accelerometer Z
                TensorCodeRimeCodeGenerator(Variables.CorrectedAccelerometerZ.DynamicXXT,Variables.CorrectedAccelerometerZ.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC ACC Z",Variables.CorrectedAccelerometerZ.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.CorrectedAccelerometerZ.SurveyXXT,Variables.CorrectedAccelerometerZ.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("SURVEY ACC Z",Variables.CorrectedAccelerometerZ.RimeSurveyCode),
                // Corrected Magnetometer X
                TensorCodeRimeCodeGenerator(Variables.CorrectedMagnetometerX.DynamicXXT,Variables.CorrectedMagnetometerX.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC MAG X",Variables.CorrectedMagnetometerX.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.CorrectedMagnetometerX.SurveyXXT,Variables.CorrectedMagnetometerX.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("SURVEY MAG X",Variables.CorrectedMagnetometerX.RimeSurveyCode),
                // Corrected Magnetometer Y
                TensorCodeRimeCodeGenerator(Variables.CorrectedMagnetometerY.DynamicXXT,Variables.CorrectedMagnetometerY.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC MAG Y",Variables.CorrectedMagnetometerY.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.CorrectedMagnetometerY.SurveyXXT,Variables.CorrectedMagnetometerY.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("SURVEY MAG Y",Variables.CorrectedMagnetometerY.RimeSurveyCode),
                // Corrected Magnetometer Z
                TensorCodeRimeCodeGenerator(Variables.CorrectedMagnetometerZ.DynamicXXT,Variables.CorrectedMagnetometerZ.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("DYNAMIC MAG Z",Variables.CorrectedMagnetometerZ.RimeDynamicCode),
                TensorCodeRimeCodeGenerator(Variables.CorrectedMagnetometerZ.SurveyXXT,Variables.CorrectedMagnetometerZ.RimeSurveyCode),
                TensorCodeRimeCodeGenerator("SURVEY MAG Z",Variables.CorrectedMagnetometerZ.RimeSurveyCode),
                // For Loop
                TensorCodeRimeCodeGenerator("FOR",Structures.ForLoop.RimeDynamicCode),
                TensorCodeRimeCodeGenerator("FOR LOOP",Structures.ForLoop.RimeDynamicCode)
            };
            return tensorparameters;
        }

        /// <summary>
        /// will convert a Tensor Parameter String Into a Rime Code
        /// </summary>
        /// <param name="tensorparameter"> "Azimuth", "Inclination", "Gravity Toolface Angle", "Magnetic Toolface Angle"
        /// "Auto Toolface Angle", "Temperature", "High Temperature Warning"
        /// "Magnetic Anomaly Warning", "Total Magnetic Field", "Magnetic Dip Angle",
        /// "Total Gravity Field", "Gamma Count Rate", "Battery Voltage",
        /// "Battery Warning" </param>
        /// <returns> Rime Code According to the qMWD Design Document </returns>
        public static byte TensorParameterStringToRimeCode(string tensorparameter)
        {
            // The whole table is rebuilt on every call, so encoding a string repeats that work
            // once per entry.
            List<TensorCodeRimeCode> tensorparameters = GetTensorParameterList();
            tensorparameter = tensorparameter.ToLower();
            // Both sides are compared in lower case and the first match wins, and the int code is
            // cut to a byte. List.Find returns the element type's default when nothing matches, so
            // only names in the table give a meaningful code.
            return (byte)(tensorparameters.Find(delegate(TensorCodeRimeCode x) { return x.tensorcode.ToLower() == tensorparameter; }).rimecode);
        }

        /// <summary>
        /// Method for generating TensorCodeRimeCode pairs.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        private static TensorCodeRimeCode TensorCodeRimeCodeGenerator(string s, int r)
        {
            // Shorthand used to fill the table in GetTensorParameterList.
            return new TensorCodeRimeCode { tensorcode = s, rimecode = r };
        }

        /// <summary>
        /// Will Convert A Rime Code Into A Tensor Parameter, The Reverse Function Of TensorParameterStringToRimeCode
        /// </summary>
        /// <param name="rimecode">Rime Code</param>
        /// <param name="textformat">Text Type Responses: Pretty, Tensor</param>
        /// <returns></returns>
        public static string RimeCodeToTensorParameterString(byte rimecode, TextFormat textformat)
        {
            // Codes without a case below, and text formats other than Tensor and Pretty, give an
            // empty string. EEPromValuesToSurveyString then writes the pulse field with no name in
            // front of it.
            string answer = "";
            switch (textformat)
            {
                // Tensor form returns the same names the parser uses. Codes 1 to 14 are
                // single-name parameters, 15 to 20 the dynamic sensor axes, 21 to 26 the survey
                // sensor axes, and 29 and 30 the dynamic inclination and azimuth.
                case TextFormat.Tensor:
                    switch (rimecode)
                    {
                        case 1:
                            // Every name ends in a colon so the caller can append the pulse field
                            // straight after it.
                            answer = Variables.Azimuth.SurveyXXT + ":";
                            break;
                        case 2:
                            answer = Variables.Inclination.SurveyXXT + ":";
                            break;
                        case 3:
                            answer = Variables.GravityToolface.XXT + ":";
                            break;
                        case 4:
                            answer = Variables.MagneticToolface.XXT + ":";
                            break;
                        case 5:
                            answer = Variables.AutoToolfaceAngle.XXT + ":";
                            break;
                        case 6:
                            answer = Variables.Temperature.XXT + ":";
                            break;
                        case 7:
                            answer = Variables.HighTempereatureWarning.XXT + ":";
                            break;
                        case 8:
                            answer = Variables.MagneticAnomalyWarning.XXT + ":";
                            break;
                        case 9:
                            answer = Variables.TotalMagneticField.XXT + ":";
                            break;
                        case 10:
                            answer = Variables.DipAngle.XXT + ":";
                            break;
                        case 11:
                            answer = Variables.TotalGravityField.XXT + ":";
                            break;
                        case 12:
                            answer = Variables.GammaCountRate.XXT + ":";
                            break;
                        case 13:
                            answer = Variables.BatteryVoltage.XXT + ":";
                            break;
                        case 14:
                            answer = Variables.BatteryWarning.XXT + ":";
                            break;
                        case 21:
                            answer = Variables.CorrectedAccelerometerX.SurveyXXT + ":";
                            break;
                        case 22:
                            answer = Variables.CorrectedAccelerometerY.SurveyXXT + ":";
                            break;
                        case 23:
                            answer = Variables.CorrectedAccelerometerZ.SurveyXXT + ":";
                            break;
                        case 24:
                            answer = Variables.CorrectedMagnetometerX.SurveyXXT + ":";
                            break;
                        case 25:
                            answer = Variables.CorrectedMagnetometerY.SurveyXXT + ":";
                            break;
                        case 26:
                            answer = Variables.CorrectedMagnetometerZ.SurveyXXT + ":";
                            break;
                        case 15:
                            answer = Variables.CorrectedAccelerometerX.DynamicXXT + ":";
                            break;
                        case 16:
                            answer = Variables.CorrectedAccelerometerY.DynamicXXT + ":";
                            break;
                        case 17:
                            answer = Variables.CorrectedAccelerometerZ.DynamicXXT + ":";
                            break;
                        case 18:
                            answer = Variables.CorrectedMagnetometerX.DynamicXXT + ":";
                            break;
                        case 19:
                            answer = Variables.CorrectedMagnetometerY.DynamicXXT + ":";
                            break;
                        case 20:
                            answer = Variables.CorrectedMagnetometerZ.DynamicXXT + ":";
                            break;
                        case 30:
                            answer = Variables.Azimuth.DynamicXXT + ":";
                            break;
                        case 29:
                            answer = Variables.Inclination.DynamicXXT + ":";
                            break;
                    }
                    break;
                // Pretty form gives display names. Codes 29 and 30 reuse the plain inclination and
                // azimuth display names, so their dynamic and survey forms read the same.
                case TextFormat.Pretty:
                    switch (rimecode)
                    {
                        case 1:
                            answer = Variables.Azimuth.Pretty + ":";
                            break;
                        case 2:
                            answer = Variables.Inclination.Pretty + ":";
                            break;
                        case 3:
                            answer = Variables.GravityToolface.Pretty + ":";
                            break;
                        case 4:
                            answer = Variables.MagneticToolface.Pretty + ":";
                            break;
                        case 5:
                            answer = Variables.AutoToolfaceAngle.Pretty + ":";
                            break;
                        case 6:
                            answer = Variables.Temperature.Pretty + ":";
                            break;
                        case 7:
                            answer = Variables.HighTempereatureWarning.Pretty + ":";
                            break;
                        case 8:
                            answer = Variables.MagneticAnomalyWarning.Pretty + ":";
                            break;
                        case 9:
                            answer = Variables.TotalMagneticField.Pretty + ":";
                            break;
                        case 10:
                            answer = Variables.DipAngle.Pretty + ":";
                            break;
                        case 11:
                            answer = Variables.TotalGravityField.Pretty + ":";
                            break;
                        case 12:
                            answer = Variables.GammaCountRate.Pretty + ":";
                            break;
                        case 13:
                            answer = Variables.BatteryVoltage.Pretty + ":";
                            break;
                        case 14:
                            answer = Variables.BatteryWarning.Pretty + ":";
                            break;
                        case 21:
                            answer = Variables.CorrectedAccelerometerX.SurveyPretty + ":";
                            break;
                        case 22:
                            answer = Variables.CorrectedAccelerometerY.SurveyPretty + ":";
                            break;
                        case 23:
                            answer = Variables.CorrectedAccelerometerZ.SurveyPretty + ":";
                            break;
                        case 24:
                            answer = Variables.CorrectedMagnetometerX.SurveyPretty + ":";
                            break;
                        case 25:
                            answer = Variables.CorrectedMagnetometerY.SurveyPretty + ":";
                            break;
                        case 26:
                            answer = Variables.CorrectedMagnetometerZ.SurveyPretty + ":";
                            break;
                        case 15:
                            answer = Variables.CorrectedAccelerometerX.DynamicPretty + ":";
                            break;
                        case 16:
                            answer = Variables.CorrectedAccelerometerY.DynamicPretty + ":";
                            break;
                        case 17:
                            answer = Variables.CorrectedAccelerometerZ.DynamicPretty + ":";
                            break;
                        case 18:
                            answer = Variables.CorrectedMagnetometerX.DynamicPretty + ":";
                            break;
                        case 19:
                            answer = Variables.CorrectedMagnetometerY.DynamicPretty + ":";
                            break;
                        case 20:
                            answer = Variables.CorrectedMagnetometerZ.DynamicPretty + ":";
                            break;
                        case 30:
                            answer = Variables.Azimuth.Pretty + ":";
                            break;
                        case 29:
                            answer = Variables.Inclination.Pretty + ":";
                            break;

                    }
                    break;
            }
            return answer;
        }

        /// <summary>
        /// Function Converts a List of EEPromValues to a Survey String
        /// </summary>
        /// <param name="EEPromValues"></param>
        /// <returns></returns>
        public static string EEPromValuesToSurveyString(List<Int32> EEPromValues)
        {
            // One buffer is reused for every word. The decoding treats asSignedLong, asLong and
            // the four bytes as views of the same 32-bit word, just as the encoder fills the bytes
            // and then reads asSignedLong.
            BusBuffer BusData = new BusBuffer();
            String answer = "";
            // Counts down the words left before the current loop's closing brace. A header sets it
            // to its entry count plus one, and every word, the header included, takes one off;
            // outside loops it keeps falling below zero and never triggers the closer.
            int ForLoopPermission = 0;
            foreach (var Value in EEPromValues)
            {
                BusData.Byte3 = 0;
                BusData.Byte2 = 0;
                BusData.Byte1 = 0;
                BusData.Byte0 = 0;
                BusData.asLong = 0;
                BusData.asSignedLong = Value;
                // A word with all 32 bits set ends the sequence, and nothing after it is read.
                if (BusData.asLong == UInt32.MaxValue)
                    break;
                string nextrimecommand = "";
                bool outputrime = false;
                switch (BusData.Byte3)
                {
                    // Loop header: writes the repeat count and an opening brace. For a count of 3
                    // with two entries, the text gains 3{ and the counter becomes 3, then 2 after
                    // the decrement below.
                    case (byte)LoopForControlCodes.CP1_HOP_CODE:
                        answer += BusData.Byte2.ToString() + "{";
                        ForLoopPermission = BusData.Byte0;
                        ForLoopPermission++;
                        break;

                    // Reserved words add no text and skip the pulse and separator steps, yet still
                    // use up one place in an open loop's count.
                    case (byte)LoopForControlCodes.ReservedCode:
                        answer += "";
                        break;

                    default:
                        // Any other Byte3 value is taken as a parameter code, and the pulse and
                        // separator text follow it.
                        nextrimecommand = RimeCodeToTensorParameterString(BusData.Byte3, TextFormat.Tensor);
                        outputrime = true;
                        break;
                }

                // Only parameter words add a name here; the header and reserved cases leave
                // nextrimecommand empty.
                answer += nextrimecommand;
                if (outputrime)
                {
                    outputrime = false;
                    // Undoes the encoder's nibble packing: Byte1 = 19 gives start 1 and end 3,
                    // written as i1.-3 for interval words. Single-pulse words show only the start,
                    // so 64 gives 4.
                    int pulsestart = BusData.Byte1 / 16;
                    int pulseend = BusData.Byte1 % 16;
                    // A Byte2 that matches neither mode leaves the entry with no pulse text.
                    switch (BusData.Byte2)
                    {
                        case (byte)PulseInterval.SEND_UNTIL_UNWANTED_PULSE:
                            answer += "i";
                            answer += pulsestart.ToString();
                            answer += ".-";
                            answer += pulseend.ToString();
                            break;
                        case (byte)PulseInterval.SEND_ONCE_PERIOD:
                            answer += (pulsestart.ToString());
                            break;

                    }

                    // detect end of operations.
                    switch (BusData.Byte0)
                    {
                        // Inside a loop, entries end with a semicolon instead of a space; Trim
                        // first removes the space just written so the semicolon sits right after
                        // the entry.
                        case (byte)CPPControlByte0.CPP_FUNCTION:
                            answer += ":P ";
                            if (ForLoopPermission > 0)
                                answer = answer.Trim() + ";";
                            break;

                        case (byte)CPPControlByte0.CPP_COMMAND:
                            answer += " ";
                            if (ForLoopPermission > 0)
                                answer = answer.Trim() + ";";
                            break;

                        // The ECC suffix written here is the text the encoder's ecc branch reads
                        // back.
                        case (byte)CPPControlByte0.CPP_COMMAND_FORLOOP_END:
                            answer += ":ECC ";
                            if (ForLoopPermission > 0)
                                answer = answer.Trim() + ";";
                            break;
                    }
                }
                ForLoopPermission--;
                // When the count reaches zero, the last body entry has just been written, so its
                // trailing semicolon is cut and the brace closed. A two-entry header followed by
                // A:1 and B:2 becomes 3{A:1;B:2} followed by a space.
                if (ForLoopPermission == 0)
                {
                    answer = answer.Substring(0, answer.Length - 1);
                    answer += "} ";
                }
            }
            // Trim removes the space left after the final entry or brace. An empty list, or one
            // that starts with an all-ones word, gives an empty string.
            answer = answer.Trim();
            return answer;
        }
        /// <summary>
        /// Copies tool settings from a block of memory words, indexed by the EEPROM slot constants,
        /// into the shared Parameters values. The array must reach every slot used, including the
        /// last word of each 32-word sequence.
        /// </summary>
        public static void EEPromValuesToTensorParameters(Bus.EEPromData[] EEPromData)
        {
            // A slot reading all ones counts as unset and leaves that parameter's previous value
            // in place; every numeric setting below follows this rule.
            if (EEPromData[EEPROM.ModN].Data.asLong != UInt32.MaxValue)
            {
                Parameters.ModN.Value = EEPromData[EEPROM.ModN].Data.asunsignedshort0;
            }
            if (EEPromData[EEPROM.PW0].Data.asLong != UInt32.MaxValue)
            {
                // Pulse widths are stored as whole thousandths in asunsignedshort0, so a stored
                // 1500 becomes 1.5.
                Parameters.PW0.Value = EEPromData[EEPROM.PW0].Data.asunsignedshort0 / 1000.0f;
            }
            if (EEPromData[EEPROM.PW1].Data.asLong != UInt32.MaxValue)
            {
                Parameters.PW1.Value = EEPromData[EEPROM.PW1].Data.asunsignedshort0 / 1000.0f;
            }
            if (EEPromData[EEPROM.PW2].Data.asLong != UInt32.MaxValue)
            {
                Parameters.PW2.Value = EEPromData[EEPROM.PW2].Data.asunsignedshort0 / 1000.0f;
            }
            if (EEPromData[EEPROM.PW3].Data.asLong != UInt32.MaxValue)
            {
                Parameters.PW3.Value = EEPromData[EEPROM.PW3].Data.asunsignedshort0 / 1000.0f;
            }
            if (EEPromData[EEPROM.TXDT].Data.asLong != UInt32.MaxValue)
            {
                Parameters.TxDT.Value = EEPromData[EEPROM.TXDT].Data.asunsignedshort0;
            }
            if (EEPromData[EEPROM.IncThreshold].Data.asLong != UInt32.MaxValue)
            {
                // IncThreshold, TFO and Gsf are read through asfloat rather than through the
                // 16-bit view used for the counts.
                Parameters.IncT.Value = EEPromData[EEPROM.IncThreshold].Data.asfloat;
            }
            if (EEPromData[EEPROM.TFO].Data.asLong != UInt32.MaxValue)
            {
                Parameters.TFO.Value = EEPromData[EEPROM.TFO].Data.asfloat;
            }
            if (EEPromData[EEPROM.SuDT].Data.asLong != UInt32.MaxValue)
            {
                Parameters.SuDT.Value = EEPromData[EEPROM.SuDT].Data.asunsignedshort0;
            }
            if (EEPromData[EEPROM.FEvT].Data.asLong != UInt32.MaxValue)
            {
                Parameters.FEvT.Value = EEPromData[EEPROM.FEvT].Data.asunsignedshort0;
            }
            if (EEPromData[EEPROM.Gsf].Data.asLong != UInt32.MaxValue)
            {
                Parameters.Gsf.Value = EEPromData[EEPROM.Gsf].Data.asfloat;
            }
            if (EEPromData[EEPROM.GUpT].Data.asLong != UInt32.MaxValue)
            {
                Parameters.GUpT.Value = EEPromData[EEPROM.GUpT].Data.asunsignedshort0;
            }
            // Job and location names are not checked for the all-ones value. Each takes 16
            // consecutive slots starting at JobName0 and LocationName0, copied out before Bus
            // builds the strings.
            Bus.EEPromData[] jobname = new Bus.EEPromData[16];
            Bus.EEPromData[] locationname = new Bus.EEPromData[16];
            for (int j = 0; j < 16; j++)
            {
                jobname[j] = EEPromData[EEPROM.JobName0 + j];
                locationname[j] = EEPromData[EEPROM.LocationName0 + j];
            }
            Parameters.Job.Value = Bus.GetJobName(jobname);
            Parameters.Loc.Value = Bus.GetLocationName(locationname);
            List<Int32> SSq1 = new List<int>();
            List<Int32> SSq2 = new List<int>();
            List<Int32> SSq3 = new List<int>();
            List<Int32> SSq4 = new List<int>();
            List<Int32> TSq1 = new List<int>();
            List<Int32> TSq2 = new List<int>();
            List<Int32> TSq3 = new List<int>();
            List<Int32> TSq4 = new List<int>();
            // Each of the eight sequences spans 32 consecutive slots from its Add00 base. All 32
            // words are passed on, and EEPromValuesToSurveyString stops at the first all-ones
            // word.
            for (int i = 0; i < 32; i++)
            {
                SSq1.Add(EEPromData[EEPROM.SSq0Add00 + i].Data.asSignedLong);
                SSq2.Add(EEPromData[EEPROM.SSq1Add00 + i].Data.asSignedLong);
                SSq3.Add(EEPromData[EEPROM.SSq2Add00 + i].Data.asSignedLong);
                SSq4.Add(EEPromData[EEPROM.SSq3Add00 + i].Data.asSignedLong);
                TSq1.Add(EEPromData[EEPROM.TSq0Add00 + i].Data.asSignedLong);
                TSq2.Add(EEPromData[EEPROM.TSq1Add00 + i].Data.asSignedLong);
                TSq3.Add(EEPromData[EEPROM.TSq2Add00 + i].Data.asSignedLong);
                TSq4.Add(EEPromData[EEPROM.TSq3Add00 + i].Data.asSignedLong);
            }
            // Tensor Parameters
            Parameters.SSq1.Value = EEPromValuesToSurveyString(SSq1);
            Parameters.SSq2.Value = EEPromValuesToSurveyString(SSq2);
            Parameters.SSq3.Value = EEPromValuesToSurveyString(SSq3);
            Parameters.SSq4.Value = EEPromValuesToSurveyString(SSq4);
            Parameters.TSq1.Value = EEPromValuesToSurveyString(TSq1);
            Parameters.TSq2.Value = EEPromValuesToSurveyString(TSq2);
            Parameters.TSq3.Value = EEPromValuesToSurveyString(TSq3);
            Parameters.TSq4.Value = EEPromValuesToSurveyString(TSq4);

        }

        /// <summary>
        /// Table of default filenames for config files
        /// </summary>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public static string DefaultFileName(FileTypes filetype)
        {
            // File types without a case below get an empty name.
            string filename = "";
            switch (filetype)
            {
                case FileTypes.XXT:
                    filename = "XXT.CFG";
                    break;
                case FileTypes.Benchtree:
                    filename = "Benchtree.CFG";
                    break;
                case FileTypes.Keydrill:
                    filename = "Keydrill.CFG";
                    break;
                case FileTypes.Tolteq:
                    filename = "Tolteq.CFG";
                    break;
                case FileTypes.Noralis:
                    filename = "Noralis.CFG";
                    break;
                // This type alone uses the .MWD extension; every other name ends in .CFG.
                case FileTypes.Pason:
                    filename = "Pason.MWD";
                    break;
             }
            return filename;
        }

    }
}
