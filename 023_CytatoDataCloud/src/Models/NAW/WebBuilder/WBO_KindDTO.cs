using DevExpress.Xpo;
using Cytato.Data.Cloud.Classes;
using Cytato.Data.Cloud.ExpReporting.Classes;
using Cytato.Data.Cloud.TransferModification.Classes;
using Cytato.Data.Cloud.Services;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Resources;
using Cytato.Data.Cloud.Interfaces;
using Cytato.Data.Cloud.Helpers;

namespace Cytato.Data.Cloud.Models.NAW.WebBuilder
{
	public class WBO_KindDTO : GlobalDTO
    {
	    public string Code { get; set; }
		public string DescriptionDutch { get; set; }
		public string DescriptionFrench { get; set; }
		public string DescriptionGerman { get; set; }
		public string DescriptionEnglish { get; set; }

		public WBO_KindDTO() { }

		public WBO_KindDTO(KindDTO dto) : base(dto)
		{ 
			if (dto == null) 
				return;

			Code = dto.Code;
			DescriptionDutch = dto.DescriptionDutch;
			DescriptionFrench = dto.DescriptionFrench;
			DescriptionGerman = dto.DescriptionGerman;
			DescriptionEnglish = dto.DescriptionEnglish;
		} 
	}
}
