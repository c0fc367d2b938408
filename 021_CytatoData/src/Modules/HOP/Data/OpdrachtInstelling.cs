/*
 * Holds per-building settings that differ from the general work-order settings: who gets a copy of
 * each e-mail and after how many days a reminder follows. The settings form four parallel groups,
 * for the order, the order reminder, the bestek and the bestek reminder. Each group combines an
 * office choice, owner and requester flags and a free-text field for other recipients, and the two
 * reminder groups add a day count. Every setter goes through SetPropertyValue, so XPO tracks each
 * change and saves it with the session. EditCategory and PropertyOrder lay the groups out in that
 * order in the edit form.
 */
using System;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Wellevel.Framework;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.HOP.Data
{
    /// <summary>
    /// ShowInMenu lists these records under module HOP for the Syndic and Rentmeester applications
    /// only; DeferredDeletion(false) removes deleted rows outright.
    /// </summary>
    [Persistent("HOP_OpdrachtInstelling"), DeferredDeletion(false), ClsGuid("031b0136-a677-4113-9a64-be077075d562"), ShowInMenu(ApplicatieModule.HOP, "Afwijkende opdrachtinstellingen per gebouw", Applicatie.Syndic | Applicatie.Rentmeester), Caption("Afwijkende opdrachtinstellingen per gebouw")]
    public class OpdrachtInstelling : CustomXPObject<OpdrachtInstelling>
    {
        private Boolean _aanvrager;

        private String _andere;

        private Boolean _bestekAanvrager;

        private String _bestekAndere;

        private Boolean _bestekEigenaar;

        private OpdrachtEmailKantoorType _bestekKantoor;

        /// <summary>
        /// Day count for the bestek reminder; nothing in this class limits it, so zero or negative
        /// values are stored as given.
        /// </summary>
        private Int32 _bestekRappelAantalDagen;

        private Boolean _bestekRappelAanvrager;

        private String _bestekRappelAndere;

        private Boolean _bestekRappelEigenaar;

        private OpdrachtEmailKantoorType _bestekRappelKantoor;

        private Boolean _eigenaar;

        /// <summary>
        /// Building these settings apply to; it drives the caption and is required in the form.
        /// </summary>
        private Gebouw _gebouw;

        private OpdrachtEmailKantoorType _kantoor;

        private Opdracht _opdracht;

        /// <summary>
        /// Day count for the order reminder; like the bestek count it is stored without a range
        /// check.
        /// </summary>
        private Int32 _rappelAantalDagen;

        private Boolean _rappelAanvrager;

        private String _rappelAndere;

        private Boolean _rappelEigenaar;

        private OpdrachtEmailKantoorType _rappelKantoor;

        /// <summary>
        /// A new record gets the add text; otherwise the building name is formatted into the
        /// resource text, and an empty name is used when no building is set, so a record without
        /// Gebouw still gets a caption.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.OpdrachtInstelling_Caption_Afwijkende_opdrachtinstellingen_per_gebouw___Toevoegen : string.Format(Resources.OpdrachtInstelling_Caption_Afwijkende_opdrachtinstellingen____0_, Gebouw != null ? Gebouw.Naam : string.Empty);

        /// <summary>
        /// RequiredField makes the building mandatory in the edit form. Indexed("Opdracht") builds
        /// one index over Gebouw together with Opdracht, which serves lookups by building and
        /// order; it is not unique, so nothing here prevents two rows for the same pair.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ShowInSearcher, Association("OpdrachtInstelling-Gebouw"), Persistent("GebouwFK"), Indexed("Opdracht"), PropertyOrder(1)]
        public Gebouw Gebouw
        {
            get
            {
                return this._gebouw;
            }
            set
            {
                base.SetPropertyValue<Gebouw>("Gebouw", ref this._gebouw, value);
            }
        }

        /// <summary>
        /// Optional link to a single order, paired with the collection on the Opdracht side by the
        /// association name; it has no EditCategory, so it is not placed in any edit group.
        /// </summary>
        [Association("Opdracht-OpdrachtInstelling"), Persistent("OpdrachtFK"), PropertyOrder(2)]
        public Opdracht Opdracht
        {
            get
            {
                return this._opdracht;
            }
            set
            {
                base.SetPropertyValue<Opdracht>("Opdracht", ref this._opdracht, value);
            }
        }

        /// <summary>
        /// The office copy is an enum choice rather than a yes/no flag, shown through an image
        /// combo box; it takes the plain ShowInSearcher, whereas the reminder and bestek columns
        /// use ShowInSearcher(false, true).
        /// </summary>
        [EditCategory("Instellingen voor opdracht"), Caption("Bij e-mail kopie naar kantoor"), Repository(RepositoryItem.MyImageComboBoxEdit), ShowInSearcher, PropertyOrder(3)]
        public OpdrachtEmailKantoorType Kantoor
        {
            get
            {
                return this._kantoor;
            }
            set
            {
                base.SetPropertyValue<OpdrachtEmailKantoorType>("Kantoor", ref this._kantoor, value);
            }
        }

        /// <summary>
        /// When set, the owner receives a copy of the order e-mail.
        /// </summary>
        [EditCategory("Instellingen voor opdracht"), Caption("Bij e-mail kopie naar eigenaar"), ShowInSearcher, PropertyOrder(4)]
        public Boolean Eigenaar
        {
            get
            {
                return this._eigenaar;
            }
            set
            {
                base.SetPropertyValue("Eigenaar", ref this._eigenaar, value);
            }
        }

        /// <summary>
        /// When set, the requester receives a copy of the order e-mail.
        /// </summary>
        [EditCategory("Instellingen voor opdracht"), Caption("Bij e-mail kopie naar aanvrager"), ShowInSearcher, PropertyOrder(5)]
        public Boolean Aanvrager
        {
            get
            {
                return this._aanvrager;
            }
            set
            {
                base.SetPropertyValue("Aanvrager", ref this._aanvrager, value);
            }
        }

        /// <summary>
        /// Free-text recipients for the order e-mail, limited to 255 characters; the content is not
        /// checked here, so its format is whatever the mail code reading it accepts.
        /// </summary>
        [EditCategory("Instellingen voor opdracht"), Caption("Bij e-mail kopie naar andere"), ShowInSearcher, Size(255), PropertyOrder(7)]
        public String Andere
        {
            get
            {
                return this._andere;
            }
            set
            {
                base.SetPropertyValue("Andere", ref this._andere, value);
            }
        }

        /// <summary>
        /// Opens the order reminder group; this and the other reminder and bestek columns all share
        /// the same ShowInSearcher(false, true) setting.
        /// </summary>
        [EditCategory("Instellingen voor opdracht rappel"), Caption("Aantal dagen"), ShowInSearcher(false, true), PropertyOrder(8)]
        public Int32 RappelAantalDagen
        {
            get
            {
                return this._rappelAantalDagen;
            }
            set
            {
                base.SetPropertyValue("RappelAantalDagen", ref this._rappelAantalDagen, value);
            }
        }

        /// <summary>
        /// Office copy choice for the order reminder, using the same enum and image combo box as
        /// the order group.
        /// </summary>
        [EditCategory("Instellingen voor opdracht rappel"), Caption("Bij e-mail kopie naar kantoor"), Repository(RepositoryItem.MyImageComboBoxEdit), ShowInSearcher(false, true), PropertyOrder(9)]
        public OpdrachtEmailKantoorType RappelKantoor
        {
            get
            {
                return this._rappelKantoor;
            }
            set
            {
                base.SetPropertyValue<OpdrachtEmailKantoorType>("RappelKantoor", ref this._rappelKantoor, value);
            }
        }

        /// <summary>
        /// Owner flag for the order reminder, kept separately from the one for the first order
        /// e-mail.
        /// </summary>
        [EditCategory("Instellingen voor opdracht rappel"), Caption("Bij e-mail kopie naar eigenaar"), ShowInSearcher(false, true), PropertyOrder(10)]
        public Boolean RappelEigenaar
        {
            get
            {
                return this._rappelEigenaar;
            }
            set
            {
                base.SetPropertyValue("RappelEigenaar", ref this._rappelEigenaar, value);
            }
        }

        /// <summary>
        /// Requester flag for the order reminder.
        /// </summary>
        [EditCategory("Instellingen voor opdracht rappel"), Caption("Bij e-mail kopie naar aanvrager"), ShowInSearcher(false, true), PropertyOrder(11)]
        public Boolean RappelAanvrager
        {
            get
            {
                return this._rappelAanvrager;
            }
            set
            {
                base.SetPropertyValue("RappelAanvrager", ref this._rappelAanvrager, value);
            }
        }

        /// <summary>
        /// Other recipients for the order reminder, again limited to 255 characters.
        /// </summary>
        [EditCategory("Instellingen voor opdracht rappel"), Caption("Bij e-mail kopie naar andere"), ShowInSearcher(false, true), Size(255), PropertyOrder(13)]
        public String RappelAndere
        {
            get
            {
                return this._rappelAndere;
            }
            set
            {
                base.SetPropertyValue("RappelAndere", ref this._rappelAndere, value);
            }
        }

        /// <summary>
        /// Opens the bestek group; the office choice uses the same enum and editor as the order
        /// group.
        /// </summary>
        [EditCategory("Instellingen voor bestek"), Caption("Bij e-mail kopie naar kantoor"), Repository(RepositoryItem.MyImageComboBoxEdit), ShowInSearcher(false, true), PropertyOrder(14)]
        public OpdrachtEmailKantoorType BestekKantoor
        {
            get
            {
                return this._bestekKantoor;
            }
            set
            {
                base.SetPropertyValue<OpdrachtEmailKantoorType>("BestekKantoor", ref this._bestekKantoor, value);
            }
        }

        /// <summary>
        /// Owner flag for the bestek e-mail.
        /// </summary>
        [EditCategory("Instellingen voor bestek"), Caption("Bij e-mail kopie naar eigenaar"), ShowInSearcher(false, true), PropertyOrder(15)]
        public Boolean BestekEigenaar
        {
            get
            {
                return this._bestekEigenaar;
            }
            set
            {
                base.SetPropertyValue("BestekEigenaar", ref this._bestekEigenaar, value);
            }
        }

        /// <summary>
        /// Requester flag for the bestek e-mail.
        /// </summary>
        [EditCategory("Instellingen voor bestek"), Caption("Bij e-mail kopie naar aanvrager"), ShowInSearcher(false, true), PropertyOrder(16)]
        public Boolean BestekAanvrager
        {
            get
            {
                return this._bestekAanvrager;
            }
            set
            {
                base.SetPropertyValue("BestekAanvrager", ref this._bestekAanvrager, value);
            }
        }

        /// <summary>
        /// Other recipients for the bestek e-mail, limited to 255 characters.
        /// </summary>
        [EditCategory("Instellingen voor bestek"), Caption("Bij e-mail kopie naar andere"), ShowInSearcher(false, true), Size(255), PropertyOrder(18)]
        public String BestekAndere
        {
            get
            {
                return this._bestekAndere;
            }
            set
            {
                base.SetPropertyValue("BestekAndere", ref this._bestekAndere, value);
            }
        }

        /// <summary>
        /// Opens the bestek reminder group with its own day count, independent of
        /// RappelAantalDagen.
        /// </summary>
        [EditCategory("Instellingen voor bestek rappel"), Caption("Aantal dagen"), ShowInSearcher(false, true), PropertyOrder(19)]
        public Int32 BestekRappelAantalDagen
        {
            get
            {
                return this._bestekRappelAantalDagen;
            }
            set
            {
                base.SetPropertyValue("BestekRappelAantalDagen", ref this._bestekRappelAantalDagen, value);
            }
        }

        /// <summary>
        /// Office copy choice for the bestek reminder.
        /// </summary>
        [EditCategory("Instellingen voor bestek rappel"), Caption("Bij e-mail kopie naar kantoor"), Repository(RepositoryItem.MyImageComboBoxEdit), ShowInSearcher(false, true), PropertyOrder(20)]
        public OpdrachtEmailKantoorType BestekRappelKantoor
        {
            get
            {
                return this._bestekRappelKantoor;
            }
            set
            {
                base.SetPropertyValue<OpdrachtEmailKantoorType>("BestekRappelKantoor", ref this._bestekRappelKantoor, value);
            }
        }

        /// <summary>
        /// Owner flag for the bestek reminder.
        /// </summary>
        [EditCategory("Instellingen voor bestek rappel"), Caption("Bij e-mail kopie naar eigenaar"), ShowInSearcher(false, true), PropertyOrder(21)]
        public Boolean BestekRappelEigenaar
        {
            get
            {
                return this._bestekRappelEigenaar;
            }
            set
            {
                base.SetPropertyValue("BestekRappelEigenaar", ref this._bestekRappelEigenaar, value);
            }
        }

        /// <summary>
        /// Requester flag for the bestek reminder.
        /// </summary>
        [EditCategory("Instellingen voor bestek rappel"), Caption("Bij e-mail kopie naar aanvrager"), ShowInSearcher(false, true), PropertyOrder(22)]
        public Boolean BestekRappelAanvrager
        {
            get
            {
                return this._bestekRappelAanvrager;
            }
            set
            {
                base.SetPropertyValue("BestekRappelAanvrager", ref this._bestekRappelAanvrager, value);
            }
        }

        /// <summary>
        /// Other recipients for the bestek reminder, limited to 255 characters; it closes the last
        /// group of the form.
        /// </summary>
        [EditCategory("Instellingen voor bestek rappel"), Caption("Bij e-mail kopie naar andere"), ShowInSearcher(false, true), Size(255), PropertyOrder(24)]
        public String BestekRappelAndere
        {
            get
            {
                return this._bestekRappelAndere;
            }
            set
            {
                base.SetPropertyValue("BestekRappelAndere", ref this._bestekRappelAndere, value);
            }
        }

        /// <summary>
        /// The session passed in owns the object, and its changes are saved through that session.
        /// </summary>
        public OpdrachtInstelling(Session session) : base(session)
        {
        }
    }
}
