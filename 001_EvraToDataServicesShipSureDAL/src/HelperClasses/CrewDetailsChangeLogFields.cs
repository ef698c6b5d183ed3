using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDetailsChangeLogEntity</summary>
	public class CrewDetailsChangeLogFields
	{
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CleId field instance</summary>
		public static EntityField2 CleId { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CleId);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloCreatedBy field instance</summary>
		public static EntityField2 CloCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloCreatedBy);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloCreatedOn field instance</summary>
		public static EntityField2 CloCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloCreatedOn);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloDescription field instance</summary>
		public static EntityField2 CloDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloDescription);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloId field instance</summary>
		public static EntityField2 CloId { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloId);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloMatchedId field instance</summary>
		public static EntityField2 CloMatchedId { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloMatchedId);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloNewValue field instance</summary>
		public static EntityField2 CloNewValue { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloNewValue);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloOldValue field instance</summary>
		public static EntityField2 CloOldValue { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloOldValue);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CloUserRoleIdentifier field instance</summary>
		public static EntityField2 CloUserRoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CloUserRoleIdentifier);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewDetailsChangeLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDetailsChangeLogFieldIndex.Rowguid);}}

	}

}
