/*
 * Sets defaults on new Dossier objects and keeps a change log in Historiek. A new dossier gets
 * today's date, type Open and the current user. Later changes to Type, Omschrijving, Naam or Datum
 * each prepend a block with the time and the user, the new value (for Type both old and new), and
 * a dashed separator line.
 */
using System;
using System.Text;
using DevExpress.Xpo;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.BRF
{
    internal class DossierBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            if (!(e.Object is Dossier dossier)) return;

            dossier.Datum = DateTime.Today;
            dossier.Type = DossierType.Open;

            // The current user is taken from the global data via Clone with the event's session,
            // then assigned to the dossier.
            dossier.Gebruiker = Data.Global.Data.User.Clone(e.Session);
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            if (!(e.Object is Dossier dossier)) return;

            switch (propertyName)
            {
                case nameof(dossier.Type):
                    // Changes on a new record, such as the defaults set in HandleNewCreated, leave
                    // Historiek untouched; the other cases make the same check.
                    if (dossier.IsNewRecord) break; // bij nieuw dossier negeren
                    StringBuilder sbType = new StringBuilder();
                    // Arguments are placed by index: {2} is the current time, {1} Voornaam, {0}
                    // Naam and {3} a line break. This gives a header like "time - Status gewijzigd
                    // door Voornaam Naam" on its own line.
                    sbType.AppendFormat("{2} - Status gewijzigd door {1} {0} {3}", Data.Global.Data.User.Naam, Data.Global.Data.User.Voornaam, DateTime.Now, Environment.NewLine);
                    sbType.AppendLine(" ");
                    // The old and new Type values are written in their default string form.
                    sbType.AppendFormat("Van {0} naar {1}", oldValue, newValue);
                    sbType.AppendLine(" ");
                    sbType.AppendLine("-----------------------------------------------");
                    // Prepending keeps the newest entry at the top of Historiek.
                    dossier.Historiek = sbType + dossier.Historiek;
                    break;

                case nameof(dossier.Omschrijving):
                    if (dossier.IsNewRecord) break;
                    StringBuilder sbOms = new StringBuilder();
                    sbOms.AppendFormat("{2} - Omschrijving gewijzigd door {1} {0} {3}", Data.Global.Data.User.Naam, Data.Global.Data.User.Voornaam, DateTime.Now, Environment.NewLine);
                    sbOms.AppendLine(" ");
                    // For Omschrijving, Naam and Datum only the new value is logged, not the old
                    // one.
                    sbOms.AppendLine(newValue?.ToString());
                    sbOms.AppendLine(" ");
                    sbOms.AppendLine("-----------------------------------------------");
                    dossier.Historiek = sbOms + dossier.Historiek;
                    break;

                case nameof(dossier.Naam):
                    if (dossier.IsNewRecord) break;
                    StringBuilder sbNaam = new StringBuilder();
                    sbNaam.AppendFormat("{2} - Naam gewijzigd door {1} {0} {3}", Data.Global.Data.User.Naam, Data.Global.Data.User.Voornaam, DateTime.Now, Environment.NewLine);
                    sbNaam.AppendLine(" ");
                    sbNaam.AppendLine(newValue?.ToString());
                    sbNaam.AppendLine(" ");
                    sbNaam.AppendLine("-----------------------------------------------");
                    dossier.Historiek = sbNaam + dossier.Historiek;
                    break;

                case nameof(dossier.Datum):
                    if (dossier.IsNewRecord) break;
                    StringBuilder sbDatum = new StringBuilder();
                    sbDatum.AppendFormat("{2} - Datum gewijzigd door {1} {0} {3}", Data.Global.Data.User.Naam, Data.Global.Data.User.Voornaam, DateTime.Now, Environment.NewLine);
                    sbDatum.AppendLine(" ");
                    sbDatum.AppendLine(newValue.ToString());
                    sbDatum.AppendLine(" ");
                    sbDatum.AppendLine("-----------------------------------------------");
                    dossier.Historiek = sbDatum + dossier.Historiek;
                    break;
            }
        }
    }
}
