/*
 * Sets defaults on new Gebouw records and checks the company number on save. A new building is
 * active. For each of the Syndic, Rentmeester and Verhuur applications, it gets the first
 * head-office KantoorLocatie whose license belongs to that application. Saving throws
 * ObjectProcessingException when a Belgian-format company number fails IsValidBelgischBTWNr.
 */
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Wellevel.Pdf;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using System;
using System.Linq;
using Cytato.BusinessLogic.Vertalingen.Literals;

namespace Cytato.BusinessLogic.Modules.NAW
{
    internal class GebouwBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as Gebouw;
            if (instance == null) return;
            instance.Actief = true;
            // FirstOrDefault leaves the location null when no head office exists for that
            // application; with several, no OrderBy here fixes which one is taken.
            instance.KantoorLocatieSyndic =
                e.Session.Query<KantoorLocatie>()
                    .FirstOrDefault(l => l.Licentie.Applicatie == Applicatie.Syndic && l.Hoofdkantoor);
            instance.KantoorLocatieRentmeester =
                e.Session.Query<KantoorLocatie>()
                    .FirstOrDefault(l => l.Licentie.Applicatie == Applicatie.Rentmeester && l.Hoofdkantoor);
            instance.KantoorLocatieVerhuur =
                e.Session.Query<KantoorLocatie>()
                    .FirstOrDefault(l => l.Licentie.Applicatie == Applicatie.Verhuur && l.Hoofdkantoor);
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var instance = e.Object as Gebouw;

            // Only numbers that start with "BE0" and are longer than three characters are checked;
            // a number without that prefix is saved unchecked.
            if (!string.IsNullOrEmpty(instance?.OndernemingsNr) && instance.OndernemingsNr.Length>3 && instance.OndernemingsNr.Substring(0, 3) == "BE0")
            {
                if (!instance.OndernemingsNr.IsValidBelgischBTWNr())
                {
                    throw new ObjectProcessingException(ObjectProcessingExceptionReason.invalidvaluereason, Resources.GebouwBL_HandleSaving_Ondernemingsnummer, Resources.GebouwBL_HandleSaving_Het_opgegeven_nummer_is_geen_geldig_Belgisch_ondernemingsnummer_);
                }

            }
        }
    }
}
