using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedAssetStatuEntity</summary>
	public class FixedAssetStatuFields
	{
		/// <summary>Creates a new FixedAssetStatuEntity.FasActive field instance</summary>
		public static EntityField2 FasActive { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasActive);}}
		/// <summary>Creates a new FixedAssetStatuEntity.FasCreatedBy field instance</summary>
		public static EntityField2 FasCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasCreatedBy);}}
		/// <summary>Creates a new FixedAssetStatuEntity.FasCreatedOn field instance</summary>
		public static EntityField2 FasCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasCreatedOn); } }
		/// <summary>Creates a new FixedAssetStatuEntity.FasDescription field instance</summary>
		public static EntityField2 FasDescription { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasDescription);}}
		/// <summary>Creates a new FixedAssetStatuEntity.FasId field instance</summary>
		public static EntityField2 FasId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasId); } }
		/// <summary>Creates a new FixedAssetStatuEntity.FasShortCode field instance</summary>
		public static EntityField2 FasShortCode { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasShortCode);}}
		/// <summary>Creates a new FixedAssetStatuEntity.FasUpdatedBy field instance</summary>
		public static EntityField2 FasUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasUpdatedBy);}}
		/// <summary>Creates a new FixedAssetStatuEntity.FasUpdatedOn field instance</summary>
		public static EntityField2 FasUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.FasUpdatedOn); } }
		/// <summary>Creates a new FixedAssetStatuEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetStatuFieldIndex.Rowguid); } }
	}
}
