namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanningPoolVesselRuleEntity</summary>
	public class CrewPlanningPoolVesselRuleFields
	{
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.CcaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.CcaId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.CplId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.CplId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.CplIdRecruitment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplIdRecruitment { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.CplIdRecruitment)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.DepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.DepId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PopId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PopId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PopId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrActiveFrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrActiveFrom { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrActiveFrom)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrActiveTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrActiveTo { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrActiveTo)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrApprovalType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrApprovalType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrApprovalType)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrApprovedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrApprovedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrApprovedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrCancelled { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrCancelled)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrIsEnabled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrIsEnabled { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrIsEnabled)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrNotes { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrNotes)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedBy)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.PvrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvrUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedOn)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.RnkId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.Rowguid)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.RuleType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RuleType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.RuleType)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.SvlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.SvlId)));}}
		/// <summary>Creates a new CrewPlanningPoolVesselRuleEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningPoolVesselRuleFieldIndex.VesId)));}}
		
		
	}
	
}
