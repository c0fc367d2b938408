/*
 * Result of a send, deserialized from the API's JSON: an overall Reference plus a list of Email
 * and Reference pairs.
 */
using System.Collections.Generic;

namespace Dornera.API.Mail.Connector.Models
{
    public class ApiMailMessageResponse
    {
        public string Reference { get; set; }
        public List<ApiMailMessageResponseData> Messages { get; set; }
    }
    public class ApiMailMessageResponseData
    {
        public string Email { get; set; }
        public string Reference { get; set; }
    }
}
