/*
 * Time a user worked: a date, a start and end hour and the duration between them (kept by
 * 020 PrestatieBL).
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Modules.PRJ.Data
{
    /// <summary>
    /// Deleting a Prestatie removes its PRJ_Prestatie row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("PRJ_Prestatie"), ClsGuid("8fa8d654-1e56-4cf8-9363-81a3532d5db3")]
    [Caption("Prestaties")]
    public class Prestatie : CustomXPObject<Prestatie>
    {
        private Gebruiker _gebruiker;
        private DateTime _datum;
        private DateTime _aanvangsUur;
        private DateTime _eindeUur;
        private TimeSpan _duur;

        /// <summary>
        /// Required; the "Gebruiker-Prestaties" association places each entry in its user's
        /// collection of worked time.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ShowInSearcher, ShowInChildRecord]
        [Persistent("GebruikerFK"), Association("Gebruiker-Prestaties")]
        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); }
        }

        /// <summary>
        /// Only Datum and Gebruiker are required; the two hours and Duur may be left at their
        /// defaults.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, ShowInSearcher, ShowInChildRecord]
        public DateTime Datum
        {
            get { return _datum; }
            set { SetPropertyValue(nameof(Datum), ref _datum, value); }
        }

        /// <summary>
        /// Both hours are full DateTime values kept separate from Datum, and this class does not
        /// check that EindeUur comes after AanvangsUur.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher, ShowInChildRecord]
        public DateTime AanvangsUur
        {
            get { return _aanvangsUur; }
            set { SetPropertyValue(nameof(AanvangsUur), ref _aanvangsUur, value); }
        }

        [EditCategory("Algemeen"), ShowInSearcher, ShowInChildRecord]
        public DateTime EindeUur
        {
            get { return _eindeUur; }
            set { SetPropertyValue(nameof(EindeUur), ref _eindeUur, value); }
        }

        /// <summary>
        /// This is a stored field, not computed from the hours here, so whoever changes AanvangsUur
        /// or EindeUur must set Duur as well; for example, 08:30 to 12:15 gives 3:45.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher, ShowInChildRecord]
        public TimeSpan Duur
        {
            get { return _duur; }
            set { SetPropertyValue(nameof(Duur), ref _duur, value); }
        }

        public Prestatie(Session session) : base(session)
        {
        }
    }
}
