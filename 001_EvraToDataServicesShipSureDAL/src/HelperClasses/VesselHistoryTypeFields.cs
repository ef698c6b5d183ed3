namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselHistoryTypeEntity</summary>
	public class VesselHistoryTypeFields
	{
		/// <summary>Creates a new VesselHistoryTypeEntity.HstAbbr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HstAbbr { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.HstAbbr);}}
		/// <summary>Creates a new VesselHistoryTypeEntity.HstDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HstDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.HstDeleted);}}
		/// <summary>Creates a new VesselHistoryTypeEntity.HstDescriprion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HstDescriprion { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.HstDescriprion);}}
		/// <summary>Creates a new VesselHistoryTypeEntity.HstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HstId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.HstId);}}
		/// <summary>Creates a new VesselHistoryTypeEntity.HstUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HstUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.HstUpdatedBy);}}
		/// <summary>Creates a new VesselHistoryTypeEntity.HstUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HstUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.HstUpdatedOn);}}
		/// <summary>Creates a new VesselHistoryTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselHistoryTypeFieldIndex.Rowguid);}}
	}
}
