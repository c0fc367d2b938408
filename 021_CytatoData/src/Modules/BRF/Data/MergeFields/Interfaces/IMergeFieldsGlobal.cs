/*
 * Declares the shared property contract for a merge record and extends IMergeDataLink. It holds an
 * Id, a SjabloonGuid and a sort key, plus detail document links stored as pairs of a Type and an
 * ICustomXPObject. It also holds a Type with a string form, the COM_ delivery flags with printer
 * settings and a copy count, a Taal object, KlantFk and LeverancierFk keys, and the parent fields.
 */
using System;
using System.Collections.Generic;
using Cytato.Data.Modules.NAW.Data.Enums;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsGlobal : IMergeDataLink
    {
        int Id { get; set; }
        string SjabloonGuid { get; set; }
        string SortField { get; set; }
        IList<(Type, ICustomXPObject)> DetailDocumentLinks { get; set; }

        Type WType { get; set; }
        string WTypeStr { get; set; }

        bool InValidEmail { get; set; }

        string AANGETEKEND { get; set; }
        string EMAIL { get; set; }
        bool COM_EMPTY { get; set; }
        bool COM_AANGETEKEND { get; set; }
        bool COM_AFDRUK { get; set; }
        bool COM_FAX { get; set; }
        bool COM_EMAIL { get; set; }
        bool COM_EMAILEXCLUSIVELY { get; set; }
        string COM_PRINTERSETTINGS { get; set; }
        /// <summary>
        /// COM_PRINTCOPIES is a short, so the type limits a copy count to -32768 through 32767.
        /// </summary>
        short COM_PRINTCOPIES { get; set; }
        Taal TaalObject { get; set; }

        int KlantFk { get; set; }
        int LeverancierFk { get; set; }

        string AppendBetreftStr { get; set; }
        string AppendBestandsnaam { get; set; }
        string PARENTNAME { get; set; }
        int PARENTID { get; set; }
        bool SecondType { get; set; }
    }
}
