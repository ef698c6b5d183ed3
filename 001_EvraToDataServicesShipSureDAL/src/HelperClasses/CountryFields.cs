using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the Country entity. </summary>
	public class CountryFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntActive</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntActive);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntContinent</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntContinent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntContinent);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntDesc);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntEumember</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntEumember { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntEumember);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntFaxPrefix</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntFaxPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntFaxPrefix);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntIsAlertAdded</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntIsAlertAdded { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntIsAlertAdded);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntIsoa2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntIsoa2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntIsoa2);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntIsoa3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntIsoa3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntIsoa3);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntIsonum3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntIsonum3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntIsonum3);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntLocalPrefix</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntLocalPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntLocalPrefix);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntNatDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntNatDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntNatDesc);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntNearestcmo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntNearestcmo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntNearestcmo);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntOwningCountry</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntOwningCountry { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntOwningCountry);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntPschighRisk</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntPschighRisk { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntPschighRisk);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntRequiresflagcertification</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntRequiresflagcertification { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntRequiresflagcertification);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntTelexCom</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntTelexCom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntTelexCom);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntTelexPrefix</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntTelexPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntTelexPrefix);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntTelexStd</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntTelexStd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntTelexStd);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntUpdatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntUpdatedOn);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CntWorldRegion</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntWorldRegion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CntWorldRegion);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.CwgId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CwgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.CwgId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.Rowguid);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Country.VatText</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CountryFieldIndex.VatText);}}
	}
}
