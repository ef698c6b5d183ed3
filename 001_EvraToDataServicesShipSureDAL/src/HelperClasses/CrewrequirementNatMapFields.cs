namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewrequirementNatMapEntity</summary>
	public class CrewrequirementNatMapFields
	{
		/// <summary>Creates a new CrewrequirementNatMapEntity.NatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.NatId));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.ReqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.ReqId));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.RnmCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnmCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.RnmCancelled));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.RnmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.RnmCreatedBy));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.RnmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.RnmCreatedOn));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.RnmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.RnmId));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.RnmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.RnmUpdatedBy));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.RnmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.RnmUpdatedOn));}}
		/// <summary>Creates a new CrewrequirementNatMapEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewrequirementNatMapFieldIndex.Rowguid));}}
	}
}
