///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ControllerAuditLogEntity</summary>
	public class ControllerAuditLogFields
	{
		/// <summary>Creates a new ControllerAuditLogEntity.CaEventDesc field instance</summary>
		public static EntityField2 CaEventDesc { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CaEventDesc);}}
		/// <summary>Creates a new ControllerAuditLogEntity.CaId field instance</summary>
		public static EntityField2 CaId { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CaId);}}
		/// <summary>Creates a new ControllerAuditLogEntity.CaUpdatedBy field instance</summary>
		public static EntityField2 CaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CaUpdatedBy);}}
		/// <summary>Creates a new ControllerAuditLogEntity.CaUpdatedOn field instance</summary>
		public static EntityField2 CaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CaUpdatedOn);}}
		/// <summary>Creates a new ControllerAuditLogEntity.CaUpdatedUtc field instance</summary>
		public static EntityField2 CaUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CaUpdatedUtc);}}
		/// <summary>Creates a new ControllerAuditLogEntity.CeId field instance</summary>
		public static EntityField2 CeId { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CeId);}}
		/// <summary>Creates a new ControllerAuditLogEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.CoyId);}}
		/// <summary>Creates a new ControllerAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new ControllerAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ControllerAuditLogFieldIndex.Rowguid);}}

	}
}
