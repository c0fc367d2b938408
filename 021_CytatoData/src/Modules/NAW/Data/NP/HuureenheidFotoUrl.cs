/*
 * Non-persistent XPO object for editing four photo URLs of a Huureenheid in the Algemeen category.
 * The Size attribute limits each URL to 250 characters.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.NAW.Data.NP
{
    [NonPersistent]
    [ClsGuid("56B2EF70-612C-44F7-8D1C-4148E6956C81")]
    public class HuureenheidFotoUrl : CustomXPObject<HuureenheidFotoUrl>
    {
        public HuureenheidFotoUrl(Session session): base(session)
        {
        }


        /// <summary>
        /// The caption depends on IsNewRecord: a new record shows "Foto URL toevoegen" and an
        /// existing one shows "Foto URL wijzigen".
        /// </summary>
        public override string Caption => IsNewRecord ? $"Foto URL toevoegen" : $"Foto URL wijzigen";

        [EditCategory("Algemeen")]
        [Caption("Url N")]
        [Size(250)]
        public string UrlN { get; set; }

        [EditCategory("Algemeen")]
        [Caption("Url F")]
        [Size(250)]
        public string UrlF { get; set; }

        [EditCategory("Algemeen")]
        [Caption("Url D")]
        [Size(250)]
        public string UrlD { get; set; }

        [EditCategory("Algemeen")]
        [Caption("Url E")]
        [Size(250)]
        public string UrlE { get; set; }
    }
}
