using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryComponentParameterEntity</summary>
	public class PMSLibraryComponentParameterFields
	{
		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpsId field instance</summary>
		public static EntityField2 PpsId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpsId);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpvCreatedBy field instance</summary>
		public static EntityField2 PpvCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpvCreatedBy);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpvCreatedOn field instance</summary>
		public static EntityField2 PpvCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpvCreatedOn);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpvId field instance</summary>
		public static EntityField2 PpvId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpvId);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpvUpdatedBy field instance</summary>
		public static EntityField2 PpvUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpvUpdatedBy);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpvUpdatedOn field instance</summary>
		public static EntityField2 PpvUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpvUpdatedOn);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PpvValue field instance</summary>
		public static EntityField2 PpvValue { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PpvValue);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.PtrId);}}

		/// <summary>Creates a new PMSLibraryComponentParameterEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PMSLibraryComponentParameterFieldIndex.Rowguid);}}
	}
}
