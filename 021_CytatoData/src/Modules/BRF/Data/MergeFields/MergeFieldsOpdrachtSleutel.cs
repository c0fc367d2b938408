/*
 * Holds the merge fields for a key loan and its return: the key number, the loan time and remark,
 * and the return time and remark, all as strings. CreateExample fills one such row with fixed
 * texts and the current time and returns it inside a MergeFieldsOpdracht container.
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
	/// Samenvoegvelden voor opdracht sleutel terug.
	/// </summary>
	public class MergeFieldsOpdrachtSleutel: MergeFieldsGlobalDetail
	    {
	        //The field names in Word are not case sensitive, but should not contain spaces. Do NOT use reserved MailMerge characters in Field names;
	        //the forbidden characters are . , " ' \ / * ? _ [ ] < > | : and the space character.

	        [MailMergeField]
	        public string SLEUTELNUMMER { get; set; }

	        [MailMergeField]
	        public string UITLENINGTIJDSTIP { get; set; }

	        [MailMergeField]
	        public string UITLENINGOPMERKING { get; set; }

	        [MailMergeField]
	        public string TERUGGAVETIJDSTIP { get; set; }

	        [MailMergeField]
	        public string TERUGGAVEOPMERKING { get; set; }


	        public MergeFieldsOpdracht CreateExample()
	        {
	            MergeFieldsOpdracht objects = new MergeFieldsOpdracht();
	            // Both times come from the clock at almost the same moment, so the sample shows no
	            // gap between lending and returning. SLEUTELNUMMER is text, here "100", not a
	            // number.
	            objects.ObjectList = new List<object>() { new MergeFieldsOpdrachtSleutel()
	            { SLEUTELNUMMER = @"100", UITLENINGTIJDSTIP = DateTime.Now.ToString("g"), UITLENINGOPMERKING = @"Uitlening opmerking", TERUGGAVETIJDSTIP = DateTime.Now.ToString("g"), TERUGGAVEOPMERKING = @"Teruggave opmerking" } };

	            objects.ObjectType = typeof(MergeFieldsOpdracht);

	            return objects;
	        }
	    }
}
