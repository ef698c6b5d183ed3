using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwPromotionMemoEntity</summary>
	public class CrwPromotionMemoFields
	{
		/// <summary>Creates a new CrwPromotionMemoEntity.CprId field instance</summary>
		public static EntityField2 CprId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.CprId); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmCancelled field instance</summary>
		public static EntityField2 PrmCancelled { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmCancelled); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmCreatedBy field instance</summary>
		public static EntityField2 PrmCreatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmCreatedBy); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmCreatedOn field instance</summary>
		public static EntityField2 PrmCreatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmCreatedOn); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmId field instance</summary>
		public static EntityField2 PrmId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmId); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmNotes field instance</summary>
		public static EntityField2 PrmNotes { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmNotes); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmUpdatedBy field instance</summary>
		public static EntityField2 PrmUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmUpdatedBy); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.PrmUpdatedOn field instance</summary>
		public static EntityField2 PrmUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.PrmUpdatedOn); }}
		/// <summary>Creates a new CrwPromotionMemoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionMemoFieldIndex.Rowguid); }}
	}
}
