using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenreTix;
using Xunit;
using static RenroVik.Tests.Ui;

namespace RenroVik.Tests
{
    // J5, J8: the main window's Connect button and lost-connection watchdog against the tool stand-in
    // and the SQL stand-in.
    public class ConnectTests : IClassFixture<SqlStandIn>
    {
        static int Rows(MIP mip, string table, long serial)
        {
            using (var con = new SqlConnection(mip.myServer.connectionstring))
            {
                con.Open();
                return Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM [" + table + "] WHERE [SerialNumber] = " + serial, con).ExecuteScalar());
            }
        }

        [SocatFact]
        public void ConnectDownloadsUploadsAndSavesTheToolThenDisconnects()
        {
            using (var tool = new ToolTests.StandIn())
            using (var mip = ConnectedTool.Main(new MIP()))
            {
                var image = ToolStandIn.Image.Load(tool.Data);
                long serial = image.Eeprom[MemoryAddresses.SERIAL_NUM];
                int eepromRows = Rows(mip, "MetatronEEPROM", serial), statisticsRows = Rows(mip, "Statistics", serial);
                mip.internetAccess = true;   // what the startup ping gives with the server reachable
                Click(mip, "Connect_Button_Click");
                string saved = null;
                try
                {
                    Assert.Equal(Bus.ConnectionState.CONNECTED, mip.myBus.MetatronConnectionState);
                    Assert.Equal(serial, mip.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong);
                    int cycles = (int)image.Eeprom[MemoryAddresses.POWER_CYCLE];
                    Assert.Equal(cycles, mip.myBus.Metatron_Statistics.Count(s => s.exists && s.serialnumber == serial));
                    Assert.True(mip.Logs_Button.Enabled && !mip.Open_Button.Enabled && mip.Connection_Timer.Enabled);

                    Assert.True(Until(() => Rows(mip, "Statistics", serial) == statisticsRows + cycles && Rows(mip, "MetatronEEPROM", serial) == eepromRows + 1, 30), "no rows in SQL");
                    Assert.True(Until(() => File.Exists(saved = mip.myBus.savefilename), 30), "no job file " + saved);
                    Assert.StartsWith(serial + " ", Path.GetFileName(saved));

                    // Connect again asks before disconnecting; "yes" starts over with a new bus.
                    Bus connected = mip.myBus;
                    var yes = new System.Windows.Forms.Timer { Interval = 200 };
                    yes.Tick += (s, e) =>
                    {
                        var query = Application.OpenForms.OfType<UserQuery>().FirstOrDefault(f => f.Visible);
                        if (query != null) { yes.Stop(); query.Result = UserQuery.QueryResult.First; query.Close(); }
                    };
                    yes.Start();
                    Click(mip, "Connect_Button_Click");
                    yes.Dispose();
                    Assert.NotSame(connected, mip.myBus);
                    Assert.Equal(Bus.ConnectionState.NOTCONNECTED, mip.myBus.MetatronConnectionState);
                    Assert.False(connected.Port.IsOpen || connected.pingtimer.Enabled);
                    Assert.True(!mip.Logs_Button.Enabled && mip.Open_Button.Enabled && !mip.Connection_Timer.Enabled);
                }
                finally
                {
                    mip.CleanCloseandOpen();   // the timers stop with the bus, whatever failed
                    if (saved != null) File.Delete(saved);
                }
            }
        }

