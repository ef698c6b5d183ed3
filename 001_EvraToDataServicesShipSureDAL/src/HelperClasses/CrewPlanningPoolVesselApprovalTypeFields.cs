namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanningPoolVesselApprovalTypeEntity</summary>
	public class CrewPlanningPoolVesselApprovalTypeFields
	{
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatActive { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatActive)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatDescription { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatDescription)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatSequence field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatSequence { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatSequence)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.CatUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselApprovalTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselApprovalTypeFieldIndex.Rowguid)));}}
		
		
	}
	
}
