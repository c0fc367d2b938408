/*
 * The kind of a dossier (Dossier.DossierSoort), with a Dutch and a French description.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.BRF.Data
{
    [DeferredDeletion(false)]
    [Persistent("BRF_DossierSoort"), ClsGuid("1b481132-2571-42d2-a3e3-295792bdcac5")]
    [Caption("Dossiersoorten")]
    public class DossierSoort : CustomXPObject<DossierSoort>
    {
        private string _code;
        private string _omschrijving;
        private string _omschrijvingF;

        /// <summary>
        /// The display value and caption use the Dutch Omschrijving, not Code or the French text.
        /// </summary>
        public override string DisplayValue => Omschrijving;

        public override string Caption => IsNewRecord ? Resources.DossierSoort_Caption_Dossiersoort___Toevoegen : string.Format(Resources.DossierSoort_Caption_Dossiersoort____0_, Omschrijving);

        /// <summary>
        /// Code is required but kept short, at 10 characters, while the descriptions allow 80.
        /// </summary>
        [Size(10), RequiredField, ShowInSearcher, EditCategory("Algemeen")]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue(nameof(Code), ref _code, value); }
        }

        /// <summary>
        /// Required, and marked as the field that lookups show, matching DisplayValue.
        /// </summary>
        [Size(80), RequiredField, IsLookupDisplayField, ShowInSearcher, EditCategory("Algemeen")]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); }
        }

        /// <summary>
        /// The French description is optional and has no lookup or searcher role; its edit label is
        /// "Frans".
        /// </summary>
        [Size(80), EditCategory("Algemeen"), Caption("Frans")]
        public string OmschrijvingF
        {
            get { return _omschrijvingF; }
            set { SetPropertyValue(nameof(OmschrijvingF), ref _omschrijvingF, value); }
        }

        public DossierSoort(Session session) : base(session)
        {
        }
    }
}
