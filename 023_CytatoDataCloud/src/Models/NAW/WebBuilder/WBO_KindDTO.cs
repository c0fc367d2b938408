/*
 * Copies a KindDTO's code and four descriptions into the WebBuilder shape. The parameterless
 * constructor leaves every property unset.
 */
using DevExpress.Xpo;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Interfaces;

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
			// base(dto) has already run by the time this check returns early on null.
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
