using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvmanAdditionalDetailLibraryEntity</summary>
	public class EnvmanAdditionalDetailLibraryFields
	{
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadCreatedBy field instance</summary>
		public static EntityField2 EadCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedBy); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadCreatedOn field instance</summary>
		public static EntityField2 EadCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedOn); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadDescription field instance</summary>
		public static EntityField2 EadDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadDescription); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadId field instance</summary>
		public static EntityField2 EadId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadId); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadIsActive field instance</summary>
		public static EntityField2 EadIsActive { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadIsActive); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadName field instance</summary>
		public static EntityField2 EadName { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadName); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadUpdatedBy field instance</summary>
		public static EntityField2 EadUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedBy); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EadUpdatedOn field instance</summary>
		public static EntityField2 EadUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedOn); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EalIdAnswerType field instance</summary>
		public static EntityField2 EalIdAnswerType { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EalIdAnswerType); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.EllId field instance</summary>
		public static EntityField2 EllId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.EllId); }}
		/// <summary>Creates a new EnvmanAdditionalDetailLibraryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionalDetailLibraryFieldIndex.Rowguid); }}
	}
}
