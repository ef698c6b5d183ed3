namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractFormFieldEntity</summary>
	public class CrewContractFormFieldFields
	{
		/// <summary>Creates a new CffCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffCancelled); }}
		/// <summary>Creates a new CffContractFieldName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffContractFieldName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffContractFieldName); }}
		/// <summary>Creates a new CffCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffCreatedBy); }}
		/// <summary>Creates a new CffCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffCreatedOn); }}
		/// <summary>Creates a new CffDbfieldName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffDbfieldName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffDbfieldName); }}
		/// <summary>Creates a new CffDisplayName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffDisplayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffDisplayName); }}
		/// <summary>Creates a new CffFormFieldName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffFormFieldName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffFormFieldName); }}
		/// <summary>Creates a new CffId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffId); }}
		/// <summary>Creates a new CffUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffUpdatedBy); }}
		/// <summary>Creates a new CffUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.CffUpdatedOn); }}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContractFormFieldFieldIndex.Rowguid); }}
	}
}
