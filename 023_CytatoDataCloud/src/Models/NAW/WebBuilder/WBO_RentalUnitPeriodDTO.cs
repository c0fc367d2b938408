/*
 * Converts a RentalUnitPeriodDTO into the WebBuilder shape. It reads the unit number from the
 * RentalUnit relation and copies the dates, total price and consumption flag.
 */
using System;
using DevExpress.Xpo;
using Cytato.Data.Cloud.Enums;
using Cytato.Data.Cloud.Interfaces;

namespace Cytato.Data.Cloud.Models.NAW.WebBuilder
{
	public class WBO_RentalUnitPeriodDTO : GlobalDTO, ICloudMap
    {
		public int Year { get; set; }
		public int RentalUnitNumber { get; set; }
		public int StandardPeriod { get; set; }
        public DateTime BeginDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public decimal TotalPrice { get; set; }
		public bool HasDiscount { get; set; }
        public decimal TotalDiscountPrice { get; set; }
		public bool ConsumptionIncluded { get; set; }

		public WBO_RentalUnitPeriodDTO() { }

		public WBO_RentalUnitPeriodDTO(RentalUnitPeriodDTO dto) : base(dto)
		{ 
			if (dto == null) 
				return;

			int rentalUnitNumber;
			// A null RentalUnit or ObjectID gives a null string, which TryParse turns into 0. An
			// ObjectID of 42 gives 42, and a non-numeric one also gives 0.
			int.TryParse(dto.RentalUnit?.ObjectID?.ToString(), out rentalUnitNumber);

			RentalUnitNumber = rentalUnitNumber;
			BeginDateTime = dto.BeginDateTime;
			EndDateTime = dto.EndDateTime;
			TotalPrice = dto.TotalPrice;
			ConsumptionIncluded = dto.ConsumptionIncluded;
		} 
	}
}
