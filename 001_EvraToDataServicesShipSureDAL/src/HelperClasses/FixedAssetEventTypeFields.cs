using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedAssetEventTypeEntity</summary>
	public class FixedAssetEventTypeFields
	{
		/// <summary>Creates a new FixedAssetEventTypeEntity.FaeCreatedBy field instance</summary>
		public static EntityField2 FaeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.FaeCreatedBy);}}
		/// <summary>Creates a new FixedAssetEventTypeEntity.FaeCreatedOn field instance</summary>
		public static EntityField2 FaeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.FaeCreatedOn); } }
		/// <summary>Creates a new FixedAssetEventTypeEntity.FaeId field instance</summary>
		public static EntityField2 FaeId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.FaeId);}}
		/// <summary>Creates a new FixedAssetEventTypeEntity.FaeName field instance</summary>
		public static EntityField2 FaeName { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.FaeName); } }
		/// <summary>Creates a new FixedAssetEventTypeEntity.FaeUpdatedBy field instance</summary>
		public static EntityField2 FaeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.FaeUpdatedBy);}}
		/// <summary>Creates a new FixedAssetEventTypeEntity.FaeUpdatedOn field instance</summary>
		public static EntityField2 FaeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.FaeUpdatedOn); } }
		/// <summary>Creates a new FixedAssetEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetEventTypeFieldIndex.Rowguid); } }
	}
}
