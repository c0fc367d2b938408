/*
 * Runs UpdateNotify checks against two LoopbackFtpServer instances under a temporary folder: a
 * main server rooted at "main" and a backup rooted at "backup". CreateNotify writes an
 * Updater.exe.config whose appSettings hold both servers, their logins with passwords passed
 * through Encrypt, and the public half of this test's RSA key. WriteDirector writes Director.xml
 * entries signed with the private half. Check reduces the event a check ends with to a string the
 * tests compare.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Dornera.Framework.Update.Models;
using Xunit;

namespace Dornera.Framework.Update.Tests
{
    public class UpdateNotifyTests : IDisposable
    {
        private static readonly Guid AppId = Guid.NewGuid();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "updtest-" + Guid.NewGuid());
        /// <summary>
        /// A 1024-bit key made per test instance signs the Director.xml entries, and its public
        /// modulus and exponent go into the config.
        /// </summary>
        private readonly RSACryptoServiceProvider _key = new RSACryptoServiceProvider(1024);
        private readonly LoopbackFtpServer _ftp;
        private readonly LoopbackFtpServer _backup;

        public UpdateNotifyTests()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "main", "Delivery"));
            Directory.CreateDirectory(Path.Combine(_folder, "backup"));
            _ftp = new LoopbackFtpServer(Path.Combine(_folder, "main"), "upd", "secret");
            _backup = new LoopbackFtpServer(Path.Combine(_folder, "backup"), "bck", "other");
        }

        public void Dispose()
        {
            _ftp.Dispose();
            _backup.Dispose();
            Directory.Delete(_folder, true);
        }

        // The update server's list, each update signed with the test's own key as the publisher would.
        private void WriteDirector(string folder, params string[] versions)
        {
            var sb = new StringBuilder("<AppLifeUpdate ApplicationId=\"" + AppId + "\">");
            foreach (var v in versions)
            {
                // Each signature covers the application id and the version joined by "|", hashed
                // with SHA-256.
                var signature = Convert.ToBase64String(_key.SignData(Encoding.UTF8.GetBytes(AppId + "|" + v), CryptoConfig.MapNameToOID("SHA256")));
                sb.Append($"<Update Version=\"{v}\" Posted=\"2024-05-01\" Signature=\"{signature}\">Notes {v}</Update>");
            }
            File.WriteAllText(Path.Combine(_folder, folder, "Director.xml"), sb + "</AppLifeUpdate>");
        }

        private static string Encrypt(string text)
        {
            var derive = new Rfc2898DeriveBytes("PLACEHOLDER_PASSPHRASE", Encoding.Unicode.GetBytes("PLACEHOLDER_SALT"));
            using (var aes = new AesManaged())
            {
                // KeySize and BlockSize are in bits, so shifting right by 3 gives bytes. The
                // default 256-bit key takes 32 bytes and the 128-bit block a 16-byte IV, both
                // drawn in turn from the same derivation.
                var encryptor = aes.CreateEncryptor(derive.GetBytes(aes.KeySize >> 3), derive.GetBytes(aes.BlockSize >> 3));
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private UpdateNotify CreateNotify(string version, string mainPassword)
        {
            var rsa = _key.ExportParameters(false);
            // The main password comes from the caller, so passing a wrong one makes the main
            // server refuse the login. The backup URL has its trailing slash removed; the main URL
            // keeps it.
            var settings = new[]
            {
                ("PublicKeyToken", Convert.ToBase64String(rsa.Modulus)), ("Exponent", Convert.ToBase64String(rsa.Exponent)),
                ("ApplicationId", AppId.ToString()), ("TestUser", "0"), ("PingHost", "127.0.0.1"),
                ("Server", _ftp.Url), ("Username", "upd"), ("Password", Encrypt(mainPassword)),
                ("BackupServer", _backup.Url.TrimEnd('/')), ("BackupUsername", "bck"), ("BackupPassword", Encrypt("other")),
            };
            var exe = Path.Combine(_folder, "Updater.exe");
            // UpdateNotify is given the path of this empty file, and the settings are written
            // beside it under the same name with ".config" added.
            File.WriteAllText(exe, "");
            var config = new StringBuilder("<configuration><appSettings>");
            foreach (var (key, value) in settings)
                config.Append($"<add key=\"{key}\" value=\"{value}\" />");
            File.WriteAllText(exe + ".config", config + "</appSettings></configuration>");
            // Pool "Delivery" points the check at the Delivery folder on the main server, where
            // CheckReportsTheNewestUpdateOfThePool writes its Director.xml.
            return new UpdateNotify(new Version(version), exe, new ExtraConfig { Pool = "Delivery" }, true);
        }

        // Runs a check and returns the event it ends with: "found <version> <notes>", "none", "offline" or "error …".
        private static string Check(UpdateNotify notify)
        {
            string result = null;
            var done = new ManualResetEventSlim();
            // Only the first event is kept, so a later one cannot overwrite the result; the
            // ten-second wait fails the test if no event arrives.
            void End(string r) { result = result ?? r; done.Set(); }
            notify.UpdateFound += (version, date, notes, possible) => End($"found {version} {notes}");
            notify.NoUpdateFound += () => End("none");
            notify.NoValidNetworkConnectionFound += () => End("offline");
            notify.ExceptionOnCheckUpdate += ex => End("error " + ex.Message);
            notify.CheckForUpdatesInternal();
            Assert.True(done.Wait(10000));
            return result;
        }

        [Theory]
        [InlineData("1.0.0.0", "found 1.5.0.0 Notes 1.5.0.0")]
        [InlineData("1.5.0.0", "none")]
        public void CheckReportsTheNewestUpdateOfThePool(string running, string expected)
        {
            WriteDirector(Path.Combine("main", "Delivery"), "1.2.0.0", "1.5.0.0");

            Assert.Equal(expected, Check(CreateNotify(running, "secret")));
        }

        [Fact]
        public void RefusedServerFallsBackToTheBackupServerOrReportsNoConnection()
        {
            WriteDirector("backup", "2.0.0.0");
            // With the wrong main password, the main server answers 530 and the update is found on
            // the backup server.
            Assert.Equal("found 2.0.0.0 Notes 2.0.0.0", Check(CreateNotify("1.0.0.0", "wrong")));

            File.Delete(Path.Combine(_folder, "backup", "Director.xml"));
            // With no Director.xml on the backup either, the check ends with
            // NoValidNetworkConnectionFound rather than an error.
            Assert.Equal("offline", Check(CreateNotify("1.0.0.0", "wrong")));
        }

        [Fact]
        public void ExtraConfigIsWrittenAndReadBack()
        {
            var helper = new ExtraConfigHelper();
            Assert.Null(helper.LoadConfig(_folder));

            helper.UpdateConfig(new ExtraConfig { Pool = "Pool02" }, _folder);
            // LoadConfig is polled every 50 ms for up to 100 tries, about five seconds, until the
            // written config can be read.
            for (var i = 0; i < 100 && helper.LoadConfig(_folder) == null; i++)
                Thread.Sleep(50);

            Assert.Equal("Pool02", helper.LoadConfig(_folder).Pool);
        }
    }
}
