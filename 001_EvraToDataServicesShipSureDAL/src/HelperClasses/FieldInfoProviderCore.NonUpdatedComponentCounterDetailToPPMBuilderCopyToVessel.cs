/*
 * Registers column metadata for a set of read-only typed views with the LLBLGen Pro field info
 * provider, so that the views' fields can be found by element name and position. Each Init method
 * first pairs a field-index enum type with an element name string. It then adds one field info per
 * column under that same string, with field indexes counting up from zero in column order. Every
 * field here is declared read-only and not a primary or foreign key. Each column's CLR type,
 * maximum length, scale and precision come from the call's arguments. The element name string
 * joins the enum registration to its field entries, so it has to be spelled the same way in every
 * call of a method.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>This class is used to control the name - enum lookup tables, enum types look up tables and
	/// tables with the FieldInfo objects in the project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitNonUpdatedComponentCounterDetailProjectionTypedViewInfos()
		{
			// The enum type and the element name string are paired first, and the field entry
			// below is filed under the same string, so a rename must change both calls together.
			// This view has a single column, so only one field info follows, at index zero.
			base.AddFieldIndexEnumForElementName(typeof(NonUpdatedComponentCounterDetailProjectionFieldIndex), "NonUpdatedComponentCounterDetailProjectionTypedView"); 
			// The arguments after the type follow LLBLGen Pro's order: primary key, foreign key,
			// read-only, nullable, field index, maximum length, scale, precision. Here the field
			// is read-only and not a key, and it sits at index 0. Its maximum length is
			// 2147483647, which is Int32.MaxValue, so the length puts no practical cap on the
			// string. Scale and precision stay 0 because they describe numbers.
			base.AddElementFieldInfo("NonUpdatedComponentCounterDetailProjectionTypedView", "NotUpdatedComponentList", typeof(System.String), false, false, true, false,  0, 2147483647, 0, 0);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitOrdersAvailableExternalCatalogProjectionTypedViewInfos()
		{
			// The pattern is the same as above: the enum pairing comes first, then the view's one
			// identifier column under the identical element name.
			base.AddFieldIndexEnumForElementName(typeof(OrdersAvailableExternalCatalogProjectionFieldIndex), "OrdersAvailableExternalCatalogProjectionTypedView"); 
			// A string identifier capped at 12 characters. Most Id columns in this file use 12,
			// but EdtId, MakerId and ModelId in the import validation view use 20 and VrpId uses
			// 2, so read the cap per column rather than assume it.
			base.AddElementFieldInfo("OrdersAvailableExternalCatalogProjectionTypedView", "CatalogId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSAwatingApprovalDetailsProjectionTypedViewInfos()
		{
			// Nine columns follow, with indexes 0 through 8 and no gaps. A new column appended to
			// this view would take index 9, and a column inserted in the middle would shift the
			// index of every column after it.
			base.AddFieldIndexEnumForElementName(typeof(PMSAwatingApprovalDetailsProjectionFieldIndex), "PMSAwatingApprovalDetailsProjectionTypedView"); 
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "GroupHeaderText", typeof(System.String), false, false, true, false,  1, 500, 0, 0);
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "HeaderText", typeof(System.String), false, false, true, false,  2, 500, 0, 0);
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "LabelText", typeof(System.String), false, false, true, false,  3, 500, 0, 0);
			// Non-string columns pass 0 as maximum length. For this date column, scale and
			// precision are 0 as well, so the CLR type alone describes the value.
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "LastCounterUpdate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  4, 0, 0, 0);
			// Int32 columns pass precision 10, which is the digit count of Int32.MaxValue
			// (2147483647 has ten digits), and scale 0 because they hold no fraction. The same
			// pair appears on every Int32 column in the file.
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "RecordCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "Category", typeof(System.String), false, false, true, false,  6, 500, 0, 0);
			// For this Boolean column, length, scale and precision are all 0. The CLR type is
			// Nullable<Boolean> while the nullability argument is false; the two are set
			// separately for every field in this file, so changing one does not change the other.
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "IsVesselData", typeof(System.Nullable<System.Boolean>), false, false, true, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("PMSAwatingApprovalDetailsProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  8, 0, 0, 10);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSChildComponentWithFuelTypeProjectionTypedViewInfos()
		{
			// Six columns, indexes 0 to 5, all strings. Three pairs of columns each hold an
			// identifier capped at 12 characters next to a text column with its own, longer cap.
			base.AddFieldIndexEnumForElementName(typeof(PMSChildComponentWithFuelTypeProjectionFieldIndex), "PMSChildComponentWithFuelTypeProjectionTypedView"); 
			base.AddElementFieldInfo("PMSChildComponentWithFuelTypeProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// ComponentName is capped at 256 here. The same column name carries a cap of 550 in
			// the counter-reading view, so a value taken from that view can be longer than this
			// field allows.
			base.AddElementFieldInfo("PMSChildComponentWithFuelTypeProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  1, 256, 0, 0);
			base.AddElementFieldInfo("PMSChildComponentWithFuelTypeProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			// SystemArea is capped at 80, the same as SystemAreaName in the spare-count and import
			// validation views, while the breadcrumb view's SystemAreaName allows 100.
			base.AddElementFieldInfo("PMSChildComponentWithFuelTypeProjectionTypedView", "SystemArea", typeof(System.String), false, false, true, false,  3, 80, 0, 0);
			base.AddElementFieldInfo("PMSChildComponentWithFuelTypeProjectionTypedView", "MlaIdMeterMode", typeof(System.String), false, false, true, false,  4, 12, 0, 0);
			base.AddElementFieldInfo("PMSChildComponentWithFuelTypeProjectionTypedView", "MeterMode", typeof(System.String), false, false, true, false,  5, 255, 0, 0);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSComponentHierarchyForBreadcrumbProjectionTypedViewInfos()
		{
			// Eight columns, indexes 0 through 7. The seven string columns are identifiers of
			// length 12 or names of length 256 or 100, and the last column is the view's only
			// number.
			base.AddFieldIndexEnumForElementName(typeof(PMSComponentHierarchyForBreadcrumbProjectionFieldIndex), "PMSComponentHierarchyForBreadcrumbProjectionTypedView"); 
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "TopSystemAreaId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  2, 256, 0, 0);
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  4, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  5, 100, 0, 0);
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "ParentSystemAreaId", typeof(System.String), false, false, true, false,  6, 12, 0, 0);
			// HierarchyIndex takes length 0, scale 0 and precision 10, following the Int32 rule.
			base.AddElementFieldInfo("PMSComponentHierarchyForBreadcrumbProjectionTypedView", "HierarchyIndex", typeof(System.Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSComponentRunTimeHistoryProjectionTypedViewInfos()
		{
			// Seventeen columns, indexes 0 through 16, mixing string, date and Int32 columns. A
			// column added at the end takes index 17; inserting one earlier would renumber every
			// later call.
			base.AddFieldIndexEnumForElementName(typeof(PMSComponentRunTimeHistoryProjectionFieldIndex), "PMSComponentRunTimeHistoryProjectionTypedView"); 
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "RunTimeHistoryId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "HistoryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  1, 0, 0, 0);
			// RunningHours, TotalRunningHours and ActualAverage are all Int32 with precision 10
			// and scale 0, so they carry whole numbers only; a fractional average has no place in
			// these fields.
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "RunningHours", typeof(System.Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "TotalRunningHours", typeof(System.Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "ActualAverage", typeof(System.Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  5, 0, 0, 0);
			// UpdateRemarks allows up to 1000 characters, the same cap given to Remarks in the
			// counter search view.
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "UpdateRemarks", typeof(System.String), false, false, true, false,  6, 1000, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "MeterTotalReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "MeterConditionId", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "MeterCondition", typeof(System.String), false, false, true, false,  9, 255, 0, 0);
			// MeterConditionColor is a string of up to 500 characters; it has the same name and
			// cap in the counter search view.
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "MeterConditionColor", typeof(System.String), false, false, true, false,  10, 500, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "UpdatedBy", typeof(System.String), false, false, true, false,  11, 50, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "FuelTypeReadingHistoryId", typeof(System.String), false, false, true, false,  12, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "MlaIdMeterMode", typeof(System.String), false, false, true, false,  13, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "MeterMode", typeof(System.String), false, false, true, false,  14, 255, 0, 0);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "HierarchyLevel", typeof(System.Nullable<System.Int32>), false, false, true, false,  15, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentRunTimeHistoryProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  16, 0, 0, 10);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSComponentsToUpdateCounterReadingProjectionTypedViewInfos()
		{
			// Nineteen columns, indexes 0 through 18. This view repeats several column names from
			// the run-time history view, such as MlaIdMeterMode, MeterMode and HierarchyLevel,
			// with the same types and caps.
			base.AddFieldIndexEnumForElementName(typeof(PMSComponentsToUpdateCounterReadingProjectionFieldIndex), "PMSComponentsToUpdateCounterReadingProjectionTypedView"); 
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "PprId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			// ComponentName is capped at 550 in this view, wider than the 256 used for the same
			// column name in the other views of this file.
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  2, 550, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "LastReadingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "LastReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "ForecastedReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "PrhId", typeof(System.String), false, false, true, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "IntervalType", typeof(System.String), false, false, true, false,  7, 30, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "LastMeterReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "MlaIdMeterCondition", typeof(System.String), false, false, true, false,  10, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "MeterCondition", typeof(System.String), false, false, true, false,  11, 255, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "MlaParam", typeof(System.String), false, false, true, false,  12, 500, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "TotalReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  13, 0, 0, 10);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "MlaIdMeterMode", typeof(System.String), false, false, true, false,  14, 12, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "MeterMode", typeof(System.String), false, false, true, false,  15, 255, 0, 0);
			// The field name string is used as spelled, and it is the field's key within its
			// element, so changing the spelling here alone would file the field under a different
			// name.
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "IsDualFualModeApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  16, 0, 0, 0);
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "HierarchyLevel", typeof(System.Nullable<System.Int32>), false, false, true, false,  17, 0, 0, 10);
			// EquipmentMappingCode takes Int32.MaxValue as its length, so the field puts no
			// practical cap on the string.
			base.AddElementFieldInfo("PMSComponentsToUpdateCounterReadingProjectionTypedView", "EquipmentMappingCode", typeof(System.String), false, false, true, false,  18, 2147483647, 0, 0);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPmsGetInventoryStockDetailByLocationResultTypedViewInfos()
		{
			// Four columns: a string identifier, its name, and two 64-bit stock counts at indexes
			// 2 and 3.
			base.AddFieldIndexEnumForElementName(typeof(PmsGetInventoryStockDetailByLocationResultFieldIndex), "PmsGetInventoryStockDetailByLocationResultTypedView"); 
			base.AddElementFieldInfo("PmsGetInventoryStockDetailByLocationResultTypedView", "VivId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("PmsGetInventoryStockDetailByLocationResultTypedView", "VivName", typeof(System.String), false, false, true, false,  1, 100, 0, 0);
			// Int64 columns pass precision 19, the digit count of Int64.MaxValue
			// (9223372036854775807 has nineteen digits), with scale 0.
			base.AddElementFieldInfo("PmsGetInventoryStockDetailByLocationResultTypedView", "LocationStock", typeof(System.Nullable<System.Int64>), false, false, true, false,  2, 0, 0, 19);
			base.AddElementFieldInfo("PmsGetInventoryStockDetailByLocationResultTypedView", "VesselStock", typeof(System.Nullable<System.Int64>), false, false, true, false,  3, 0, 0, 19);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSHierarchyComponentSpareCountProjectionTypedViewInfos()
		{
			// Seven columns, indexes 0 through 6. NumberOfSpares and SortOrder are the two Int32
			// columns, each with precision 10.
			base.AddFieldIndexEnumForElementName(typeof(PMSHierarchyComponentSpareCountProjectionFieldIndex), "PMSHierarchyComponentSpareCountProjectionTypedView"); 
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "HeaderText", typeof(System.String), false, false, true, false,  0, 500, 0, 0);
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  2, 256, 0, 0);
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			// SystemAreaName is capped at 80 here, while the breadcrumb view gives a column of the
			// same name a cap of 100.
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  4, 80, 0, 0);
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "NumberOfSpares", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("PMSHierarchyComponentSpareCountProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSLinkedInspectionFindingsForComponentProjectionTypedViewInfos()
		{
			// Sixteen columns, indexes 0 through 15, covering identifiers, dates, flags and two
			// Int32 counts.
			base.AddFieldIndexEnumForElementName(typeof(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex), "PMSLinkedInspectionFindingsForComponentProjectionTypedView"); 
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "VstId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// VrpId is capped at 2 characters, the smallest length in the file, unlike the
			// 12-character identifiers around it.
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "VrpId", typeof(System.String), false, false, true, false,  1, 2, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false,  2, 30, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "InspectionDoneDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "FindingId", typeof(System.String), false, false, true, false,  4, 12, 0, 0);
			// FindingVesRefNo allows 8 characters and FindingInspRefNo allows 50, so the two
			// reference numbers have separate caps.
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "FindingVesRefNo", typeof(System.String), false, false, true, false,  5, 8, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "FindingInspRefNo", typeof(System.String), false, false, true, false,  6, 50, 0, 0);
			// FindingDescription takes Int32.MaxValue as its length, so the field places no
			// practical limit on the text.
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "FindingDescription", typeof(System.String), false, false, true, false,  7, 2147483647, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "FindingDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "FindingClearDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  9, 0, 0, 0);
			// IsDefectLinked and IsRequisitionLinked are Boolean columns, with length, scale and
			// precision all 0.
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "IsDefectLinked", typeof(System.Nullable<System.Boolean>), false, false, true, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "IsRequisitionLinked", typeof(System.Nullable<System.Boolean>), false, false, true, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  12, 12, 0, 0);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  13, 256, 0, 0);
			// ManageActionCount and ClearedActionCount close the view as Int32 columns with
			// precision 10.
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "ManageActionCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  14, 0, 0, 10);
			base.AddElementFieldInfo("PMSLinkedInspectionFindingsForComponentProjectionTypedView", "ClearedActionCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  15, 0, 0, 10);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSSearchComponentCountersProjectionTypedViewInfos()
		{
			// Twenty-two columns, indexes 0 through 21. The first two match the counter-reading
			// view's PprId and PtrId in type, index and length.
			base.AddFieldIndexEnumForElementName(typeof(PMSSearchComponentCountersProjectionFieldIndex), "PMSSearchComponentCountersProjectionTypedView"); 
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "PprId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  2, 256, 0, 0);
			// Position is capped at 10 characters.
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "Position", typeof(System.String), false, false, true, false,  3, 10, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "InitialReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "ForecastAverage", typeof(System.Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "ParentPprId", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "CurrentReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "LastReadingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "LastTotalReading", typeof(System.Nullable<System.Int32>), false, false, true, false,  10, 0, 0, 10);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "ActualAverage", typeof(System.Nullable<System.Int32>), false, false, true, false,  11, 0, 0, 10);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "IntervalTypeId", typeof(System.String), false, false, true, false,  12, 12, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "IntervalName", typeof(System.String), false, false, true, false,  13, 30, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "PrhId", typeof(System.String), false, false, true, false,  14, 12, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false,  16, 1000, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "MeterConditionId", typeof(System.String), false, false, true, false,  17, 12, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "MeterCondition", typeof(System.String), false, false, true, false,  18, 255, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "MeterConditionColor", typeof(System.String), false, false, true, false,  19, 500, 0, 0);
			// IsDualMode is a Boolean column at index 20, so its length, scale and precision are
			// 0.
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "IsDualMode", typeof(System.Nullable<System.Boolean>), false, false, true, false,  20, 0, 0, 0);
			base.AddElementFieldInfo("PMSSearchComponentCountersProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  21, 0, 0, 10);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPMSValidateImportComponentDetailProjectionTypedViewInfos()
		{
			// Twenty-four columns, indexes 0 through 23, the most of any view in the file. Index 0
			// holds an Int32 rather than a string.
			base.AddFieldIndexEnumForElementName(typeof(PMSValidateImportComponentDetailProjectionFieldIndex), "PMSValidateImportComponentDetailProjectionTypedView"); 
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "IdentityNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  1, 80, 0, 0);
			// EdtId, MakerId and ModelId are capped at 20 characters, wider than the 12 used for
			// most identifiers elsewhere.
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "EdtId", typeof(System.String), false, false, true, false,  2, 20, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "Designer", typeof(System.String), false, false, true, false,  3, 30, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "MakerId", typeof(System.String), false, false, true, false,  4, 20, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "Maker", typeof(System.String), false, false, true, false,  5, 100, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ModelId", typeof(System.String), false, false, true, false,  6, 20, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ModelType", typeof(System.String), false, false, true, false,  7, 60, 0, 0);
			// Indexes 8 through 14 are seven Boolean flags, each with length, scale and precision
			// 0.
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "PgrIdDoesNotExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "EdtIdDoesNotExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "EdtIdDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "MakerIdDoesNotExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "MakerIdDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ModelIdDoesNotExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ModelIdDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false,  14, 0, 0, 0);
			// Indexes 15 through 23 are nine message strings, each capped at 200 characters.
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ComponentNameMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  15, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ComponentAlreadyExistsErrorMsg", typeof(System.String), false, false, true, false,  16, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "PositionMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  17, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "SerialNumberMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  18, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "AlternateNameMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  19, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "AlternativeNumberMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  20, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ClassCodeMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  21, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "ClassSocietyMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  22, 200, 0, 0);
			base.AddElementFieldInfo("PMSValidateImportComponentDetailProjectionTypedView", "EquipmentClassNameMaxLengthErrorMsg", typeof(System.String), false, false, true, false,  23, 200, 0, 0);
		}

		/// <summary>Method which initializes all lookup tables, contained in this object.</summary>
		private void InitPPMBuilderCopyToVesselProjectionTypedViewInfos()
		{
			// Two columns: a Boolean at index 0 and a message string at index 1.
			base.AddFieldIndexEnumForElementName(typeof(PPMBuilderCopyToVesselProjectionFieldIndex), "PPMBuilderCopyToVesselProjectionTypedView"); 
			// Success is a Boolean column, so length, scale and precision are all 0.
			base.AddElementFieldInfo("PPMBuilderCopyToVesselProjectionTypedView", "Success", typeof(System.Nullable<System.Boolean>), false, false, true, false,  0, 0, 0, 0);
			// ResponseMessage takes Int32.MaxValue as its length, so the field puts no practical
			// cap on the message.
			base.AddElementFieldInfo("PPMBuilderCopyToVesselProjectionTypedView", "ResponseMessage", typeof(System.String), false, false, true, false,  1, 2147483647, 0, 0);
		}

		#endregion
	}
}
