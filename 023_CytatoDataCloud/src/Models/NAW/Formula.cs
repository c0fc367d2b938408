/*
 * Data shapes on GlobalDTO for options, rental units, periods, counters, suppliers and related
 * lookups, most with descriptions in four languages. Links to other records are RelationDTO
 * properties tagged with CloudRelation, which names a plural controller such as "Suppliers". Each
 * tag uses the default "GetDataObject" method. Plain int ids such as
 * SettlementPeriodDTO.BuildingID carry no tag. Several of these classes are inputs to the
 * WebBuilder types, whose constructors copy selected fields. The file holds only properties, so
 * value-type fields keep their defaults when a source leaves them unset.
 */
using System;

using Cytato.Data.Cloud.Enums;

using DevExpress.Xpo;

namespace Cytato.Data.Cloud.Models.NAW
{
    /// <summary>
    /// Formulas
    /// </summary>
	public class FormulaDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// FormulaDTO, RatingDTO and StandardCostDTO each hold these same four description strings,
	    /// and only RatingDTO adds an Icon.
	    /// </summary>
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
    }

	public class OptionDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// Code is a string here, but WBO_OptionDTO parses it into an int, so a non-numeric code
	    /// such as "A1" becomes 0 there.
	    /// </summary>
	    public  string     Code                          { get; set; }
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
	    public  int        Order                         { get; set; }
	    /// <summary>
	    /// The five Show flags are independent booleans, so an option can appear in any mix of
	    /// mandate, quotation, contract, catalog and online. Only ShowCatalog is copied by
	    /// WBO_OptionDTO.
	    /// </summary>
	    public  bool       ShowMandate                   { get; set; }
	    public  bool       ShowQuotation                 { get; set; }
	    public  bool       ShowContract                  { get; set; }
	    public  bool       ShowCatalog                   { get; set; }
	    public  bool       ShowOnline                    { get; set; }
	    /// <summary>
	    /// ExportCode is carried unchanged into WBO_OptionDTO.
	    /// </summary>
	    public  string     ExportCode                    { get; set; }
	    public  string     Icon                          { get; set; }
   }

	public class RatingDTO : GlobalDTO
	{
        
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
	    public  string     Icon                          { get; set; }
    }

	public class RentalUnitDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// Application stays a bare int, while the Building link that follows is a RelationDTO
	    /// tagged for the "Buildings" controller.
	    /// </summary>
	    public  int        Application                   { get; set; }
        /// <summary>
        /// Related to 'Buildings'
        /// </summary>
        [Attributes.CloudRelation("Buildings")]
	    public  RelationDTO Building                      { get; set; }
	    public  string     Reference                     { get; set; }
	    public  string     InternalReference             { get; set; }
	    public  string     Name                          { get; set; }
	    public  string     Address                       { get; set; }
	    public  string     Telephone                     { get; set; }
	    public  string     KeyNumber                     { get; set; }
	    public  string     Floor                         { get; set; }
	    public  string     Garage                        { get; set; }
	    public  string     Basement                      { get; set; }
	    /// <summary>
	    /// As a short, MaxPerson is capped at 32767, and it reads 0 when unset.
	    /// </summary>
	    public  short      MaxPerson                     { get; set; }
	    /// <summary>
	    /// SurfaceArea and the commission and ownership values are decimal, so a value like 0.1
	    /// keeps exact base-10 digits.
	    /// </summary>
	    public  decimal    SurfaceArea                   { get; set; }
	    public  bool       Active                        { get; set; }
	    public  string     Note                          { get; set; }
	    public  bool       PaymentWarranty               { get; set; }
	    public  decimal    CommissionTenant              { get; set; }
	    public  decimal    CommissionOwner               { get; set; }
	    public  decimal    TotalJoinedOwnership          { get; set; }
	    public  bool       RecurrentSettlement           { get; set; }
    }

	public class RentalUnitOptionDTO : GlobalDTO
	{
        /// <summary>
        /// Related to 'RentalUnitPlaces'
        /// </summary>
        [Attributes.CloudRelation("RentalUnitPlaces")]
	    public  RelationDTO RentalUnitPlace               { get; set; }
        /// <summary>
        /// Related to 'Options'
        /// </summary>
        [Attributes.CloudRelation("Options")]
	    public  RelationDTO Option                        { get; set; }
	    /// <summary>
	    /// Each row joins one RentalUnitPlaces record and one Options record through the two
	    /// relations above, with a count, note and sort order for that pairing.
	    /// WBO_RentalUnitOptionDTO copies only Amount.
	    /// </summary>
	    public  int        Amount                        { get; set; }
	    public  string     Note                          { get; set; }
	    public  int        Order                         { get; set; }
   }

	public class ActionshapeDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// Action is a bare int, not a RelationDTO, so it carries no CloudRelation lookup.
	    /// </summary>
	    public  int        Action                        { get; set; }
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
	    public  bool       IsDefault                     { get; set; }
    }

	public class SalutationDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// SalutationDTO holds only this Title string. SupplierDTO refers to the "Salutations"
	    /// controller twice.
	    /// </summary>
	    public  string     Title                         { get; set; }
    }

	public class SettlementPeriodDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// BuildingID and CurrencyID are bare ints with no CloudRelation, unlike the Building and
	    /// Currency relations elsewhere in this file.
	    /// </summary>
	    public  int        BuildingID                    { get; set; }
	    public  string     Caption                       { get; set; }
	    public  short      Startingnumber                { get; set; }
	    /// <summary>
	    /// BeginDate and EndDate are non-nullable, so an unset one reads as DateTime.MinValue.
	    /// </summary>
	    public  DateTime   BeginDate                     { get; set; }
	    public  DateTime   EndDate                       { get; set; }
	    public  string     Note                          { get; set; }
	    public  int        CurrencyID                    { get; set; }
	    public  bool       Settled                       { get; set; }
	    /// <summary>
	    /// The five VAT rates are nullable, so null stays distinct from a rate of 0.
	    /// </summary>
	    public  int?       VATRate1                      { get; set; }
	    public  int?       VATRate2                      { get; set; }
	    public  int?       VATRate3                      { get; set; }
	    public  int?       VATRate4                      { get; set; }
	    public  int?       VATRate5                      { get; set; }
   }

	public class StandardCostDTO : GlobalDTO
	{
        
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
    }

	public class StandardCounterDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// Codes and descriptions each come in four languages, eight strings in all.
	    /// </summary>
	    public  string     CodeDutch                     { get; set; }
	    public  string     CodeFrench                    { get; set; }
	    public  string     CodeGerman                    { get; set; }
	    public  string     CodeEnglish                   { get; set; }
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
	    /// <summary>
	    /// Prices, rates and costs are decimal, which avoids binary floating-point rounding; for
	    /// example, 0.1 stays exact.
	    /// </summary>
	    public  decimal    UnitPriceTenant               { get; set; }
	    public  decimal    UnitPriceTenantFrom           { get; set; }
	    public  decimal    UnitPriceLandlord             { get; set; }
	    public  decimal    UnitPriceLandlordFrom         { get; set; }
	    /// <summary>
	    /// FixedRate and FixedRatePerMonth are two independent flags, so both can be true at once.
	    /// </summary>
	    public  bool       FixedRate                     { get; set; }
	    public  bool       FixedRatePerMonth             { get; set; }
	    public  decimal    FixedRateFrom                 { get; set; }
	    public  decimal    CounterFrom                   { get; set; }
	    public  bool       AdditionalConsumption         { get; set; }
	    public  decimal    HandlingCostsTenant           { get; set; }
	    public  decimal    HandlingCostsLandlord         { get; set; }
    }

	public class StandardInfoDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// Type and ShowType are bare ints, and ShowTypeText is a separate string set on its own.
	    /// </summary>
	    public  int        Type                          { get; set; }
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
	    public  int        ShowType                      { get; set; }
	    public  string     ShowTypeText                  { get; set; }
   }

	public class StandardPeriodDTO : GlobalDTO
	{
        /// <summary>
        /// Related to 'CalendarYears'
        /// </summary>
        [Attributes.CloudRelation("CalendarYears")]
	    public  RelationDTO CalendarYear                  { get; set; }
        /// <summary>
        /// Related to 'PeriodTypes'
        /// </summary>
        [Attributes.CloudRelation("PeriodTypes")]
	    public  RelationDTO Type                          { get; set; }
	    /// <summary>
	    /// A standard period links a calendar year and a period type through the relations above.
	    /// WBO_StandardPeriodDTO takes only BeginDateTime and EndDateTime from this class.
	    /// </summary>
	    public  string     Code                          { get; set; }
	    public  string     DescriptionDutch              { get; set; }
	    public  string     DescriptionFrench             { get; set; }
	    public  string     DescriptionGerman             { get; set; }
	    public  string     DescriptionEnglish            { get; set; }
	    /// <summary>
	    /// OnlineAvailable is an int, not a bool. OnlineAvailableFrom is a non-nullable DateTime
	    /// that reads as DateTime.MinValue when unset.
	    /// </summary>
	    public  int        OnlineAvailable               { get; set; }
	    public  DateTime   OnlineAvailableFrom           { get; set; }
	    public  DateTime   BeginDateTime                 { get; set; }
        /// <summary>
        /// Related to 'DayParts'
        /// </summary>
        [Attributes.CloudRelation("DayParts")]
	    public  RelationDTO BeginDayPart                  { get; set; }
	    /// <summary>
	    /// Like BeginDayPart, the EndDayPart relation that follows uses the "DayParts" controller,
	    /// so two properties resolve through the same controller.
	    /// </summary>
	    public  DateTime   EndDateTime                   { get; set; }
        /// <summary>
        /// Related to 'DayParts'
        /// </summary>
        [Attributes.CloudRelation("DayParts")]
	    public  RelationDTO EndDayPart                    { get; set; }
	    /// <summary>
	    /// FactorType is an int code, while the month and week factors are decimal.
	    /// </summary>
	    public  int        FactorType                    { get; set; }
	    public  decimal    FactorByMonth                 { get; set; }
	    public  decimal    FactorByWeek                  { get; set; }
	    public  int        Number                        { get; set; }
   }

    public class StandardTechnicalSheetDTO : GlobalDTO
    { 
        /// <summary>
        /// This class has the same four-language description set as the other standard classes,
        /// plus a Suppliers relation and three flags.
        /// </summary>
        public int Type { get; set; }
        public string Code { get; set; }
        public string DescriptionDutch{ get; set; }
        public string DescriptionFrench{ get; set; }
        public string DescriptionGerman{ get; set; }
        public string DescriptionEnglish{ get; set; }
        /// <summary>
        /// Related to 'Suppliers'
        /// </summary>
        [Attributes.CloudRelation("Suppliers")]
        public RelationDTO Supplier { get; set; }
        /// <summary>
        /// Required, ByDefault and Expires are independent bools, and all are false unless set.
        /// </summary>
        public bool Required { get; set; }
        public bool ByDefault { get; set; }
        public bool Expires { get; set; }
    }

