/*
 * Registers the column metadata for four typed views with the LLBLGen Pro field-info base class.
 * Each private method first ties a FieldIndex enum type to a view's element name, then adds one
 * entry per column. Each entry gives the column's name, its .NET type, four flags, its ordinal,
 * its maximum length, its scale and its precision. The element name string is the key that joins
 * the enum and every column entry, so it must be spelled the same in every call of a method. The
 * only state involved is what the base class collects from these calls.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information provider core object which provides base information for typedview fields.</summary>
	/// <remarks>Should not be used directly.</remarks>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Builds the field information for the fields of the typed view ProcSsftpGetAssociatedJobsRescheduleProjection.</summary>
		private void InitProcSsftpGetAssociatedJobsRescheduleProjectionTypedViewInfos()
		{
			// The FieldIndex enum is registered under the element name before any column entry.
			// The ordinals passed below are meant to line up with that enum's values, so the enum
			// member at value N should name the same column as the call that passes ordinal N.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex), "ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView");
			// The arguments after the type are: not primary key, not read-only, nullable, not
			// foreign key, then ordinal 0, maximum length 12, scale 0 and precision 0. Every
			// column in this file passes the same four flag values, so all of them are described
			// as writable, nullable, non-key fields. String columns carry only a length and leave
			// scale and precision at zero.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "WorkOrderId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "PstId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "SystemAreId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			// ComponentName declares 256 characters, against the 12 used by the identifier columns
			// around it. The runtime takes this number as the field's size, so widening or
			// narrowing the column in the database means changing this value too.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  4, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  5, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  6, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "Status", typeof(System.String), false, false, true, false,  8, 100, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "JobTypeId", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false,  10, 15, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  11, 30, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false,  12, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  13, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false,  14, 255, 0, 0);
			// Value-type columns are declared as Nullable<T> so the type agrees with the nullable
			// flag. A DateTime has no length, scale or precision, so all three trailing numbers
			// are 0.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  15, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "FrequencyTypeId", typeof(System.String), false, false, true, false,  16, 12, 0, 0);
			// Int32 columns carry precision 10, the number of decimal digits an Int32 can hold:
			// its maximum, 2,147,483,647, has ten digits. Length and scale stay 0.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "Frequency", typeof(Nullable<System.Int32>), false, false, true, false,  17, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "FrequencyShortCode", typeof(System.String), false, false, true, false,  18, 15, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "LeftHours", typeof(Nullable<System.Int32>), false, false, true, false,  19, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "LastScheduletaskReading", typeof(Nullable<System.Int32>), false, false, true, false,  20, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "LastRuntimedate", typeof(Nullable<System.DateTime>), false, false, true, false,  21, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "LastCounterReading", typeof(Nullable<System.Int32>), false, false, true, false,  22, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "Average", typeof(Nullable<System.Int32>), false, false, true, false,  23, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RequestId", typeof(System.String), false, false, true, false,  24, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RescheduleCount", typeof(Nullable<System.Int32>), false, false, true, false,  25, 0, 0, 10);
			// Boolean columns need no size information, so length, scale and precision are all 0.
			// Because the type is Nullable<bool>, a row can hold null here as well as true or
			// false.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  26, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "NextDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  27, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ReschStatusCode", typeof(System.String), false, false, true, false,  28, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ReschShortCode", typeof(System.String), false, false, true, false,  29, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ReschDescription", typeof(System.String), false, false, true, false,  30, 100, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "WorkOrderRescheduledId", typeof(System.String), false, false, true, false,  31, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RequestedDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  32, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "OriginalInterval", typeof(Nullable<System.Int32>), false, false, true, false,  33, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RequestedInterval", typeof(Nullable<System.Int32>), false, false, true, false,  34, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ApprovedInterval", typeof(Nullable<System.Int32>), false, false, true, false,  35, 0, 0, 10);
			// Decimal columns are the only ones in this file with a non-zero scale. Precision 9
			// with scale 2 means at most nine digits, two of them after the point, so the largest
			// value is 9,999,999.99. ApproverExtendedBy on the next line uses the same size.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ExtendedBy", typeof(Nullable<System.Decimal>), false, false, true, false,  36, 0, 2, 9);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ApproverExtendedBy", typeof(Nullable<System.Decimal>), false, false, true, false,  37, 0, 2, 9);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "LastCompletedDate", typeof(Nullable<System.DateTime>), false, false, true, false,  38, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "CanRescheduleWo", typeof(Nullable<System.Boolean>), false, false, true, false,  39, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ToFrequency", typeof(Nullable<System.Int32>), false, false, true, false,  40, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "OriginalToInterval", typeof(Nullable<System.Int32>), false, false, true, false,  41, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RequestedToInterval", typeof(Nullable<System.Int32>), false, false, true, false,  42, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ApprovedToInterval", typeof(Nullable<System.Int32>), false, false, true, false,  43, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "ToDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  44, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "RequestedToDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  45, 0, 0, 0);
			// Ordinal 46 is the last one, so this view has 47 columns numbered 0 to 46. A new
			// column takes the next free ordinal and a matching enum member; reusing or skipping a
			// number would break the one-to-one match with the enum.
			AddElementFieldInfo("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView", "NextToDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  46, 0, 0, 0);
		}

		/// <summary>Builds the field information for the fields of the typed view ProcSsftpGetInventoryStockDetailsByLocationForMobileResult.</summary>
		private void InitProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedViewInfos()
		{
			// This view follows the same two-step pattern under its own element name. The enum
			// type and the name string passed here belong together and must be changed as a pair.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex), "ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView");
			// The first two columns are 12-character strings, the same width used by most
			// identifier-like columns in this file.
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "VivId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PtrId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "ComponentName", typeof(System.String), false, false, true, false,  2, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "VesselInventoryName", typeof(System.String), false, false, true, false,  3, 100, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "MakersReference", typeof(System.String), false, false, true, false,  4, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  5, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  6, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  8, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "IsTechnicalCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  9, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "IsOperationalCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  10, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "MinimumStock", typeof(Nullable<System.Int32>), false, false, true, false,  11, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "TechnicalMinStock", typeof(Nullable<System.Int32>), false, false, true, false,  12, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "OperationalMinStock", typeof(Nullable<System.Int32>), false, false, true, false,  13, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "RecommendedRob", typeof(Nullable<System.Int32>), false, false, true, false,  14, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "ReorderLevelQuantity", typeof(Nullable<System.Int32>), false, false, true, false,  15, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "Rob", typeof(Nullable<System.Int32>), false, false, true, false,  16, 0, 0, 10);
			// TotalStock is declared as Int64 with precision 19, because the Int64 maximum,
			// 9,223,372,036,854,775,807, has nineteen digits. The per-condition stock columns
			// further down are Int32, so the .NET types used to read this view differ between the
			// total and its parts.
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "TotalStock", typeof(Nullable<System.Int64>), false, false, true, false,  17, 0, 0, 19);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PilIdNew", typeof(System.String), false, false, true, false,  18, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PilIdReconditioned", typeof(System.String), false, false, true, false,  19, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PilIdUsed", typeof(System.String), false, false, true, false,  20, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PltId", typeof(System.String), false, false, true, false,  21, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "NewInventoryStock", typeof(Nullable<System.Int32>), false, false, true, false,  22, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "ReconditionedInventoryStock", typeof(Nullable<System.Int32>), false, false, true, false,  23, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "UsedInventoryStock", typeof(Nullable<System.Int32>), false, false, true, false,  24, 0, 0, 10);
			// TotalLocationStock repeats the Int64 and precision-19 declaration of TotalStock.
			// Keep both declarations the same if the result type of either column changes.
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "TotalLocationStock", typeof(Nullable<System.Int64>), false, false, true, false,  25, 0, 0, 19);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "PendingOrders", typeof(Nullable<System.Int32>), false, false, true, false,  26, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "IsDangerousGoods", typeof(Nullable<System.Boolean>), false, false, true, false,  27, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "ShelfLifeDuration", typeof(Nullable<System.Int32>), false, false, true, false,  28, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "ShelfLifeDurationUnit", typeof(System.String), false, false, true, false,  29, 100, 0, 0);
			// TotalRecords takes the last ordinal, 30, so this view has 31 columns. The same
			// column name appears in the supporting job history view at ordinal 24, because
			// ordinals are counted separately for each element name and not across the whole
			// class.
			AddElementFieldInfo("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  30, 0, 0, 10);
		}

		/// <summary>Builds the field information for the fields of the typed view ProcSsftp_GetSupportingJobHistoryProjection.</summary>
		private void InitProcSsftpGetSupportingJobHistoryProjectionTypedViewInfos()
		{
			// Third view, registered under its own element name. The enum type and this string
			// must stay consistent with each other if the view is renamed.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpGetSupportingJobHistoryProjectionFieldIndex), "ProcSsftpGetSupportingJobHistoryProjectionTypedView");
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "WorkOrderHistoryId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "WorkOrderId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "ScheduleTaskId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  4, 12, 0, 0);
			// DoneDate and ClosedDate are separate nullable DateTime columns, so a row can carry
			// one, both or neither of them.
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "DoneDate", typeof(Nullable<System.DateTime>), false, false, true, false,  5, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "ClosedDate", typeof(Nullable<System.DateTime>), false, false, true, false,  6, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  7, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  8, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "Department", typeof(System.String), false, false, true, false,  10, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false,  11, 12, 0, 0);
			// RankShortCode declares 15 characters here, while the first view's RnkShortCode
			// declares 50. Sizes in one view are not copied from another, so each length should be
			// taken from that view's own result columns.
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  12, 15, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false,  13, 255, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "JobTypeId", typeof(System.String), false, false, true, false,  14, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false,  15, 15, 0, 0);
			// JobTypeDescription is 50 characters here but 30 in the first view, another case
			// where a column with the same name has a different declared size in a different view.
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  16, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  17, 0, 0, 0);
			// IntervalValue is an Int32 with precision 10. Its companion columns IntervalType,
			// IntervalId and IntervalShortCode are strings of 50, 12 and 15 characters, each with
			// its own length.
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "IntervalValue", typeof(Nullable<System.Int32>), false, false, true, false,  18, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "IntervalType", typeof(System.String), false, false, true, false,  19, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "IntervalId", typeof(System.String), false, false, true, false,  20, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  21, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  22, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "IntervalShortCode", typeof(System.String), false, false, true, false,  23, 15, 0, 0);
			// TotalRecords closes this view at ordinal 24, giving 25 columns numbered from 0.
			AddElementFieldInfo("ProcSsftpGetSupportingJobHistoryProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  24, 0, 0, 10);
		}

		/// <summary>Builds the field information for the fields of the typed view ProcSsftp_PmsGetSystemAreaHierarchyProjection.</summary>
		private void InitProcSsftpPmsGetSystemAreaHierarchyProjectionTypedViewInfos()
		{
			// The smallest view, seven columns with ordinals 0 to 6, registered in the same
			// enum-first order as the others.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex), "ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView");
			// SyaId and ParentId share the same 12-character string size, so a value from one
			// column always fits the declared size of the other.
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "SyaId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "CategoryId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			// SystemAreaName declares a maximum of 80 characters; this length is reported for the
			// field and must match the result column.
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  3, 80, 0, 0);
			// Three nullable Boolean flag columns follow, each with all size values at zero.
			// Callers reading them get bool? and have to decide how to treat null.
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "CanAddComponent", typeof(Nullable<System.Boolean>), false, false, true, false,  4, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "ParentComponentRequired", typeof(Nullable<System.Boolean>), false, false, true, false,  5, 0, 0, 0);
			// HasChild is the final column at ordinal 6. A column added to this view would take
			// ordinal 7 together with a matching enum member.
			AddElementFieldInfo("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView", "HasChild", typeof(Nullable<System.Boolean>), false, false, true, false,  6, 0, 0, 0);
		}
	}
}
