/*
 * Converts a StandardPeriodDTO into the WebBuilder shape by copying its BeginDateTime and
 * EndDateTime. Every other property keeps its default unless set after construction; for example,
 * AvailableOnlineAt reads DateTime.MinValue.
 */
using System;
using DevExpress.Xpo;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Interfaces;

namespace Cytato.Data.Cloud.Models.NAW.WebBuilder
{
	public class WBO_StandardPeriodDTO : GlobalDTO, ICloudMap
    {
		public string Prefix { get; set; }
		public int Year { get; set; }
		public int Number { get; set; }
        public DateTime BeginDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
		public string DescriptionDutch { get; set; }
		public string DescriptionFrench { get; set; }
		public string DescriptionGerman { get; set; }
		public string DescriptionEnglish { get; set; }
		public int AvailableOnline { get; set; }
		public DateTime AvailableOnlineAt { get; set; }

		public WBO_StandardPeriodDTO() { }

		public WBO_StandardPeriodDTO(StandardPeriodDTO dto) : base(dto)
		{
			// The base constructor has already received dto even when this returns early.
			if (dto == null)
				return;

			BeginDateTime = dto.BeginDateTime;
			EndDateTime = dto.EndDateTime;
		} 
	}
}