        // J5 with no server at the start: the statistics go to an XML backup, which the next start
        // with the server reachable puts into the Statistics table and removes; J7 opens it.
        [SocatFact]
        public void OfflineStatisticsBackupReachesTheServerAtTheNextOnlineStart()
        {
            using (var tool = new ToolTests.StandIn())
            using (var mip = ConnectedTool.Main(new MIP()))
            {
                long serial = ToolStandIn.Image.Load(tool.Data).Eeprom[MemoryAddresses.SERIAL_NUM];
                int statisticsRows = Rows(mip, "Statistics", serial);
                mip.internetAccess = false;   // what the startup ping gives with no server
                Click(mip, "Connect_Button_Click");
                Bus connected = mip.myBus;
                string backup = mip.myServer.tmpFolder + "Statistics " + mip.ConnectTime.ToString("yyyy-MM-dd HHmmss") + ".xml";
                try
                {
                    var worker = (System.ComponentModel.BackgroundWorker)Field(mip, "bgwStatisticsUploadToSQL");
                    Assert.True(Until(() => !worker.IsBusy, 30) && File.Exists(backup), "no backup " + backup);
                    Assert.Equal(statisticsRows, Rows(mip, "Statistics", serial));
                    using (new MIP())   // the next start: its ping finds the server
                        Assert.True(Until(() => !File.Exists(backup), 30), "the backup was not uploaded");
                    Assert.Equal(statisticsRows + connected.Metatron_Statistics.Count(s => s.exists), Rows(mip, "Statistics", serial));
                    // J7: the remote open of that connection reads the replayed rows back, as OpenRemoteData does.
                    var remote = new PulserServer.Server { myMetatronBusp = new Bus() };
                    remote.SetupConnectionStringToNewDatabase();
                    remote.myMetatronBusp.Initialize();
                    var row = remote.GetAvailableMetatronLogs(serial, null, new System.Collections.Generic.List<long> { serial }).Rows[0];
                    remote.PullMetatronStatistics((int)serial, Convert.ToDateTime(row["Connect Time"]));
                    Assert.Equal(connected.Metatron_Statistics.Where(s => s.exists).Select(s => s.powercycle), remote.myMetatronBusp.Metatron_Statistics.Where(s => s.exists).Select(s => s.powercycle));
                }
                finally
                {
                    mip.CleanCloseandOpen();
                    File.Delete(backup);
                    Until(() => File.Exists(connected.savefilename), 10);
                    if (connected.savefilename != null) File.Delete(connected.savefilename);
                }
            }
        }

        // The stand-in stops answering: the heartbeat misses pile up, the watchdog turns the window
        // back to not connected and a new bus replaces the lost one.
        [SocatFact]
        public void LostToolTurnsTheWindowBackToNotConnected()
        {
            using (var tool = new ToolTests.StandIn())
            using (var mip = ConnectedTool.Main(new MIP()))
            {
                mip.internetAccess = true;
                Click(mip, "Connect_Button_Click");
                Bus connected = mip.myBus;
                try
                {
                    Assert.Equal(Bus.ConnectionState.CONNECTED, connected.MetatronConnectionState);
                    tool.tool.Kill();
                    tool.tool.WaitForExit();
                    connected.pingtimer.Interval = 200;   // the heartbeat ticks every 2 s; the same misses sooner
                    Assert.True(Until(() => mip.myBus != connected, 60), "the watchdog did not see the tool go");
                    Assert.Equal(Bus.ConnectionState.NOTCONNECTED, mip.myBus.MetatronConnectionState);
                    Assert.False(mip.Connection_Timer.Enabled || mip.myBus.pingtimer.Enabled || connected.pingtimer.Enabled);
                    Assert.True(mip.Connect_Button.Enabled && !mip.Logs_Button.Enabled);
                }
                finally
                {
                    mip.CleanCloseandOpen();
                    Until(() => File.Exists(connected.savefilename), 10);
                    if (connected.savefilename != null) File.Delete(connected.savefilename);
                }
            }
        }

        [SocatFact]
        public void ToolInItsBootloaderOffersOnlyTheFirmware()
        {
            using (var tool = new ToolTests.StandIn(" --boot"))
            using (var mip = ConnectedTool.Main(new MIP()))
            {
                Click(mip, "Connect_Button_Click");
                try
                {
                    Assert.Equal(Bus.ConnectionState.BOOTLOADER, mip.myBus.MetatronConnectionState);
                    Assert.Equal(ToolStandIn.Image.Load(tool.Data).Eeprom[MemoryAddresses.HARDWARE_REV], mip.myBus.Metatron_EEProm[EEPROM.HardwareRev].Data.asLong);
                    Assert.Equal(mip.Data_Button.Location, mip.Firmware_Button.Location);   // in the Data button's place
                    Assert.True(mip.Firmware_Button.Enabled && !mip.Data_Button.Enabled && !mip.myBus.pingtimer.Enabled);
                }
                finally { mip.CleanCloseandOpen(); }
            }
        }
    }
}
