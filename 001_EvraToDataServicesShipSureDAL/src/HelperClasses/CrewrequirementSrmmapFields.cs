namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewrequirementSrmmapEntity</summary>
	public class CrewrequirementSrmmapFields
	{
		/// <summary>Creates a new CrewrequirementSrmmapEntity.ReqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.ReqId));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.Rowguid));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmCancelled));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmCreatedBy));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmCreatedOn));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmId));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmIsPrimary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmIsPrimary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmIsPrimary));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmUpdatedBy));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.RsmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.RsmUpdatedOn));}}
		/// <summary>Creates a new CrewrequirementSrmmapEntity.SrmUsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrmUsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementSrmmapFieldIndex.SrmUsrId));}}
	}
}
