using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryComponentAlternateDetailEntity</summary>
	public class PMSLibraryComponentAlternateDetailFields
	{
		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadCreatedBy field instance</summary>
		public static EntityField2 CadCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedBy);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadCreatedOn field instance</summary>
		public static EntityField2 CadCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedOn);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadDeleted field instance</summary>
		public static EntityField2 CadDeleted { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadDeleted);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadDetails field instance</summary>
		public static EntityField2 CadDetails { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadDetails);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadId field instance</summary>
		public static EntityField2 CadId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadId);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadUpdatedBy field instance</summary>
		public static EntityField2 CadUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedBy);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.CadUpdatedOn field instance</summary>
		public static EntityField2 CadUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedOn);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.MlaIdAlternativeNumber field instance</summary>
		public static EntityField2 MlaIdAlternativeNumber { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.MlaIdAlternativeNumber);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.PtrId);}}

		/// <summary>Creates a new PMSLibraryComponentAlternateDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentAlternateDetailFieldIndex.Rowguid);}}
	}
}
