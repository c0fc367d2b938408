/*
 * Defines the follow-up fields for assignment letters, each a plain string merge field.
 * CreateExample wraps one filled-in follow-up row in a MergeFieldsOpdracht container and returns
 * it.
 */
using System;
using System.Collections.Generic;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BOE.Data;
using Cytato.Data.Modules.BRF.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BRF.Data.MergeFields
{
    /// <summary>
    /// De samenvoegvelden voor opdracht opvolging.
    /// </summary>
    public class MergeFieldsOpdrachtOpvolging : MergeFieldsGlobalDetail
    {
        //The field names in Word are not case sensitive, but should not contain spaces. Do NOT use reserved MailMerge characters in Field names;
        //the forbidden characters are . , " ' \ / * ? _ [ ] < > | : and the space character.

        [MailMergeField]
        public string DATUM { get; set; }

        [MailMergeField]
        public string MEDEWERKER { get; set; }

        [MailMergeField]
        public string TYPEOPVOLGING { get; set; }

        [MailMergeField]
        public string OMSCHRIJVING { get; set; }


        public MergeFieldsOpdracht CreateExample()
        {
            MergeFieldsOpdracht objects = new MergeFieldsOpdracht();
            // DATUM is the current time in the general short format "g" (date plus hours and
            // minutes, no seconds), so the sample text follows the machine's culture and changes
            // on every call. The other three fields are fixed placeholder words.
            objects.ObjectList = new List<object>() { new MergeFieldsOpdrachtOpvolging()
            { DATUM = DateTime.Now.ToString("g"), MEDEWERKER = @"Medewerker", TYPEOPVOLGING = @"Type opvolging", OMSCHRIJVING = @"Omschrijving" } };

            // As in the other examples, ObjectType is the container type rather than
            // MergeFieldsOpdrachtOpvolging.
            objects.ObjectType = typeof(MergeFieldsOpdracht);

            return objects;
        }
    }
}
