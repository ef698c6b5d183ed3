using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsUserEntity</summary>
	public class ApsUserFields
	{
		/// <summary>Creates a new ApsUserEntity.AsiIdSiteSetting field instance</summary>
		public static EntityField2 AsiIdSiteSetting { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AsiIdSiteSetting);}}
		/// <summary>Creates a new ApsUserEntity.AusActiveApsUser field instance</summary>
		public static EntityField2 AusActiveApsUser { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusActiveApsUser);}}
		/// <summary>Creates a new ApsUserEntity.AusCancelled field instance</summary>
		public static EntityField2 AusCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusCancelled);}}
		/// <summary>Creates a new ApsUserEntity.AusCreatedBy field instance</summary>
		public static EntityField2 AusCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusCreatedBy);}}
		/// <summary>Creates a new ApsUserEntity.AusCreatedOn field instance</summary>
		public static EntityField2 AusCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusCreatedOn);}}
		/// <summary>Creates a new ApsUserEntity.AusId field instance</summary>
		public static EntityField2 AusId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusId);}}
		/// <summary>Creates a new ApsUserEntity.AusTransactionCode field instance</summary>
		public static EntityField2 AusTransactionCode { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusTransactionCode);}}
		/// <summary>Creates a new ApsUserEntity.AusUpdatedBy field instance</summary>
		public static EntityField2 AusUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusUpdatedBy);}}
		/// <summary>Creates a new ApsUserEntity.AusUpdatedOn field instance</summary>
		public static EntityField2 AusUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.AusUpdatedOn);}}
		/// <summary>Creates a new ApsUserEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.Rowguid);}}
		/// <summary>Creates a new ApsUserEntity.UsrId field instance</summary>
		public static EntityField2 UsrId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserFieldIndex.UsrId);}}
	}
}
