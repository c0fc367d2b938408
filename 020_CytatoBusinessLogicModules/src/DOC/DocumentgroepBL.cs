/*
 * Applies defaults and keeps the language variants in step for Documentgroep records. On creation
 * a group allows documents and inherits the export permission from its parent. On its first save
 * it takes its Applicatie from its parent. When Naam or Omschrijving changes, the new text is
 * copied into empty language fields.
 */
using System;
using Wellevel.Framework.BusinessObjects;
using DevExpress.Xpo;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Generic.Logic;

namespace Cytato.BusinessLogic.Modules.DOC
{
    internal class DocumentgroepBL : BaseBusinessObject
    {
        public override void HandleNewCreated(object sender, ObjectManipulationEventArgs e)
        {
            Documentgroep pItem = e.Object as Documentgroep;
            if (pItem == null) return;
            pItem.DocsMogelijk = true;
            // ExportMogelijk is only ever switched on here, never off. A root group, or one whose
            // parent has export off, keeps the default value.
            if (pItem.Parent!=null && pItem.Parent.ExportMogelijk)
            {
                pItem.ExportMogelijk = true;
            }
        }

        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            Documentgroep pItem = e.Object as Documentgroep;
            if (pItem == null) return;
            // The parent's Applicatie is copied only for records that are not yet stored, so later
            // saves never overwrite it. A group without a parent keeps whatever Applicatie it
            // already has.
            if(!pItem.IsNewRecord)return;
            if (pItem.Parent != null)
            {
                pItem.Applicatie = pItem.Parent.Applicatie;
            }
        }


        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            Documentgroep pItem = e.Object as Documentgroep;
            if (pItem == null) return;


            switch (propertyName)
            {
                case "Naam":
                    // Only empty fields are filled, so the first value typed spreads and later
                    // edits don't. For example, setting Naam to "A" while NaamF is empty makes
                    // NaamF "A"; changing Naam to "B" afterwards leaves NaamF at "A".
                    if (string.IsNullOrEmpty(pItem.NaamF))
                    {
                        pItem.NaamF = (string) newValue;
                    }
                    break;
                // Each of the three variants F, D and E is checked and filled on its own, so a
                // variant that was already filled by hand is kept.
                case "Omschrijving":
                    {
                        if (string.IsNullOrEmpty(pItem.OmschrijvingF))
                        {
                            pItem.OmschrijvingF = (string)newValue;
                        }
                        if (string.IsNullOrEmpty(pItem.OmschrijvingD))
                        {
                            pItem.OmschrijvingD = (string)newValue;
                        }
                        if (string.IsNullOrEmpty(pItem.OmschrijvingE))
                        {
                            pItem.OmschrijvingE = (string)newValue;
                        }
                    }
                    break;
            }
        }

    }
}
