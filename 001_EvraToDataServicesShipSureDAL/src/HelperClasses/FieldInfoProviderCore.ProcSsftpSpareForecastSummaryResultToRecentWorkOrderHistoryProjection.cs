/*
 * Registers runtime field metadata with the ORM's field-info base class for four typed-view
 * elements, one private method per element, each built the same way. Each method first ties a
 * field-index enum type to the element name, then declares the fields one at a time. Each field
 * declaration gives its .NET type, four boolean flags, a running index, and the maximum length,
 * scale and precision values. The index comes from a local counter that is incremented after each
 * call, so a line's position fixes the index it gets, and that position has to line up with the
 * matching member of the enum. Metadata is stored per element name, so a field name that appears
 * in several elements keeps its own settings in each, including a different maximum length.
 */
#region Using directives

using System;
using System.Data.SqlTypes;
using System.Linq.Expressions;

using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
#endregion

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider for use at runtime with the adapter, self-servicing and linq2ll2sql
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Init code for ProcSsftpSpareForecastSummaryResultTypedView

		/// <summary>Inits FieldInfo objects for the ProcSsftpSpareForecastSummaryResult View type.</summary>
		private void InitProcSsftpSpareForecastSummaryResultTypedViewInfos()
		{
			// The counter starts at 0 for this element and is advanced by the post-increment
			// inside each call. The first field receives 0, and after 52 calls the last field,
			// TotalRecords, ends at index 51.
			int fieldIndex = 0;
			// Registering the enum under the same element-name string used in every call below is
			// what links the enum's members to the indexes produced by the counter. A difference
			// in either string would leave the enum and the fields describing different elements,
			// and the enum's member order must agree with the line order here.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpSpareForecastSummaryResultFieldIndex), "ProcSsftpSpareForecastSummaryResultTypedView");
			// Each call passes, in order, the element name, the field name, the field's .NET type,
			// four booleans, the index, then maximum length, scale and precision. WorkOrderId
			// takes index 0 and a maximum length of 12, the length used for most identifier
			// strings in this file.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "WorkOrderId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "PstId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "PgrId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// JobName is given a maximum length of 256, the same value ComponentName receives in
			// each of the four elements.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "JobName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "StatusId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// StatusShortCode is declared here with length 100 and StatusDescription with 250,
			// while the later elements use 12 and 100. Because metadata is keyed by element name,
			// each element keeps its own value, and changing one does not change the others.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "StatusDescription", typeof(System.String), false, false, true, false, fieldIndex++,  250, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "JobTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  10, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IntervalTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// Integer fields pass length 0 and precision 10, which is the digit count of
			// Int32.MaxValue (2147483647). Tracing the counter, IntervalFromValue is the twelfth
			// call, so it holds index 11.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IntervalFromValue", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IntervalValue", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IntervalType", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IntervalTypeShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  3, 0, 0);
			// Date fields carry no length, scale or precision, so all three trailing numbers are
			// 0. The Nullable<DateTime> type lets a row have no value here.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "FromRangeDueDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "ToRangeDueDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "DueDateIntervalTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "JobIntervalTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "WorkOrderIndicationId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// Boolean flags are declared as Nullable<bool> and, like the dates, pass 0 for all
			// three trailing numbers.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "PtrParentId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "ComponentId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "ComponentName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "ComponentMakerId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "ComponentMaker", typeof(System.String), false, false, true, false, fieldIndex++,  100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "VivId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "InventoryName", typeof(System.String), false, false, true, false, fieldIndex++,  100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false, fieldIndex++,  50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IsPartCritical", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			// VivRob, QuantityRequired and PendingOrdersQuantity follow the integer pattern at
			// indexes 31, 32 and 33.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "VivRob", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "QuantityRequired", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "PendingOrdersQuantity", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// UnitCost uses scale 4 and precision 19, which leaves 15 digits before the decimal
			// point and 4 after. It sits at index 34, directly after the three integer quantities.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "UnitCost", typeof(Nullable<System.Decimal>), false, false, true, false, fieldIndex++,  0, 4, 19);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "TotalAllocatedQuantity", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "QuantityAllocatedToJob", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "WbdId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "WidId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "MlaIdAllocationSource", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// AllocationSourceName allows 255 characters, one fewer than the 256 used for job and
			// component names.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "AllocationSourceName", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			// BurnRate through LeadTime are four consecutive nullable integers at indexes 41 to
			// 44. JobAtRisk then breaks the run as a nullable boolean at 45.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "BurnRate", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "TechnicalMin", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "OperationalMin", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "LeadTime", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "JobAtRisk", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "AverageLeadTime", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "TotalRequestedQuantity", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// PurchaseBasketPtrId is a 12-character string at index 48. It is followed by two
			// nullable boolean flags at 49 and 50.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "PurchaseBasketPtrId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IsWorkOrder", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "IsDefect", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			// TotalRecords is the last call, at index 51. Appending a field after it only extends
			// the range, but inserting one earlier shifts every following index by one, so the
			// enum must change at the same position.
			base.AddElementFieldInfo("ProcSsftpSpareForecastSummaryResultTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
		}

		#endregion

		#region Init code for PurchaseBasketProjectionTypedView

		/// <summary>Inits FieldInfo objects for the PurchaseBasketProjection View type.</summary>
		private void InitPurchaseBasketProjectionTypedViewInfos()
		{
			// The counter is local to this method, so this element's indexes restart at 0 no
			// matter how many fields the previous method registered.
			int fieldIndex = 0;
			// Binds PurchaseBasketProjectionFieldIndex to this element's name before any field is
			// added, the same order used by the other three methods.
			base.AddFieldIndexEnumForElementName(typeof(PurchaseBasketProjectionFieldIndex), "PurchaseBasketProjectionTypedView");
			// PurchaseBasketId takes index 0 with a 12-character length.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "PurchaseBasketId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "VivId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "VesselInventoryName", typeof(System.String), false, false, true, false, fieldIndex++,  100, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "MakersReference", typeof(System.String), false, false, true, false, fieldIndex++,  50, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false, fieldIndex++,  50, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false, fieldIndex++,  50, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// Three separate nullable criticality flags occupy indexes 9, 10 and 11.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "IsTechnicalCritical", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "IsOperationalCritical", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			// The stock quantities from MinimumStock through RequestedQuantity are nullable Int32
			// values with precision 10, at indexes 12 to 18.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "MinimumStock", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "TechnicalMinStock", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "OperationalMinStock", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "RecommendedRob", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "ReorderLevelQuantity", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "Rob", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "RequestedQuantity", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// LastPurchaseCost has precision 18 and scale 4, one digit less than UnitCost in the
			// first element. That gives at most 14 digits before the decimal point, and the field
			// takes index 19.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "LastPurchaseCost", typeof(Nullable<System.Decimal>), false, false, true, false, fieldIndex++,  0, 4, 18);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "PendingOrders", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// Model allows 60 characters. It is followed by a nullable boolean at index 22 and the
			// SourceId and Source strings at 23 and 24.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "Model", typeof(System.String), false, false, true, false, fieldIndex++,  60, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "IsDangerousGoods", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "SourceId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "Source", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			// RequestedDate is the only date field in this element, at index 25.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "RequestedDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			// Remarks has the largest maximum length registered anywhere here, 1000 characters.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false, fieldIndex++,  1000, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "RequestedBy", typeof(System.String), false, false, true, false, fieldIndex++,  50, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "OperationalImpactName", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "OperationalImpactDesc", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			// TotalRecords again closes the list, here at index 30 after 31 fields.
			base.AddElementFieldInfo("PurchaseBasketProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
		}

		#endregion

		#region Init code for ReactivationWorkOrdersProjectionTypedView

		/// <summary>Inits FieldInfo objects for the ReactivationWorkOrdersProjection View type.</summary>
		private void InitReactivationWorkOrdersProjectionTypedViewInfos()
		{
			// A fresh count starts at 0. This element registers 25 fields, indexes 0 to 24.
			int fieldIndex = 0;
			// Ties ReactivationWorkOrdersProjectionFieldIndex to this element name so its members
			// resolve against the indexes assigned below.
			base.AddFieldIndexEnumForElementName(typeof(ReactivationWorkOrdersProjectionFieldIndex), "ReactivationWorkOrdersProjectionTypedView");
			// PwoId comes first at index 0. The identifier strings through ResponsibleRankId all
			// use length 12.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PwoId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "JobId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PjcId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PstId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "ResponsibleRankId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  10, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			// DueDate is the only date field in this element, at index 9, with all trailing
			// numbers 0.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "JobName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// In this element StatusShortCode is limited to 12 characters and StatusDescription to
			// 100, unlike the 100 and 250 used in the first element.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, fieldIndex++,  100, 0, 0);
			// Frequency follows the integer pattern of length 0 and precision 10, at index 15.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "Frequency", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "FrequencyTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "FrequencyType", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			// FrequencyTypeShortCode is limited to 3 characters, the same limit
			// IntervalTypeShortCode has in the other elements.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "FrequencyTypeShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  3, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  15, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "IndicationTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			// IsCritical is the only boolean in this element, at index 22.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PostponeReason", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			// PorId is the final field, at index 24. This element registers no TotalRecords field,
			// unlike the first two.
			base.AddElementFieldInfo("ReactivationWorkOrdersProjectionTypedView", "PorId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
		}

		#endregion

		#region Init code for RecentWorkOrderHistoryProjectionTypedView

		/// <summary>Inits FieldInfo objects for the RecentWorkOrderHistoryProjection View type.</summary>
		private void InitRecentWorkOrderHistoryProjectionTypedViewInfos()
		{
			// The counter restarts at 0. This element registers 36 fields, indexes 0 to 35.
			int fieldIndex = 0;
			// Registers RecentWorkOrderHistoryProjectionFieldIndex for this element name before
			// its fields, as the other methods do.
			base.AddFieldIndexEnumForElementName(typeof(RecentWorkOrderHistoryProjectionFieldIndex), "RecentWorkOrderHistoryProjectionTypedView");
			// PwhId takes index 0, followed by four more 12-character identifiers at indexes 1 to
			// 4.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PwhId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PwoId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PstId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "JobTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  10, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, fieldIndex++,  100, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			// DoneDate sits right after DueDate, at index 11. Both are nullable dates with no
			// length, scale or precision.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "DoneDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			// JobName keeps the 256-character limit used for the same field in the other elements.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "JobName", typeof(System.String), false, false, true, false, fieldIndex++,  256, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "IntervalTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "IntervalTypeShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  3, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "IntervalType", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			// IntervalValue is the element's first integer, at index 17. JobIntervalType after it
			// allows 250 characters.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "IntervalValue", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "JobIntervalType", typeof(System.String), false, false, true, false, fieldIndex++,  250, 0, 0);
			// The four interval strings, CalendarInterval through EventsInterval, each allow 30
			// characters and occupy indexes 19 to 22.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "CalendarInterval", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "RunningHoursInterval", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "RevolutionsInterval", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "EventsInterval", typeof(System.String), false, false, true, false, fieldIndex++,  30, 0, 0);
			// Field names are matched as exact strings, so ResponsbilityId, ResponsbilityShortCode
			// and Responsbility must be referenced exactly as written here. They take indexes 23
			// to 25.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "ResponsbilityId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "ResponsbilityShortCode", typeof(System.String), false, false, true, false, fieldIndex++,  15, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "Responsbility", typeof(System.String), false, false, true, false, fieldIndex++,  255, 0, 0);
			// ReportedReading, at index 26, is the first of several nullable Int32 reading values.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "ReportedReading", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// The previous and next reading groups each pair a nullable date with two integer
			// readings. The previous group takes indexes 27 to 29 and the next group 30 to 32.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PreviousCounterReadingDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PreviousTotalCounterReading", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "PreviousMeterCounterReading", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "NextCounterReadingDate", typeof(Nullable<System.DateTime>), false, false, true, false, fieldIndex++,  0, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "NextTotalCounterReading", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "NextMeterCounterReading", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// WorkOrderIndicationTypeId is a 12-character string at index 33, placed between the
			// reading groups and the last two integers.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "WorkOrderIndicationTypeId", typeof(System.String), false, false, true, false, fieldIndex++,  12, 0, 0);
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "ReportedMeterReading", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
			// LeftHours is the last call, at index 35 after 36 fields. The matching enum needs a
			// member at that same position for the index to resolve.
			base.AddElementFieldInfo("RecentWorkOrderHistoryProjectionTypedView", "LeftHours", typeof(Nullable<System.Int32>), false, false, true, false, fieldIndex++,  0, 0, 10);
		}

		#endregion
	}
}
