/*
 * A static numbering entry point that takes a number type, document type, target type, session,
 * date and two related objects. The shown body uses none of these arguments, so any caller must
 * cope with a missing number.
 */
using System;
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
        /// Returns the serial number; currently always null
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
            string sSerienummer = null;
            return sSerienummer;
        }

        #endregion Public Methods
    }
}
