/*
 * Serializable payload of an ApiRequestFailedException: message, loop flag and inner exception.
 */
using System;

namespace Dornera.API.General.Exceptions.Data
{
    public class ApiRequestFailedData
    {
        public string Message { get; set; }
        public bool FailLoop { get; set; }
        public Exception InnerException { get; set; }
    }
}
