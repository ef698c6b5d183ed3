using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvmanAdditionalDetailResponseEntity</summary>
	public class EnvmanAdditionalDetailResponseFields
	{
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EamId field instance</summary>
		public static EntityField2 EamId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EamId); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EamSourceId field instance</summary>
		public static EntityField2 EamSourceId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EamSourceId); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarCreatedBy field instance</summary>
		public static EntityField2 EarCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarCreatedBy); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarCreatedOn field instance</summary>
		public static EntityField2 EarCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarCreatedOn); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarId field instance</summary>
		public static EntityField2 EarId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarId); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarIsDeleted field instance</summary>
		public static EntityField2 EarIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarIsDeleted); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarSourceType field instance</summary>
		public static EntityField2 EarSourceType { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarSourceType); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarUpdatedBy field instance</summary>
		public static EntityField2 EarUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedBy); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarUpdatedOn field instance</summary>
		public static EntityField2 EarUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedOn); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarValueBit field instance</summary>
		public static EntityField2 EarValueBit { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarValueBit); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarValueDate field instance</summary>
		public static EntityField2 EarValueDate { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarValueDate); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarValueNumeric field instance</summary>
		public static EntityField2 EarValueNumeric { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarValueNumeric); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.EarValueText field instance</summary>
		public static EntityField2 EarValueText { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.EarValueText); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.Rowguid); }}
		/// <summary>Creates a new EnvmanAdditionalDetailResponseEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailResponseFieldIndex.VesId); }}
	}
}
