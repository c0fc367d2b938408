/*
 * Shape of the JSON that GetOverview deserializes: a list of message entries with dates, sender,
 * address, subject, a numeric State, and text Description and Diagnosis. State stays a raw int
 * here.
 */
using System;
using System.Collections.Generic;

namespace Dornera.API.Mail.Connector.Models
{
    public class ApiMailOverviewResponse
    {
        public List<ApiMailOverviewResponseData> Messages { get; set; }
    }

    public class ApiMailOverviewResponseData
    {
        public DateTime Date { get; set; }
        public string Sender { get; set; }
        public string Email { get; set; }
        public string Subject { get; set; }
        public int State { get; set; }
        public string Description { get; set; }
        public string Diagnosis { get; set; }
        public DateTime SentAt { get; set; }
    }
}
