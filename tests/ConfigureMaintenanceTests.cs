using System;
using System.Data.SqlClient;
using System.Linq;
using BrameNex;
using PulserServer;
using RenreTix;
using Xunit;

namespace RenroVik.Tests
{
    // J36 configure panel against the tool stand-in, J37 maintenance panel against the SQL stand-in.
    public class ConfigureMaintenanceTests : IClassFixture<SqlStandIn>
    {
        const string Survey = "Azm:i5.-3 3{Inc:2;gTFA:4:P} Temp:1";

        static MIP Main()
        {
            var mip = new MIP();
            typeof(MIP).Assembly.GetType("RenroVik.Program").GetField("MainForm").SetValue(null, mip);
            return mip;
        }

        public ConfigureMaintenanceTests(SqlStandIn standin) { }

        [SocatFact]
        public void ConfigureWritesToTheToolAndReadsBack()
        {
            using (var tool = new ToolTests.StandIn())
            {
                var mip = Main();
                Bus bus = mip.myBus;
                Assert.Equal(Bus.ConnectToPortStatus.ConnectedToTool, bus.ConnectToPort());
                bus.DownloadMetatronEEPromSingleRead();
                ConfigurePanel panel = mip.myConfigurePanel;
                try
                {
                    Assert.True(panel.WriteValue(ConfigureQuery.querytype.pulsewidth, 2, "1.500"));
                    Assert.True(panel.WriteValue(ConfigureQuery.querytype.ssqstring, 1, Survey));
                    Assert.True(panel.WriteValue(ConfigureQuery.querytype.job, 0, "NORTH WELL 12345"));
                    Assert.Equal(new object[] { 1.5f, Survey, "NORTH WELL 12345" }, new object[] { Parameters.PW2.Value, Parameters.SSq2.Value, Parameters.Job.Value });
                    uint[] written = ToolStandIn.Image.Load(tool.Data).Eeprom;
                    Assert.Equal(1500u, written[bus.Metatron_EEProm[EEPROM.PW2].Location]);

                    // ConfigureQuery lets an unknown name through (the check does not throw); the panel writes nothing.
                    Assert.False(panel.WriteValue(ConfigureQuery.querytype.tsqstring, 0, "Foo:1"));
                    Assert.Equal(written, ToolStandIn.Image.Load(tool.Data).Eeprom);

                    // Older tool firmware takes the name word by word: a shorter name replaces the whole field.
                    bus.Metatron_EEProm[EEPROM.FirmwareRev].Data.asfloat = 0.07f;
                    Assert.True(panel.WriteValue(ConfigureQuery.querytype.job, 0, "AB"));
                    Assert.Equal("AB", Parameters.Job.Value);
                    Assert.Equal(written[bus.Metatron_EEProm[EEPROM.LocationName0].Location], ToolStandIn.Image.Load(tool.Data).Eeprom[bus.Metatron_EEProm[EEPROM.LocationName0].Location]);
                }
                finally
                {
                    bus.Disconnect();
                    mip.Dispose();
                }
            }
        }

        [Fact]
        public void MaintenanceShowsAndPrintsTheToolsRows()
        {
            int serial = new Random().Next(100000, 900000);
            var mip = Main();
            string sql = "INSERT INTO [PartsList] ([PartNumber],[Description]) VALUES ('M" + serial + "','Metatron'),('S" + serial + "','O-ring');"
                       + "INSERT INTO [ToolComposition] ([MainComponent],[SubComponent],[QtySubInMain]) VALUES ('M" + serial + "','S" + serial + "',2);"
                       + "INSERT INTO [DeviceNotes] ([SerialNumber],[DeviceType],[UserID],[NotesTime],[Notes]) VALUES (" + (serial + 1) + ",25,1,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','another tool');";
            for (int i = 0; i < 40; i++)
                sql += "INSERT INTO [DeviceNotes] ([SerialNumber],[DeviceType],[UserID],[NotesTime],[Notes]) VALUES (" + serial + ",25,1,'" + DateTime.Now.AddMinutes(-i).ToString("yyyy-MM-dd HH:mm:ss") + "','note " + i + "');";
            Exec(mip, sql);
            try
            {
                mip.GrabData(true);
                mip.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong = (uint)serial;
                MaintenancePanel panel = mip.myMaintenancePanel;
                Assert.Equal(Enumerable.Range(0, 40).Select(i => "note " + i), panel.NoteRows().Select(r => r[3]));
                Assert.Contains(panel.PartRows(), r => r[0] == "S" + serial && r[1] == "O-ring");
                Assert.Contains(panel.CompositionRows(), r => r.SequenceEqual(new[] { "M" + serial, "S" + serial, "O-ring", "2" }));

                PdfFontResolver.Install();
                Assert.True(panel.MaintenancePrint(false).PageCount > 1);
                mip.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong = (uint)serial + 2;
                Assert.Empty(panel.NoteRows());
            }
            finally
            {
                Exec(mip, "DELETE FROM [DeviceNotes] WHERE [SerialNumber] IN (" + serial + "," + (serial + 1) + ");DELETE FROM [ToolComposition] WHERE [MainComponent] = 'M" + serial + "';"
                        + "DELETE FROM [PartsList] WHERE [PartNumber] IN ('M" + serial + "','S" + serial + "')");
                mip.Dispose();
            }
        }

        // A customer's user sees the notes shown to customers of the customer's own Metatron tools.
        [Fact]
        public void MaintenanceShowsACustomerTheNotesOfItsTool()
        {
            int serial = new Random().Next(100000, 900000), customer = serial + 7;
            var mip = Main();
            Exec(mip, "INSERT INTO [SerialNumbers] ([SerialNumber],[CustomerID],[DeviceType],[ManufactureDate]) VALUES (" + serial + "," + customer + ",25,'2020-01-02');"
                    + "INSERT INTO [DeviceNotes] ([SerialNumber],[DeviceType],[UserID],[NotesTime],[Notes],[ShowToCustomer]) VALUES (" + serial + ",25,1,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','seals replaced',1)");
            try
            {
                mip.currentuser = new Users { UserID = 1, CustomerID = customer };
                mip.GrabData(true);
                mip.myBus.Metatron_EEProm[EEPROM.SerialNum].Data.asLong = (uint)serial;
                Assert.Equal(new[] { "seals replaced" }, mip.myMaintenancePanel.NoteRows().Select(r => r[3]));
            }
            finally
            {
                Exec(mip, "DELETE FROM [DeviceNotes] WHERE [SerialNumber] = " + serial + ";DELETE FROM [SerialNumbers] WHERE [SerialNumber] = " + serial);
                mip.Dispose();
            }
        }

        static void Exec(MIP mip, string sql)
        {
            using (var con = new SqlConnection(mip.myServer.connectionstring))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }
    }
}
