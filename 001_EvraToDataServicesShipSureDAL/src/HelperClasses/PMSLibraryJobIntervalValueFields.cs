using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryJobIntervalValueEntity</summary>
	public class PMSLibraryJobIntervalValueFields
	{
		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjbId field instance</summary>
		public static EntityField2 PjbId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjbId);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjiId field instance</summary>
		public static EntityField2 PjiId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjiId);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvCreatedBy field instance</summary>
		public static EntityField2 PjvCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvCreatedBy);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvCreatedOn field instance</summary>
		public static EntityField2 PjvCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvCreatedOn);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvDeleted field instance</summary>
		public static EntityField2 PjvDeleted { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvDeleted);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvDescription field instance</summary>
		public static EntityField2 PjvDescription { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvDescription);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvId field instance</summary>
		public static EntityField2 PjvId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvId);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvIntervalToValue field instance</summary>
		public static EntityField2 PjvIntervalToValue { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvIntervalToValue);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvIntervalValue field instance</summary>
		public static EntityField2 PjvIntervalValue { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvIntervalValue);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvUpdatedBy field instance</summary>
		public static EntityField2 PjvUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedBy);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.PjvUpdatedOn field instance</summary>
		public static EntityField2 PjvUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedOn);}}

		/// <summary>Creates a new PMSLibraryJobIntervalValueEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryJobIntervalValueFieldIndex.Rowguid);}}
	}
}
