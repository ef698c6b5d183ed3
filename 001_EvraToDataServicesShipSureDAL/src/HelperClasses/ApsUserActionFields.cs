using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsUserActionEntity</summary>
	public class ApsUserActionFields
	{
		/// <summary>Creates a new ApsUserActionEntity.AliIdUserAction field instance</summary>
		public static EntityField2 AliIdUserAction { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AliIdUserAction);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaAdditionalInfo1 field instance</summary>
		public static EntityField2 AuaAdditionalInfo1 { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaAdditionalInfo1);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaAdditionalInfo2 field instance</summary>
		public static EntityField2 AuaAdditionalInfo2 { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaAdditionalInfo2);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaAdditionalInfo3 field instance</summary>
		public static EntityField2 AuaAdditionalInfo3 { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaAdditionalInfo3);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaAllotmentMonth field instance</summary>
		public static EntityField2 AuaAllotmentMonth { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaAllotmentMonth);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaId field instance</summary>
		public static EntityField2 AuaId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaId);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaIdAdditionalData field instance</summary>
		public static EntityField2 AuaIdAdditionalData { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaIdAdditionalData);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaIpAddress field instance</summary>
		public static EntityField2 AuaIpAddress { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaIpAddress);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaPcName field instance</summary>
		public static EntityField2 AuaPcName { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaPcName);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaRecordId field instance</summary>
		public static EntityField2 AuaRecordId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaRecordId);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaUpdatedBy field instance</summary>
		public static EntityField2 AuaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaUpdatedBy);}}
		/// <summary>Creates a new ApsUserActionEntity.AuaUpdatedOnUtc field instance</summary>
		public static EntityField2 AuaUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AuaUpdatedOnUtc);}}
		/// <summary>Creates a new ApsUserActionEntity.AusId field instance</summary>
		public static EntityField2 AusId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AusId);}}
		/// <summary>Creates a new ApsUserActionEntity.AvdId field instance</summary>
		public static EntityField2 AvdId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AvdId);}}
		/// <summary>Creates a new ApsUserActionEntity.AvpId field instance</summary>
		public static EntityField2 AvpId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.AvpId);}}
		/// <summary>Creates a new ApsUserActionEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.CrwId);}}
		/// <summary>Creates a new ApsUserActionEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.CurId);}}
		/// <summary>Creates a new ApsUserActionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsUserActionFieldIndex.Rowguid);}}
	}
}
