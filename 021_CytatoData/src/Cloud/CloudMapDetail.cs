/*
 * Pairs one record property with one DTO property. GenerateDtoData uses only entries that have a
 * DatabasePropertyInfo and IsRelation set.
 */
using System.Reflection;

namespace Cytato.Data.Cloud
{
    public class CloudMapDetail
    {
        public string DatabasePropertyName { get; set; }

        public PropertyInfo DatabasePropertyInfo { get; set; }

        public string DtoPropertyName { get; set; }

        public PropertyInfo DtoPropertyInfo { get; set; }

        public bool IsRelation { get; set; }
    }
}
