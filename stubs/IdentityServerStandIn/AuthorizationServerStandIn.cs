// Stand-in for the authorization server (not to be had here): GET customers, POST connections/{userAuthID/}{customer}/authorize
// and GET connections/{userAuthID/}{customer}/database, for bearer tokens the identity stand-in issued for its audience,
// answering from the customers, claims and database data a test registers. It never grants a licence: licence claims
// (LIC-*, APP_MODULE_*) are not issued, whatever it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IdentityServerStandIn
{
    public class AuthorizationServerStandIn : LoopbackHttpServer
    {
        private class Customer
        {
            public string FSID, Name;
            public List<string> Members = new List<string>();
            public List<KeyValuePair<string, string>> Claims = new List<KeyValuePair<string, string>>();
            public object Database;
        }

        private readonly IdentityProviderStandIn _identity;
        private readonly string _audience;
        private readonly List<Customer> _customers = new List<Customer>();

        /// <summary>Lifetime of an authorization, in seconds.</summary>
        public int ExpiresIn { get; set; } = 3600;

        /// <param name="identity">The identity stand-in whose tokens it accepts.</param>
        /// <param name="audience">Its audience as the clients name it (without scheme).</param>
        public AuthorizationServerStandIn(IdentityProviderStandIn identity, string audience) : base(true)
        {
            _identity = identity;
            _audience = "https://" + audience;
        }

        /// <summary>Gives an identity (user id, application user id or e-mail) access to a customer.</summary>
        public void AddCustomer(string identityId, string fsid, string name)
        {
            var customer = _customers.FirstOrDefault(c => c.FSID == fsid);
            if (customer == null)
                _customers.Add(customer = new Customer { FSID = fsid, Name = name });
            customer.Members.Add(identityId);
        }

        public void AddClaim(string fsid, string key, string value)
        {
            if (key.StartsWith("LIC-") || key.StartsWith("APP_MODULE_"))
                return; // no licence from a stand-in
            _customers.First(c => c.FSID == fsid).Claims.Add(new KeyValuePair<string, string>(key, value));
        }

        public void SetDatabase(string fsid, string server, string database, string username, string password) =>
            _customers.First(c => c.FSID == fsid).Database = new { Server = server, Database = database, Username = username, Password = password };

        protected override StandInResponse Handle(StandInRequest request)
        {
            var token = _identity.Validate(request.BearerToken, _audience);
            if (token == null)
                return StandInResponse.Error(401, "invalid_token");

            var segments = request.Path.Trim('/').Split('/');
            if (request.Method == "GET" && request.Path == "/customers")
                return IdentityProviderStandIn.Json(_customers.Where(c => c.Members.Contains(token.Subject)).Select(c => new { c.FSID, c.Name }));

            if (segments.Length < 3 || segments.Length > 4 || segments[0] != "connections")
                return StandInResponse.Error(404, "not_found");

            var identity = segments.Length == 4 ? segments[1] : token.Subject;
            var customer = _customers.FirstOrDefault(c => c.FSID == segments[segments.Length - 2] && c.Members.Contains(identity));
            if (customer == null)
                return StandInResponse.Error(403, "access_denied");

            switch (request.Method + " " + segments.Last())
            {
                case "POST authorize":
                    var body = string.IsNullOrEmpty(request.Body) ? new JObject() : JObject.Parse(request.Body);
                    return IdentityProviderStandIn.Json(new
                    {
                        SessionCode = Guid.NewGuid().ToString(),
                        CustomerFSID = customer.FSID,
                        DepartmentFSID = (string)body["DepartmentFSID"],
                        AuthExpiration = DateTime.Now.AddSeconds(ExpiresIn),
                        customer.Claims
                    });
                case "GET database":
                    return customer.Database == null ? StandInResponse.Error(404, "no_database") : IdentityProviderStandIn.Json(customer.Database);
                default:
                    return StandInResponse.Error(404, "not_found");
            }
        }
    }
}
