/*
 * Handles standard technical fiches: new ones belong to the current application, and an empty
 * French, German or English description takes the Dutch one. Saving can spread the standard to
 * buildings. When a save turns StandaardOvernemen on, the user is asked whether the standard
 * should be added. On Yes, every building that lacks a fiche for this standard receives one in the
 * same session.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.UI;
using Cytato.BusinessLogic.Vertalingen.Literals;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class StandaardTechnischeFicheBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var standaardficherapport = e.Object as StandaardTechnischeFiche;
            if (standaardficherapport == null) return;

            standaardficherapport.Applicatie = Cytato.Data.Global.Data.Applicatie;
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            var standaardtechnischefiche = e.Object as StandaardTechnischeFiche;
            if (standaardtechnischefiche == null) return;

            switch (propertyName)
            {
                case "OmschrijvingN":
                    if (string.IsNullOrEmpty(standaardtechnischefiche.OmschrijvingF))
                        standaardtechnischefiche.OmschrijvingF = (string)newValue;
                    if (string.IsNullOrEmpty(standaardtechnischefiche.OmschrijvingD))
                        standaardtechnischefiche.OmschrijvingD = (string)newValue;
                    if (string.IsNullOrEmpty(standaardtechnischefiche.OmschrijvingE))
                        standaardtechnischefiche.OmschrijvingE = (string)newValue;
                    break;
            }
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var standaardtechnischefiche = e.Object as StandaardTechnischeFiche;
            
            if (standaardtechnischefiche == null) return;

            // Goes on only for a new record with StandaardOvernemen set, or for an existing record
            // whose previous StandaardOvernemen value is known and false. In every other case the
            // save proceeds without a question.
            if (!(standaardtechnischefiche.IsNewRecord && standaardtechnischefiche.StandaardOvernemen) && 
                !(!standaardtechnischefiche.IsNewRecord && standaardtechnischefiche.PropertyOldValue("StandaardOvernemen") != null && 
                !Convert.ToBoolean(standaardtechnischefiche.PropertyOldValue("StandaardOvernemen")))) return;
            
            // The question is the base text plus a suffix naming the target type; for any other
            // type only the base text is shown.
            var message = Resources.StandaardTechnischeFicheBL_HandleSaving_;
            switch (standaardtechnischefiche.TechnischeFicheType)
            {
                case TechnischeFicheType.Gebouw:
                    message += Resources.StandaardTechnischeFicheBL_HandleSaving_ieder_actief_gebouw_toegevoegd_worden_;
                    break;
                case TechnischeFicheType.Huureenheid:
                    message += Resources.StandaardTechnischeFicheBL_HandleSaving_ieder_actieve_huureenheid_toegevoegd_worden_;
                    break;
                case TechnischeFicheType.Privatief:
                    message += Resources.StandaardTechnischeFicheBL_HandleSaving_ieder_actieve_privatief_toegevoegd_worden_;
                    break;
            }

            var dlgResult = MessageBox.ShowYesNo(message);
            if (dlgResult != System.Windows.Forms.DialogResult.Yes) return;

            switch (standaardtechnischefiche.TechnischeFicheType)
            {
                case TechnischeFicheType.Gebouw:
                    // Selects the buildings that have no fiche pointing at this standard by ID.
                    // With buildings A, B and C where B already has one, only A and C get a new
                    // fiche.
                    var gebouwen = new XPQuery<Gebouw>(e.Session).Where(a => 
                        !a.GebouwTechnischeFicheCollection.Any(b => b.StandaardTechnischeFiche != null &&
                                                                    b.StandaardTechnischeFiche.ID == standaardtechnischefiche.ID)).ToList();

                    foreach (var gebouw in gebouwen)
                    {
                        // Each new fiche links the building and the standard and takes the
                        // standard's supplier as its default; it is created and saved in the
                        // event's session.
                        var technischeFiche = new TechnischeFiche(
                            e.Session)
                        {
                            Gebouw = gebouw,
                            StandaardTechnischeFiche = standaardtechnischefiche,
                            Leverancier = standaardtechnischefiche.Leverancier
                        };

                        technischeFiche.Save();
                    }
                    break;
                case TechnischeFicheType.Huureenheid:
                    break;
                case TechnischeFicheType.Privatief:
                    break;
            }
        }
    }
}
