namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanningPoolEntity</summary>
	public class CrewPlanningPoolFields
	{
		/// <summary>Creates a new CrewPlanningPoolEntity.PopCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopCancelled { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopCancelled)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopCorePool field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopCorePool { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopCorePool)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopCreatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopCreatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopDesc { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopDesc)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopId)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopOpenPool field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopOpenPool { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopOpenPool)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopSeq field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopSeq { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopSeq)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopShortcode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopShortcode { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopShortcode)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopUpdatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.PopUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.PopUpdatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolFieldIndex.Rowguid)));}}
		
		
	}
	
}
