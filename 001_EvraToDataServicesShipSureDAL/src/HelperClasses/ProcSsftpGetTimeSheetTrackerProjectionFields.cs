using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetTimeSheetTrackerProjectionEntity</summary>
	public class ProcSsftpGetTimeSheetTrackerProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.PtkId field instance</summary>
		public static EntityField2 PtkId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PtkId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.CliId field instance</summary>
		public static EntityField2 CliId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.CliId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ClientDescription field instance</summary>
		public static EntityField2 ClientDescription { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ClientDescription))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.PayId field instance</summary>
		public static EntityField2 PayId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.PayrollStatusId field instance</summary>
		public static EntityField2 PayrollStatusId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayrollStatusId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.PayPeriodStartDate field instance</summary>
		public static EntityField2 PayPeriodStartDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayPeriodStartDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.PayPeriodEndDate field instance</summary>
		public static EntityField2 PayPeriodEndDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayPeriodEndDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.VesId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.VesselName field instance</summary>
		public static EntityField2 VesselName { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.VesselName))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.PdtId field instance</summary>
		public static EntityField2 PdtId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PdtId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.TimesheetStatus field instance</summary>
		public static EntityField2 TimesheetStatus { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetStatus))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.TimesheetStatusId field instance</summary>
		public static EntityField2 TimesheetStatusId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetStatusId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.TimesheetStatusShortCode field instance</summary>
		public static EntityField2 TimesheetStatusShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetStatusShortCode))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ExportedOn field instance</summary>
		public static EntityField2 ExportedOn { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ExportedOn))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ExportedBy field instance</summary>
		public static EntityField2 ExportedBy { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ExportedBy))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ImportedOn field instance</summary>
		public static EntityField2 ImportedOn { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ImportedOn))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ImportedBy field instance</summary>
		public static EntityField2 ImportedBy { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ImportedBy))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ApprovedOn field instance</summary>
		public static EntityField2 ApprovedOn { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ApprovedOn))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ApprovedBy field instance</summary>
		public static EntityField2 ApprovedBy { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ApprovedBy))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.TimesheetVersion field instance</summary>
		public static EntityField2 TimesheetVersion { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetVersion))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.SendDueDate field instance</summary>
		public static EntityField2 SendDueDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.SendDueDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ReceiveDueDate field instance</summary>
		public static EntityField2 ReceiveDueDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ReceiveDueDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.ApproveDueDate field instance</summary>
		public static EntityField2 ApproveDueDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ApproveDueDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.VesselMasterEmailAddress field instance</summary>
		public static EntityField2 VesselMasterEmailAddress { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.VesselMasterEmailAddress))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.EttId field instance</summary>
		public static EntityField2 EttId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.EttId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.MissingCrewCount field instance</summary>
		public static EntityField2 MissingCrewCount { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.MissingCrewCount))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.IsAllowPartDays field instance</summary>
		public static EntityField2 IsAllowPartDays { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.IsAllowPartDays))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerProjectionEntity.TimesheetTemplateVersion field instance</summary>
		public static EntityField2 TimesheetTemplateVersion { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetTemplateVersion))); } }
	}
}
