/*
 * Holds the state of one generated letter before it is sent: template GUID, target object and
 * customer or supplier ids, file location, language, delivery method, email details, attachment
 * links and print options. It also keeps a DevExpress tree list node, which ties the item to an
 * entry in a tree view. Apart from the two list initialisers, it has no logic.
 */
using System;
using System.Collections.Generic;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.XtraTreeList.Nodes;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184988")]
    public class BriefwisselingTempDocument
    {
        public BriefwisselingTempDocument() { }

        public string SjabloonGuid { get; set; }
        public Type WorkingType { get; set; }
        public int WorkingId { get; set; }
        public int KlantId { get; set; }
        public int LeverancierId { get; set; }
        public string DocumentUrl { get; set; }
        public string Bestandsnaam { get; set; }
        public string EmailAttachmentName { get; set; }
        public Taal Taal { get; set; }
        public WijzeCommunicatie WijzeCommunicatie { get; set; }
        public string Email { get; set; }
        public string EmailGuid { get; set; }
        public bool IsBijlage { get; set; }
        public int BijlageMergeId { get; set; }
        public int ParentId { get; set; }
        public string PrinterSettings { get; set; }
        public short PrintCopies { get; set; }
        public string AppendBetreftStr { get; set; }
        public bool PrintOnly { get; set; }
        /// <summary>
        /// Reference to a DevExpress TreeListNode, linking this data object to a UI tree entry.
        /// </summary>
        public TreeListNode Node { get; set; }
        /// <summary>
        /// Both collections are created inline, so they start empty rather than null.
        /// </summary>
        public List<string> EmailCopyList = new List<string>();
        /// <summary>
        /// Each entry pairs a Type with an ICustomXPObject instance.
        /// </summary>
        public IList<(Type,ICustomXPObject)> DocumentLinks = new List<(Type, ICustomXPObject)>();
    }
}
