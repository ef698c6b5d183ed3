namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewHOBReportRuleEntity</summary>
	public class CrewHOBReportRuleFields
	{
		/// <summary>Creates a new CrewHOBReportRuleEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.CmpId);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.CplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.CplId);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HmrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HmrId);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HrrActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrrActive { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HrrActive);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HrrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrrCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HrrCreatedBy);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HrrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrrCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HrrCreatedOn);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HrrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HrrId);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HrrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrrUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HrrUpdatedBy);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.HrrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrrUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.HrrUpdatedOn);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewHOBReportRuleEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportRuleFieldIndex.VesId);}}
	}
}
