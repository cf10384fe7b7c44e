using System;
using System.IO;
using System.Linq;
using Xunit;
using PulserServer;

namespace RenroVik.Tests
{
    // 006: the server's rules that need no database (illegal words, vault, settings XML, paths).
    public class PulserServerTests
    {
        // Mono reads HOME once at start-up, so the Documents root cannot be moved in-process: the
        // company path climbs out of it into a fresh temp folder (MONO_IOMAP=all maps the '\').
        static Server NewServer(out string root)
        {
            root = Path.Combine(Path.GetTempPath(), "pstest-" + Guid.NewGuid().ToString("N"));
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            int depth = home.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Length;
            var server = new Server();
            server.companypath = string.Concat(Enumerable.Repeat(@"\..", depth)) + root.Replace('/', '\\') + @"\Contoso\";
            return server;
        }

        [Fact]
        public void CheckForIllegalWordsFlagsSqlWordsStarsAndQuotes()
        {
            var server = new Server();
            Assert.False(server.CheckForIllegalWords("Andrew"));          // "AND" only counts with its space
            Assert.True(server.CheckForIllegalWords("bob; drop table x"));  // any case
            Assert.True(server.CheckForIllegalWords("a*"));
            Assert.True(server.CheckForIllegalWords("say \"hi\""));
        }

        [Fact]
        public void VaultRoundTripsWithItsOwnKeys()
        {
            string text = "a password that spans more than one AES block";
            string enc = vault.Encrypt(text);
            Assert.NotEqual(text, enc);
            Assert.Equal(text, vault.Decrypt(enc));

            // DecryptFlash puts back trimmed base64 padding and answers "" for what it cannot read.
            Assert.Equal("flash", vault.DecryptFlash(vault.EncryptFlash("flash").TrimEnd('=')));
            Assert.Equal("", vault.DecryptFlash("not base64!"));
        }

        [Fact]
        public void SettingsXmlDefaultsAndEdits()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                Assert.StartsWith(root, Path.GetFullPath(server.GetSettingsXMLFile().Replace('\\', '/')));
                // No file: uploads on, credentials not saved.
                Assert.True(server.ReadUploadToServerFromXML());
                Assert.False(server.ReadSaveCredentialsFromXML());

                server.CreateSettingsXMLFile();
                Assert.True(File.Exists(Path.Combine(root, "Contoso/Settings/settings.xml")));
                Assert.True(server.ReadUploadToServerFromXML());   // empty value
                Assert.Equal("", server.ReadXMLNode("Settings/Credentials", "Username"));

                server.ModifyXMLNode("Settings/Data", "UploadToServer", "False");
                server.SaveCredentialsToXML(new Users { username = "bob", encryptedpassword = "x", SecurityClearance = SecurityClearance.Admin, savecredentials = true });
                Assert.False(server.ReadUploadToServerFromXML());
                Assert.True(server.ReadSaveCredentialsFromXML());
                Users user = server.ReadCredentialsFromXML();
                Assert.Equal("bob", user.username);
                Assert.Equal(SecurityClearance.Admin, user.SecurityClearance);
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void DeviceTypeNamesAndNumbers()
        {
            Assert.Equal("Agilis", Server.DeviceTypeToString(DeviceTypes.UniversalDriver));
            Assert.Equal("Unknown Device", Server.DeviceTypeToString(DeviceTypes.Unknown));
            Assert.Equal("unknown", Server.DeviceTypeToString((DeviceTypes)99));
            // Listed types give their enum number; the rest (boxes, Gamma, ...) give 0.
            foreach (DeviceTypes t in new[] { DeviceTypes.Direct, DeviceTypes.DirectHD, DeviceTypes.Slick, DeviceTypes.SlickHD, DeviceTypes.APSFlowSwitch, DeviceTypes.TensorFlowSwitch, DeviceTypes.UniversalDriver, DeviceTypes.SolenoidDriver, DeviceTypes.Metatron, DeviceTypes.SlickRide })
                Assert.Equal((long)t, Server.DeviceTypeToInt(t));
            Assert.Equal(0, Server.DeviceTypeToInt(DeviceTypes.MipBox));
        }

        [Fact]
        public void GetCurrentFolderMakesTheSerialAndDateFolders()
        {
            string root;
            var server = NewServer(out root);
            try
            {
                Assert.Equal(server.defaultpath + server.companypath + @"Assets\", server.GetCurrentFolder(null, null, null));
                string folder = server.GetCurrentFolder(1234, (long)DeviceTypes.Metatron, new DateTime(2020, 1, 2, 15, 0, 0));
                Assert.EndsWith(@"\Assets\Metatron\1234\2020-01-02", folder);
                Assert.True(Directory.Exists(Path.Combine(root, "Contoso/Assets/Metatron/1234/2020-01-02")));
            }
            finally { Directory.Delete(root, true); }
        }
    }
}
