/*
 * Keeps BriefTypeCustomMergeField descriptions consistent. Saving rejects a duplicate
 * OmschrijvingN, and changing OmschrijvingN copies the value into whichever other description
 * fields are still empty.
 */
using System.Linq;
using Wellevel.Framework.BusinessObjects;
using Wellevel.Framework.BusinessObjects.Enum;
using DevExpress.Xpo;
using Cytato.Data.Modules.BRF.Data;

namespace Cytato.BusinessLogic.Modules.BRF
{
    public class BriefTypeCustomMergeFieldBL : BaseBusinessObject
    {
        public override void HandleSaving(object sender, ObjectManipulationEventArgs e)
        {
            var briefTypeCustomMergeField = e.Object as BriefTypeCustomMergeField;
            if (briefTypeCustomMergeField == null) return;

            // QueryInTransaction also sees uncommitted changes in the session, and only other
            // records with a positive ID count. Saving a new field with the same OmschrijvingN as
            // a stored record with ID 7 therefore throws DuplicateRecord on OmschrijvingN.
            if (briefTypeCustomMergeField.Session.QueryInTransaction<BriefTypeCustomMergeField>().Any(l => l.OmschrijvingN == briefTypeCustomMergeField.OmschrijvingN && l.ID != briefTypeCustomMergeField.ID && l.ID > 0))
                throw new ObjectProcessingException(ObjectProcessingExceptionReason.DuplicateRecord, nameof(briefTypeCustomMergeField.OmschrijvingN), "Er bestaat reeds een record met zelfde omschrijving.");
        }

        public override void HandlePropertyChanged(object sender, ObjectManipulationEventArgs e, string propertyName, object oldValue, object newValue)
        {
            if (!(e.Object is BriefTypeCustomMergeField briefTypeCustomMergeField)) return;

            switch (propertyName)
            {
                // Filled fields keep their text: setting OmschrijvingN to "A" while OmschrijvingF
                // is "B" leaves F at "B" and sets the empty D and E to "A".
                case nameof(briefTypeCustomMergeField.OmschrijvingN):
                    if (string.IsNullOrEmpty(briefTypeCustomMergeField.OmschrijvingF)) briefTypeCustomMergeField.OmschrijvingF = (string)newValue;
                    if (string.IsNullOrEmpty(briefTypeCustomMergeField.OmschrijvingD)) briefTypeCustomMergeField.OmschrijvingD = (string)newValue;
                    if (string.IsNullOrEmpty(briefTypeCustomMergeField.OmschrijvingE)) briefTypeCustomMergeField.OmschrijvingE = (string)newValue;
                    break;
            }
        }
    }
}
