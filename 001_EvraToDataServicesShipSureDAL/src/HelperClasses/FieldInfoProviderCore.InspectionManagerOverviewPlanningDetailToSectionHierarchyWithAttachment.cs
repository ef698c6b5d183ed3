/*
 * Registers column metadata for five typed views, so the ORM layer can map their result rows onto
 * typed fields. Each private Init method first binds a field-index enum to an element name. It
 * then adds one field description per column, passing the .NET type, four boolean flags, the
 * column's enum position, and a length, scale and precision triple. The element name string is the
 * key that ties the enum registration and every field entry of a method together. These methods
 * read no data; they only fill the lookup state held by FieldInfoProviderBase through its
 * inherited Add methods.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///  Helper Class for field information of elements in the DbSchema.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
        /// <summary>
        /// Describes the 28 columns of the planning detail view. The method is private, so only
        /// code inside FieldInfoProviderCore can run it. The element name string is repeated in
        /// full in every call below. A single misspelt copy would file that field under a different
        /// element rather than raise an error here.
        /// </summary>
        private void InitInspectionManagerOverviewPlanningDetailProjectionTypedViewInfos()
        {
			// Binds the enum type to the element name before any field is added. Each later call
			// casts an enum member to int, so a field's position comes from the enum value and not
			// from the order of these calls. Reordering the lines keeps positions intact, but
			// renumbering the enum moves every field.
			this.AddFieldIndexEnumForElementName(typeof(InspectionManagerOverviewPlanningDetailProjectionFieldIndex), "InspectionManagerOverviewPlanningDetailProjectionTypedView");
			// Every call uses the same argument layout: element name, field name, .NET type, four
			// flags (primary key, foreign key, nullable, read-only), enum position, then maximum
			// length, scale and precision. Here the flags are false, false, true, false, and the
			// string is capped at 12 characters with no scale or precision.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			// String columns put their cap in the length slot and leave scale and precision at 0.
			// For example, a vessel name longer than 60 characters exceeds the length registered
			// here.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "InspectionId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionId, 12, 0, 0);
			// Length 2 allows a two-character key only. InspectionTypeId is registered with this
			// same length in the statistic and type list views, so widening it here means changing
			// all three.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "InspectionTypeId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionTypeId, 2, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionType, 30, 0, 0);
			// Numeric fields pass 0 for length and state a precision instead. Precision 10 matches
			// the ten digits of Int32's largest value, 2,147,483,647, and scale is 0 because
			// integers have no fractional digits.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "DefaultInterval", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.DefaultInterval, 0, 0, 10);
			// Date fields pass 0 for length, scale and precision, because none of the three
			// applies to a DateTime. The same triple of zeros is used for every date and boolean
			// column in this file.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "OccuredDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.OccuredDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "NextDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.NextDueDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "FromLocation", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.FromLocation, 60, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "ToLocation", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ToLocation, 60, 0, 0);
			// CompanyName is capped at 100 characters. The statistic view below registers it with
			// the same length, so the two views accept identical values for this column.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "CompanyName", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.CompanyName, 100, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "InspectionStatus", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionStatus, 100, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "ManagementStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ManagementStartDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "PosId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "PortId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PortId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "ActivityPortName", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ActivityPortName, 60, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "PortCountryCode", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PortCountryCode, 60, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "ActivityFromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.ActivityFromDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "PpaId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.PpaId, 12, 0, 0);
			// This boolean is Nullable<Boolean>, so a row can carry true, false or no value.
			// Length, scale and precision are all 0.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "IsInternal", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.IsInternal, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "IsAuditType", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.IsAuditType, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "InspectionClosedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.InspectionClosedDate, 0, 0, 0);
			// The status code is capped at 50 characters and the description at 100. The statistic
			// view repeats both lengths, which keeps status values interchangeable between the two
			// views.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.StatusShortCode, 50, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.StatusDescription, 100, 0, 0);
			// The three finding counts share the Int32 layout: nullable type, length 0, scale 0,
			// precision 10. The same triple appears for these counts in the statistic view.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "TotalFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.TotalFindingCount, 0, 0, 10);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "OutStandingFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.OutStandingFindingCount, 0, 0, 10);
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "OverdueFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.OverdueFindingCount, 0, 0, 10);
			// The last planning column is a 12-character string, the same length used for every
			// Id-suffixed string in this method. That includes VesselId, InspectionId, PosId,
			// PortId and PpaId.
			this.AddElementFieldInfo("InspectionManagerOverviewPlanningDetailProjectionTypedView", "IalIdIntervalType", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.IalIdIntervalType, 12, 0, 0);
		}
		/// <summary>
		/// Describes the 26 columns of the statistic detail view. Its first ten columns match the
		/// planning view's VesselId through CompanyName in name, type and length, with VesselName
		/// left out. Changing one of those shared columns in one method without the other makes the
		/// two views describe the same column differently.
		/// </summary>
		private void InitInspectionManagerOverviewStatisticDetailProjectionTypedViewInfos()
		{
			// Uses a separate enum from the planning view. Shared field names such as VesselId can
			// therefore sit at different positions in each view without clashing.
			this.AddFieldIndexEnumForElementName(typeof(InspectionManagerOverviewStatisticDetailProjectionFieldIndex), "InspectionManagerOverviewStatisticDetailProjectionTypedView");
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectionId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectionTypeId", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionTypeId, 2, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionType, 30, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "DefaultInterval", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DefaultInterval, 0, 0, 10);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "OccuredDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.OccuredDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "NextDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.NextDueDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "FromLocation", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.FromLocation, 60, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "ToLocation", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.ToLocation, 60, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "CompanyName", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.CompanyName, 100, 0, 0);
			// A nullable byte column. Precision 3 covers the three digits of a byte's largest
			// value, 255, and scale 0 allows no fraction.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "IsDetain", typeof(System.Nullable<System.Byte>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsDetain, 0, 0, 3);
			// InspectionClosedDate follows the date layout of zeros, and the status fields below
			// reuse the planning view's lengths of 50 and 100.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectionClosedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionClosedDate, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.StatusShortCode, 50, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.StatusDescription, 100, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "TotalFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.TotalFindingCount, 0, 0, 10);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "OutStandingFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.OutStandingFindingCount, 0, 0, 10);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "OverdueFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.OverdueFindingCount, 0, 0, 10);
			// Inspector name is capped at 100 characters and title at 50. The department name that
			// follows allows only 30, so longer department names do not fit the registered length.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectorName", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectorName, 100, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectorTitle", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectorTitle, 50, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "DeptName", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DeptName, 30, 0, 0);
			// Three separate nullable booleans follow, each registered with 0, 0, 0 and no link
			// between them at this level. Any rule that only one of them may be true is not
			// enforced by these registrations.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "IsInspectedByShipStaff", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsInspectedByShipStaff, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "IsInspectedByOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsInspectedByOffice, 0, 0, 0);
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "IsInspectedByThirdParty", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.IsInspectedByThirdParty, 0, 0, 0);
			// InspectionSource allows 250 characters, wider than any other string in this view
			// except DetentionStatus at 255.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "InspectionSource", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.InspectionSource, 250, 0, 0);
			// A nullable single-precision float. Precision 7 reflects the roughly seven
			// significant decimal digits a float holds. A value such as 12.5 is stored exactly,
			// while a value with more than seven significant digits is rounded.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "DetainedDays", typeof(System.Nullable<System.Single>), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DetainedDays, 0, 0, 7);
			// The widest bounded string in this view, at 255 characters. The final argument stays
			// 0 because precision does not apply to strings.
			this.AddElementFieldInfo("InspectionManagerOverviewStatisticDetailProjectionTypedView", "DetentionStatus", typeof(System.String), false, false, true, false, (int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.DetentionStatus, 255, 0, 0);
		}
		/// <summary>
		/// Describes the 59 columns of the rating details view, the largest registration in this
		/// file. Its five Id columns, SectionName, SectionCode and SectionSequence have the same
		/// types and sizes as in the section hierarchy view at the end of this file. Keep those
		/// shared columns aligned when editing either method.
		/// </summary>
		private void InitInspectionRatingDetailsProjectionTypedViewInfos()
		{
			// The rating details enum is separate from the section hierarchy enum, so the shared
			// columns may have different numeric positions in the two views.
			this.AddFieldIndexEnumForElementName(typeof(InspectionRatingDetailsProjectionFieldIndex), "InspectionRatingDetailsProjectionTypedView");
			// Five 12-character id strings open the view, including both an own pair (VisId,
			// SecId) and a parent pair (ParentVisId, ParentSecId) of the same length. A parent
			// value can therefore always be compared with a child value of the same width.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "VisId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.VisId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SecId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SecId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "ParentVisId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.ParentVisId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "ParentSecId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.ParentSecId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.PtrId, 12, 0, 0);
			// Section name and description each allow 1000 characters, the widest bounded strings
			// in this method. SectionCode that follows allows 50.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionName, 1000, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionDescription", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionDescription, 1000, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionCode", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionCode, 50, 0, 0);
			// A decimal with scale 2 and precision 9, giving seven digits before the point and two
			// after. The largest value is 9,999,999.99, and a value such as 12.345 has one decimal
			// more than the scale allows. SectionSequence on the next line uses the same layout.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "StandardScale", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.StandardScale, 0, 2, 9);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionSequence", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionSequence, 0, 2, 9);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CurrentGeneralRatingId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CurrentGeneralRatingId, 12, 0, 0);
			// Rating values use precision 10, one more than StandardScale's 9, which gives eight
			// digits before the point. The upper bound is 99,999,999.99. Previous, second-last and
			// performance ratings below repeat this 2 and 10 pair.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CurrentGeneralRating", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CurrentGeneralRating, 0, 2, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CurrentGeneralRatingDescription", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CurrentGeneralRatingDescription, 500, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "PreviousGeneralRating", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.PreviousGeneralRating, 0, 2, 10);
			// A nullable boolean paired with the previous rating. The second-last rating further
			// down is paired with its own flag in the same way, each using the zero triple.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "PreviousReportCouldNotInspect", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.PreviousReportCouldNotInspect, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SecondLastGeneralRating", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SecondLastGeneralRating, 0, 2, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SecondLastReportCouldNotInspect", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SecondLastReportCouldNotInspect, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CurrentPerformanceRatingId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CurrentPerformanceRatingId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CurrentPerformanceRating", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CurrentPerformanceRating, 0, 2, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CurrentPerformanceRatingDescription", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CurrentPerformanceRatingDescription, 500, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "CouldNotInspect", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.CouldNotInspect, 0, 0, 0);
			// Length 2147483647 is Int32.MaxValue, the largest value the int length parameter can
			// take, so no smaller cap applies. Question, Answer, AnswerComment, QuestionRemarks
			// and the four last and second-last answer columns below use the same value.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.Remarks, 2147483647, 0, 0);
			// Finding and attachment totals and per-section counts all use the Int32 layout with
			// precision 10. A count above 2,147,483,647 cannot be held by the registered type.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "TotalFindings", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.TotalFindings, 0, 0, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionFindingsCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionFindingsCount, 0, 0, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "FindingsWithTechnicalDefect", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.FindingsWithTechnicalDefect, 0, 0, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "TotalAttachments", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.TotalAttachments, 0, 0, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionAttachmentsCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionAttachmentsCount, 0, 0, 10);
			// HierarchyLevel is a nullable Int32 rather than a small type. Any depth that fits in
			// an int is representable, and a row with no level carries null.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "HierarchyLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.HierarchyLevel, 0, 0, 10);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IssId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IssId, 12, 0, 0);
			// Six nullable boolean requirement and attachment flags follow, each with length,
			// scale and precision of 0. They are registered independently, so no combination of
			// them is checked at this level.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsGeneralRatingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsGeneralRatingRequired, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsPerformanceRatingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsPerformanceRatingRequired, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsFindingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsFindingRequired, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsPhotographRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsPhotographRequired, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "RequiredPhotographAttached", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.RequiredPhotographAttached, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsPerformanceRatingFindingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsPerformanceRatingFindingRequired, 0, 0, 0);
			// Two more 12-character id strings, matching the width of the other id columns in this
			// view.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "VsdId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.VsdId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SdlId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SdlId, 12, 0, 0);
			// Four nullable booleans follow. These are registered alongside IsQuestion further
			// down, so one view row can carry both section-kind and question-kind flags.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsSection", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsSection, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsUserDefinedSubSection", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsUserDefinedSubSection, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsHierarchySubSection", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsHierarchySubSection, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "HasChildNodes", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.HasChildNodes, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "Question", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.Question, 2147483647, 0, 0);
			// AnswerTypeId uses the 12-character id length, while the answer text on the next line
			// is unbounded.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "AnswerTypeId", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.AnswerTypeId, 12, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "Answer", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.Answer, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "AnswerComment", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.AnswerComment, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "QuestionRemarks", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.QuestionRemarks, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsQuestion", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsQuestion, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "LastInspectionAnswer", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.LastInspectionAnswer, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "LastInspectionAnswerComment", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.LastInspectionAnswerComment, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SecondLastInspectionAnswer", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SecondLastInspectionAnswer, 2147483647, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SecondLastInspectionAnswerComment", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SecondLastInspectionAnswerComment, 2147483647, 0, 0);
			// The question reference is capped at 20 characters, far below the unbounded question
			// text, so a longer reference does not fit the registered length.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "QuestionReferenceNumber", typeof(System.String), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.QuestionReferenceNumber, 20, 0, 0);
			// Risk rating values reuse StandardScale's decimal layout of scale 2 and precision 9,
			// capping them at 9,999,999.99. The last and second-last risk ratings below use the
			// same pair, so all three compare at the same scale.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "RiskRatingValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.RiskRatingValue, 0, 2, 9);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsSectionRiskRatingApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsSectionRiskRatingApplicable, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "LastInspectionRiskRatingValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.LastInspectionRiskRatingValue, 0, 2, 9);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SecondLastInspectionRiskRatingValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SecondLastInspectionRiskRatingValue, 0, 2, 9);
			// The final three fields are typed as plain System.Boolean, while every other boolean
			// in this file is Nullable<Boolean>. Their flag arguments are the same false, false,
			// true, false as the rest.
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "SectionHasRequiredQuestion", typeof(System.Boolean), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.SectionHasRequiredQuestion, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "AllRequiredQuestionAnswered", typeof(System.Boolean), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.AllRequiredQuestionAnswered, 0, 0, 0);
			this.AddElementFieldInfo("InspectionRatingDetailsProjectionTypedView", "IsQuestionRequired", typeof(System.Boolean), false, false, true, false, (int)InspectionRatingDetailsProjectionFieldIndex.IsQuestionRequired, 0, 0, 0);
		}
		/// <summary>
		/// Describes the 24 columns of the inspection type list view. It carries no vessel or
		/// section ids. InspectionTypeId and InspectionType keep the lengths of 2 and 30 used for
		/// the same columns in both overview views.
		/// </summary>
		private void InitInspectionTypeListProjectionTypedViewInfos()
		{
			// Registers the type list enum; its positions are independent of the overview enums
			// even where field names such as IsAuditType repeat.
			this.AddFieldIndexEnumForElementName(typeof(InspectionTypeListProjectionFieldIndex), "InspectionTypeListProjectionTypedView");
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "InspectionTypeId", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.InspectionTypeId, 2, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.InspectionType, 30, 0, 0);
			// A one-character string, the narrowest column registered in this file.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpApplicableFor", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpApplicableFor, 1, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "DefaultInterval", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.DefaultInterval, 0, 0, 10);
			// DefaultInterval and InitialInterval share the Int32 layout with precision 10.
			// DefaultInterval has the same layout in both overview views.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "InitialInterval", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.InitialInterval, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IsInternalType", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IsInternalType, 0, 0, 0);
			// VrpAbbr allows 6 characters.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpAbbr", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpAbbr, 6, 0, 0);
			// Similar names carry different types here. VrpOther1, VrpOther2 and VrpType2 are
			// integers, while VrpOther3 (6 characters) and VrpType3 (3 characters) are strings.
			// The type must be taken from these calls, not inferred from the name pattern.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpOther1", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpOther1, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpOther2", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpOther2, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpOther3", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpOther3, 6, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpType2", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpType2, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "VrpType3", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.VrpType3, 3, 0, 0);
			// Two nullable booleans describe next-due-date behaviour. Each is registered on its
			// own, with no dependency between them expressed here.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IsNextDueDateEditable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IsNextDueDateEditable, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IsRequiredNextDueDate", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IsRequiredNextDueDate, 0, 0, 0);
			// SortOrder is a nullable Int32. Rows with no value carry null rather than a default
			// number.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.SortOrder, 0, 0, 10);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IsAuditType", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IsAuditType, 0, 0, 0);
			// Five nullable booleans follow for question mapping, summary and applicability.
			// ApplicableForOffice, ApplicableForThirdParty and ApplicableForShipStaff are
			// registered independently, so any number of them may be true.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "HasMappedQuestions", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.HasMappedQuestions, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "HasOverallSummary", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.HasOverallSummary, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "ApplicableForOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.ApplicableForOffice, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "ApplicableForThirdParty", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.ApplicableForThirdParty, 0, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "ApplicableForShipStaff", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.ApplicableForShipStaff, 0, 0, 0);
			// The three Ial-prefixed id columns each use the 12-character id length, the same as
			// IalIdIntervalType in the planning view.
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IalIdDefInterval", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IalIdDefInterval, 12, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IalIdInitialInterval", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IalIdInitialInterval, 12, 0, 0);
			this.AddElementFieldInfo("InspectionTypeListProjectionTypedView", "IalIdInspectionRequiredDateType", typeof(System.String), false, false, true, false, (int)InspectionTypeListProjectionFieldIndex.IalIdInspectionRequiredDateType, 12, 0, 0);
		}
		/// <summary>
		/// Describes the 11 columns of the section hierarchy view. VisId, SecId, ParentVisId,
		/// ParentSecId, PtrId, SectionName, SectionCode and SectionSequence have the same types and
		/// sizes as in the rating details view, so edits to one should be mirrored in the other.
		/// </summary>
		private void InitSectionHierarchyWithAttachmentProjectionTypedViewInfos()
		{
			// Binds the hierarchy enum before the field entries, following the same pattern as the
			// four methods above.
			this.AddFieldIndexEnumForElementName(typeof(SectionHierarchyWithAttachmentProjectionFieldIndex), "SectionHierarchyWithAttachmentProjectionTypedView");
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "VisId", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.VisId, 12, 0, 0);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "SecId", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.SecId, 12, 0, 0);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "ParentVisId", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.ParentVisId, 12, 0, 0);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "ParentSecId", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.ParentSecId, 12, 0, 0);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.SectionName, 1000, 0, 0);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "SectionCode", typeof(System.String), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.SectionCode, 50, 0, 0);
			// SectionSequence uses scale 2 and precision 9, matching the rating details view. The
			// largest sequence value is 9,999,999.99.
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "SectionSequence", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.SectionSequence, 0, 2, 9);
			// TotalAttachments and HierarchyLevel both use the Int32 layout with length 0, scale 0
			// and precision 10.
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "TotalAttachments", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.TotalAttachments, 0, 0, 10);
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "HierarchyLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.HierarchyLevel, 0, 0, 10);
			// The only boolean in this view, registered as Nullable<Boolean> with the zero triple.
			// A row can therefore report true, false or no value for it.
			this.AddElementFieldInfo("SectionHierarchyWithAttachmentProjectionTypedView", "HasAttachmentAdded", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SectionHierarchyWithAttachmentProjectionFieldIndex.HasAttachmentAdded, 0, 0, 0);
		}
	}
}
