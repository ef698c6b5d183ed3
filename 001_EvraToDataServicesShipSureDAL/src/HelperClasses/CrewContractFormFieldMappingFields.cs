namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractFormFieldMappingEntity</summary>
	public class CrewContractFormFieldMappingFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmContractFieldName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmContractFieldName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmContractFieldName)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmCreatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmCreatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmDbfieldName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmDbfieldName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmDbfieldName)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmDisplayName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmDisplayName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmDisplayName)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmFormFieldName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmFormFieldName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmFormFieldName)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.FfmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FfmUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.FfmUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractFormFieldMappingFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractFormFieldMappingFieldIndex.Rowguid)))); } }
		#endregion
	}
}
