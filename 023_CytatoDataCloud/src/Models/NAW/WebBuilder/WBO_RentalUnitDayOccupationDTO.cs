/*
 * Holds one rental unit's year, identified by RentalUnitNumber and Year, with one string per month
 * from Month01 to Month12. It has no constructor logic, so its values are set from outside.
 */
using DevExpress.Xpo;
using Cytato.Data.Cloud.Enums;
using Microsoft.AspNetCore.Mvc;
using Cytato.Data.Cloud.Interfaces;

namespace Cytato.Data.Cloud.Models.NAW.WebBuilder
{
	public class WBO_RentalUnitDayOccupationDTO : GlobalDTO
    {
		public int RentalUnitNumber { get; set; }
		public int Year { get; set; }
	    public string Month01 { get; set; }
	    public string Month02 { get; set; }
	    public string Month03 { get; set; }
	    public string Month04 { get; set; }
	    public string Month05 { get; set; }
	    public string Month06 { get; set; }
	    public string Month07 { get; set; }
	    public string Month08 { get; set; }
	    public string Month09 { get; set; }
	    public string Month10 { get; set; }
	    public string Month11 { get; set; }
	    public string Month12 { get; set; }
    }
}
