using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenroVik.Tests
{
    // J1: Program.Main reads the settings XML to decide whether the login dialog comes first.
    public class ProgramStartTests
    {
        // Runs Program.Main on its own UI thread until a window other than the splash shows, closes
        // that window and waits for Main to return; gives the window's type.
        static Type FirstWindow()
        {
            new WindowsFormsSynchronizationContext();   // WinForms set up on the tests' thread first, as in OpenDataTests
            MethodInfo main = typeof(MIP).Assembly.GetType("RenroVik.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Exception error = null;
            var ui = new Thread(() => { try { main.Invoke(null, null); } catch (Exception e) { error = e; } });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Form shown = null;
            for (int i = 0; i < 900 && shown == null && ui.IsAlive; i++)
            {
                Thread.Sleep(100);
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !(f is Loader2));
            }
            Assert.True(shown != null, "no window opened: " + error);
            shown.BeginInvoke(new Action(shown.Close));
            Assert.True(ui.Join(60000), "Program.Main did not return after its window closed");
            Assert.Null(error);
            return shown.GetType();
        }

        [Fact]
        public void SettingsXmlDecidesWhetherTheLoginDialogOpensFirst()
        {
            Environment.SetEnvironmentVariable("RENROVIK_SQL_SERVER", "127.0.0.1");
            var server = new PulserServer.Server();
            string xml = server.GetSettingsXMLFile();
            byte[] saved = File.Exists(xml) ? File.ReadAllBytes(xml) : null;
            try
            {
                if (File.Exists(xml)) File.Delete(xml);
                Assert.Equal(typeof(LoginScreen), FirstWindow());

                server.CreateSettingsXMLFile();
                server.SaveUploadToServerToXML(false);
                Assert.Equal(typeof(MIP), FirstWindow());
            }
            finally
            {
                if (saved != null) File.WriteAllBytes(xml, saved); else if (File.Exists(xml)) File.Delete(xml);
            }
        }
    }
}
