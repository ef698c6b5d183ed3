/*
 * Maps every column of ProcSsftpVesselInspectionDetailListProjection to a static EntityField2
 * property. Each property is produced on every read by passing its
 * ProcSsftpVesselInspectionDetailListProjectionFieldIndex member to EntityFieldFactory.Create and
 * casting the result. The class keeps no state and needs no set-up, so its properties can be read
 * in any order. With 27 properties it is the widest of these projection field classes, spanning
 * vessel, inspection, company, template and finding-count columns.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Declared as a non-static class, but it has only static members, so creating an instance
	/// gives access to nothing extra.
	/// </summary>
	public class ProcSsftpVesselInspectionDetailListProjectionFields
	{
		/// <summary>
		/// TotalRecords comes first here but last in the template and component classes.
		/// Declaration order has no effect, because each getter selects its column by enum member
		/// and not by its place in the class.
		/// </summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.TotalRecords);}}
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselId);}}
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselName);}}
		public static EntityField2 InspectionId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionId);}}
		public static EntityField2 InspectionTypeId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionTypeId);}}
		public static EntityField2 InspectionType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionType);}}
		public static EntityField2 InspectionDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionDate);}}
		public static EntityField2 NextDueDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.NextDueDate);}}
		public static EntityField2 InspectionClosedDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionClosedDate);}}
		public static EntityField2 WhereLocation { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.WhereLocation);}}
		public static EntityField2 CompanyId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.CompanyId);}}
		public static EntityField2 CompanyName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.CompanyName);}}
		public static EntityField2 OmaId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.OmaId);}}
		public static EntityField2 ActionCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.ActionCode);}}
		public static EntityField2 TplId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.TplId);}}
		/// <summary>
		/// Flag-like columns such as IsRootDirectClauseMandatory, IsInspectionOverdue and IsDeleted
		/// are still exposed as plain EntityField2 properties. Any value type they carry comes from
		/// the field the factory builds, not from this class.
		/// </summary>
		public static EntityField2 IsRootDirectClauseMandatory { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.IsRootDirectClauseMandatory);}}
		public static EntityField2 InspectionStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionStatus);}}
		public static EntityField2 VesselBuiltDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselBuiltDate);}}
		public static EntityField2 VesselType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselType);}}
		public static EntityField2 IsInspectionOverdue { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.IsInspectionOverdue);}}
		public static EntityField2 RequiredDocumentTypes { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.RequiredDocumentTypes);}}
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.IsDeleted);}}
		public static EntityField2 TotalFindingCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.TotalFindingCount);}}
		public static EntityField2 OverdueFindingCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.OverdueFindingCount);}}
		/// <summary>
		/// Uses a lower-case s, matching this projection's enum member, unlike the
		/// OutStandingFindingCount spelling in the pending-closure class.
		/// </summary>
		public static EntityField2 OutstandingFindingCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.OutstandingFindingCount);}}
		public static EntityField2 InspectionRequiredDateTypeDetail { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionRequiredDateTypeDetail);}}
		/// <summary>
		/// Because every getter calls Create again, keep a local reference when the same field,
		/// this one or any other, must carry an alias or other setting across several uses in one
		/// query.
		/// </summary>
		public static EntityField2 InspectionVersion { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionVersion);}}
	}
}
