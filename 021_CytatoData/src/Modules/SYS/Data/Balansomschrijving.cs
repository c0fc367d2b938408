/*
 * Holds one balance-sheet description: a required number of at most two characters and description
 * texts in four fields (Naam, NaamF, NaamD, NaamE) of up to 60 characters each. The class is
 * listed in the SYS module menu for the Syndic, Verhuur and Rentmeester applications, and its
 * caption differs between adding and editing.
 */
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_Balansomschrijving"), DeferredDeletion(false), ClsGuid("475efb01-dce9-418b-ab60-3e61dc0ed0a3")]
    [ShowInMenu(ApplicatieModule.SYS, "Balansomschrijving", Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Caption("Balansomschrijving")]
    public class Balansomschrijving : CustomXPObject<Balansomschrijving>
    {
        /// <summary>
        /// A new record shows the fixed "Toevoegen" caption, while a saved one appends Naam, so a
        /// record named Kas shows "Balansomschrijving - Kas".
        /// </summary>
        public override string Caption => IsNewRecord ? "Balansomschrijving - Toevoegen" : "Balansomschrijving - " + Naam;

        private string _nummer;
        [EditCategory("Algemeen"), RequiredField, ShowInSearcher(true), Size(2)]
        public string Nummer { get { return _nummer; } set { SetPropertyValue("Nummer", ref _nummer, value); } }
        private string _naam;
        [EditCategory("Algemeen"), Caption("Omschrijving"), ShowInSearcher(true), Size(60)]
        public string Naam { get { return _naam; } set { SetPropertyValue("Naam", ref _naam, value); } }

        /// <summary>
        /// NaamF, NaamD and NaamE pass a second argument to ShowInSearcher, unlike Nummer and Naam,
        /// which are marked for the searcher with a single true.
        /// </summary>
        private string _naamF;
        [EditCategory("Algemeen"), Caption("Frans"), ShowInSearcher(false, true), Size(60)]
        public string NaamF { get { return _naamF; } set { SetPropertyValue("NaamF", ref _naamF, value); } }

        private string _naamD;
        [EditCategory("Algemeen"), Caption("Duits"), ShowInSearcher(false, true), Size(60)]
        public string NaamD { get { return _naamD; } set { SetPropertyValue("NaamD", ref _naamD, value); } }

        private string _naamE;
        [EditCategory("Algemeen"), Caption("Engels"), ShowInSearcher(false, true), Size(60)]
        public string NaamE { get { return _naamE; } set { SetPropertyValue("NaamE", ref _naamE, value); } }
        public Balansomschrijving(Session session) : base(session) { }
    }
}
