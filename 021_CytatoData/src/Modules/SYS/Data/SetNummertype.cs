using System;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework.Extensions;
using Cytato.Data.Extensions;
using Cytato.Data.Modules.SYS.Data.Enums;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// De SetNummerType klasse
    /// </summary>   
    public class SetNummerType
    {

        #region Public Methods

        /// <summary>
        /// Returns the next serial number of the type: its highest Nummer + 1
        /// </summary>
        /// <param name="nummertype"></param>
        /// <param name="doctype"></param>
        /// <param name="type"></param>
        /// <param name="sessie"></param>
        /// <param name="datum"></param>
        /// <param name="object1">Debet or Kost 1</param>
        /// <param name="object2">Debet or Kost 2</param>
        /// <returns></returns>
        public static String Setnummer(NummerType nummertype, string doctype, Type type,
                                       Session sessie, DateTime datum, object object1, object object2)
        {
            var hoogste = sessie.Evaluate(type, CriteriaOperator.Parse("Max(ToLong(Nummer))"), null);
            return (Convert.ToInt64(hoogste) + 1).ToString(CultureInfo.InvariantCulture);
        }

        #endregion Public Methods
    }
}
