/*
 * Registers column metadata for a group of typed views with the LLBLGen field info provider, so
 * that each view's columns can be found by element name and field name. Each private Init method
 * covers one view. It first binds that view's field index enum to an element name string, then
 * adds one entry per column. Each entry gives the column's .NET type, four flags, its index cast
 * from the enum, and a length, scale and precision triple. The methods share only the registry
 * held by the base class, and none of them reads back what another writes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Implementation of the FieldInfoProviderCore class. This class is used to by dynamic list or dynamic query engine to build lists or queries without the use of a projection.
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the component detail view. It holds identifiers and names for the component
		/// and for its vessel, system area, parent, maker, designer and model. Then come five
		/// nullable Int32 counts for work orders, child work orders, child components, spares and
		/// child spares, followed by three nullable Boolean counter flags.
		/// </summary>
		private void InitPPMBuilderPMSComponentDetailProjectionTypedViewInfos()
		{
			// Binds PPMBuilderPMSComponentDetailProjectionFieldIndex to this element name. Every
			// AddElementFieldInfo call below repeats the same string exactly, and the index on
			// each of those lines is cast from this same enum.
			base.AddFieldIndexEnumForElementName(typeof(PPMBuilderPMSComponentDetailProjectionFieldIndex), "PPMBuilderPMSComponentDetailProjectionTypedView");
			// After the type come four flags, which have the same values (false, false, true,
			// false) on every column in this file. Next is the enum member cast to int as the
			// field index, then length, scale and precision. For this string column the length is
			// 12 and the other two are 0, and 12 recurs for most identifier columns across the
			// views.
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ComponentId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ComponentName", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "VesselId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "SystemAreaId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ParentComponentId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			// ComponentPosition is only 10 characters wide, narrower than the 12 used for the
			// identifier columns around it.
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ComponentPosition", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentPosition, 10, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "MakerId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.MakerId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "MakerName", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.MakerName, 100, 0, 0);
			// ComponentClassCode is 20 characters, the same width as ClassCode in the rejected
			// report view.
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ComponentClassCode", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "DesignerId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.DesignerId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "Designer", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.Designer, 30, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ModelId", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ModelId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ModelName", typeof(string), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ModelName, 100, 0, 0);
			// Nullable Int32 columns pass length 0, scale 0 and precision 10, because an Int32 has
			// at most ten decimal digits. The same 0, 0, 10 triple appears on every nullable Int32
			// column in this file, from WorkOrderCount here to TotalRecords in the search views.
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "WorkOrderCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.WorkOrderCount, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ChildWorkOrderCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ChildWorkOrderCount, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ChildComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ChildComponentCount, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "SpareCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.SpareCount, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "ChildSparesCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.ChildSparesCount, 0, 0, 10);
			// Boolean columns pass zeros for length, scale and precision, since none of the three
			// applies to a true or false value. Here RunningHoursCounter is a nullable Boolean. In
			// the generic job view a column with the same name is a 50-character string, which
			// works because each column is registered under its own element name.
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "RunningHoursCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.RunningHoursCounter, 0, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "RevolutionCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.RevolutionCounter, 0, 0, 0);
			base.AddElementFieldInfo("PPMBuilderPMSComponentDetailProjectionTypedView", "EventCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderPMSComponentDetailProjectionFieldIndex.EventCounter, 0, 0, 0);
		}

		/// <summary>
		/// Describes the copy spares view. Its five columns are all strings: identifiers, a table
		/// name, an error message and a vessel name. So its entries differ only in name, index and
		/// length.
		/// </summary>
		private void InitPPMBuilderSpareExplorerCopySparesProjectionTypedViewInfos()
		{
			// Keeps the same order as the other methods, binding the enum first and then adding
			// columns. The index on each line below is cast from this enum, so the numbers belong
			// to the enum bound to this element.
			base.AddFieldIndexEnumForElementName(typeof(PPMBuilderSpareExplorerCopySparesProjectionFieldIndex), "PPMBuilderSpareExplorerCopySparesProjectionTypedView");
			base.AddElementFieldInfo("PPMBuilderSpareExplorerCopySparesProjectionTypedView", "PmsId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.PmsId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerCopySparesProjectionTypedView", "TableName", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.TableName, 500, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerCopySparesProjectionTypedView", "PpmId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.PpmId, 12, 0, 0);
			// The length here is Int32.MaxValue, the largest value the int length argument can
			// hold. It is not a fixed column width like the 12, 500 and 60 used by the other
			// columns of this view.
			base.AddElementFieldInfo("PPMBuilderSpareExplorerCopySparesProjectionTypedView", "ErrorMessage", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.ErrorMessage, 2147483647, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerCopySparesProjectionTypedView", "VesselName", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.VesselName, 60, 0, 0);
		}

		/// <summary>
		/// Describes the spare explorer search view. It holds vessel and Viv identifiers and names,
		/// part and Ptr identifiers, and four nullable Boolean part flags. It also has three
		/// 50-character reference strings, a measurement unit, two stock levels, a criticality
		/// flag, a component name and TotalRecords.
		/// </summary>
		private void InitPPMBuilderSpareExplorerSearchProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMBuilderSpareExplorerSearchProjectionFieldIndex), "PPMBuilderSpareExplorerSearchProjectionTypedView");
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "VesselId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.VesselId, 12, 0, 0);
			// VesselName is 250 characters here but 60 in the copy spares view. Widths belong to
			// each element's own column, so changing one view's width does not change the other's.
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "VesselName", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.VesselName, 250, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "VivId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "VivName", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.VivName, 100, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "PartId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.PartId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "IsConsumable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsConsumable, 0, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "IsSharedSpare", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsSharedSpare, 0, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "IsCertificateRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsCertificateRequired, 0, 0, 0);
			// MakerReference, DrawingPosition and PlateSheetNumber are 50-character strings in
			// this view, in the find spares view and in the generic inventory view alike.
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "MakerReference", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.MakerReference, 50, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "DrawingPosition", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "PlateSheetNumber", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "MeasurementUnitId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.MeasurementUnitId, 12, 0, 0);
			// MinimumStock and OperationalMinStock use the nullable Int32 triple 0, 0, 10,
			// matching the same pair in the generic inventory view.
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.MinimumStock, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "OperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.OperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "PtrId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "ComponentName", typeof(string), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.ComponentName, 256, 0, 0);
			// TotalRecords is typed and sized like the other count columns, as a nullable Int32
			// with precision 10.
			base.AddElementFieldInfo("PPMBuilderSpareExplorerSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the find spares view used by the spare maintainer. It holds Viv and part
		/// identifiers, a 500-character part name and a SpareSource number. It also has the three
		/// reference strings, a measurement unit identifier with its description, and TotalRecords.
		/// </summary>
		private void InitPPMBuilderSpareMaintainerFindSparesProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex), "PPMBuilderSpareMaintainerFindSparesProjectionTypedView");
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "VivId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "PartId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.PartId, 12, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "PartName", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.PartName, 500, 0, 0);
			// SpareSource is registered as a nullable Int32 with precision 10, so it is read as a
			// number. What its values mean is not set here.
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "SpareSource", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.SpareSource, 0, 0, 10);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "MakerReference", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.MakerReference, 50, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "DrawingPosition", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "PlateSheetNumber", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			// MeasurementUnitId is 6 characters in this view, against 12 in the spare explorer
			// search and generic inventory views. Each view keeps its own width for a column of
			// the same name.
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "MeasurementUnitId", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.MeasurementUnitId, 6, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "MeasurementUnitDesc", typeof(string), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.MeasurementUnitDesc, 30, 0, 0);
			base.AddElementFieldInfo("PPMBuilderSpareMaintainerFindSparesProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the result rows of the rejected report work done procedure. It holds work
		/// order, history and schedule task identifiers, the rejecting user and role with their
		/// names, and a 1000-character reason. It also has two nullable dates; component, job, job
		/// type, department and rank identifiers with short codes and descriptions; a criticality
		/// flag; total hours; and an acknowledgement flag. With 27 columns it is the widest view in
		/// this file.
		/// </summary>
		private void InitProcSsftpPmsGetRejectedReportWorkDoneListResultTypedViewInfos()
		{
			// This element name follows the procedure result naming rather than the Projection
			// naming of the PPMBuilder and Search views. It is still registered the same way: enum
			// first, then one entry per column.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex), "ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView");
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "WorkOrderId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.WorkOrderId, 12, 0, 0);
			// On every line of this file, the field name string and the enum member cast beside it
			// share one spelling, WohistoryId here included.
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "WohistoryId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.WohistoryId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ScheduleTaskId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ScheduleTaskId, 12, 0, 0);
			// The rejecting user and role identifiers are 20 characters wide, unlike the 12 used
			// for the other identifiers in this view.
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "RejectedByUserId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByUserId, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "RejectedByUserName", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByUserName, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "RejectedByRoleId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByRoleId, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "RejectedByRole", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedByRole, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "RejectedReason", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectedReason, 1000, 0, 0);
			// DateTime columns such as Rwddate and RejectDate pass zeros for length, scale and
			// precision, just as the Boolean columns do.
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "Rwddate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.Rwddate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "RejectDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.RejectDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ComponentId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ComponentName", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ClassCode", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ClassCode, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "JobId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "JobName", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobName, 256, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "JobTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobTypeId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "JobTypeShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobTypeShortCode, 10, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "JobTypeDescription", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.JobTypeDescription, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ResponsibleDepartmentId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleDepartmentId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "DepartmentShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.DepartmentShortCode, 10, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "DepartmentDescription", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.DepartmentDescription, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ResponsibleRankId", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleRankId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ResponsibleRankShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "ResponsibleRankDescription", typeof(string), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			// TotalHours is the only decimal column in this file. Scale 2 and precision 9 allow
			// nine significant digits with two after the point, so values up to 9999999.99 fit,
			// for example 1234567.89.
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "TotalHours", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.TotalHours, 0, 2, 9);
			// IsAcknowledeged keeps this spelling in both the field name string and the enum
			// member, so a lookup by name has to use it as written.
			base.AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView", "IsAcknowledeged", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.IsAcknowledeged, 0, 0, 0);
		}

		/// <summary>
		/// Describes the result of the generic inventory search procedure. It holds the Viv
		/// identifier and name, the part flags, a count of mapped components, the reference
		/// strings, measurement unit, stock levels, criticality and a Ptr identifier. It also has
		/// the component's name, maker and model type, then TotalRecords, and finally PartTypeId.
		/// </summary>
		private void InitProcSsftpSearchGenericInventoryResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpSearchGenericInventoryResultFieldIndex), "ProcSsftpSearchGenericInventoryResultTypedView");
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "VivId", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "VivName", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.VivName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "IsConsumable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.IsConsumable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.IsDangerousGoods, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "IsSharedSpare", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.IsSharedSpare, 0, 0, 0);
			// MappedComponentCount is a nullable Int32 count, sized like the same column in the
			// generic job view.
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.MappedComponentCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "IsCertificateRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.IsCertificateRequired, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "MakerReference", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.MakerReference, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "DrawingPosition", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "PlateSheetNumber", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.PlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "MeasurementUnitId", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.MeasurementUnitId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.MinimumStock, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "OperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.OperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "PtrId", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "ComponentName", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "ComponentMakerName", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.ComponentMakerName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "ComponentModelType", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.ComponentModelType, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.TotalRecords, 0, 0, 10);
			// PartTypeId is added after TotalRecords. The index passed is the enum member's value,
			// not the call's position in this list.
			base.AddElementFieldInfo("ProcSsftpSearchGenericInventoryResultTypedView", "PartTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpSearchGenericInventoryResultFieldIndex.PartTypeId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the generic component search. It holds the component identifier, name,
		/// 50-character code and parent, plus the system area identifier and 80-character name. It
		/// also has active and critical flags, maker, designer and type identifiers with their
		/// names, and TotalRecords.
		/// </summary>
		private void InitSearchGenericComponentProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(SearchGenericComponentProjectionFieldIndex), "SearchGenericComponentProjectionTypedView");
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "ComponentId", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "ComponentName", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "ComponentCode", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.ComponentCode, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "ParentComponentId", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "SystemAreaId", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			// SystemAreaName is 80 characters, the same width as SystemArea in the generic job
			// view.
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "SystemAreaName", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.SystemAreaName, 80, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.IsActive, 0, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "MakerId", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.MakerId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "MakerName", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.MakerName, 100, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "DesignerId", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.DesignerId, 12, 0, 0);
			// Designer is 30 characters here, as in the component detail view.
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "Designer", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.Designer, 30, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "TypeId", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.TypeId, 12, 0, 0);
			// ModelType is 60 characters, matching ComponentModelType in the generic inventory
			// view.
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "ModelType", typeof(string), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.ModelType, 60, 0, 0);
			base.AddElementFieldInfo("SearchGenericComponentProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchGenericComponentProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the generic job search. It holds the job identifier, name and 10-character
		/// type, the interval type with its identifier, and the system area. Six 50-character
		/// strings carry the calendar and counter columns. It also has criticality, two Jsa flags,
		/// the Mla indication type with its identifier, a mapped component count, a calendar range
		/// value and TotalRecords.
		/// </summary>
		private void InitSearchGenericJobProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(SearchGenericJobProjectionFieldIndex), "SearchGenericJobProjectionTypedView");
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JobId", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JobId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JobName", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JobName, 256, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JobType", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JobType, 10, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JobIntervalType", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JobIntervalType, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "SystemArea", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.SystemArea, 80, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "SystemAreaId", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "CalendarBasedCounter", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.CalendarBasedCounter, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "CalendarType", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.CalendarType, 50, 0, 0);
			// The counter columns in this view are 50-character strings, while columns with the
			// same names in the component detail view are nullable Booleans. Code that reads one
			// view's counters cannot assume the other view's type.
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "RunningHoursCounter", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.RunningHoursCounter, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "RunningHoursToRangeCounter", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.RunningHoursToRangeCounter, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "EventCounter", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.EventCounter, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "RevolutionCounter", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.RevolutionCounter, 50, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "MlaIndicationTypeId", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.MlaIndicationTypeId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "MlaIndicationType", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.MlaIndicationType, 255, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JsaRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JsaRequired, 0, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JsaPermit", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JsaPermit, 0, 0, 0);
			// CalendarRangeToValue is a nullable Int32 with precision 10, unlike the string
			// calendar and counter columns above it.
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "CalendarRangeToValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.CalendarRangeToValue, 0, 0, 10);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "JobIntervalTypeId", typeof(string), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.JobIntervalTypeId, 12, 0, 0);
			base.AddElementFieldInfo("SearchGenericJobProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchGenericJobProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>
		/// Describes the mapped report form library search. It holds a form identifier and
		/// 500-character name, a flag for whether the selected system area is mapped, a count of
		/// mapped system areas, and TotalRecords.
		/// </summary>
		private void InitSearchMappedReportFormLibraryProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(SearchMappedReportFormLibraryProjectionFieldIndex), "SearchMappedReportFormLibraryProjectionTypedView");
			base.AddElementFieldInfo("SearchMappedReportFormLibraryProjectionTypedView", "FormId", typeof(string), false, false, true, false,  (int)SearchMappedReportFormLibraryProjectionFieldIndex.FormId, 12, 0, 0);
			// FormName is 500 characters, the same width as PartName in the find spares view and
			// TableName in the copy spares view.
			base.AddElementFieldInfo("SearchMappedReportFormLibraryProjectionTypedView", "FormName", typeof(string), false, false, true, false,  (int)SearchMappedReportFormLibraryProjectionFieldIndex.FormName, 500, 0, 0);
			// IsSelectedSystemAreaMapped is registered as a plain Boolean. It is the only column
			// in this file whose type is a non-nullable value type, since every other non-string
			// column uses Nullable, so its .NET type always holds a value.
			base.AddElementFieldInfo("SearchMappedReportFormLibraryProjectionTypedView", "IsSelectedSystemAreaMapped", typeof(System.Boolean), false, false, true, false,  (int)SearchMappedReportFormLibraryProjectionFieldIndex.IsSelectedSystemAreaMapped, 0, 0, 0);
			base.AddElementFieldInfo("SearchMappedReportFormLibraryProjectionTypedView", "MappedSystemAreaCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchMappedReportFormLibraryProjectionFieldIndex.MappedSystemAreaCount, 0, 0, 10);
			// As in the other search views, TotalRecords is a nullable Int32 with the 0, 0, 10
			// triple.
			base.AddElementFieldInfo("SearchMappedReportFormLibraryProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchMappedReportFormLibraryProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
	}
}
