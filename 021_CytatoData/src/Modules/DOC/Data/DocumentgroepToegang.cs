/*
 * Persists, in DOC_DocumentgroepToegang, a Toegang flag for each pair of Documentgroep and
 * AccountType. These rows make up Documentgroep.DocumentgroepToegangCollection.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.EXP.Data;

namespace Cytato.Data.Modules.DOC.Data
{
    [DeferredDeletion(false)]
    [Persistent("DOC_DocumentgroepToegang")]
    [ClsGuid("d60d08de-980a-4071-a1b4-46b3a877480e")]
    public class DocumentgroepToegang : CustomXPObject<DocumentgroepToegang>
    {

        public DocumentgroepToegang(Session session) : base(session)
        {
        }

        private AccountType _accountType;
        private Documentgroep _documentgroep;
        private bool _toegang;

        [RequiredField]
        [Persistent("DocumentgroepFK")]
        [Indexed("AccountType", Unique = true)]
        [Association("Documentgroep-DocumentgroepToegang")]
        public Documentgroep Documentgroep
        {
            get { return _documentgroep; }
            set { SetPropertyValue("Documentgroep", ref _documentgroep, value); }
        }

        [Persistent("AccountTypeFK")]
        [EditCategory("Algemeen")]
        [RequiredField]
        [ShowInChildRecord]
        public AccountType AccountType
        {
            get { return _accountType; }
            set { SetPropertyValue("AccountType", ref _accountType, value); }
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        public bool Toegang
        {
            get { return _toegang; }
            set { SetPropertyValue("Toegang", ref _toegang, value); }
        }
    }

}
