using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryComponentEntity</summary>
	public class PMSLibraryComponentFields
	{
		/// <summary>Creates a new PMSLibraryComponentEntity.EdtId field instance</summary>
		public static EntityField2 EdtId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.EdtId);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PgrId);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PptId field instance</summary>
		public static EntityField2 PptId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PptId);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrActive field instance</summary>
		public static EntityField2 PtrActive { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrActive);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrAlternateName field instance</summary>
		public static EntityField2 PtrAlternateName { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrAlternateName);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrCode field instance</summary>
		public static EntityField2 PtrCode { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrCode);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrCreatedBy field instance</summary>
		public static EntityField2 PtrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrCreatedBy);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrCreatedOn field instance</summary>
		public static EntityField2 PtrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrCreatedOn);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrCritical field instance</summary>
		public static EntityField2 PtrCritical { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrCritical);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrDeleted field instance</summary>
		public static EntityField2 PtrDeleted { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrDeleted);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrDetails field instance</summary>
		public static EntityField2 PtrDetails { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrDetails);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrEventCounter field instance</summary>
		public static EntityField2 PtrEventCounter { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrEventCounter);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrId);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrManufacturerId field instance</summary>
		public static EntityField2 PtrManufacturerId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrManufacturerId);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrName field instance</summary>
		public static EntityField2 PtrName { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrName);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrParentId field instance</summary>
		public static EntityField2 PtrParentId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrParentId);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrRevolutionCounter field instance</summary>
		public static EntityField2 PtrRevolutionCounter { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrRevolutionCounter);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrRunningHoursCounter field instance</summary>
		public static EntityField2 PtrRunningHoursCounter { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrRunningHoursCounter);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrSequence field instance</summary>
		public static EntityField2 PtrSequence { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrSequence);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrSortIndex field instance</summary>
		public static EntityField2 PtrSortIndex { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrSortIndex);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrUpdatedBy field instance</summary>
		public static EntityField2 PtrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrUpdatedBy);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.PtrUpdatedOn field instance</summary>
		public static EntityField2 PtrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.PtrUpdatedOn);}}

		/// <summary>Creates a new PMSLibraryComponentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentFieldIndex.Rowguid);}}
	}
}
