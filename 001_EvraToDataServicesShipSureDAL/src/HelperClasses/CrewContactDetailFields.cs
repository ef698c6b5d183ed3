namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContactDetailEntity</summary>
	public class CrewContactDetailFields
	{
		/// <summary>Creates a new CrewContactDetailEntity.CcnActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnActive);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnCreatedBy);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnCreatedOn);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnId);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnLastValidatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnLastValidatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnLastValidatedBy);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnLastValidatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnLastValidatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnLastValidatedOn);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnNote { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnNote);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnPrimary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnPrimary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnPrimary);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnUpdatedBy);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnUpdatedOn);}}
		/// <summary>Creates a new CrewContactDetailEntity.CcnValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CcnValue);}}
		/// <summary>Creates a new CrewContactDetailEntity.CctId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CctId);}}
		/// <summary>Creates a new CrewContactDetailEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CntId);}}
		/// <summary>Creates a new CrewContactDetailEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewContactDetailEntity.NokId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NokId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.NokId);}}
		/// <summary>Creates a new CrewContactDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactDetailFieldIndex.Rowguid);}}
	}
}
