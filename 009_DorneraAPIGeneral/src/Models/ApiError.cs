/*
 * Error returned by the generic Post and Put when a request fails.
 */
namespace Dornera.API.General.Models
{
    public class ApiError
    {
        public int ID { get; set; }
        public string Message { get; set; }
    }
}
