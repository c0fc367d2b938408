/*
 * Error details parsed from a failed response, or built with only Message set.
 */
namespace Wellevel.API.Messages.Data
{
    public class ApiError
    {
        public int ID { get; set; }

        public string Message { get; set; }
    }
}
