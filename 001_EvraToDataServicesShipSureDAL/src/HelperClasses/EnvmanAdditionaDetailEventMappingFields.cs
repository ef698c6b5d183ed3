using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvmanAdditionaDetailEventMappingEntity</summary>
	public class EnvmanAdditionaDetailEventMappingFields
	{
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EadId field instance</summary>
		public static EntityField2 EadId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EadId); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamCreatedBy field instance</summary>
		public static EntityField2 EamCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedBy); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamCreatedOn field instance</summary>
		public static EntityField2 EamCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedOn); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamDescription field instance</summary>
		public static EntityField2 EamDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamDescription); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamId field instance</summary>
		public static EntityField2 EamId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamId); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamIsActive field instance</summary>
		public static EntityField2 EamIsActive { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamIsActive); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamIsMandatory field instance</summary>
		public static EntityField2 EamIsMandatory { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamIsMandatory); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamSortNo field instance</summary>
		public static EntityField2 EamSortNo { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamSortNo); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamUpdatedBy field instance</summary>
		public static EntityField2 EamUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedBy); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EamUpdatedOn field instance</summary>
		public static EntityField2 EamUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedOn); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.EntId field instance</summary>
		public static EntityField2 EntId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.EntId); }}
		/// <summary>Creates a new EnvmanAdditionaDetailEventMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvmanAdditionaDetailEventMappingFieldIndex.Rowguid); }}
	}
}
