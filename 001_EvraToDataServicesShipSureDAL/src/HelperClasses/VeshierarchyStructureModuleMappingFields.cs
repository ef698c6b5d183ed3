using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VeshierarchyStructureModuleMappingEntity</summary>
	public class VeshierarchyStructureModuleMappingFields
	{
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.HsmCreatedBy field instance</summary>
		public static EntityField2 HsmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedBy);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.HsmCreatedOn field instance</summary>
		public static EntityField2 HsmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedOn);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.HsmDeleted field instance</summary>
		public static EntityField2 HsmDeleted { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.HsmDeleted);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.HsmId field instance</summary>
		public static EntityField2 HsmId { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.HsmId);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.HsmUpdatedBy field instance</summary>
		public static EntityField2 HsmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedBy);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.HsmUpdatedOn field instance</summary>
		public static EntityField2 HsmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedOn);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.PgrId);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.Rowguid);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.SyaId field instance</summary>
		public static EntityField2 SyaId { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.SyaId);}}
		/// <summary>Creates a new VeshierarchyStructureModuleMappingEntity.VlkIdModule field instance</summary>
		public static EntityField2 VlkIdModule { get { return (EntityField2)EntityFieldFactory.Create(VeshierarchyStructureModuleMappingFieldIndex.VlkIdModule);}}
	}
}
