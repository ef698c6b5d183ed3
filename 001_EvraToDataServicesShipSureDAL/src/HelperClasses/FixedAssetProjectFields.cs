using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedAssetProjectEntity</summary>
	public class FixedAssetProjectFields
	{
		/// <summary>Creates a new FixedAssetProjectEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.CoyId);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapCreatedBy field instance</summary>
		public static EntityField2 FapCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapCreatedBy);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapCreatedOn field instance</summary>
		public static EntityField2 FapCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapCreatedOn);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapDescription field instance</summary>
		public static EntityField2 FapDescription { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapDescription);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapId field instance</summary>
		public static EntityField2 FapId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapId); } }
		/// <summary>Creates a new FixedAssetProjectEntity.FapIsActive field instance</summary>
		public static EntityField2 FapIsActive { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapIsActive);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapNotes field instance</summary>
		public static EntityField2 FapNotes { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapNotes);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapShortCode field instance</summary>
		public static EntityField2 FapShortCode { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapShortCode);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapUpdatedBy field instance</summary>
		public static EntityField2 FapUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapUpdatedBy);}}
		/// <summary>Creates a new FixedAssetProjectEntity.FapUpdatedOn field instance</summary>
		public static EntityField2 FapUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.FapUpdatedOn);}}
		/// <summary>Creates a new FixedAssetProjectEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetProjectFieldIndex.Rowguid); } }
	}
}
