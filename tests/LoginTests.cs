using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Linq;
using Xunit;
using PulserServer;

namespace RenroVik.Tests
{
    // Starts the SQL Server stand-in (stubs/SqlServer/start.sh) on a fresh data file unless one is
    // already listening, and points the program at it through RENROVIK_SQL_SERVER.
    public class SqlStandIn : IDisposable
    {
        readonly int pid;
        readonly string dir = Path.Combine(Path.GetTempPath(), "LoginTests-" + Guid.NewGuid().ToString("N"));

        public SqlStandIn()
        {
            Environment.SetEnvironmentVariable("RENROVIK_SQL_SERVER", "127.0.0.1");
            try { using (new TcpClient("127.0.0.1", 1433)) return; } catch (SocketException) { }
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            var start = Process.Start(new ProcessStartInfo("bash", "stubs/SqlServer/start.sh " + dir + "/db.sqlite") { WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string err = start.StandardError.ReadToEnd();
            string output = start.StandardOutput.ReadToEnd();
            start.WaitForExit();
            Assert.True(start.ExitCode == 0, "stand-in did not start: " + err);
            pid = int.Parse(output.Trim());
        }

        public void Dispose()
        {
            if (pid == 0) return;
            Process standin = Process.GetProcessById(pid);
            standin.Kill();
            standin.WaitForExit();
            Directory.Delete(dir, true);
        }
    }

    // J2-J4 against the stand-in: log in, password reset request, change password, the user's serial numbers.
    public class LoginTests : IClassFixture<SqlStandIn>
    {
        readonly Server server = new Server();
        readonly string user = "login" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int customer = new Random().Next(1000, 1000000);

        public LoginTests(SqlStandIn standin)
        {
            server.SetupConnectionStringToNewDatabase();
            Exec("INSERT INTO [Customers] ([CustomerNumber],[CustomerName]) VALUES (" + customer + ",'Acme')");
            Exec("INSERT INTO [Users] ([Username],[EncryptedPassword],[CustomerID],[SecurityClearance]) VALUES ('" + user + "','" + vault.Encrypt("right") + "'," + customer + "," + (int)SecurityClearance.Maintenance + ")");
        }

        void Exec(string sql)
        {
            using (var con = new SqlConnection(server.connectionstring))
            {
                con.Open();
                new SqlCommand(sql, con).ExecuteNonQuery();
            }
        }

        Users Row() => server.PullCurrentUserData(" WHERE Username='" + user + "'");

        [Fact]
        public void LoginScreenAcceptsOnlyTheRightPasswordOfAnActiveUser()
        {
            var login = new LoginScreen { username = user, password = "wrong" };
            Assert.Contains("Data Source=127.0.0.1\\", login.myServer.connectionstring);
            Assert.False(login.Login());
            login.password = "right";
            Assert.True(login.Login());
            Assert.Equal(LoginScreen.ButtonStates.LoginPassed, login.buttonstate);
            Users u = login.currentuser;
            Assert.Equal(new object[] { user, customer, "Acme", SecurityClearance.Maintenance }, new object[] { u.username, u.CustomerID, u.CustomerName, u.SecurityClearance });
            Assert.NotEqual("", Row().LatestMIPVersion);

            Exec("UPDATE [Users] SET [Active] = 0 WHERE [Username] = '" + user + "'");
            Assert.False(login.Login());
        }

        // J2 saved credentials: a login with "save password" ticked is the one the next start reads.
        [Fact]
        public void ASavedLoginLogsInAtTheNextStartAnUnsavedOneDoesNot()
        {
            string xml = server.GetSettingsXMLFile();
            byte[] saved = File.Exists(xml) ? File.ReadAllBytes(xml) : null;
            try
            {
                if (File.Exists(xml)) File.Delete(xml);
                Assert.True(new LoginScreen { username = user, password = "right" }.Login());
                Assert.False(new LoginScreen().LoginBasedOnSavedCredentials());

                var login = new LoginScreen { username = user, password = "right" };
                ((System.Windows.Forms.CheckBox)Ui.Field(login, "CB_SavePassword")).Checked = true;
                Assert.True(login.Login());
                var next = new LoginScreen();
                Assert.True(next.LoginBasedOnSavedCredentials());
                Assert.Equal(new object[] { user, customer }, new object[] { next.currentuser.username, next.currentuser.CustomerID });
            }
            finally
            {
                if (saved != null) File.WriteAllBytes(xml, saved); else if (File.Exists(xml)) File.Delete(xml);
            }
        }

        [Fact]
        public void PasswordResetRequestMarksTheUsersRow()
        {
            DateTime before = DateTime.Now.AddSeconds(-1);
            Assert.False(Row().RequestPasswordChange);
            server.PushRequestPasswordChange(user);
            Users u = Row();
            Assert.True(u.RequestPasswordChange);
            Assert.True(u.RequestPasswordChangeDateTime >= before);
        }

        [Fact]
        public void ChangePasswordFromSettingsChecksTheOldOneAndStoresTheNewOne()
        {
            Exec("UPDATE [Users] SET [UserNeedsToChangePassword] = 1 WHERE [Username] = '" + user + "'");
            var screen = new ChangePasswordScreen { myServer = server, currentuser = Row(), Mode = ChangePasswordScreen.PasswordMode.SettingsScreen };
            Assert.Equal("current password is incorrect", screen.ChangePassword("wrong", "new", "new"));
            Assert.Equal("password changed", screen.ChangePassword("right", "new", "new"));
            Assert.True(server.ConfirmPassword(user, server.Encrypt("new")));
            Assert.False(server.ConfirmPassword(user, server.Encrypt("right")));
            Assert.False(Row().userneedstochangepassword);
        }

        [Fact]
        public void SerialNumbersAreTheUsersCustomersMipsOrOtherTools()
        {
            foreach (var row in new[] { Tuple.Create(501, customer, (int)DeviceTypes.Metatron), Tuple.Create(502, customer, (int)DeviceTypes.Slick), Tuple.Create(503, customer + 1, (int)DeviceTypes.Metatron) })
                Exec("INSERT INTO [SerialNumbers] ([SerialNumber],[CustomerID],[DeviceType],[ManufactureDate]) VALUES (" + row.Item1 + "," + row.Item2 + "," + row.Item3 + ",'2020-01-02')");
            int id = Row().CustomerID;
            Assert.Equal(new[] { 501 }, server.GetCustomersSerialNumbersForMip(id).Select(s => s.SerialNumber));
            Assert.Equal(new[] { 502 }, server.GetCustomersSerialNumbersForPip(id).Select(s => s.SerialNumber));
        }
    }
}
