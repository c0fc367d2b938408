/*
 * Session result read from the authorize endpoint. AuthorizeAndStore drops a stored one whose
 * AuthExpiration has passed, and Claims starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace Dornera.Identity.Authenticator.Model
{
    public class AuthResponse
    {
        public string SessionCode { get; set; }
        public string CustomerFSID { get; set; }
        public string DepartmentFSID { get; set; }
        public DateTime AuthExpiration { get; set; }

        public List<KeyValuePair<string, string>> Claims { get; set; } = new List<KeyValuePair<string, string>>();
    }
}
