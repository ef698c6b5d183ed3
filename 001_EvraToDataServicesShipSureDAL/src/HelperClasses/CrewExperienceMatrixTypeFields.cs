namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewExperienceMatrixTypeEntity</summary>
	public class CrewExperienceMatrixTypeFields
	{
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteActive { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteActive)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteCreatedBy)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteCreatedOn)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteDefault field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteDefault { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteDefault)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteId)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteInternal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteInternal { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteInternal)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteName { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteName)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteUpdatedBy)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.MteUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MteUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.MteUpdatedOn)))); }}
		/// <summary>Creates a new CrewExperienceMatrixTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewExperienceMatrixTypeFieldIndex.Rowguid)))); }}
	}
}
