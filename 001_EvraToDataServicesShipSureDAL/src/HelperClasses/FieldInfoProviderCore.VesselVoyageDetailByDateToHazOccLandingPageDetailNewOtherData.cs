/*
 * Registers column metadata for six typed views so the ORM can read their result rows. Each Init
 * method first registers a field index enum under a view's element name, then adds one field-info
 * entry per column giving its .NET type, key, nullable and read-only flags, enum index, maximum
 * length, scale and precision. Within a method the only order that matters is that the enum
 * registration comes before the field entries. Every field in this file is marked nullable, not a
 * primary key, not a foreign key and not read-only. The element name string links the enum to its
 * fields, so it must be spelled the same in every call of a method.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which provides the entityfieldinfo objects for a single type</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Inits VesselVoyageDetailByDateProjectionTypedView's FieldInfo objects</summary>
		private void InitVesselVoyageDetailByDateProjectionTypedViewInfos()
		{
			// Registers the enum that indexes this view's fields under the view's element name. It
			// runs before any AddElementFieldInfo call for the same name. The name string here
			// must match the first argument of every call below character for character, or those
			// fields are filed under some other element.
			AddFieldIndexEnumForElementName(typeof(VesselVoyageDetailByDateProjectionFieldIndex), "VesselVoyageDetailByDateProjectionTypedView");
			// After the type, the arguments are, in the base method's order: primary key, foreign
			// key, nullable, read-only, field index, maximum length, scale and precision. VesselId
			// is therefore a nullable, non-key, writable string of at most 12 characters. Scale
			// and precision are 0 because they do not apply to text.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.VesselId, 12, 0, 0);
			// The index passed is the enum member's integer value, so a field's position comes
			// from VesselVoyageDetailByDateProjectionFieldIndex and not from where its call sits
			// in this list.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "PosId", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.PosId, 12, 0, 0);
			// Text columns differ only in maximum length. ActivityId allows 3 characters and
			// ActivityName, below, allows 20.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ActivityId", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ActivityId, 3, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ActivityName", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ActivityName, 20, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "PosType", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.PosType, 10, 0, 0);
			// Date columns use Nullable<DateTime> to agree with the nullable flag, and pass 0 for
			// length, scale and precision because none of them apply to a date.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromDate, 0, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToDate, 0, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextportDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextportDate, 0, 0, 0);
			// EospDate, BerthDate, UnBerthDate and FaopDate each have a matching Status string of
			// 4 characters registered after the date block.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "EospDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.EospDate, 0, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "BerthDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.BerthDate, 0, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "UnBerthDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.UnBerthDate, 0, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FaopDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FaopDate, 0, 0, 0);
			// This is the first of the four 4-character status fields. It and its siblings use the
			// same flags as the dates and differ only in type and length.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "EospStatus", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.EospStatus, 4, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "BerthStatus", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.BerthStatus, 4, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "UnBerthStatus", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.UnBerthStatus, 4, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FaopStatus", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FaopStatus, 4, 0, 0);
			// The From, To and Next port groups each register the same four columns with the same
			// sizes: a 12-character id, a 60-character name, a 4-character CntCode and a nullable
			// Boolean alert flag.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortId", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortId, 12, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortName", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortName, 60, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortCntCode", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortCntCode, 4, 0, 0);
			// Boolean columns, like dates, carry no length, scale or precision, so all three are
			// 0.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortIsAlertAdded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortIsAlertAdded, 0, 0, 0);
			// The To port group starts here and repeats the From port layout exactly.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortId", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortId, 12, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortName", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortName, 60, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortCntCode", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortCntCode, 4, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortIsAlertAdded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortIsAlertAdded, 0, 0, 0);
			// The Next port group uses the same sizes again. A change to one port group's sizes is
			// not applied to the other two automatically.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortId", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortId, 12, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortName", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortName, 60, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortCntCode", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortCntCode, 4, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortIsAlertAdded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortIsAlertAdded, 0, 0, 0);
			// Coordinates are split into degree and minute decimals with scale 2 and precision 6.
			// That leaves 6 − 2 = 4 integer digits, so each value can hold at most 9999.99. For
			// example, 123.45 fits, while 12345.6 needs five integer digits and does not.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortLatDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortLatDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortLatMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortLatMinute, 0, 2, 6);
			// Each indicator is a one-character string. Together with the degree and minute fields
			// it completes one coordinate.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortLatIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortLatIndicator, 1, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortLongDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortLongDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortLongMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortLongMinute, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "FromPortLongIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.FromPortLongIndicator, 1, 0, 0);
			// The To port coordinates follow the same degree, minute and indicator layout, with
			// the same scale 2 and precision 6.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortLatDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortLatDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortLatMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortLatMinute, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortLatIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortLatIndicator, 1, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortLongDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortLongDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortLongMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortLongMinute, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "ToPortLongIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.ToPortLongIndicator, 1, 0, 0);
			// The Next port coordinates repeat the layout a third time.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortLatDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortLatDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortLatMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortLatMinute, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortLatIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortLatIndicator, 1, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortLongDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortLongDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortLongMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortLongMinute, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "NextPortLongIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.NextPortLongIndicator, 1, 0, 0);
			// IsAgentAvailable is a standalone nullable flag and does not belong to any port
			// group.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "IsAgentAvailable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.IsAgentAvailable, 0, 0, 0);
			// Distances use precision 18 and scale 2, which gives 16 integer digits. That is much
			// wider than the 4 integer digits allowed for coordinate decimals.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "TotalDistance", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.TotalDistance, 0, 2, 18);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "DistanceTravelled", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.DistanceTravelled, 0, 2, 18);
			// The CurrentActivity fields add one more position: an event date followed by the same
			// coordinate layout used for the ports.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityEventDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityEventDate, 0, 0, 0);
			// Uses the same decimal(6,2) shape as the port coordinates, so a current-activity
			// degree also cannot exceed 9999.99.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityLatDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLatDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityLatMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLatMinute, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityLatIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLatIndicator, 1, 0, 0);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityLongDegree", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLongDegree, 0, 2, 6);
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityLongMinute", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLongMinute, 0, 2, 6);
			// This is the view's final field. A column added to this view needs both a new member
			// in VesselVoyageDetailByDateProjectionFieldIndex and a call here that passes that
			// member's value.
			AddElementFieldInfo("VesselVoyageDetailByDateProjectionTypedView", "CurrentActivityLongIndicator", typeof(System.String), false, false, true, false,  (int)VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLongIndicator, 1, 0, 0);
		}
		/// <summary>Inits HazOccLandingPageDetailNewClassificationProjectionTypedView's FieldInfo objects</summary>
		private void InitHazOccLandingPageDetailNewClassificationProjectionTypedViewInfos()
		{
			// This view has only three columns. As in every method here, its enum is registered
			// before its fields.
			AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewClassificationProjectionFieldIndex), "HazOccLandingPageDetailNewClassificationProjectionTypedView");
			// The maximum length 2147483647 equals Int32.MaxValue, the largest value the length
			// parameter can hold. Unlike the other strings in this file, this column therefore has
			// no practical length bound.
			AddElementFieldInfo("HazOccLandingPageDetailNewClassificationProjectionTypedView", "ClassificationIds", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewClassificationProjectionFieldIndex.ClassificationIds, 2147483647, 0, 0);
			// ShortCode allows 5 characters. Short-code columns are sized separately in each view
			// (10 in the illness view, 5 in the open accidents view), so sizes are not shared
			// between views.
			AddElementFieldInfo("HazOccLandingPageDetailNewClassificationProjectionTypedView", "ShortCode", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewClassificationProjectionFieldIndex.ShortCode, 5, 0, 0);
			// ReportTypeId uses the same 12-character size as the other id columns.
			AddElementFieldInfo("HazOccLandingPageDetailNewClassificationProjectionTypedView", "ReportTypeId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewClassificationProjectionFieldIndex.ReportTypeId, 12, 0, 0);
		}
		/// <summary>Inits HazOccLandingPageDetailNewIllnessProjectionTypedView's FieldInfo objects</summary>
		private void InitHazOccLandingPageDetailNewIllnessProjectionTypedViewInfos()
		{
			// Registers the illness view. Its column set is the one used by the open accidents
			// view below, plus a ReportType column.
			AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewIllnessProjectionFieldIndex), "HazOccLandingPageDetailNewIllnessProjectionTypedView");
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "ImcId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.ImcId, 12, 0, 0);
			// ClassificationShortCode allows 10 characters here, twice the 5 given to the
			// same-named field in the open accidents view.
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "ClassificationShortCode", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.ClassificationShortCode, 10, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "Classification", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.Classification, 100, 0, 0);
			// Int32 columns pass precision 10, the digit count of Int32.MaxValue (2147483647),
			// with scale 0 and no length. Every Nullable<Int32> field in this file follows that
			// pattern.
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.SortOrder, 0, 0, 10);
			// ReportType is a 12-character string, the same size as the id columns.
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "ReportType", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.ReportType, 12, 0, 0);
			// TotalCount is a nullable Int32, so a row can carry no count at all, which is
			// distinct from a count of 0.
			AddElementFieldInfo("HazOccLandingPageDetailNewIllnessProjectionTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.TotalCount, 0, 0, 10);
		}
		/// <summary>Inits HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView's FieldInfo objects</summary>
		private void InitHazOccLandingPageDetailNewOpenAccidentsProjectionTypedViewInfos()
		{
			// Registers the open accidents view. It is called in a different order from the
			// illness view, which is harmless because each call's index comes from the enum.
			AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex), "HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView");
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView", "ClassificationShortCode", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.ClassificationShortCode, 5, 0, 0);
			// TotalCount and SortOrder use the shared Int32 pattern of precision 10 and scale 0.
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.TotalCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.SortOrder, 0, 0, 10);
			// ImcId is a 12-character string, like the other id columns.
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView", "ImcId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.ImcId, 12, 0, 0);
			// Classification allows 100 characters, the same as in the illness view.
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView", "Classification", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.Classification, 100, 0, 0);
		}
		/// <summary>Inits HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView's FieldInfo objects</summary>
		private void InitHazOccLandingPageDetailNewOpenIncidentsProjectionTypedViewInfos()
		{
			// Registers the open incidents view. It groups by severity, using Severity and
			// SeverityId, where the two views above use classification columns.
			AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex), "HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView");
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.VesId, 12, 0, 0);
			// Severity allows 60 characters, the same size as the names in the voyage view.
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView", "Severity", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.Severity, 60, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.TotalCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.SortOrder, 0, 0, 10);
			// SeverityId is registered after the counts. Its position still comes from its enum
			// value.
			AddElementFieldInfo("HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView", "SeverityId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.SeverityId, 12, 0, 0);
		}
		/// <summary>Inits HazOccLandingPageDetailNewOtherDataProjectionTypedView's FieldInfo objects</summary>
		private void InitHazOccLandingPageDetailNewOtherDataProjectionTypedViewInfos()
		{
			// Registers the largest view in this file after the voyage view. It mixes counts, hour
			// totals, vessel details, management dates and rating values.
			AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex), "HazOccLandingPageDetailNewOtherDataProjectionTypedView");
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesId, 12, 0, 0);
			// MexpHrs is a decimal with scale 4 and precision 11, which leaves 7 integer digits.
			// The largest value it can hold is 9999999.9999.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "MexpHrs", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.MexpHrs, 0, 4, 11);
			// The count columns that follow all share the Int32 pattern of precision 10 and scale
			// 0, and each may be null.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "NearMissCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.NearMissCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "UnsafeActCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.UnsafeActCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "UnsafeConditionCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.UnsafeConditionCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "SafeActConditionCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.SafeActConditionCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "OpenReportsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.OpenReportsCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "MyReviewsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.MyReviewsCount, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "CrewFatalityMedicalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CrewFatalityMedicalCount, 0, 0, 10);
			// PassengerMexpHrs has the same decimal(11,4) shape as MexpHrs, so both hold at most
			// 9999999.9999.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "PassengerMexpHrs", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.PassengerMexpHrs, 0, 4, 11);
			// VesselName and VesselTypeDescription each allow 60 characters.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VesselTypeDescription", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesselTypeDescription, 60, 0, 0);
			// VesselBuiltDate, ManagementStartDate and ManagementEndDate are nullable dates with
			// no length, scale or precision.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VesselBuiltDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesselBuiltDate, 0, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "WelnerenId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.WelnerenId, 12, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "ManagementStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.ManagementStartDate, 0, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "ManagementEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.ManagementEndDate, 0, 0, 0);
			// HasVesselLeftManagement and IsNextPositionAvailable are nullable Booleans. Each can
			// be true, false or absent.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "HasVesselLeftManagement", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.HasVesselLeftManagement, 0, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "IsNextPositionAvailable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.IsNextPositionAvailable, 0, 0, 0);
			// VoiRatingValue is an Int32 with precision 10. Its companion strings below are sized
			// independently: 255 characters for the color, 12 for the id and 2000 for the impact.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VoiRatingValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingValue, 0, 0, 10);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VoiRatingColor", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingColor, 255, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VoiRatingId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingId, 12, 0, 0);
			// At 2000 characters, VoiRatingImpact is the longest bounded string in this file. Only
			// the unbounded ClassificationIds allows more.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "VoiRatingImpact", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingImpact, 2000, 0, 0);
			// This is the only Double field in the file. Precision 15 matches the number of
			// decimal digits a double carries reliably, and scale stays 0 as it does for
			// floating-point types.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "RightShipValue", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.RightShipValue, 0, 0, 15);
			// Ghgrating is a single character.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "Ghgrating", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.Ghgrating, 1, 0, 0);
			// CiiratingValue and CiiattainedValue are decimal(18,4), which allows 14 integer
			// digits and 4 decimal places.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "CiiratingValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiratingValue, 0, 4, 18);
			// CiiratingGrade allows 2 characters. CiiratingColor, next, allows 50, compared with
			// the 255 allowed for VoiRatingColor.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "CiiratingGrade", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiratingGrade, 2, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "CiiratingColor", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiratingColor, 50, 0, 0);
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "CiiattainedValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiattainedValue, 0, 4, 18);
			// PlkIdRecordType uses the common 12-character id size.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "PlkIdRecordType", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.PlkIdRecordType, 12, 0, 0);
			// This is the last field of the last view here. Like every other count, it is a
			// nullable Int32 with precision 10.
			AddElementFieldInfo("HazOccLandingPageDetailNewOtherDataProjectionTypedView", "PendingActionsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.PendingActionsCount, 0, 0, 10);
		}
		#endregion
	}
}
