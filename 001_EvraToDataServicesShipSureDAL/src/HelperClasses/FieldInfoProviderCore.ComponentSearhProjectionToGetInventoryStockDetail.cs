/*
 * Registers column metadata with the LLBLGen Pro runtime's field-info store for six read-only
 * result shapes: a component search, a component's work orders, consumables for ordering,
 * consumption-rate graph points, a deleted-component list and inventory stock detail. Each private
 * Init method first binds a field-index enum to an element name. It then adds one entry per column
 * under that same name, giving the CLR type, four flags, the enum position, and the length, scale
 * and precision. The methods only write to the base class's registry and never read from one
 * another. Within a method, the enum binding comes first and every later call repeats its element
 * name exactly.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProviderBase. This class will register all ORMFieldInformation objects for all elements found in the assembly of this type.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits ComponentSearhProjectionTypedView's FieldInfo objects</summary>
		private void InitComponentSearhProjectionTypedViewInfos()
		{
			// Binds ComponentSearhProjectionFieldIndex to the element name that every call below
			// repeats. The string is a lookup key, so it must match those calls character for
			// character, spelling included. A mismatch would file a field under a separate element
			// from the one this enum is bound to.
			base.AddFieldIndexEnumForElementName(typeof(ComponentSearhProjectionFieldIndex), "ComponentSearhProjectionTypedView");
			// After the type come isPrimaryKey, isForeignKey, isReadOnly and isNullable, then the
			// field index, maximum length, scale and precision. Every field in this file passes
			// false, false, true, false, so none is a key and each is read-only. For strings only
			// the length is non-zero: ComponentId allows 12 characters, and scale and precision
			// stay 0.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentId, 12, 0, 0);
			// ComponentName takes 256 characters, the same cap it has in the work-orders and
			// stock-detail views, so a value that fits one view fits the others.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentType", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentType, 60, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentPosition, 10, 0, 0);
			// A boolean has no length, scale or precision, so all three trailing numbers are 0.
			// Wrapping it in System.Nullable lets a database null arrive as null rather than as
			// false.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.IsActive, 0, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			// IsCritical is a nullable byte, not a boolean, so it can hold 0 to 255. Its precision
			// of 3 is the digit count of 255, the largest byte value.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Byte>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.IsCritical, 0, 0, 3);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			// MakerName allows 100 characters, while MakerId further down is a 12-character id
			// string.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.MakerName, 100, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.Designer, 30, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.SerialNumber, 60, 0, 0);
			// The three counter fields here are nullable booleans, so each holds a yes/no value
			// rather than a number of hours, revolutions or events.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "RunningHourCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.RunningHourCounter, 0, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "RevolutionCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.RevolutionCounter, 0, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "EventCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.EventCounter, 0, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "AlternativePartNumber", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.AlternativePartNumber, 20, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "AlternateName", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.AlternateName, 60, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentCode", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentCode, 50, 0, 0);
			// Int32 fields get precision 10 because Int32.MaxValue, 2147483647, has ten digits.
			// Length and scale stay 0, as for every non-string type in this file.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ComponentSequence", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ComponentSequence, 0, 0, 10);
			// DepartmentId is capped at 6 characters, shorter than the 12 most other id strings in
			// this file use.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.DepartmentId, 6, 0, 0);
			// Date fields likewise pass 0 for length, scale and precision. Only strings and
			// numeric types set a non-zero size in this file.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "WarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.WarrantyDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "MakerId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.MakerId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "MlaIdConditionSource", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.MlaIdConditionSource, 12, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ConditionSourceId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ConditionSourceId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "PwcId", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.PwcId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "ConditionName", typeof(System.String), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.ConditionName, 60, 0, 0);
			// TotalRecords is registered as a nullable Int32 with precision 10 in four of the six
			// views here: search, work orders, consumables and stock detail.
			base.AddElementFieldInfo("ComponentSearhProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentSearhProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>Inits ComponentWorkOrdersProjectionTypedView's FieldInfo objects</summary>
		private void InitComponentWorkOrdersProjectionTypedViewInfos()
		{
			// The work-orders view follows the same pattern: its enum is bound first, then each
			// call adds one column. The cast in each call ties the field to an enum position.
			// Adding a column therefore means adding both an enum member and a matching call.
			base.AddFieldIndexEnumForElementName(typeof(ComponentWorkOrdersProjectionFieldIndex), "ComponentWorkOrdersProjectionTypedView");
			// WorkOrderId, PstId, PgrId and the other id strings in this view are capped at 12
			// characters. Most id fields in the file share that cap; MunId and CatalogItemSourceId
			// (50) and DepartmentId (6) differ.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "WorkOrderId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.WorkOrderId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "PstId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.PstId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "PtrParentId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.PtrParentId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JobId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JobName, 256, 0, 0);
			// StatusShortCode allows 100 characters, while JobTypeShortCode allows 10 and
			// FrequencyTypeShortCode 3, so short-code fields do not share one length.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "WorkOrderStatusId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.WorkOrderStatusId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "WostatusDescription", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.WostatusDescription, 100, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JobTypeId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JobTypeId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JobTypeShortCode, 10, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JobTypeDescription, 30, 0, 0);
			// IsJobCritical is a nullable boolean, whereas IsCritical in the search view is a
			// nullable byte. Code that reads both cannot treat them as the same type.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "IsJobCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.IsJobCritical, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "ResponsibleRankId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.ResponsibleRankId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "FrequencyTypeId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.FrequencyTypeId, 12, 0, 0);
			// FrequencyFromRangeValue and Frequency are nullable Int32s with precision 10.
			// FrequencyType beside them is text of up to 30 characters.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "FrequencyFromRangeValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.FrequencyFromRangeValue, 0, 0, 10);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "Frequency", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.Frequency, 0, 0, 10);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "FrequencyType", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.FrequencyType, 30, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "FrequencyTypeShortCode", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.FrequencyTypeShortCode, 3, 0, 0);
			// Five date fields follow here, each a nullable DateTime with no size values. A null
			// reading stays null instead of becoming DateTime.MinValue.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.DueDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "FromRangeDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.FromRangeDueDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "ToRangeDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.ToRangeDueDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RescheduledDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RescheduledDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "LastCompletedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.LastCompletedDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "WocompleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.WocompleteDate, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JobIntervalTypeId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JobIntervalTypeId, 12, 0, 0);
			// LeftHours is a plain Int32 count with precision 10, not a time-span type.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "LeftHours", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.LeftHours, 0, 0, 10);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "IsComponentCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.IsComponentCritical, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RescheduleCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RescheduleCount, 0, 0, 10);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "DwoId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.DwoId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "WorkOrderIndicationId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.WorkOrderIndicationId, 12, 0, 0);
			// JsaRequired and JsaPermitRequired are separate nullable booleans. MappedJsaId after
			// them is a 12-character string.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JsaRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JsaRequired, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "JsaPermitRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.JsaPermitRequired, 0, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "MappedJsaId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.MappedJsaId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RescheduleType", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RescheduleType, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RescheduleStatus", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RescheduleStatus, 12, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "PorId", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.PorId, 12, 0, 0);
			// RescheduleRequestNumber and RequestNumber share a 15-character cap, with the decimal
			// RescheduleRequestSortIndex registered between them.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RescheduleRequestNumber", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RescheduleRequestNumber, 15, 0, 0);
			// This is the only decimal in this view. Scale 4 and precision 18 allow 18 digits, 4
			// of them after the point, which leaves 14 before it. For example, 12345678901234.5678
			// fits and 123456789012345.0 does not.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RescheduleRequestSortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RescheduleRequestSortIndex, 0, 4, 18);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "RequestNumber", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.RequestNumber, 15, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "Cmttask", typeof(System.String), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.Cmttask, 50, 0, 0);
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "HasAllocatedSpares", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.HasAllocatedSpares, 0, 0, 0);
			// Each field's index comes from its enum member, not from where its call sits. Call
			// order inside the method therefore does not set a field's position.
			base.AddElementFieldInfo("ComponentWorkOrdersProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ComponentWorkOrdersProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>Inits ConsumablesForOrderProjectionTypedView's FieldInfo objects</summary>
		private void InitConsumablesForOrderProjectionTypedViewInfos()
		{
			// Binds the consumables view's enum. From here to the end of the method, every element
			// name must read ConsumablesForOrderProjectionTypedView.
			base.AddFieldIndexEnumForElementName(typeof(ConsumablesForOrderProjectionFieldIndex), "ConsumablesForOrderProjectionTypedView");
			// PtrId and PtrName reuse the 12 and 256 lengths seen on ids and names in the other
			// views.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "PtrName", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.PtrName, 256, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "PvcName", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.PvcName, 100, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivName", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivName, 100, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivMakersRef", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivMakersRef, 50, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivDrawingPos", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivDrawingPos, 50, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivPlateSheetNumber", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivPlateSheetNumber, 50, 0, 0);
			// MunId is allowed 50 characters rather than the 12 most id strings get.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "MunId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.MunId, 50, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivCritical, 0, 0, 0);
			// VivRob, VivMaxStock and VivMaxReorderLevel are nullable Int32s with precision 10, so
			// these fields carry only whole-number quantities.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivRob, 0, 0, 10);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivMaxStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivMaxStock, 0, 0, 10);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivMaxReorderLevel", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivMaxReorderLevel, 0, 0, 10);
			// PilEstPrice is a nullable Int32 and holds whole numbers only. LastPurchaseCost two
			// lines down is a decimal.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "PilEstPrice", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.PilEstPrice, 0, 0, 10);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.PendingOrders, 0, 0, 10);
			// Scale 4 with precision 19 leaves 15 digits before the point, one more than the
			// work-orders decimal. For example, 123456789012345.1234 fits.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "LastPurchaseCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.LastPurchaseCost, 0, 4, 19);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "ModelName", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.ModelName, 60, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VivDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VivDangerousGoods, 0, 0, 0);
			// DglDescription is a 50-character string sitting beside the VivDangerousGoods
			// boolean.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "DglDescription", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.DglDescription, 50, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "CatalogueItemId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.CatalogueItemId, 12, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "CatalogueId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.CatalogueId, 12, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "CatalogueName", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.CatalogueName, 100, 0, 0);
			// The length 2147483647 is Int32.MaxValue, the largest value this int argument can
			// take, so these strings have no fixed cap. BaseSupplierUnitCost is registered as
			// text, not a number, so any numeric use needs a parse.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "BaseSupplierUnitCost", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.BaseSupplierUnitCost, 2147483647, 0, 0);
			// Suppliers uses the same Int32.MaxValue length as the field above.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "Suppliers", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.Suppliers, 2147483647, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "BelvitoCategoryId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.BelvitoCategoryId, 12, 0, 0);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "VlkIdCatalogSource", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.VlkIdCatalogSource, 12, 0, 0);
			// CatalogItemSourceId allows 50 characters, while VlkIdCatalogSource beside it allows
			// 12.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "CatalogItemSourceId", typeof(System.String), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.CatalogItemSourceId, 50, 0, 0);
			// ExtraStock, NewQty and ReconditionedQty are nullable Int32 quantities with precision
			// 10.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "ExtraStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.ExtraStock, 0, 0, 10);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "NewQty", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.NewQty, 0, 0, 10);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "ReconditionedQty", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.ReconditionedQty, 0, 0, 10);
			// TotalRecords is not the last call here, since PartHasImage follows it. Each field
			// still carries its own enum index, so reordering these two calls does not change
			// either index.
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.TotalRecords, 0, 0, 10);
			base.AddElementFieldInfo("ConsumablesForOrderProjectionTypedView", "PartHasImage", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ConsumablesForOrderProjectionFieldIndex.PartHasImage, 0, 0, 0);
		}
		
		/// <summary>Inits ConsumptionRateGraphDataProjectionTypedView's FieldInfo objects</summary>
		private void InitConsumptionRateGraphDataProjectionTypedViewInfos()
		{
			// The graph view holds just three fields, Year and two quantities. All are nullable
			// Int32s with precision 10, and none is a key.
			base.AddFieldIndexEnumForElementName(typeof(ConsumptionRateGraphDataProjectionFieldIndex), "ConsumptionRateGraphDataProjectionTypedView");
			base.AddElementFieldInfo("ConsumptionRateGraphDataProjectionTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumptionRateGraphDataProjectionFieldIndex.Year, 0, 0, 10);
			base.AddElementFieldInfo("ConsumptionRateGraphDataProjectionTypedView", "UsedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumptionRateGraphDataProjectionFieldIndex.UsedQuantity, 0, 0, 10);
			base.AddElementFieldInfo("ConsumptionRateGraphDataProjectionTypedView", "ReceivedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ConsumptionRateGraphDataProjectionFieldIndex.ReceivedQuantity, 0, 0, 10);
		}
		
		/// <summary>Inits DeletedComponentToRetrieveProjectionTypedView's FieldInfo objects</summary>
		private void InitDeletedComponentToRetrieveProjectionTypedViewInfos()
		{
			// This element has a single string field whose length is Int32.MaxValue, as in the
			// consumables view.
			base.AddFieldIndexEnumForElementName(typeof(DeletedComponentToRetrieveProjectionFieldIndex), "DeletedComponentToRetrieveProjectionTypedView");
			base.AddElementFieldInfo("DeletedComponentToRetrieveProjectionTypedView", "DeletedComponentList", typeof(System.String), false, false, true, false,  (int)DeletedComponentToRetrieveProjectionFieldIndex.DeletedComponentList, 2147483647, 0, 0);
		}
		
		/// <summary>Inits GetInventoryStockDetailTypedView's FieldInfo objects</summary>
		private void InitGetInventoryStockDetailTypedViewInfos()
		{
			// Binds the stock-detail enum. This view mixes Int32 and Int64 quantities, so the type
			// to read depends on the field.
			base.AddFieldIndexEnumForElementName(typeof(GetInventoryStockDetailFieldIndex), "GetInventoryStockDetailTypedView");
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "VesselInventoryName", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.VesselInventoryName, 100, 0, 0);
			// MakersReference, DrawingPosition and PlateSheetNumber each allow 50 characters, the
			// same lengths as their Viv-prefixed counterparts in the consumables view.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "MakersReference", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.MakersReference, 50, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PlateSheetNumber, 50, 0, 0);
			// MeasurementUnit is capped at 12 characters, while the consumables view's MunId gets
			// 50.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.MeasurementUnit, 12, 0, 0);
			// Three separate nullable booleans are registered here: IsCritical,
			// IsTechnicalCritical and IsOperationalCritical. None is derived from another in this
			// registration.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "IsTechnicalCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.IsTechnicalCritical, 0, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "IsOperationalCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.IsOperationalCritical, 0, 0, 0);
			// The minimum-stock, recommended, reorder-level and Rob figures from here through Rob
			// are nullable Int32s with precision 10.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.MinimumStock, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "TechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.TechnicalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "OperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.OperationalMinStock, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "RecommendedRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.RecommendedRob, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "ReorderLevelQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.ReorderLevelQuantity, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "Rob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.Rob, 0, 0, 10);
			// TotalStock is the first Int64 in the file. Its precision of 19 matches the nineteen
			// digits of Int64.MaxValue, 9223372036854775807, so it can hold values beyond Int32's
			// range.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "TotalStock", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.TotalStock, 0, 0, 19);
			// PilIdNew, PilIdReconditioned, PilIdUsed and PltId are 12-character id strings,
			// registered alongside the new, reconditioned and used stock counts below.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PilIdNew", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PilIdNew, 12, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PilIdReconditioned", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PilIdReconditioned, 12, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PilIdUsed", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PilIdUsed, 12, 0, 0);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PltId", typeof(System.String), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PltId, 12, 0, 0);
			// The three per-condition counts are Int32, while TotalLocationStock after them is
			// Int64, so that total can exceed any single count's range.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "NewInventoryStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.NewInventoryStock, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "ReconditionedInventoryStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.ReconditionedInventoryStock, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "UsedInventoryStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.UsedInventoryStock, 0, 0, 10);
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "TotalLocationStock", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.TotalLocationStock, 0, 0, 19);
			// PendingOrders is a nullable Int32 here, the same type it has in the consumables
			// view.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.PendingOrders, 0, 0, 10);
			// Ends the stock-detail view with the same nullable Int32 TotalRecords field that the
			// search, work-orders and consumables views also carry.
			base.AddElementFieldInfo("GetInventoryStockDetailTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetInventoryStockDetailFieldIndex.TotalRecords, 0, 0, 10);
		}
	}
}
