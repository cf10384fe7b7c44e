using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RenroVik.Tests.Ui;

namespace RenroVik.Tests
{
    // J32/J33 the settings panel, J9/J35 the update check through the WyUpdate stand-in.
    public class SettingsTests
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly Type SettingsType = typeof(MIP).Assembly.GetType("RenroVik.Properties.Settings");
        static readonly string[] Names = { "EnergyUnits", "TemperatureUnits", "CSVDirectory", "SendDataToServer" };

        [Fact]
        public void SavedSettingsSurviveARestartAndPlaceTheNextJobFile()
        {
            var settings = (ApplicationSettingsBase)SettingsType.GetProperty("Default").GetValue(null);
            object[] old = Names.Select(n => settings[n]).ToArray();
            string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var configs = Directory.Exists(local) ? Directory.GetFiles(local, "user.config", SearchOption.AllDirectories).ToDictionary(f => f, File.ReadAllBytes) : new Dictionary<string, byte[]>();
            foreach (string f in configs.Keys) File.Delete(f);
            string dir = Path.Combine(Path.GetTempPath(), "SettingsTests-" + Guid.NewGuid().ToString("N"));
            var mip = new MIP();
            typeof(MIP).Assembly.GetType("RenroVik.Program").GetField("MainForm").SetValue(null, mip);
            try
            {
                // Saving another setting alone keeps the units at their defaults.
                var login = (ApplicationSettingsBase)Activator.CreateInstance(SettingsType, true);
                login["Username"] = "ann";
                login.Save();
                Assert.Equal("C", ((ApplicationSettingsBase)Activator.CreateInstance(SettingsType, true))["TemperatureUnits"]);

                SettingsPanel panel = mip.mySettingsPanel;
                panel.CleanOpen();
                Click(panel, "Label_EnergyUnits_Click", Field(panel, "lbl4"));
                Click(panel, "Button_Temperature_Click", Field(panel, "Button_Farhenheit"));
                Click(panel, "Button_SendDataToServer_Click", Field(panel, "Button_SendDataToServerNo"));
                panel.GetType().GetField("csvpath", All).SetValue(panel, dir + @"\");   // as the folder dialog leaves it
                Click(panel, "save_Click");

                var restarted = (ApplicationSettingsBase)Activator.CreateInstance(SettingsType, true);
                Assert.Equal(new object[] { "A*h", "F", dir + @"\", false }, Names.Select(n => restarted[n]));

                mip.myBus.Metatron_EEProm[RenreTix.EEPROM.SerialNum].Data.asLong = 16016;
                mip.bgwSaveFile_DoWork(null, null);
                Assert.True(File.Exists(Path.Combine(dir, "16016", mip.myBus.fn)), "job file not under the saved folder");

                // J33: sending to the server is now off, so the connection test reports a failure.
                Click(panel, "Button_TestConnection_Click");
                Assert.StartsWith("there was a problem connecting to the server", ((Control)Field(mip, "myProgressPanel")).Text);
            }
            finally
            {
                mip.Dispose();
                for (int i = 0; i < Names.Length; i++) settings[Names[i]] = old[i];
                foreach (string f in Directory.Exists(local) ? Directory.GetFiles(local, "user.config", SearchOption.AllDirectories) : new string[0])
                    File.Delete(f);
                foreach (var f in configs) { Directory.CreateDirectory(Path.GetDirectoryName(f.Key)); File.WriteAllBytes(f.Key, f.Value); }
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UpgradeButtonShowsOnlyWhenTheUpdaterFindsANewerVersion()
        {
            // The program starts WyUpdate.exe from Application.StartupPath, here the test runner's folder.
            string folder = Application.StartupPath, version = Path.Combine(folder, "WyUpdate.version");
            var staged = new List<string> { version };
            foreach (string f in new[] { "WyUpdate.exe", "RenroVik.exe" })
                if (!File.Exists(Path.Combine(folder, f)))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(folder, f));
                    staged.Add(Path.Combine(folder, f));
                }
            File.WriteAllText(version, "4.1.0");
            MIP mip = null;
            var shown = new ManualResetEventSlim();
            new WindowsFormsSynchronizationContext();   // WinForms set up on the tests' thread first, as in OpenDataTests
            var ui = new Thread(() =>
            {
                mip = new MIP();
                typeof(MIP).Assembly.GetType("RenroVik.Program").GetField("MainForm").SetValue(null, mip);
                mip.Shown += (s, e) => shown.Set();
                Application.Run(mip);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                Assert.True(shown.Wait(60000), "main window did not show");
                var button = (Control)Field(mip, "Button_Upgrade");
                Assert.True((bool)mip.Invoke(new Func<bool>(() => button.Visible)), "published 4.1.0 does not show the upgrade button");

                File.WriteAllText(version, "4.0.0");
                Assert.False((bool)mip.Invoke(new Func<bool>(() =>
                {
                    button.Visible = false;
                    mip.GetType().GetMethod("OpenAutoUpdate", All).Invoke(mip, null);
                    return button.Visible;
                })), "no newer version, yet the upgrade button shows");
            }
            finally
            {
                if (mip != null && mip.IsHandleCreated) mip.BeginInvoke(new Action(mip.Close));
                ui.Join(30000);
                foreach (string f in staged) File.Delete(f);
            }
        }
    }
}
