/*
 * Gives each new title record a two-character code that no other stored title uses. When a second
 * record is saved as the default salutation, it asks the user which one keeps the flag, so at most
 * one record stays default.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;
using Cytato.BusinessLogic.Vertalingen.Literals;

namespace Cytato.BusinessLogic.Modules.NAW
{
    class AanspreekTitelBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            object obj = e.Object;
            Aanspreektitel aanspreekTitel = obj as Aanspreektitel;            

            if (aanspreekTitel == null) return;

            Random random = new(); 
            // Each of the two characters is drawn from the 36 letters and digits, so there are 36
            // × 36 = 1296 possible codes, for example "K7".
            aanspreekTitel.CIDString = new string(Enumerable.Repeat(chars, 2).Select(s => s[random.Next(s.Length)]).ToArray());
            // Draws a new code until the database query finds no title that already holds it.
            while (e.Session.Query<Aanspreektitel>().Any(l => l.CIDString == aanspreekTitel.CIDString))
            {
                random = new Random();
                aanspreekTitel.CIDString = new string(Enumerable.Repeat(chars, 2).Select(s => s[random.Next(s.Length)]).ToArray());
            }           
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            object obj = e.Object;
            Aanspreektitel aanspreekTitel = obj as Aanspreektitel;

            if (aanspreekTitel == null || !aanspreekTitel.DefaultValueAanhef) return;

            XPQuery<Aanspreektitel> q = new(e.Session);
            // Looks for any other record still flagged as default; the ID check stops the record
            // being saved from matching itself.
            Aanspreektitel oldDefault = q.Where(record => (record.DefaultValueAanhef && record.ID != aanspreekTitel.ID)).FirstOrDefault();

            if (oldDefault == null) return;

            var text = string.Format(Resources.AanspreekTitelBL_HandleSaving___0___is_het_huidige_standaard_record__1__1_Wil_je___2___als_standaard_instellen_, oldDefault.Titel, Environment.NewLine, aanspreekTitel.Titel);       
            DialogResult answer = Wellevel.Framework.UI.MessageBox.ShowYesNo(text, MessageBoxIcon.Question);

            // Yes clears the old record's flag, so the record being saved becomes the default. No
            // keeps the old default and clears the new flag. Any other answer changes neither
            // record.
            switch (answer)
            {
                case DialogResult.Yes:
                    oldDefault.DefaultValueAanhef = false;
                    break;
                case DialogResult.No:
                    aanspreekTitel.DefaultValueAanhef = false;
                    break;
                default:
                    return;
            }
        }
    }
}
