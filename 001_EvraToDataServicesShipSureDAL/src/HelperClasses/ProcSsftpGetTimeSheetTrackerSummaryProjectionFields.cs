using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity</summary>
	public class ProcSsftpGetTimeSheetTrackerSummaryProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.CliId field instance</summary>
		public static EntityField2 CliId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.CliId))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.ClientDescription field instance</summary>
		public static EntityField2 ClientDescription { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.ClientDescription))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.FromDate field instance</summary>
		public static EntityField2 FromDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.FromDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.ToDate field instance</summary>
		public static EntityField2 ToDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.ToDate))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.PalIdStatus field instance</summary>
		public static EntityField2 PalIdStatus { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.PalIdStatus))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.TimesheetStatus field instance</summary>
		public static EntityField2 TimesheetStatus { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.TimesheetStatus))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.VesselCount field instance</summary>
		public static EntityField2 VesselCount { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.VesselCount))); } }
		
		/// <summary>Creates a new ProcSsftpGetTimeSheetTrackerSummaryProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.SortOrder))); } }
	}
}
