/*
 * Declares a non-persistent object typed on CustomApiDataDTO, so XPO maps no database table for
 * it.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Data.Linq;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Models.SYS;
namespace Cytato.Data.Modules.SYS.Data
{
    [NonPersistent]
    public class CustomApiData : CustomCloudXPObject<CustomApiData, CustomApiDataDTO>
    {
        /// <summary>
        /// Passes null as the only base constructor argument.
        /// </summary>
        public CustomApiData() : base(null) { }
    }
}
