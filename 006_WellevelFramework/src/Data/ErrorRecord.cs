/*
 * One validation failure, collected into the list that DataContext.Save passes to ValidationError.
 */
namespace Wellevel.Framework.Data
{
    public class ErrorRecord
    {
        public string ClassName { get; set; }
        public string FieldName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
