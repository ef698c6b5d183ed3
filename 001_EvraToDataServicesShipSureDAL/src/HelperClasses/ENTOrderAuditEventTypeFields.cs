using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTOrderAuditEventTypeEntity</summary>
	public class ENTOrderAuditEventTypeFields
	{
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.OetCreatedBy field instance</summary>
		public static EntityField2 OetCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.OetCreatedBy);}}
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.OetCreatedOn field instance</summary>
		public static EntityField2 OetCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.OetCreatedOn);}}
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.OetId field instance</summary>
		public static EntityField2 OetId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.OetId);}}
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.OetName field instance</summary>
		public static EntityField2 OetName { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.OetName);}}
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.OetUpdatedBy field instance</summary>
		public static EntityField2 OetUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.OetUpdatedBy);}}
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.OetUpdatedOn field instance</summary>
		public static EntityField2 OetUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.OetUpdatedOn);}}
		/// <summary>Creates a new ENTOrderAuditEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderAuditEventTypeFieldIndex.Rowguid);}}
	}
}
