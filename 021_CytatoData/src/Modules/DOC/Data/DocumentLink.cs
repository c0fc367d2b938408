/*
 * Defines a stored row in DOC_DocumentLink that ties a Document, and optionally a Documentgroep,
 * to another record. That record is named only by an integer ID and a type string. None of the
 * properties carries RequiredField.
 */
#region Using Directives

using System.Linq.Expressions;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;

using DevExpress.Xpo;

using Cytato.Data.Attributes;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
#endregion

namespace Cytato.Data.Modules.DOC.Data
{
    [DeferredDeletion(false)]
    [Persistent("DOC_DocumentLink")]
    [ClsGuid("B19B5432-A5F5-4276-9A99-7591D9D8D600")]
    public class DocumentLink: CustomXPObject<DocumentLink>
    {
        #region Fields

        private Document _document;
        private Documentgroep _documentgroep;
        private int _referentieID;
        private string _referentieType;
        #endregion
        #region Constructors

        public DocumentLink(Session session) : base(session) { }

        #endregion

        #region Properties
        /// <summary>
        /// Only Document takes part in an association (DocumentLink-Document), so the link shows up
        /// in the document's collection, while Documentgroep is a plain reference with no reverse
        /// collection.
        /// </summary>
        [Association("DocumentLink-Document")]
        public Document Document
        {
            get { return _document; }
            set { SetPropertyValue("Document", ref _document, value); }
        }
        public Documentgroep Documentgroep
        {
            get { return _documentgroep; }
            set { SetPropertyValue("Documentgroep", ref _documentgroep, value); }
        }
        /// <summary>
        /// ReferentieID on its own is ambiguous: only the pair (ReferentieType, ReferentieID)
        /// identifies the target. Nothing here checks that this target exists, and an unset ID
        /// stays 0.
        /// </summary>
        public int ReferentieID
        {
            get { return _referentieID; }
            set { SetPropertyValue("ReferentieID", ref _referentieID, value); }
        }
        public string ReferentieType
        {
            get { return _referentieType; }
            set { SetPropertyValue("ReferentieType", ref _referentieType, value); }
        }
        #endregion

    }
}
