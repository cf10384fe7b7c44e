using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PulserServer;
using RenreTix;
using Xunit;
using static RenroVik.Tests.Ui;

namespace RenroVik.Tests
{
    // J31: the firmware panel burns the server's image (tests/data/firmware.hex) through the bootloader.
    public class FirmwareTests : IClassFixture<SqlStandIn>
    {
        static readonly string Hex = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/firmware.hex"));
        readonly Server server = new Server();
        readonly string user = "fw" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public FirmwareTests(SqlStandIn standin)
        {
            server.SetupConnectionStringToNewDatabase();
            Exec("INSERT INTO [Users] ([Username],[EncryptedPassword],[CustomerID],[SecurityClearance]) VALUES ('" + user + "','" + vault.Encrypt("right") + "',1,1)");
        }

        void Exec(string sql)
        {
            using (var con = new SqlConnection(server.connectionstring))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        // Answers the dialogs as the user would: yes to every question, then the given password.
        static System.Windows.Forms.Timer Answer(string password)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (f is UserQuery) Click(f, "FirstLabel_Click");
                    if (f is Password)
                    {
                        ((Control)Field(f, "tbpassword")).Text = password;
                        Click(f, "Button_Accept_Click");
                    }
                }
            };
            timer.Start();
            return timer;
        }

        MIP OpenFirmwarePanel(bool connect)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());   // workers report back on this thread, as in the program (xunit restores its own after the test)
            var mip = new MIP();
            typeof(MIP).Assembly.GetType("RenroVik.Program").GetField("MainForm").SetValue(null, mip);
            mip.currentuser.username = user;
            if (connect) Click(mip, "Connect_Button_Click");
            Click(mip, "Firmware_Button_Click");
            Until(() => mip.myFirmwarePanel.fvlist.Count > 0, 30);
            return mip;
        }

        // Pushes the image as a test release, burns it from the panel into a tool in bootloader
        // mode, lets check see the panel after the burn and returns the tool's program memory.
        System.Collections.Generic.List<int> BurnTestRelease(string hex, Action<MIP> check)
        {
            string notes = Guid.NewGuid().ToString("N");
            Assert.True(server.PushFirmwareVersion(hex, 2.18f, 242001f, 25, DateTime.Now, notes, true));
            try
            {
                using (var tool = new ToolTests.StandIn(" --boot"))
                using (Answer("right"))
                {
                    MIP mip = OpenFirmwarePanel(true);
                    try
                    {
                        Assert.Equal(Bus.ConnectionState.BOOTLOADER, mip.myBus.MetatronConnectionState);
                        Click(mip.myFirmwarePanel, "Testrelease_Click");
                        Until(() => mip.myFirmwarePanel.Label_Done.Enabled, 120);
                        check(mip);
                    }
                    finally
                    {
                        mip.myBus.pingtimer.Enabled = false;
                        mip.myBus.Port.Close();
                        mip.Dispose();
                    }
                    return ToolStandIn.Image.Load(tool.Data).Program;
                }
            }
            finally { Exec("DELETE FROM [Firmware] WHERE [FlashNotes] = '" + notes + "'"); }
        }

        [SocatFact]
        public void TestReleaseIsBurntIntoTheToolsProgramMemory()
        {
            var words = BurnTestRelease(Hex, mip => Assert.True(mip.myFirmwarePanel.burnsuccessful, mip.myFirmwarePanel.burncode + " " + mip.myBus.MetatronConnectionState + " " + mip.myFirmwarePanel.Label_Done.Enabled));
            var word = Enumerable.Range(0, words.Count / 2).ToDictionary(k => words[2 * k], k => words[2 * k + 1]);
            Assert.Equal(0x041000, word[0]);   // the goto to the program start
            foreach (string line in Hex.Split('\n').Where(l => l.Length > 11 && l.Substring(7, 2) == "00"))
            {   // three bytes of every four, low byte first, one word per 2 word addresses
                int address = Convert.ToInt32(line.Substring(3, 4), 16) / 2;
                for (int i = 0; 8 * i + 9 < line.Length - 3; i++)
                    Assert.Equal(Convert.ToInt32(line.Substring(9 + 8 * i + 4, 2) + line.Substring(9 + 8 * i + 2, 2) + line.Substring(9 + 8 * i, 2), 16), word[address + 2 * i]);
            }
        }

        // A record whose checksum doesn't match stops the burn before the tool is touched.
        [SocatFact]
        public void ADamagedImageBurnsNothing()
        {
            Assert.Empty(BurnTestRelease(Hex.Replace(":10202000396A08004077090047840A004E910B0086", ":10202000396A08004077090047840A004E910B0087"), mip =>
            {
                Assert.False(mip.myFirmwarePanel.burnsuccessful);
                Assert.StartsWith("burn unsuccessful. hex record", ((Control)Field(mip, "myProgressPanel")).Text);
            }));
        }

        [Fact]
        public void AWrongPasswordBurnsNothing()
        {
            string notes = Guid.NewGuid().ToString("N");
            Assert.True(server.PushFirmwareVersion(Hex, 2.18f, 242001f, 25, DateTime.Now, notes, true));
            try
            {
                MIP mip = OpenFirmwarePanel(false);
                using (Answer("wrong")) Click(mip.myFirmwarePanel, "Testrelease_Click");
                Assert.True(mip.myFirmwarePanel.Label_Done.Enabled);   // no download started
                Assert.True(mip.statuslabelclearenable);
                mip.Dispose();
            }
            finally { Exec("DELETE FROM [Firmware] WHERE [FlashNotes] = '" + notes + "'"); }
        }
    }
}
