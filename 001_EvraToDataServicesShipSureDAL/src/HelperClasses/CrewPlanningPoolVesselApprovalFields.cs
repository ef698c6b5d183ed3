namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanningPoolVesselApprovalEntity</summary>
	public class CrewPlanningPoolVesselApprovalFields
	{
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.CatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.CatId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaCancelled { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaCancelled)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaOverrideApprovalTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaOverrideApprovalTime { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalTime)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaOverrideApprovalUnit field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaOverrideApprovalUnit { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalUnit)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvaUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.PvrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.PvrId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.Rowguid)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalEntity.VrtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalFieldIndex.VrtId)));}}
		
		
	}
	
}
