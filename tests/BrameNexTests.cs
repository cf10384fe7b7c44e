using System;
using System.IO;
using System.Linq;
using BrameNex;
using Xunit;
using RBus = RenreTix.Bus;
using REEPROM = RenreTix.EEPROM;

namespace RenroVik.Tests
{
    // 007: survey strings <-> EEPROM words, EEPROM -> Parameters, config file text.
    public class BrameNexTests
    {
        const string Survey = "Azm:i5.-3 3{Inc:2;gTFA:4:P} Temp:1";

        [Theory]
        [InlineData(Survey, true)]
        [InlineData("Azm:i3.-5", false)]          // end pulse above start
        [InlineData("Foo:1", false)]              // unknown name
        [InlineData("3{Azm:1", false)]            // unbalanced brace
        [InlineData("1{1{1{1{Azm:1}}}}", false)]  // more than three open loops
        [InlineData("Azm:u1", false)]             // pending-update form
        [InlineData("Azm:1:X", false)]            // third field other than P or ECC
        [InlineData("3{Inc:2;gTFA:4:ECC}", true)] // loop end as the decoder writes it
        public void CheckSurveyStringIsValid(string ssq, bool valid)
        {
            Assert.Equal(valid, qMWD.CheckSurveyStringIsValid(ssq));
        }

        [Fact]
        public void SurveyStringRoundTripsThroughEEPromWords()
        {
            var words = qMWD.SurveyStringToEEPromValues(Survey);
            // Azm, loop header (count 3, 2 entries), Inc, gTFA, Temp
            Assert.Equal(5, words.Count);
            Assert.Equal(unchecked((int)0xFE030002), words[1]);
            Assert.Equal((1 << 24) | (1 << 16) | (0x53 << 8) | (int)qMWD.CPPControlByte0.CPP_COMMAND, words[0]);
            Assert.Equal(Survey, qMWD.EEPromValuesToSurveyString(words));
            Assert.Equal(words, qMWD.SurveyStringToEEPromValues("Azm:i5.-3 3 { Inc:2;gTFA:4:P} Temp:1"));
            Assert.Empty(qMWD.SurveyStringToEEPromValues("Foo:1"));
        }

        [Fact]
        public void EEPromValuesFillParametersAndSkipErasedSlots()
        {
            var eeprom = new RBus.EEPromData[REEPROM.Length];
            for (int i = 0; i < eeprom.Length; i++) eeprom[i].Data.asLong = UInt32.MaxValue;
            eeprom[REEPROM.ModN].Data.asLong = 5;
            eeprom[REEPROM.PW0].Data.asLong = 1500;
            eeprom[REEPROM.IncThreshold].Data.asfloat = 2.5f;
            var words = qMWD.SurveyStringToEEPromValues(Survey);
            for (int i = 0; i < words.Count; i++) eeprom[REEPROM.TSq1Add00 + i].Data.asSignedLong = words[i];
            Parameters.TxDT.Value = 77;

            qMWD.EEPromValuesToTensorParameters(eeprom);

            Assert.Equal(5, Parameters.ModN.Value);
            Assert.Equal(1.5f, Parameters.PW0.Value, 3);
            Assert.Equal(2.5f, Parameters.IncT.Value, 3);
            Assert.Equal(77, Parameters.TxDT.Value);   // all-ones slot keeps the old value
            Assert.Equal(Survey, Parameters.TSq2.Value);
            Assert.Equal("", Parameters.SSq1.Value);
        }

        [Theory]
        [InlineData(FileTypes.XXT, "ModN=6\r\n")]
        [InlineData(FileTypes.Benchtree, "ModN=6\r\n")]
        [InlineData(FileTypes.Keydrill, "ModN=6\r\n")]
        [InlineData(FileTypes.Noralis, "ModN=6\r\n")]
        [InlineData(FileTypes.Tolteq, "ModN: 6\r\n")]
        [InlineData(FileTypes.Pason, "ModN:6\r\r\n")]
        public void GenerateConfigTextWritesEachFormat(FileTypes type, string modnLine)
        {
            Parameters.ModN.Value = 6;
            Parameters.Loc.Value = "Pad 7";
            string text = qMWD.GenerateConfigText(type, "x.cfg");
            Assert.Contains(modnLine, text);
            Assert.Contains("Loc" + (type == FileTypes.Tolteq || type == FileTypes.Pason ? ":" : "=") + "\"Pad 7\"", text);
        }

        // Floats use a period under any culture; E formats give scientific notation.
        [Fact]
        public void ConfigTextFloatsIgnoreCultureAndUseTheirFormats()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Parameters.IncT.Value = 2.5f;
                Parameters.Gsf.Value = 1.5f;
                Parameters.STk2.Value = 0.25f;
                string text = qMWD.GenerateConfigText(FileTypes.Tolteq, "x.cfg");
                Assert.Contains("IncT: 2.5\r\n", text);
                Assert.Contains(Parameters.Gsf.Tolteq + ": 1.5000000E+00\r\n", text);
                Assert.Contains(Parameters.STk2.Tolteq + ": 2.5000000E-01\r\n", text);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        // Each of the six file types under its default name; the lines as DataToConfigFileString writes them.
        [Fact]
        public void CreateConfigFileWritesEachTypeUnderItsDefaultName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bramenex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Parameters.DwnL.Value = true;
                Parameters.IncT.Value = 2.5f;
                foreach (FileTypes type in Enum.GetValues(typeof(FileTypes)))
                {
                    string file = Path.Combine(dir, qMWD.DefaultFileName(type));
                    qMWD.CreateConfigFile(type, file);
                    Assert.Equal(type == FileTypes.Pason ? ".MWD" : ".CFG", Path.GetExtension(file));
                    Assert.StartsWith(type == FileTypes.Pason ? "mwd files (*.mwd)|*.mwd" : "cfg files (*.cfg)|*.cfg", qMWD.OutputSaveDialogFilter(type));
                    string text = File.ReadAllText(file);
                    string key = (string)typeof(Parameters.IncT).GetProperty(type.ToString()).GetValue(null);
                    Assert.Contains(Parameters.DataToConfigFileString(type, Parameters.IncT.OutputType, key, 2.5f, Parameters.IncT.StringFormat), text);
                    key = (string)typeof(Parameters.DwnL).GetProperty(type.ToString()).GetValue(null);
                    Assert.Contains(Parameters.DataToConfigFileString(type, Parameters.DwnL.OutputType, key, true), text);
                }
                Assert.Contains("DwnL:\"Enable\"\r\r\n", File.ReadAllText(Path.Combine(dir, "Pason.MWD")));
                Assert.Contains("IncT: 2.5\r\n", File.ReadAllText(Path.Combine(dir, "Tolteq.CFG")));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
