/*
 * WebBuilder shape for an option on a rental unit. The converting constructor copies only Amount
 * from a RentalUnitOptionDTO, and the other properties stay at their defaults.
 */
using DevExpress.Xpo;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Interfaces;

namespace Cytato.Data.Cloud.Models.NAW.WebBuilder
{
	public class WBO_RentalUnitOptionDTO : GlobalDTO
    {
		public int OptionID { get; set; }
		public string Prefix { get; set; }
		public int RentalUnitNumber { get; set; }
		public string Code { get; set; }
	    public string DescriptionDutch { get; set; }
	    public string DescriptionFrench { get; set; }
	    public string DescriptionGerman { get; set; }
	    public string DescriptionEnglish { get; set; }
		public int Amount { get; set; }
		public string ExportCode { get; set; }

		/// <summary>
		/// Sets Amount on the dto passed in, not on this instance, and returns that same object so
		/// the call can be chained.
		/// </summary>
		public WBO_RentalUnitOptionDTO HandleGroup(WBO_RentalUnitOptionDTO dto, int amount)
		{
            dto.Amount = amount;
			return dto;
		}

		public WBO_RentalUnitOptionDTO() { }

		public WBO_RentalUnitOptionDTO(RentalUnitOptionDTO dto) : base(dto)
		{ 
			if (dto == null) 
				return;

			Amount = dto.Amount;
		} 
	}
}
