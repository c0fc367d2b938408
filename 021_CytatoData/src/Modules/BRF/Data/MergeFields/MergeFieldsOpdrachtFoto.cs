/*
 * Describes one photo row for merging into assignment letters. It has a single string field,
 * marked by its attribute for image merging, and a CreateExample method that wraps one sample row
 * in a MergeFieldsOpdracht container.
 */
using System.Collections.Generic;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    /// <summary>
    /// Samenvoegvelden voor opdracht fotos.
    /// </summary>
    public class MergeFieldsOpdrachtFoto : MergeFieldsGlobalDetail
    {
        //The field names in Word are not case sensitive, but should not contain spaces. Do NOT use reserved MailMerge characters in Field names;
        //the forbidden characters are . , " ' \ / * ? _ [ ] < > | : and the space character.

        [MailMergeField(MergeType.Image, MergeFieldKind.Image)]
        public string FOTO { get; set; }

        public MergeFieldsOpdracht CreateExample()
        {
            MergeFieldsOpdracht objects = new MergeFieldsOpdracht();
            // The list holds exactly one photo row, and its FOTO value is a fixed image URL
            // string.
            objects.ObjectList = new List<object>() { new MergeFieldsOpdrachtFoto()
            { FOTO = @"https://images.example//store//EFAA4B82-027B-4CAC-829D-1F36D0F8E04D.png" } };  // '//store//' lijkt te moeten voorkomen zijn

            // ObjectType names the container type MergeFieldsOpdracht, not
            // MergeFieldsOpdrachtFoto, even though ObjectList holds photo rows.
            objects.ObjectType = typeof(MergeFieldsOpdracht);

            return objects;
        }
    }
}
