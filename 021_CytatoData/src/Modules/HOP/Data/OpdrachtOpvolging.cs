/*
 * Records dated follow-up notes on a work order, each with a type, the user who made it and a
 * discreet flag. MaakOpvolging is the entry point: within the order's own unit of work it either
 * reuses today's entry of the same type or creates a new one, so repeated calls on one day update
 * a single entry. It commits only when asked. The order number and building name are derived from
 * the linked order for display and are not stored.
 */
using System;
using System.ComponentModel;
using System.Linq;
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

    [Persistent("HOP_OpdrachtOpvolging"), DeferredDeletion(false), ClsGuid("a947bc62-9e0c-4fe3-8a90-355317148ade"), Caption("Opvolgingen")]
    public sealed class OpdrachtOpvolging : CustomXPObject<OpdrachtOpvolging>
    {
        private DateTime _datum;

        private Boolean _discreet;

        private Gebruiker _gebruiker;

        private String _omschrijving;

        private Opdracht _opdracht;

        private OpdrachtOpvolgingType _type;

        /// <summary>
        /// A new record gets the add text; saved records all share the same caption.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.OpdrachtOpvolging_Caption_Opvolging___Toevoegen : Resources.OpdrachtOpvolging_Caption_Opvolging;

        /// <summary>
        /// Navigationproperty naar opdracht.
        /// </summary>
        [Association("Opdracht-OpdrachtOpvolging"), Persistent("OpdrachtFK"), ShowInSearcher(true, true)]
        public Opdracht Opdracht
        {
            get
            {
                return _opdracht;
            }
            set
            {
                SetPropertyValue(nameof(Opdracht), ref _opdracht, value);
            }
        }

        /// <summary>
        /// Formats Opdracht.Nummer with the custom pattern 0000/00000, which puts a slash before
        /// the last five digits and pads with zeros; for example 202400123 gives 2024/00123 and 5
        /// gives 0000/00005. It is empty when no order is linked.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly), Caption("Opdracht")]
        [NonPersistent]
        public String OpdrachtNummer => Opdracht != null ? $"{Opdracht.Nummer:0000/00000}" : "";

        /// <summary>
        /// Building name read through the order; it is an empty string when either the order or its
        /// building is missing, so the form never receives null.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [NonPersistent]
        public String Gebouw => Opdracht != null ? (Opdracht.Gebouw != null ? Opdracht.Gebouw.Naam : string.Empty) : string.Empty;


        /// <summary>
        /// Property descriptie.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher(true, true), ShowInChildRecord, Size(SizeAttribute.Unlimited), Repository(RepositoryItem.MyMemoEdit, 5)]
        public string Omschrijving
        {
            get
            {
                return this._omschrijving;
            }
            set
            {
                SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value);
            }
        }

        /// <summary>
        /// Property datum.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher(true, true), RequiredField, ShowInChildRecord]
        public DateTime Datum
        {
            get
            {
                return _datum;
            }
            set
            {
                SetPropertyValue(nameof(Datum), ref _datum, value);
            }
        }

        /// <summary>
        /// Property gebruiker.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher(true, false), RequiredField, ShowInChildRecord, Persistent("GebruikerFK")]
        public Gebruiker Gebruiker
        {
            get
            {
                return _gebruiker;
            }
            set
            {
                SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value);
            }
        }

        /// <summary>
        /// Property Enum OpdrachtOpvolgingType.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher(true, false), RequiredField, ShowInChildRecord]
        public OpdrachtOpvolgingType Type
        {
            get
            {
                return _type;
            }
            set
            {
                SetPropertyValue(nameof(Type), ref _type, value);
            }
        }

        /// <summary>
        /// Property discreet.
        /// </summary>
        [EditCategory("Algemeen"), ShowInChildRecord]
        public bool Discreet
        {
            get
            {
                return this._discreet;
            }
            set
            {
                SetPropertyValue("Discreet", ref this._discreet, value);
            }
        }

        /// <summary>
        /// Adds or updates today's follow-up of the given type on the order; the discreet flag is
        /// used only when a new entry is created.
        /// </summary>
        public static void MaakOpvolging(Opdracht opdracht, bool discreet, OpdrachtOpvolgingType opdrachtOpvolgingType, string omschrijving, bool commit = false)
        {
            try
            {
                // Needs a UnitOfWork: when opdracht is null or its session is some other Session
                // type, the method returns without doing anything.
                var unitOfWork = opdracht?.Session as UnitOfWork;
                if (unitOfWork == null) return;

                // Matching compares Datum with DateTime.Today exactly, so an entry of the same
                // type whose Datum carries a time of day is not reused and a new entry is made.
                var opvolging = opdracht.OpdrachtOpvolgingCollection.FirstOrDefault(o => o.Type == opdrachtOpvolgingType && o.Datum == DateTime.Today);
                if (opvolging == null)
                {
                    // A new entry gets today's date without a time, the given flag and text, and
                    // the result of Global.Data.User.Clone for this unit of work as its user.
                    opvolging = new OpdrachtOpvolging(unitOfWork)
                    {
                        Opdracht = opdracht,
                        Type = opdrachtOpvolgingType,
                        Datum = DateTime.Today,
                        Discreet = discreet,
                        Gebruiker = Global.Data.User.Clone(unitOfWork),
                        Omschrijving = omschrijving
                    };
                }
                else
                {
                    // Key-out and key-in notes of one day are joined with ", ": stored text A
                    // followed by B gives "A, B", and when the stored text is null the result
                    // starts with ", ".
                    if (opdrachtOpvolgingType == OpdrachtOpvolgingType.SleutelUit || opdrachtOpvolgingType == OpdrachtOpvolgingType.SleutelIn)
                    {
                        opvolging.Omschrijving = opvolging.Omschrijving + ", " + omschrijving;
                    }
                    else
                    {
                        // Other types replace the text; Discreet and Gebruiker of the existing
                        // entry keep their first values, so a later call does not change them.
                        opvolging.Omschrijving = omschrijving;
                    }
                }

                // Without commit the new or changed entry stays pending in the unit of work and is
                // saved only when the caller commits it.
                if(commit)
                {
                    opvolging.Save();
                    unitOfWork.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and not rethrown, so the caller gets no signal that the
                // follow-up was not made.
                Dornera.Framework.Logging.LogHandler.Instance.LogError(Dornera.Framework.Logging.Enums.LogTypeEnum.Error, ex, "OpdrachtOpvolging - MaakOpvolging", false);
            }
        }

        public OpdrachtOpvolging(Session session) : base(session) { }
    }
}
