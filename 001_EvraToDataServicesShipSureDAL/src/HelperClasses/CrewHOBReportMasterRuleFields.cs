namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewHOBReportMasterRuleEntity</summary>
	public class CrewHOBReportMasterRuleFields
	{
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrActive { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrActive);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrCreatedBy);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrCreatedOn);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrDescription { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrDescription);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrId);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrMaxValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrMaxValue { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrMaxValue);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrMinValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrMinValue { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrMinValue);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrName);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrSequenceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrSequenceNo { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrSequenceNo);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrShortCode { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrShortCode);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrStrValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrStrValue { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrStrValue);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrUpdatedBy);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrUpdatedOn);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.HmrValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HmrValue { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.HmrValue);}}
		/// <summary>Creates a new CrewHOBReportMasterRuleEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewHOBReportMasterRuleFieldIndex.Rowguid);}}
	}
}
