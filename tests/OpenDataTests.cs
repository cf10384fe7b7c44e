using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using PulserServer;
using RBus = RenreTix.Bus;
using REEPROM = RenreTix.EEPROM;

namespace RenroVik.Tests
{
    // J6/J7: the main window's open button opens a local job file or a log stored on the server.
    public class OpenDataTests : IClassFixture<SqlStandIn>, IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Thread ui;
        readonly MIP mip;

        // The main window runs on its own UI thread as Program.MainForm.
        public OpenDataTests(SqlStandIn standin)
        {
            // Mono's WinForms delivers timers and posted messages through the thread that first set
            // it up; that must be the tests' thread, not this class's UI thread, which ends.
            new WindowsFormsSynchronizationContext();
            MIP made = null;
            var shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                made = new MIP();
                typeof(MIP).Assembly.GetType("RenroVik.Program").GetField("MainForm").SetValue(null, made);
                made.Shown += (s, e) => shown.Set();
                Application.Run(made);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(60000), "main window did not show");
            mip = made;
        }

        public void Dispose()
        {
            // Dialogs a failed test left open are closed first, the top one each time.
            for (int i = 0; i < 10 && ui.IsAlive; i++)
            {
                mip.BeginInvoke(new Action(() => Application.OpenForms.Cast<Form>().Last().Close()));
                ui.Join(3000);
            }
        }

        static object Call(object o, string name) =>
            o.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == 2).Invoke(o, new object[] { null, EventArgs.Empty });
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        // Waits for a dialog of type T to show, then runs the action on the UI thread.
        T OnDialog<T>(Func<Form, bool> which, Action<T> action) where T : Form
        {
            for (int i = 0; i < 300; i++)
            {
                T form = null;
                try { form = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible && which(f)); } catch (InvalidOperationException) { }
                if (form != null) { form.Invoke(new Action(() => action(form))); return form; }
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not show " + error);
        }
        T OnDialog<T>(Action<T> action) where T : Form => OnDialog<T>(f => true, action);

        Exception error;

        // Presses a main-window button; the handler runs on the UI thread while its dialogs stay open.
        void Click(string handler) => mip.BeginInvoke(new Action(() => { try { Call(mip, handler); } catch (Exception e) { error = e; } }));

        void Until(Func<bool> done, string what)
        {
            for (int i = 0; i < 300 && !(bool)mip.Invoke(done); i++) Thread.Sleep(100);
            Assert.True((bool)mip.Invoke(done), what + " " + error);
        }

        // The data panel's tool info caption, which names the connect time.
        string Caption() => (string)mip.Invoke(new Func<string>(() => Field<Control>(Field<object>(mip, "myDataPanel"), "groupBox_toolinfo").Text));

        static RBus ToolData(int serial)
        {
            var bus = new RBus();
            bus.Initialize();
            bus.Metatron_EEProm[REEPROM.SerialNum].Data.asLong = (uint)serial;
            bus.Metatron_EEProm[REEPROM.PowerCycle].Data.asLong = 2;
            for (byte i = 0; i < 2; i++)
            {
                var s = bus.Metatron_Statistics[i];
                s.powercycle = i; s.exists = true; s.bytelength = 88; s.poweredontime = 100u + i; s.starttime = new DateTime(2026, 1, 2 + i, 3, 4, 5);
                bus.Metatron_Statistics[i] = s;
            }
            bus.MAXPOWERCYCLECOUNT = 2;
            return bus;
        }

        [Fact]
        public void OpeningALocalJobFileShowsItsDataUntilClosed()
        {
            RBus saved = ToolData(4242);
            string file = Path.Combine(Path.GetTempPath(), "OpenDataTests-" + Guid.NewGuid().ToString("N") + saved.jobfileext);
            try
            {
                Assert.True(saved.SaveFile(file));
                Click("Open_Button_Click");
                OnDialog<OpenDataPanel>(p => Call(p, "Button_Local_Click"));
                // Mono's file dialog is a form of its own: type the name and press its open button.
                OnDialog<Form>(f => f.GetType().Name == "DialogForm", f =>
                {
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                });
                Until(() => mip.FileisOpen && Field<Control>(mip, "myDataPanel").Visible, "the data panel did not open on the file");

                Assert.Equal(4242u, mip.myBus.Metatron_EEProm[REEPROM.SerialNum].Data.asLong);
                Assert.Equal("4242", mip.Invoke(new Func<string>(() => Field<Control>(Field<object>(mip, "myDataPanel"), "lbldatasn").Text)));
                Assert.Equal("tool info - connected at " + mip.myBus.ParsedFile.DownloadTime.ToString("yyyy-MM-dd HH:mm:ss"), Caption());
                Assert.Equal(2, mip.myBus.MAXPOWERCYCLECOUNT);
                Assert.Equal(101u, mip.myBus.Metatron_Statistics[1].poweredontime);
                Assert.False((bool)mip.Invoke(new Func<bool>(() => Field<Control>(mip, "Connect_Button").Enabled)));

                // Closing asks first, then drops the file and returns to the no-tool buttons.
                Click("Open_Button_Click");
                OnDialog<MessagePanel>(m => Call(m, "Button_First_Click"));
                Until(() => !mip.FileisOpen && Field<Control>(mip, "Connect_Button").Enabled, "the file did not close");
                Assert.NotEqual(4242u, mip.myBus.Metatron_EEProm[REEPROM.SerialNum].Data.asLong);
            }
            finally { File.Delete(file); File.Delete(file + ".tmp"); }
        }

        [Fact]
        public void ARemoteSearchFindsTheUploadedToolAndOpeningItFillsTheBus()
        {
            int customer = new Random().Next(1000, 1000000), serial = new Random().Next(100000, 900000);
            var server = new Server();
            server.SetupConnectionStringToNewDatabase();
            using (var con = new SqlConnection(server.connectionstring))
            {
                con.Open();
                foreach (int sn in new[] { serial, serial + 1 })
                    new SqlCommand("INSERT INTO [SerialNumbers] ([SerialNumber],[CustomerID],[DeviceType],[ManufactureDate]) VALUES (" + sn + "," + customer + "," + (int)DeviceTypes.Metatron + ",'2020-01-02')", con).ExecuteNonQuery();
            }
            // What J5's upload workers send after a connect.
            DateTime connect = new DateTime(2026, 3, 4, 5, 6, 7);
            server.myMetatronBusp = ToolData(serial);
            Assert.True(server.PushMetatronEEPROMData(connect));
            var stats = server.myMetatronBusp.Metatron_Statistics.Take(2).ToArray();
            for (int i = 0; i < stats.Length; i++) { stats[i].serialnumber = serial; stats[i].ConnectionTime = connect; }
            server.PushMetatronStatistics(stats);

            mip.currentuser = new Users { UserID = 1, CustomerID = customer };
            Click("Open_Button_Click");
            OnDialog<OpenDataPanel>(p => Call(p, "Button_Remote_Click"));
            Telerik.WinControls.UI.RadGridView grid = null;
            OpenRemoteData remote = OnDialog<OpenRemoteData>(r =>
            {
                Field<Control>(r, "dropdown_serialnumber").Text = (serial + 1) + " - Metatron";    // a tool that never uploaded
                Call(r, "Button_Search_Click");
                grid = Field<Telerik.WinControls.UI.RadGridView>(r, "radGridView1");
            });
            Assert.Equal(0, (int)remote.Invoke(new Func<int>(() => grid.Rows.Count)));

            remote.Invoke(new Action(() =>
            {
                Field<Control>(remote, "dropdown_serialnumber").Text = serial + " - Metatron";
                Call(remote, "Button_Search_Click");
            }));
            Assert.Equal(1, (int)remote.Invoke(new Func<int>(() => grid.Rows.Count)));
            remote.Invoke(new Action(() => { grid.CurrentRow = grid.Rows[0]; Call(remote, "Button_Open_Click"); }));
            Until(() => mip.FileisOpen && Field<Control>(mip, "myDataPanel").Visible, "the remote log did not open");

            Assert.Same(mip.myServer.myMetatronBusp, mip.myBus);
            Assert.Equal((uint)serial, mip.myBus.Metatron_EEProm[REEPROM.SerialNum].Data.asLong);
            Assert.Equal(connect, mip.ConnectTime);
            Assert.Equal("tool info - connected at 2026-03-04 05:06:07", Caption());
            Assert.Equal(2, mip.myBus.MAXPOWERCYCLECOUNT);
            Assert.Equal(101u, mip.myBus.Metatron_Statistics[1].poweredontime);
        }
    }
}
