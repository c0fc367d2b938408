// Stand-in for Kjs.AppLife.Update.Controller.UpdateController (the AppLife update client, not served): a plain
// update check. It reads Director.xml from UpdateLocation (an ftp:// or file:// address, or a folder), in the form
//   <AppLifeUpdate ApplicationId="…"><Update Version="1.2.0.0" Posted="2024-05-01" Test="false"
//     Signature="base64">release notes</Update></AppLifeUpdate>
// and offers each update newer than Version whose signature (RSA/SHA-256 over "ApplicationId|Version") the
// PublicKeyToken verifies; test updates only with EnableTestUpdates. It downloads and applies nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Kjs.AppLife.Update.Controller
{
    public enum UpdateElevationType
    {
        None,
        Prompt
    }

    public delegate void CheckForUpdateCompletedEventHandler(object sender, CheckForUpdateCompletedEventArgs e);

    public class CheckForUpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly bool _result;

        public CheckForUpdateCompletedEventArgs(bool result, Exception error) : base(error, false, null)
        {
            _result = result;
        }

        public bool Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return _result;
            }
        }
    }

    public class UpdateInfo
    {
        public Version Version { get; set; }
        public DateTime PostedDate { get; set; }
        public string HistoricalSummary { get; set; }
    }

    public class UpdateController
    {
        public event CheckForUpdateCompletedEventHandler CheckForUpdateCompleted;

        public string PublicKeyToken { get; set; }
        public Guid ApplicationId { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        /// <summary>
        /// Nothing in this stub reads ElevationType; in the library it takes effect when an update
        /// is applied, which this stub never does.
        /// </summary>
        public UpdateElevationType ElevationType { get; set; }
        public bool EnableTestUpdates { get; set; }
        public Version Version { get; set; }
        public Uri ProxyAddress { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }
        public string UpdateLocation { get; set; }
        public string UpdateLocationUserName { get; set; }
        public string UpdateLocationPassword { get; set; }

        public IList<UpdateInfo> AvailableUpdates { get; private set; } = new List<UpdateInfo>();

        public void CheckForUpdateAsync()
        {
            var operation = AsyncOperationManager.CreateOperation(null);
            Task.Run(() =>
            {
                Exception error = null;
                try
                {
                    AvailableUpdates = FindUpdates(ReadDirector());
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                var args = new CheckForUpdateCompletedEventArgs(error == null && AvailableUpdates.Count > 0, error);
                operation.PostOperationCompleted(_ => CheckForUpdateCompleted?.Invoke(this, args), null);
            });
        }

        private string ReadDirector()
        {
            var request = WebRequest.Create(new Uri(UpdateLocation.TrimEnd('/') + "/Director.xml"));
            if (!string.IsNullOrEmpty(UpdateLocationUserName))
                request.Credentials = new NetworkCredential(UpdateLocationUserName, UpdateLocationPassword);
            if (request is HttpWebRequest && ProxyAddress != null)
                request.Proxy = new WebProxy(ProxyAddress, BypassProxyOnLocal) { Credentials = new NetworkCredential(ProxyUserName, ProxyPassword) };
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        private List<UpdateInfo> FindUpdates(string director)
        {
            var root = XDocument.Parse(director).Root;
            var appId = (string)root.Attribute("ApplicationId");
            if (appId != null && new Guid(appId) != ApplicationId)
                return new List<UpdateInfo>();

            return root.Elements("Update")
                .Where(u => EnableTestUpdates || !((bool?)u.Attribute("Test") ?? false))
                .Where(u => IsSigned((string)u.Attribute("Version"), (string)u.Attribute("Signature")))
                .Select(u => new UpdateInfo
                {
                    Version = new Version((string)u.Attribute("Version")),
                    PostedDate = DateTime.Parse((string)u.Attribute("Posted"), CultureInfo.InvariantCulture),
                    HistoricalSummary = u.Value
                })
                .Where(u => u.Version > Version)
                .OrderByDescending(u => u.Version)
                .ToList();
        }

        private bool IsSigned(string version, string signature)
        {
            if (string.IsNullOrEmpty(signature))
                return false;
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(PublicKeyToken);
                var data = Encoding.UTF8.GetBytes(ApplicationId + "|" + version);
                return rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA256"), Convert.FromBase64String(signature));
            }
        }
    }
}
