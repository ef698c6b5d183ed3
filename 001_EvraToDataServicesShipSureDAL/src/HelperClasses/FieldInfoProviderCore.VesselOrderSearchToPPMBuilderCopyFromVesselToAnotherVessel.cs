/*
 * Registers column metadata for eight projection result shapes with the field-info provider base
 * class. Each shape has its own private method. The method first binds a field-index enum to an
 * element name, then adds one entry per column with its CLR type, four flags, enum slot, maximum
 * length, scale and precision. Within each method the enum binding comes first and the column
 * entries follow. Every column here uses the same flag pattern (false, false, true, false), so the
 * shapes differ only in their columns, types and size limits. Three groups are near copies: the
 * two vessel order shapes, the two work order history shapes and the two copy-result shapes.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which implements the IFieldInfoProvider for the generated typed and element classes.</summary>
	internal partial class FieldInfoProviderCore : global::SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits the FieldInfo objects for the VesselOrderSearchProjectionTypedView TypedView</summary>
		private void InitVesselOrderSearchProjectionTypedViewInfos()
		{
			// Binds VesselOrderSearchProjectionFieldIndex to the element name
			// "VesselOrderSearchProjectionTypedView". Every AddElementFieldInfo call in this
			// method repeats that exact string, so renaming the element means changing the binding
			// and all 32 entries together.
			AddFieldIndexEnumForElementName(typeof(VesselOrderSearchProjectionFieldIndex), "VesselOrderSearchProjectionTypedView");
			// The arguments are element name, field name, CLR type, four flags, the slot taken
			// from the enum member, then maximum length, scale and precision. Because each slot
			// comes from its enum member, the slot is set explicitly and not by call position, so
			// a new column also needs a new member in the enum. OrdId is a string capped at 12
			// characters.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdId, 12, 0, 0);
			// CoyId allows only 4 characters, against 12 for OrdId, VesId and AccId. Each string
			// length is its own literal, so nothing keeps related identifiers in step.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.CoyId, 4, 0, 0);
			// OrdOrderNo allows 20 characters, the same cap FreightOrderNumber uses further down.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdOrderNo", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdOrderNo, 20, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrderType", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrderType, 50, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrderPriority", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrderPriority, 50, 0, 0);
			// OrderStatus allows 2 characters, while OrderType and OrderPriority just above allow
			// 50, so any value mapped to this field must fit in two characters.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrderStatus", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrderStatus, 2, 0, 0);
			// OrderName allows 250 characters, the longest string in this shape apart from the two
			// unbounded user columns near the end.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrderName", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrderName, 250, 0, 0);
			// Date columns pass 0 for length, scale and precision. In this file only strings carry
			// a length, and only Int32 and Decimal columns carry a precision.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "RequisitionDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.RequisitionDate, 0, 0, 0);
			// ExpectedDeliveryPort allows 60 characters, while ReceivedAtPort below allows 100, so
			// the two port texts have different limits.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "ExpectedDeliveryPort", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.ExpectedDeliveryPort, 60, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdDateExpectDelivery", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdDateExpectDelivery, 0, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdDateReceived", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdDateReceived, 0, 0, 0);
			// OrdStage is a 50-character string, the same width as OrderType and OrderPriority.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdStage", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdStage, 50, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "ChdDesc", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.ChdDesc, 30, 0, 0);
			// OrdOrderDate is one of five nullable DateTime columns in this shape; a row without a
			// date carries null.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdOrderDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdOrderDate, 0, 0, 0);
			// DepId allows 6 characters and DepName 30; other shapes in this file use different
			// widths for department data, so these values are not shared.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "DepId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "DepName", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.DepName, 30, 0, 0);
			// SystemAreaId, ComponentId and ParentComponentId all use the 12-character identifier
			// width.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.ComponentId, 12, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "ReceivedAtPort", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.ReceivedAtPort, 100, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "OrdDateEntered", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.OrdDateEntered, 0, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "FreightOrderNumber", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.FreightOrderNumber, 20, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			// CertificateStatus (20 characters) is the last column this shape shares with
			// VesselOrdersProjectionTypedView. The first 25 entries of both shapes match in name,
			// type and length.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "CertificateStatus", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.CertificateStatus, 20, 0, 0);
			// From here on, the columns exist only in the search shape. The four component and
			// dry-dock flags are Nullable<bool>, so null is a value distinct from false.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "IsComponentDeleted", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.IsComponentDeleted, 0, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "IsComponentActive", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.IsComponentActive, 0, 0, 0);
			// HasDefectsMapped uses the same zero length, scale and precision as every other
			// boolean column in the file.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "HasDefectsMapped", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.HasDefectsMapped, 0, 0, 0);
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "ApplicableForDryDock", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.ApplicableForDryDock, 0, 0, 0);
			// UserName passes 2147483647, which is Int32.MaxValue, as its length. That sets no
			// practical size limit, unlike the fixed caps on the other strings in this shape.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "UserName", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.UserName, 2147483647, 0, 0);
			// UserRole uses the same Int32.MaxValue length as UserName.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "UserRole", typeof(System.String), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.UserRole, 2147483647, 0, 0);
			// HasLinks is the final column; the shape ends with 32 entries.
			AddElementFieldInfo("VesselOrderSearchProjectionTypedView", "HasLinks", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)VesselOrderSearchProjectionFieldIndex.HasLinks, 0, 0, 0);
		}


		/// <summary>Inits the FieldInfo objects for the VesselOrdersProjectionTypedView TypedView</summary>
		private void InitVesselOrdersProjectionTypedViewInfos()
		{
			// Binds VesselOrdersProjectionFieldIndex to its own element name. This is a separate
			// enum from the search shape's, so matching field names here take their slots from
			// their own enum members.
			AddFieldIndexEnumForElementName(typeof(VesselOrdersProjectionFieldIndex), "VesselOrdersProjectionTypedView");
			// These 25 columns repeat the first 25 of the search shape with the same types and
			// lengths. The literals are duplicated, not shared, so a width change meant for both
			// shapes has to be made in both methods.
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdId, 12, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdOrderNo", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdOrderNo, 20, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrderType", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrderType, 50, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrderPriority", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrderPriority, 50, 0, 0);
			// OrderStatus keeps the 2-character cap here as well.
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrderStatus", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrderStatus, 2, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrderName", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrderName, 250, 0, 0);
			// RequisitionDate and the other date columns carry zero size metadata, as in the
			// search shape.
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "RequisitionDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.RequisitionDate, 0, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "ExpectedDeliveryPort", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.ExpectedDeliveryPort, 60, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdDateExpectDelivery", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdDateExpectDelivery, 0, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdDateReceived", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdDateReceived, 0, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdStage", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdStage, 50, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "ChdDesc", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.ChdDesc, 30, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdOrderDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdOrderDate, 0, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "DepId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "DepName", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.DepName, 30, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.ComponentId, 12, 0, 0);
			// ReceivedAtPort allows 100 characters, matching the search shape.
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "ReceivedAtPort", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.ReceivedAtPort, 100, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "OrdDateEntered", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.OrdDateEntered, 0, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "FreightOrderNumber", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.FreightOrderNumber, 20, 0, 0);
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			// CertificateStatus closes this shape. It has none of the boolean flags or the
			// unbounded user columns that the search shape adds.
			AddElementFieldInfo("VesselOrdersProjectionTypedView", "CertificateStatus", typeof(System.String), false, false, true, false,  (int)VesselOrdersProjectionFieldIndex.CertificateStatus, 20, 0, 0);
		}


		/// <summary>Inits the FieldInfo objects for the WorkBasketStatisticProjectionTypedView TypedView</summary>
		private void InitWorkBasketStatisticProjectionTypedViewInfos()
		{
			// Binds WorkBasketStatisticProjectionFieldIndex; the shape has three columns, a label
			// and two integers.
			AddFieldIndexEnumForElementName(typeof(WorkBasketStatisticProjectionFieldIndex), "WorkBasketStatisticProjectionTypedView");
			// Label is a string capped at 50 characters.
			AddElementFieldInfo("WorkBasketStatisticProjectionTypedView", "Label", typeof(System.String), false, false, true, false,  (int)WorkBasketStatisticProjectionFieldIndex.Label, 50, 0, 0);
			// StatCount is a nullable Int32 with scale 0 and precision 10. Ten is the number of
			// digits in Int32.MaxValue (2147483647), and an integer has no fractional digits.
			AddElementFieldInfo("WorkBasketStatisticProjectionTypedView", "StatCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkBasketStatisticProjectionFieldIndex.StatCount, 0, 0, 10);
			// SortOrder uses the same numeric metadata as StatCount. Being nullable, a row can
			// carry null for it.
			AddElementFieldInfo("WorkBasketStatisticProjectionTypedView", "SortOrder", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkBasketStatisticProjectionFieldIndex.SortOrder, 0, 0, 10);
		}


		/// <summary>Inits the FieldInfo objects for the WorkOrderHistoryProjectionTypedView TypedView</summary>
		private void InitWorkOrderHistoryProjectionTypedViewInfos()
		{
			// Binds WorkOrderHistoryProjectionFieldIndex; the shape has 24 columns.
			AddFieldIndexEnumForElementName(typeof(WorkOrderHistoryProjectionFieldIndex), "WorkOrderHistoryProjectionTypedView");
			// Seven 12-character string identifiers open the shape, PstId through PtrParentId. The
			// search shape below starts with the same seven.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "PstId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "WorkOrderId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.WorkOrderId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "PwhId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.PwhId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.ComponentId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.JobId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "PtrParentId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.PtrParentId, 12, 0, 0);
			// WocompleteDate is used as named; like ClosedDate and DueDate, it is a nullable
			// DateTime with zero size metadata.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "WocompleteDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.WocompleteDate, 0, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "ClosedDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.ClosedDate, 0, 0, 0);
			// ComponentName and JobName allow 256 characters, while ResponsibleRankDescription
			// below allows 255. The values differ by one and should be copied exactly as given.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.ComponentName, 256, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.JobName, 256, 0, 0);
			// Department, responsible rank and job type each come as a short-code and description
			// pair. The codes allow 10, 15 and 10 characters, and the descriptions allow 30, 255
			// and 30.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.DepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "DepartmentDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.DepartmentDescription, 30, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.JobTypeShortCode, 10, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.JobTypeDescription, 30, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.DueDate, 0, 0, 0);
			// Interval is a string of up to 15 characters, while NoOfDays on the next line is a
			// nullable Int32 with precision 10.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "Interval", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.Interval, 15, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "NoOfDays", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.NoOfDays, 0, 0, 10);
			// IsCritical is Nullable<bool> here, but the component explorer shape declares a
			// column of the same name as Nullable<int>. Code reading both shapes has to handle
			// each type separately.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.IsCritical, 0, 0, 0);
			// WorkOrderClass is a 30-character string; the search shape also has a separate
			// 12-character WorkOrderClassId.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "WorkOrderClass", typeof(System.String), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.WorkOrderClass, 30, 0, 0);
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// TotalRecords is the last column here. In the search shape it sits after
			// IsComponentActiveWhileRwd, with further columns after it, so the call order of
			// shared names differs between the two shapes.
			AddElementFieldInfo("WorkOrderHistoryProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkOrderHistoryProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}


		/// <summary>Inits the FieldInfo objects for the WorkOrderHistorySearchProjectionTypedView TypedView</summary>
		private void InitWorkOrderHistorySearchProjectionTypedViewInfos()
		{
			// Binds WorkOrderHistorySearchProjectionFieldIndex; this is the largest shape in the
			// file, with 41 columns.
			AddFieldIndexEnumForElementName(typeof(WorkOrderHistorySearchProjectionFieldIndex), "WorkOrderHistorySearchProjectionTypedView");
			// The first 23 entries, PstId through IsDeleted, match the history shape in name, type
			// and length. The literals are duplicated, so shared changes need editing in both
			// methods.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "PstId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkOrderId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkOrderId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "PwhId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.PwhId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.ComponentId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.JobId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "PtrParentId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.PtrParentId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WocompleteDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WocompleteDate, 0, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "ClosedDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.ClosedDate, 0, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.ComponentName, 256, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.JobName, 256, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.DepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "DepartmentDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.DepartmentDescription, 30, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.JobTypeShortCode, 10, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.JobTypeDescription, 30, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.DueDate, 0, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "Interval", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.Interval, 15, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "NoOfDays", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.NoOfDays, 0, 0, 10);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkOrderClass", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkOrderClass, 30, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// From RunningHours onward, the columns belong only to this shape. RunningHours is a
			// nullable Int32 with precision 10.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "RunningHours", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.RunningHours, 0, 0, 10);
			// PjlId is another 12-character identifier.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "PjlId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.PjlId, 12, 0, 0);
			// HasAttachments is a nullable boolean, so an unknown value reads as null rather than
			// false.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "HasAttachments", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.HasAttachments, 0, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkOrderIndicationTypeId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkOrderIndicationTypeId, 12, 0, 0);
			// DwoId and WorkOrderIndicationTypeId use the 12-character identifier width.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "DwoId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.DwoId, 12, 0, 0);
			// ClassCode allows 20 characters, the same width as ClassCode in the component
			// explorer shape.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "ClassCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.ClassCode, 20, 0, 0);
			// WotypeShortCode allows 100 characters, far more than the 10-character
			// JobTypeShortCode above.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WotypeShortCode", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WotypeShortCode, 100, 0, 0);
			// WotypeDescription allows 500 characters, the longest bounded string in the file.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WotypeDescription", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WotypeDescription, 500, 0, 0);
			// TotalHours is the only Decimal in the file, with scale 2 and precision 9. That
			// leaves at most 7 digits before the point: 1234567.89 fits, but 12345678.00 needs 10
			// digits and does not.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "TotalHours", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.TotalHours, 0, 2, 9);
			// WorkOrderClassId is a 12-character identifier, separate from the 30-character
			// WorkOrderClass text.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkOrderClassId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkOrderClassId, 12, 0, 0);
			// IsComponentActiveWhileRwd is used as named; it is a nullable boolean.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "IsComponentActiveWhileRwd", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.IsComponentActiveWhileRwd, 0, 0, 0);
			// TotalRecords here is a nullable Int32 with precision 10, like its namesake in the
			// history shape, but its call sits in the middle of this list, not at the end.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// EquipmentCategoryName allows 255 characters.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "EquipmentCategoryName", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.EquipmentCategoryName, 255, 0, 0);
			// IsOffHireLinked is a nullable boolean.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "IsOffHireLinked", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.IsOffHireLinked, 0, 0, 0);
			// CbtId is a 12-character identifier.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "CbtId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.CbtId, 12, 0, 0);
			// The three WorkPlanning columns close the shape: the Id and StatusId use 12
			// characters and the JobNumber uses 20.
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkPlanningId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkPlanningId, 12, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkPlanningJobNumber", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkPlanningJobNumber, 20, 0, 0);
			AddElementFieldInfo("WorkOrderHistorySearchProjectionTypedView", "WorkPlanningStatusId", typeof(System.String), false, false, true, false,  (int)WorkOrderHistorySearchProjectionFieldIndex.WorkPlanningStatusId, 12, 0, 0);
		}


		/// <summary>Inits the FieldInfo objects for the PPMBuilderComponentExplorerSearchResultTypedView TypedView</summary>
		private void InitPPMBuilderComponentExplorerSearchResultTypedViewInfos()
		{
			// Binds PPMBuilderComponentExplorerSearchResultFieldIndex; the shape has 21 columns.
			AddFieldIndexEnumForElementName(typeof(PPMBuilderComponentExplorerSearchResultFieldIndex), "PPMBuilderComponentExplorerSearchResultTypedView");
			// ComponentId (12) and ComponentName (256) use the same widths as in the work order
			// history shapes.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.ComponentId, 12, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.ComponentName, 256, 0, 0);
			// VesselId is a 12-character identifier and VesselName allows 250 characters.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.VesselName, 250, 0, 0);
			// ParentComponentId and SystemAreaId keep the 12-character identifier width.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.ParentComponentId, 12, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.SystemAreaId, 12, 0, 0);
			// SystemAreaName allows 80 characters.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.SystemAreaName, 80, 0, 0);
			// IsActive is a nullable boolean.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "IsActive", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.IsActive, 0, 0, 0);
			// IsCritical is a nullable Int32 with precision 10 here, not the boolean used in the
			// work order history shapes.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "IsCritical", typeof(Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.IsCritical, 0, 0, 10);
			// Maker, designer and type each come as a 12-character id followed by a text column of
			// 100, 30 and 60 characters.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "MakerId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.MakerId, 12, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.MakerName, 100, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "DesignerId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.DesignerId, 12, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.Designer, 30, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "TypeId", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.TypeId, 12, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "ModelType", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.ModelType, 60, 0, 0);
			// Position allows only 10 characters.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "Position", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.Position, 10, 0, 0);
			// ClassCode allows 20 characters.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "ClassCode", typeof(System.String), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.ClassCode, 20, 0, 0);
			// HasRunningHoursCounter, HasRevolutionCounter and HasEventsCounter are three separate
			// nullable booleans, so each can be null on its own.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "HasRunningHoursCounter", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.HasRunningHoursCounter, 0, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "HasRevolutionCounter", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.HasRevolutionCounter, 0, 0, 0);
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "HasEventsCounter", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.HasEventsCounter, 0, 0, 0);
			// TotalRecords ends the shape as a nullable Int32 with precision 10.
			AddElementFieldInfo("PPMBuilderComponentExplorerSearchResultTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)PPMBuilderComponentExplorerSearchResultFieldIndex.TotalRecords, 0, 0, 10);
		}


		/// <summary>Inits the FieldInfo objects for the PPMBuilderCopyFromVesselProjectionTypedView TypedView</summary>
		private void InitPPMBuilderCopyFromVesselProjectionTypedViewInfos()
		{
			// Binds PPMBuilderCopyFromVesselProjectionFieldIndex; the shape carries only two
			// columns, a success flag and a message.
			AddFieldIndexEnumForElementName(typeof(PPMBuilderCopyFromVesselProjectionFieldIndex), "PPMBuilderCopyFromVesselProjectionTypedView");
			// Success is Nullable<bool>, so a row can hold true, false or null.
			AddElementFieldInfo("PPMBuilderCopyFromVesselProjectionTypedView", "Success", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderCopyFromVesselProjectionFieldIndex.Success, 0, 0, 0);
			// ResponseMessage uses Int32.MaxValue (2147483647) as its length, so no practical cap
			// is set on the message text.
			AddElementFieldInfo("PPMBuilderCopyFromVesselProjectionTypedView", "ResponseMessage", typeof(System.String), false, false, true, false,  (int)PPMBuilderCopyFromVesselProjectionFieldIndex.ResponseMessage, 2147483647, 0, 0);
		}


		/// <summary>Inits the FieldInfo objects for the PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView TypedView</summary>
		private void InitPPMBuilderCopyFromVesselToAnotherVesselProjectionTypedViewInfos()
		{
			// Binds PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex. This is a
			// separate enum from the previous shape's, even though the two shapes declare the same
			// columns.
			AddFieldIndexEnumForElementName(typeof(PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex), "PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView");
			// Success repeats the previous shape's nullable boolean exactly.
			AddElementFieldInfo("PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView", "Success", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex.Success, 0, 0, 0);
			// ResponseMessage repeats the unbounded string of the previous shape. A change to
			// either copy-result shape has to be made in both methods to keep them alike.
			AddElementFieldInfo("PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView", "ResponseMessage", typeof(System.String), false, false, true, false,  (int)PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex.ResponseMessage, 2147483647, 0, 0);
		}

	}
}
