/*
 * Converts an OptionDTO into the WebBuilder shape. It turns the string Code into an int and copies
 * the descriptions, ExportCode and ShowCatalog.
 */
using DevExpress.Xpo;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Interfaces;

namespace Cytato.Data.Cloud.Models.NAW.WebBuilder
{
	public class WBO_OptionDTO : GlobalDTO
    {
		public int Code { get; set; }
		public string DescriptionDutch { get; set; }
		public string DescriptionFrench { get; set; }
		public string DescriptionGerman { get; set; }
		public string DescriptionEnglish { get; set; }
		public string ExportCode { get; set; }
		public bool ShowCatalog { get; set; }

		public WBO_OptionDTO() { }

		public WBO_OptionDTO(OptionDTO dto) : base(dto)
		{ 
			if (dto == null) 
				return;

			int code;
			// TryParse sets code to 0 on failure, so "15" gives 15 while "A1", "" or null give 0,
			// and no exception is thrown.
			int.TryParse(dto.Code, out code);

			Code = code;
			DescriptionDutch = dto.DescriptionDutch;
			DescriptionFrench = dto.DescriptionFrench;
			DescriptionGerman = dto.DescriptionGerman;
			DescriptionEnglish = dto.DescriptionEnglish;
			ExportCode = dto.ExportCode;
			ShowCatalog = dto.ShowCatalog;
		} 
	}
}
