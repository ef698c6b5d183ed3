namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnDeferredIncGroupCoyMappingEntity</summary>
	public class FnDeferredIncGroupCoyMappingFields
	{
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.AccId);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.CoyId);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.DgcCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DgcCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedBy);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.DgcCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DgcCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedOn);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.DgcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DgcId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.DgcId);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.DgcUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DgcUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedBy);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.DgcUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DgcUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedOn);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.DigId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DigId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.DigId);}}
		/// <summary>Creates a new FnDeferredIncGroupCoyMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FnDeferredIncGroupCoyMappingFieldIndex.Rowguid);}}
	}
}
