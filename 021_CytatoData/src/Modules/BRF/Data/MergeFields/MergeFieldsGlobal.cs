/*
 * Carries per-letter state that goes along with mail-merge values: a link to a persistent object,
 * a type kept as a string, COM_ flags and print settings, several integer key fields and a list of
 * detail links. Properties marked ScriptIgnore are skipped by JavaScriptSerializer, so WTypeStr is
 * what travels in serialized form in place of WType. Apart from the WType conversion and two
 * default values, no member here has logic.
 */
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces;
using System;
using System.Collections.Generic;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    public class MergeFieldsGlobal :
        Wellevel.RichEditor.Objects.IMergeObject
        , IMergeFieldsGlobal, IMergeDataLink
    {
        [System.Web.Script.Serialization.ScriptIgnore]
        public ICustomXPObject CustomXPObject { get; set; }
        public int Id { get; set; }
        public string SortField { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public Type WType { get => WTypeStr != null ? Type.GetType(WTypeStr) : null; set => WTypeStr = value.ToString(); }
        public string WTypeStr { get; set; }
        public bool InValidEmail { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public string SjabloonGuid { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public Type ObjectType { get; set; }
        public bool COM_EMPTY { set; get; }
        public bool COM_AANGETEKEND { set; get; }
        public bool COM_AFDRUK { set; get; }
        public bool COM_FAX { set; get; }
        public bool COM_EMAIL { set; get; }
        public bool COM_EMAILEXCLUSIVELY { set; get; }
        public string COM_PRINTERSETTINGS { set; get; }
        public short COM_PRINTCOPIES { set; get; }

        public Cytato.Data.Modules.NAW.Data.Enums.Taal TaalObject { get; set; }
        public int KlantFk { get; set; }
        public int LeverancierFk { get; set; }

        public virtual string EMAIL { get; set; }
        [Wellevel.Framework.Attributes.MailMergeField(Wellevel.Framework.Attributes.Enum.MergeType.Document)]
        public virtual string AANGETEKEND { get; set; }

        public int LinkNr { get; set; }

        public int GebouwFk { get; set; }
        public int PrivatiefFk { get; set; }

        public string AppendBetreftStr { get; set; }
        public string AppendBestandsnaam { get; set; }

        public string PARENTNAME { get; set; }
        public int PARENTID { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public bool SecondType { get; set; }

        public IList<object> ObjectList { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add (Type, object) pairs without creating the
        /// list first.
        /// </summary>
        public IList<(Type, ICustomXPObject)> DetailDocumentLinks { get; set; } = new List<(Type, ICustomXPObject)>();

        public virtual string PRIVATIEF { get; set; }

        /// <summary>
        /// Defaults to true, so a new instance allows deletion until this is set otherwise.
        /// </summary>
        public bool DELETEALLOWED { get; set; } = true;

        public MergeFieldsGlobal() { }
    }
}
