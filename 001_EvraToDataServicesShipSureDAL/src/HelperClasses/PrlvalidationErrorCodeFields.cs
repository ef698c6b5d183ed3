namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLValidationErrorCodeEntity</summary>
	public class PrlvalidationErrorCodeFields
	{
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveActive { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveActive); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveAppliedTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveAppliedTo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveAppliedTo); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveCreatedBy); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveCreatedOn); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveDisplayName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveDisplayName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveDisplayName); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveErrorCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveErrorCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveErrorCode); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveErrorDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveErrorDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveErrorDescription); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveId); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveInstructionToResolve field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveInstructionToResolve { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveInstructionToResolve); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveIsWarning field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveIsWarning { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveIsWarning); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveUpdatedBy); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.PveUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PveUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.PveUpdatedOn); }}
		/// <summary>Creates a new PRLValidationErrorCodeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlvalidationErrorCodeFieldIndex.Rowguid); }}
	}

}
