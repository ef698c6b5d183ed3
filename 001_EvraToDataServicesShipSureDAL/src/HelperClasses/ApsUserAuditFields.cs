using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsUserAuditEntity</summary>
	public class ApsUserAuditFields
	{
		/// <summary>Creates a new ApsUserAuditEntity.AsiIdSiteSetting field instance</summary>
		public static EntityField2 AsiIdSiteSetting { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AsiIdSiteSetting);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusActiveApsUser field instance</summary>
		public static EntityField2 AusActiveApsUser { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusActiveApsUser);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusCancelled field instance</summary>
		public static EntityField2 AusCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusCancelled);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusCreatedBy field instance</summary>
		public static EntityField2 AusCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusCreatedBy);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusCreatedOn field instance</summary>
		public static EntityField2 AusCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusCreatedOn);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusId field instance</summary>
		public static EntityField2 AusId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusId);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusTransactionCode field instance</summary>
		public static EntityField2 AusTransactionCode { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusTransactionCode);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusUpdatedBy field instance</summary>
		public static EntityField2 AusUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusUpdatedBy);}}
		/// <summary>Creates a new ApsUserAuditEntity.AusUpdatedOn field instance</summary>
		public static EntityField2 AusUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.AusUpdatedOn);}}
		/// <summary>Creates a new ApsUserAuditEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.Rowguid);}}
		/// <summary>Creates a new ApsUserAuditEntity.UpdateType field instance</summary>
		public static EntityField2 UpdateType { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.UpdateType);}}
		/// <summary>Creates a new ApsUserAuditEntity.UpdateUtcdate field instance</summary>
		public static EntityField2 UpdateUtcdate { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.UpdateUtcdate);}}
		/// <summary>Creates a new ApsUserAuditEntity.UsrId field instance</summary>
		public static EntityField2 UsrId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserAuditFieldIndex.UsrId);}}
	}
}
