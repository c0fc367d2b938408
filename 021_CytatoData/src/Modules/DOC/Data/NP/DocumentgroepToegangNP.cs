/*
 * Plain row for editing access per account type: a checkbox Toegang under a blank caption, beside
 * the AccountType and its Code, Omschrijving and Toepassing text.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.EXP.Data;

namespace Cytato.Data.Modules.DOC.Data.NP
{
    [DeferredDeletion(false)]
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184102")]
    public sealed class DocumentgroepToegangNP
    {
        public AccountType AccountType { get; set; }

        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Toegang { get; set; }

        public string Code { get; set; }

        public string Omschrijving { get; set; }

        public string Toepassing { get; set; }
    }

}
