using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the Currency entity. </summary>
	public class CurrencyFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CntId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CntId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurActive</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurActive);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurDailyUpdate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurDailyUpdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurDailyUpdate);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurDesc);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurFtcode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurFtcode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurFtcode);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurId);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurIsAuthorised</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurIsAuthorised { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurIsAuthorised);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurUpdatedBy);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurUpdatedOn);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.CurUseEuro</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurUseEuro { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.CurUseEuro);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Currency.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CurrencyFieldIndex.Rowguid);}}
	}
}
