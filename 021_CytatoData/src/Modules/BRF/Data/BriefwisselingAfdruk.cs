using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data
{
    [ClsGuid("f85eb04b-9c1c-4a5f-8d17-948194b49826")]
    [NonPersistent]
    public sealed class BriefwisselingAfdruk : CustomXPObject<BriefwisselingAfdruk>
    {
        private bool _aangetekend;

        private bool _afdruk;

        private Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTypeEmailType _email;

        private bool _fax;
        private bool _bijlagen;
        private string _bijlagePrinter;
        private Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTypeAfdrukType _samenAfdrukken;

        /// <summary>
        /// Bepaald of het toegestaan is om de hele brief af te drukken.
        /// </summary>
        [Caption("Type afdruk afdrukken")]
        [EditCategory("Algemeen", Accessibility.Editable)]
        public bool Afdruk
        {
            get
            {
                return _afdruk;
            }
            set
            {
                SetPropertyValue("Afdruk", ref _afdruk, value);
            }
        }

        /// <summary>
        /// Bepaald of de briefwisseling per e-mail verstuurd moet worden, en hoe dit dan moet gebeuren
        /// </summary>
        [Caption("Type e-mail")]
        [EditCategory("Algemeen", Accessibility.Editable)]
        public Cytato.Data.Modules.BRF.Data.Enums.BriefwisselingTypeEmailType Email
        {
            get => _email;
            set => SetPropertyValue(nameof(Email), ref _email, value);
        }

        /// <summary>
        /// Bepaald of briefwisseling gefaxt mag worden.
        /// </summary>
        [Caption("Type fax afdrukken")]
        [EditCategory("Algemeen", Accessibility.Editable)]
        public bool Fax
        {
            get
            {
                return _fax;
            }
            set
            {
                SetPropertyValue("Fax", ref _fax, value);
            }
        }

        /// <summary>
        /// Bepaald of briefwisseling aangetekend afgedrukt mag worden.
        /// </summary>
        [Caption("Type aangetekend afdrukken")]
        [EditCategory("Algemeen", Accessibility.Editable)]
        public bool Aangetekend
        {
            get
            {
                return _aangetekend;
            }
            set
            {
                SetPropertyValue("Aangetekend", ref _aangetekend, value);
            }
        }

        /// <summary>
        /// Bepaald of de bijlagen afgedrukt mogen worden.
        /// </summary>
        [Caption("Bijlagen afdrukken")]
        [EditCategory("Bijlagen", Accessibility.Editable)]
        public bool Bijlagen
        {
            get
            {
                return _bijlagen;
            }
            set
            {
                SetPropertyValue("Bijlagen", ref _bijlagen, value);
            }
        }

        /// <summary>
        /// Geeft al of niet de mogelijkheid om een andere printer te gebruikemn voor het afdrukken van de bijlagen
        /// </summary>
        [EditCategory("Bijlagen", Accessibility.Editable)]
        [Caption("Aangepaste printer")]
        public string BijlagePrinter
        {
            get { return _bijlagePrinter; }
            set
            {
                SetPropertyValue(nameof(BijlagePrinter), ref _bijlagePrinter, value);
            }
        }

        /// <summary>
        /// Instelling met alle printers binnen de synoniemen worden verstuurd
        /// </summary>
        [EditCategory("Algemeen", Accessibility.Editable)]
        [Caption("Afdruk methode")]
        public BriefwisselingTypeAfdrukType SamenAfdrukken
        {
            get { return _samenAfdrukken; }
            set { SetPropertyValue(nameof(SamenAfdrukken), ref _samenAfdrukken, value); }
        }

        public BriefwisselingAfdruk(Session session) : base(session)
        {
        }
    }
}
