namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewFormFieldTemplateMappingEntity</summary>
	public class CrewFormFieldTemplateMappingFields
	{
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.CffId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CffId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.CffId)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmCancelled { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmCancelled)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmCreatedBy)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmCreatedOn)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmFormFieldName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmFormFieldName { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmFormFieldName)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmId)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedBy)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.FftmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FftmUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.FftmUpdatedOn)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.Rowguid)))); }}
		/// <summary>Creates a new CrewFormFieldTemplateMappingEntity.TmpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormFieldTemplateMappingFieldIndex.TmpId)))); }}
	}
}
