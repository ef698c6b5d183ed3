using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OperatingChartAuditLogEntity</summary>
	public class OperatingChartAuditLogFields
	{
		/// <summary>Creates a new OperatingChartAuditLogEntity.ChhId field instance</summary>
		public static EntityField2 ChhId { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.ChhId);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.OcaEventDesc field instance</summary>
		public static EntityField2 OcaEventDesc { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.OcaEventDesc);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.OcaId field instance</summary>
		public static EntityField2 OcaId { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.OcaId);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.OcaUpdatedBy field instance</summary>
		public static EntityField2 OcaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.OcaUpdatedBy);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.OcaUpdatedOn field instance</summary>
		public static EntityField2 OcaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.OcaUpdatedOn);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.OcaUpdatedUtc field instance</summary>
		public static EntityField2 OcaUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.OcaUpdatedUtc);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.OceId field instance</summary>
		public static EntityField2 OceId { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.OceId);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new OperatingChartAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartAuditLogFieldIndex.Rowguid);}}
	}
}
