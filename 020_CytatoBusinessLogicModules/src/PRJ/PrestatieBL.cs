/*
 * Fills in a new Prestatie with the current user, today's date and the current time as its start.
 * It keeps Duur in step with the start and end times while they are edited, and truncates all
 * three time values before the record is saved.
 */
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using Cytato.Data.Modules.PRJ.Data;
using System;

namespace Cytato.BusinessLogic.Modules.PRJ
{
   class PrestatieBL : BaseBusinessObject
   {
      public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
      {
         if (!(e.Object is Prestatie prestatie)) return;

         prestatie.Gebruiker = Cytato.Data.Global.Data.User.Clone(e.Session);
         prestatie.Datum = DateTime.Now.Date;
         prestatie.AanvangsUur = DateTime.Now.Truncate();
      }

      public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
      {
         if (!(e.Object is Prestatie prestatie)) return;

         if (propertyName != "AanvangsUur" && propertyName != "EindeUur") 
            return;

         // DateTime.MinValue means no end time has been set yet, and an end at or before the start
         // also gives zero. A start of 09:00 and an end of 10:30 give a Duur of 1:30.
         if (prestatie.EindeUur != DateTime.MinValue 
            && prestatie.EindeUur > prestatie.AanvangsUur)
            prestatie.Duur = prestatie.EindeUur.Truncate() - prestatie.AanvangsUur.Truncate();
         else
            prestatie.Duur = TimeSpan.Zero;
      }

      public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
      {
         if (!(e.Object is Prestatie prestatie)) return;

         prestatie.AanvangsUur = prestatie.AanvangsUur.Truncate();
         prestatie.EindeUur = prestatie.EindeUur.Truncate();
         prestatie.Duur = prestatie.Duur.Truncate();
      }
   }
}
