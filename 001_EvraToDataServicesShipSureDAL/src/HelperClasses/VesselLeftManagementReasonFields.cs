namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselLeftManagementReasonEntity</summary>
	public class VesselLeftManagementReasonFields
	{
		/// <summary>Creates a new VesselLeftManagementReasonEntity.LmrAbbr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrAbbr { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.LmrAbbr);}}
		/// <summary>Creates a new VesselLeftManagementReasonEntity.LmrDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.LmrDeleted);}}
		/// <summary>Creates a new VesselLeftManagementReasonEntity.LmrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.LmrId);}}
		/// <summary>Creates a new VesselLeftManagementReasonEntity.LmrReason field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrReason { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.LmrReason);}}
		/// <summary>Creates a new VesselLeftManagementReasonEntity.LmrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.LmrUpdatedBy);}}
		/// <summary>Creates a new VesselLeftManagementReasonEntity.LmrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.LmrUpdatedOn);}}
		/// <summary>Creates a new VesselLeftManagementReasonEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselLeftManagementReasonFieldIndex.Rowguid);}}
	}
}
