/*
 * Supplies typed field objects for the GlobalSettings entity. Each static property passes one
 * GlobalSettingsFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The properties share no state and depend on no call order; they only resolve a
 * column for use in queries. Every property name must stay exactly as written, because each one
 * must match its index member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GlobalSettingsEntity</summary>
	public class GlobalSettingsFields
	{
		/// <summary>Creates a new GlobalSettingsEntity.GblAccCurrApproval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccCurrApproval
		{
			// The explicit cast to EntityField2 is a plain reference conversion on the factory's
			// result. If Create returned another field type for this index, the property would
			// throw InvalidCastException when read, not when compiled.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccCurrApproval);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblAccVesApoverdueThereshold field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccVesApoverdueThereshold
		{
			// GblAccVesApoverdueThereshold must keep this exact spelling on both sides of the
			// getter. Callers compile against the property name, and the factory receives the
			// index member, so renaming only one of them breaks either the callers or this line.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccVesApoverdueThereshold);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblAccVesLedgerApproval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccVesLedgerApproval
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccVesLedgerApproval);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblAccVesLedgerExcelUpload field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccVesLedgerExcelUpload
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccVesLedgerExcelUpload);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblAccVesRecharges field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccVesRecharges
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccVesRecharges);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblAccVesRecoveries field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccVesRecoveries
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccVesRecoveries);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblAccVesTransacionDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblAccVesTransacionDays
		{
			// The getter hands back the field for GblAccVesTransacionDays, not a number of days.
			// No range or unit check happens here, so a query comparing this column with a value
			// must supply that value itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblAccVesTransacionDays);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblId
		{
			// GblId is created like every other column, and nothing in this getter marks it as a
			// key. Any key handling depends on how the caller uses the returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblId);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblPrchB2BUrl field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblPrchB2BUrl
		{
			// GblPrchB2BUrl is treated like any other column. This class does not validate or
			// format its content, and reading the property never touches a stored value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblPrchB2BUrl);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblSettings field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblSettings
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblSettings);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblUpdatedBy);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.GblUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GblUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.GblUpdatedOn);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new GlobalSettingsEntity.SitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// SitId sorts last alphabetically, and its position in this class carries no meaning.
			// Like every other getter, it depends only on the GlobalSettingsFieldIndex member it
			// passes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GlobalSettingsFieldIndex.SitId);}
		}
	}
}