/// <summary>
/// Supplier Building settings
///     
/// </summary>
	public class SupplierBuildingSettingDTO : GlobalDTO
	{
        /// <summary>
        /// Related to 'Suppliers'
        /// </summary>
        [Attributes.CloudRelation("Suppliers")]
	    public  RelationDTO Supplier                      { get; set; }
        /// <summary>
        /// Related to 'Buildings'
        /// </summary>
        [Attributes.CloudRelation("Buildings")]
	    public  RelationDTO Building                      { get; set; }
	    /// <summary>
	    /// These hold Domiciled, PaymentReference, PaymentLimit and EndOfMonth for one Supplier and
	    /// Building pair. SupplierDTO has fields with the same names at supplier level.
	    /// </summary>
	    public  bool       Domiciled                     { get; set; }
	    public  string     PaymentReference              { get; set; }
	    public  short      PaymentLimit                  { get; set; }
	    public  bool       EndOfMonth                    { get; set; }
   }

	public class SupplierContactDTO : GlobalDTO
	{
        /// <summary>
        /// Related to 'Suppliers'
        /// </summary>
        [Attributes.CloudRelation("Suppliers")]
	    public  RelationDTO Supplier                      { get; set; }
	    /// <summary>
	    /// A contact row under one supplier, with its own phone, mail and bank fields.
	    /// </summary>
	    public  string     Name                          { get; set; }
	    public  string     Description                   { get; set; }
	    public  string     Telephone                     { get; set; }
	    public  string     Mobile                        { get; set; }
	    public  string     Fax                           { get; set; }
	    public  string     EmailAddress                  { get; set; }
	    public  string     BBan                          { get; set; }
	    public  string     Iban                          { get; set; }
	    public  string     Bic                           { get; set; }
	    /// <summary>
	    /// Active defaults to false, so a contact built without setting it reads as inactive.
	    /// </summary>
	    public  bool       Active                        { get; set; }
   }

	public class SupplierDTO : GlobalDTO
	{
	    /// <summary>
	    /// Number is a long, wider than the int and short numbers used elsewhere in this file.
	    /// </summary>
	    public  long       Number                        { get; set; }
	    public  string     Code                          { get; set; }
	    public  string     Name                          { get; set; }
	    public  string     Name2                         { get; set; }
	    public  string     Nickname                      { get; set; }
        /// <summary>
        /// Related to 'Salutations'
        /// </summary>
        [Attributes.CloudRelation("Salutations")]
	    public  RelationDTO Salutation                    { get; set; }
        /// <summary>
        /// Related to 'Salutations'
        /// </summary>
        [Attributes.CloudRelation("Salutations")]
	    public  RelationDTO Salutation2                   { get; set; }
	    /// <summary>
	    /// Salutation and Salutation2 above are both relations to the "Salutations" controller.
	    /// </summary>
	    public  string     Address                       { get; set; }
        /// <summary>
        /// Related to 'Cities'
        /// </summary>
        [Attributes.CloudRelation("Cities")]
	    public  RelationDTO City                          { get; set; }
	    /// <summary>
	    /// CountryCode and Language are bare ints, while City and Currency are relations.
	    /// </summary>
	    public  int        CountryCode                   { get; set; }
	    public  int        Language                      { get; set; }
	    public  string     Telephone                     { get; set; }
	    public  string     Telephone2                    { get; set; }
	    public  string     Fax                           { get; set; }
	    public  string     Mobile                        { get; set; }
	    public  string     EmailAddress                  { get; set; }
	    public  string     EmailAddress2                 { get; set; }
	    public  string     EmailAddress3                 { get; set; }
	    public  string     EmailAddress4                 { get; set; }
	    public  string     Website                       { get; set; }
	    public  string     Website2                      { get; set; }
	    public  string     Contact                       { get; set; }
	    public  string     ContactTelephone              { get; set; }
	    public  string     CompanyRegistrationNumber     { get; set; }
	    public  string     BBan                          { get; set; }
	    public  string     Iban                          { get; set; }
	    public  string     Bic                           { get; set; }
	    public  bool       Domiciled                     { get; set; }
        /// <summary>
        /// Related to 'Currencies'
        /// </summary>
        [Attributes.CloudRelation("Currencies")]
	    public  RelationDTO Currency                      { get; set; }
	    public  bool       EndOfMonth                    { get; set; }
	    /// <summary>
	    /// As a short, PaymentLimit is capped at 32767, the same as in SupplierBuildingSettingDTO.
	    /// </summary>
	    public  short      PaymentLimit                  { get; set; }
	    public  string     PaymentReference              { get; set; }
	    public  string     Note                          { get; set; }
   }

	public class SupplierGroupDTO : GlobalDTO
	{
        
	    /// <summary>
	    /// A group has only Code and Description, and membership lives in SupplierGroupSupplierDTO.
	    /// </summary>
	    public  string     Code                          { get; set; }
	    public  string     Description                   { get; set; }
    }

	/// <summary>
	/// A link record holding one supplier and one supplier group, each as a RelationDTO, so a
	/// supplier can belong to several groups through several rows.
	/// </summary>
	public class SupplierGroupSupplierDTO : GlobalDTO
	{
        /// <summary>
        /// Related to 'Suppliers'
        /// </summary>
        [Attributes.CloudRelation("Suppliers")]
	    public  RelationDTO Supplier                      { get; set; }
        /// <summary>
        /// Related to 'SupplierGroups'
        /// </summary>
        [Attributes.CloudRelation("SupplierGroups")]
	    public  RelationDTO SupplierGroup                 { get; set; }
    }
}
