/*
 * Registers column metadata for the result sets of several stored-procedure typed views with the
 * LLBLGen field-info provider, one private method per view. Each method first ties a field-index
 * enum to the view's element name, then adds one entry per column giving its name, .NET type,
 * enum-derived index, and length, scale and precision. The methods are private to
 * FieldInfoProviderCore and write only through the inherited AddFieldIndexEnumForElementName and
 * AddElementFieldInfo, so the data they add lives in the provider's base-class registries. Inside
 * each method the enum registration comes first and every field call repeats the same element name
 * string.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Specialized version of FieldInfoProviderBase which also inits ElementFieldInfo objects for the elements which are defined within the stored procedure typed views it wraps.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits the ElementFieldInfo objects for the typed view GetOffsignerCrewListForOpenPayrollResult</summary>
		private void InitGetOffsignerCrewListForOpenPayrollResultTypedViewInfos()
		{
			// Ties the GetOffsignerCrewListForOpenPayrollResultFieldIndex enum to the element name
			// "GetOffsignerCrewListForOpenPayrollResultTypedView". Every call below repeats this
			// string verbatim. A call whose name differed by even one character would file its
			// field under a separate element, not under this view.
			this.AddFieldIndexEnumForElementName(typeof(GetOffsignerCrewListForOpenPayrollResultFieldIndex), "GetOffsignerCrewListForOpenPayrollResultTypedView");
			// Each call passes the element name, the field name, the .NET type, four flags, the
			// field index cast from the enum, and then max length, scale and precision. The four
			// flags are false, false, true, false on every call in this file. String fields carry
			// a length and zero scale and precision, so CliId is capped at 12 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CliId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliId, 12, 0, 0);
			// PayId, PpcId, CrwId, SetId, VesId and CcdId all share the 12-character limit used by
			// CliId.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "PayId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "PpcId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PpcId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "SetId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CcdId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CcdId, 12, 0, 0);
			// VesName allows 60 characters, five times the 12 used by the id columns above.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesName, 60, 0, 0);
			// Boolean fields pass 0 for length, scale and precision because none of the three
			// applies. The type is Nullable<Boolean>, so a row can carry no value here.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "IsVesselOnboard", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsVesselOnboard, 0, 0, 0);
			// CliDescription allows 510 characters. That is the largest finite string limit in
			// this view.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CliDescription", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliDescription, 510, 0, 0);
			// CrwForeName and CrwSurname allow 60 characters each and CrwMiddleNames allows 100.
			// The same three limits recur in PRLEarningSummaryResult further down.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwSurname, 60, 0, 0);
			// CrewPcn allows 20 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrewPcn, 20, 0, 0);
			// Integer fields pass precision 10, which is the digit count of Int32.MaxValue
			// (2147483647), with length and scale 0. SasId is registered in this view but not in
			// the Projection view below.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "SasId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SasId, 0, 0, 10);
			// DateTime fields pass zeros for length, scale and precision. The nullable type allows
			// a row to have no start or end date.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetStartDate, 0, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetEndDate, 0, 0, 0);
			// Money columns use scale 2 and precision 18, leaving 16 digits before the decimal
			// point. The largest value that fits is 9999999999999999.99. The same pair applies to
			// every decimal field through EastimatedBalance.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "ContractualEarning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractualEarning, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "AdditionalEarning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AdditionalEarning, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "Deduction", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Deduction, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "Expenses", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Expenses, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "Contribution", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Contribution, 0, 2, 18);
			// RollOverBalance, AccumulativeBalance and EastimatedBalance use the same 18/2 decimal
			// shape as the earnings columns above.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "RollOverBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RollOverBalance, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "AccumulativeBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AccumulativeBalance, 0, 2, 18);
			// The field is registered as "EastimatedBalance", spelled exactly as it appears in the
			// enum. Any lookup by name has to use this same spelling.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "EastimatedBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.EastimatedBalance, 0, 2, 18);
			// 2147483647 equals Int32.MaxValue. It is passed as the length for RankDescription,
			// RankShortCode and Department alike, so a short code gets the same limit as a
			// description.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankShortCode, 2147483647, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "Department", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Department, 2147483647, 0, 0);
			// CurrencyId uses the 12-character id limit. PRLEarningSummaryResult registers its
			// currency field as CurId with length 3.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "CurrencyId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CurrencyId, 12, 0, 0);
			// ContractCount is a nullable Int32 with precision 10, the same shape as SasId.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "ContractCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractCount, 0, 0, 10);
			// IsOverdueContractRestricted and IsContractExpired are nullable booleans with
			// all-zero sizing, like IsVesselOnboard.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "IsOverdueContractRestricted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsOverdueContractRestricted, 0, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "IsContractExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsContractExpired, 0, 0, 0);
			// PayDays has scale 2 but only precision 10, which leaves 8 digits before the point
			// and a maximum of 99999999.99. That is narrower than the 18-digit money columns but
			// still allows fractional days such as 12.50.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "PayDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayDays, 0, 2, 10);
			// TotalRowCount is a nullable Int32 with precision 10. It is the last field registered
			// for this view.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultTypedView", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.TotalRowCount, 0, 0, 10);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view GetOffsignerCrewListProjection</summary>
		private void InitGetOffsignerCrewListProjectionTypedViewInfos()
		{
			// The Projection view has its own element name and its own enum,
			// GetOffsignerCrewListProjectionFieldIndex. A field such as CliId that appears in both
			// offsigner views gets its position from whichever enum is used. Its index in one view
			// therefore says nothing about its index in the other.
			this.AddFieldIndexEnumForElementName(typeof(GetOffsignerCrewListProjectionFieldIndex), "GetOffsignerCrewListProjectionTypedView");
			// Id is typed as plain System.Int32 rather than Nullable<Int32>. It is the only
			// non-nullable value-type field registered in this file. Its precision is 10, matching
			// the digit count of Int32.MaxValue.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "Id", typeof(System.Int32), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.Id, 0, 0, 10);
			// CliId, PayId and PpcId keep the same 12-character limit they have in the Result
			// view.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CliId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CliId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "PayId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.PayId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "PpcId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.PpcId, 12, 0, 0);
			// The call order here differs from the Result view, where CrwId precedes SetId. Each
			// call supplies its own enum index, so the order of calls does not decide a field's
			// position.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "SetId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "VesId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CcdId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CcdId, 12, 0, 0);
			// VesName keeps its 60-character limit and CliDescription, two lines below, its 510.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "VesName", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.VesName, 60, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "IsVesselOnboard", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.IsVesselOnboard, 0, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CliDescription", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CliDescription, 510, 0, 0);
			// The name fields repeat the Result view's limits: 60 for fore name and surname and
			// 100 for middle names. CrewPcn, after them, allows 20.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrewPcn", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrewPcn, 20, 0, 0);
			// SetStartDate and SetEndDate are nullable DateTime fields with all-zero sizing, as in
			// the Result view.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.SetStartDate, 0, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.SetEndDate, 0, 0, 0);
			// Deduction is registered before ContractualEarning here, the reverse of the Result
			// view. Positions still come from the enum index passed on each call. All money fields
			// in this block use scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "Deduction", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.Deduction, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "ContractualEarning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.ContractualEarning, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "AdditionalEarning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.AdditionalEarning, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "Contribution", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.Contribution, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "Expenses", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.Expenses, 0, 2, 18);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "RollOverBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.RollOverBalance, 0, 2, 18);
			// EastimatedBalance keeps the same spelling as in the Result view, so both views share
			// this field name exactly.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "EastimatedBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.EastimatedBalance, 0, 2, 18);
			// PetId and CrwEttId are 12-character strings. They are registered only in this
			// Projection view, not in the Result view.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "PetId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.PetId, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrwEttId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrwEttId, 12, 0, 0);
			// RankDescription, RankShortCode and Department again take Int32.MaxValue (2147483647)
			// as their length.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.RankDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.RankShortCode, 2147483647, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "Department", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.Department, 2147483647, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CurrencyId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CurrencyId, 12, 0, 0);
			// TotalRowCount comes before CrewStatus and NatId here, while it is the last field in
			// the Result view.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.TotalRowCount, 0, 0, 10);
			// CrewStatus allows 12 characters and NatId, on the next line, 6. Neither field is
			// registered in the Result view.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "CrewStatus", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.CrewStatus, 12, 0, 0);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "NatId", typeof(System.String), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.NatId, 6, 0, 0);
			// ContractCount keeps the same nullable Int32 shape with precision 10 as in the Result
			// view.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "ContractCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.ContractCount, 0, 0, 10);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "IsOverdueContractRestricted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.IsOverdueContractRestricted, 0, 0, 0);
			// PayDays keeps scale 2 and precision 10 here too, so values run up to 99999999.99.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "PayDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.PayDays, 0, 2, 10);
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "IsContractExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.IsContractExpired, 0, 0, 0);
			// At this point the Projection view registers AccumulativeValue, while the Result view
			// registers AccumulativeBalance. Both use scale 2 and precision 18, but their field
			// names do not match across the two views.
			this.AddElementFieldInfo("GetOffsignerCrewListProjectionTypedView", "AccumulativeValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetOffsignerCrewListProjectionFieldIndex.AccumulativeValue, 0, 2, 18);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view GetPayrollCrewAllotmentSummaryProjection</summary>
		private void InitGetPayrollCrewAllotmentSummaryProjectionTypedViewInfos()
		{
			// Ties GetPayrollCrewAllotmentSummaryProjectionFieldIndex to its element name. The
			// view has seven fields, and none of them is an identifier column.
			this.AddFieldIndexEnumForElementName(typeof(GetPayrollCrewAllotmentSummaryProjectionFieldIndex), "GetPayrollCrewAllotmentSummaryProjectionTypedView");
			// TransactionDate is a nullable DateTime with all-zero sizing.
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "TransactionDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.TransactionDate, 0, 0, 0);
			// AllotmentType allows 255 characters.
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "AllotmentType", typeof(System.String), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.AllotmentType, 255, 0, 0);
			// TransactionValue uses scale 2 and precision 18, the same 16-digits-before-the-point
			// shape as the offsigner money columns.
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "TransactionValue", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.TransactionValue, 0, 2, 18);
			// BeneficiaryCurrency uses the 12-character limit shared by the id fields.
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "BeneficiaryCurrency", typeof(System.String), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.BeneficiaryCurrency, 12, 0, 0);
			// BeneficiaryAccountName allows 400 characters, BankName 300 and AccountNumber 70.
			// Values longer than these lengths fall outside the registered metadata.
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "BeneficiaryAccountName", typeof(System.String), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.BeneficiaryAccountName, 400, 0, 0);
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "BankName", typeof(System.String), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.BankName, 300, 0, 0);
			this.AddElementFieldInfo("GetPayrollCrewAllotmentSummaryProjectionTypedView", "AccountNumber", typeof(System.String), false, false, true, false, (int)GetPayrollCrewAllotmentSummaryProjectionFieldIndex.AccountNumber, 70, 0, 0);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresult</summary>
		private void InitGetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedViewInfos()
		{
			// The element name ends in lower-case "ByPayIdresult", exactly as the enum name does.
			// Every call in this method must repeat that exact casing.
			this.AddFieldIndexEnumForElementName(typeof(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex), "GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView");
			// PayId and PpcId are the only string fields in this view, each limited to 12
			// characters.
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "PayId", typeof(System.String), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.PayId, 12, 0, 0);
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "PpcId", typeof(System.String), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.PpcId, 12, 0, 0);
			// Totals here use precision 38 with scale 2, leaving 36 digits before the point. That
			// is twice the 18-digit width used by the offsigner views for similar earnings and
			// deduction columns.
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "Earnings", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Earnings, 0, 2, 38);
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "Deduction", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Deduction, 0, 2, 38);
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "Expenses", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Expenses, 0, 2, 38);
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "Contribution", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Contribution, 0, 2, 38);
			// EstContractualEarning shares the 38/2 shape of the other four totals in this view.
			this.AddElementFieldInfo("GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView", "EstContractualEarning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.EstContractualEarning, 0, 2, 38);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view GetPayrollCrewTotalPayscaleDetailByPayIdresult</summary>
		private void InitGetPayrollCrewTotalPayscaleDetailByPayIdresultTypedViewInfos()
		{
			// Ties GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex to its element name,
			// which also uses the lower-case "result" ending. The view has three fields.
			this.AddFieldIndexEnumForElementName(typeof(GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex), "GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView");
			// PpcId and PsnId, on the next line, are 12-character strings.
			this.AddElementFieldInfo("GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView", "PpcId", typeof(System.String), false, false, true, false, (int)GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex.PpcId, 12, 0, 0);
			this.AddElementFieldInfo("GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView", "PsnId", typeof(System.String), false, false, true, false, (int)GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex.PsnId, 12, 0, 0);
			// TotalPayScaleTransaction uses precision 38 and scale 2, matching the totals in the
			// earning-and-deduction view.
			this.AddElementFieldInfo("GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView", "TotalPayScaleTransaction", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex.TotalPayScaleTransaction, 0, 2, 38);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view OpenPayrollPeriodProjection</summary>
		private void InitOpenPayrollPeriodProjectionTypedViewInfos()
		{
			// Ties OpenPayrollPeriodProjectionFieldIndex to its element name. Only two fields are
			// registered for this view.
			this.AddFieldIndexEnumForElementName(typeof(OpenPayrollPeriodProjectionFieldIndex), "OpenPayrollPeriodProjectionTypedView");
			// PayId allows 12 characters, as it does in every other view in this file that
			// registers it.
			this.AddElementFieldInfo("OpenPayrollPeriodProjectionTypedView", "PayId", typeof(System.String), false, false, true, false, (int)OpenPayrollPeriodProjectionFieldIndex.PayId, 12, 0, 0);
			// ErrorMessage takes Int32.MaxValue (2147483647) as its length, the same value used
			// for the rank and sync message text fields.
			this.AddElementFieldInfo("OpenPayrollPeriodProjectionTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)OpenPayrollPeriodProjectionFieldIndex.ErrorMessage, 2147483647, 0, 0);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view PRLEarningSummaryResult</summary>
		private void InitPRLEarningSummaryResultTypedViewInfos()
		{
			// Ties PRLEarningSummaryResultFieldIndex to its element name. The fields mix crew
			// identity, rank and nationality, totals and per-payscale amounts.
			this.AddFieldIndexEnumForElementName(typeof(PRLEarningSummaryResultFieldIndex), "PRLEarningSummaryResultTypedView");
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwId, 12, 0, 0);
			// SetId uses the 12-character limit and VesName, on the next line, 60, as in the
			// offsigner views.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "SetId", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.VesName, 60, 0, 0);
			// CoyId allows only 4 characters and CurId, on the next line, only 3. Both are far
			// shorter than the 12-character ids used for CrwId and SetId in this view.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CurId", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CurId, 3, 0, 0);
			// CrwPid allows 20 characters, the same length CrewPcn has in the offsigner views.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwPid", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwPid, 20, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			// CrwRank allows 255 characters and CrwRankCategory 60. The offsigner views size their
			// rank fields at Int32.MaxValue instead.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwRank", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwRank, 255, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwRankCategory", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwRankCategory, 60, 0, 0);
			// CrwNationality allows 4 characters, while the NatId field of the offsigner
			// Projection view allows 6.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwNationality", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwNationality, 4, 0, 0);
			// CrwOnboardDays is a decimal with scale 0 and precision 18, so it holds whole numbers
			// of up to 18 digits only. A value like 12.5 fits the offsigner PayDays field but not
			// this one.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwOnboardDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwOnboardDays, 0, 0, 18);
			// CrwTotalEarnings uses scale 2 and precision 18, the same as the Amount field at the
			// end of this view.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "CrwTotalEarnings", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.CrwTotalEarnings, 0, 2, 18);
			// Sequence is a nullable Int64 with precision 19, which is the digit count of
			// Int64.MaxValue (9223372036854775807). It is the only 64-bit field in this file.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "Sequence", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.Sequence, 0, 0, 19);
			// IsOfficer is a nullable boolean with all-zero sizing.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.IsOfficer, 0, 0, 0);
			// PsnId allows 12 characters and PsnName 255, the same limits the allowance-tracker
			// view uses for its fields of those names.
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "PsnId", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.PsnId, 12, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "PsnName", typeof(System.String), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.PsnName, 255, 0, 0);
			this.AddElementFieldInfo("PRLEarningSummaryResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLEarningSummaryResultFieldIndex.Amount, 0, 2, 18);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view PRLGetAllowanceTrackerPayscalesProjection</summary>
		private void InitPRLGetAllowanceTrackerPayscalesProjectionTypedViewInfos()
		{
			// Ties PRLGetAllowanceTrackerPayscalesProjectionFieldIndex to its element name. All
			// nine fields in this view are strings.
			this.AddFieldIndexEnumForElementName(typeof(PRLGetAllowanceTrackerPayscalesProjectionFieldIndex), "PRLGetAllowanceTrackerPayscalesProjectionTypedView");
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "PsnId", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PsnId, 12, 0, 0);
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "PsnName", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PsnName, 255, 0, 0);
			// PsnCode allows 64 characters.
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "PsnCode", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PsnCode, 64, 0, 0);
			// PerDayCostHeader and ValueHeader allow 10 characters each and TotalHeader allows 20.
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "PerDayCostHeader", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.PerDayCostHeader, 10, 0, 0);
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "ValueHeader", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.ValueHeader, 10, 0, 0);
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "TotalHeader", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.TotalHeader, 20, 0, 0);
			// DayPsnId mirrors PsnId at 12 characters. The two fields after it are spelled
			// "DayPsnname" and "DayPsncode" with lower-case letters, unlike PsnName and PsnCode,
			// so lookups by name must match that casing.
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "DayPsnId", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.DayPsnId, 12, 0, 0);
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "DayPsnname", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.DayPsnname, 255, 0, 0);
			this.AddElementFieldInfo("PRLGetAllowanceTrackerPayscalesProjectionTypedView", "DayPsncode", typeof(System.String), false, false, true, false, (int)PRLGetAllowanceTrackerPayscalesProjectionFieldIndex.DayPsncode, 64, 0, 0);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view PRLOnboardPendingCrewTransactionProjection</summary>
		private void InitPRLOnboardPendingCrewTransactionProjectionTypedViewInfos()
		{
			// Ties PRLOnboardPendingCrewTransactionProjectionFieldIndex to its element name. The
			// view mixes location, amount and file-status fields.
			this.AddFieldIndexEnumForElementName(typeof(PRLOnboardPendingCrewTransactionProjectionFieldIndex), "PRLOnboardPendingCrewTransactionProjectionTypedView");
			// CliId, VesId and PayId use the 12-character limit. CliDescription allows 510 and
			// VesName 60.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "CliId", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.CliId, 12, 0, 0);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "CliDescription", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.CliDescription, 510, 0, 0);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "VesId", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "VesName", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.VesName, 60, 0, 0);
			// Currency allows 10 characters, between the 3 of CurId and the 12 of CurrencyId in
			// the other views.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "Currency", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.Currency, 10, 0, 0);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "IsVesselOnboard", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.IsVesselOnboard, 0, 0, 0);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "PayId", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.PayId, 12, 0, 0);
			// Amounts here use scale 2 and precision 15, leaving 13 digits before the point, so
			// the largest value is 9999999999999.99. Every decimal field through Total in this
			// view uses that shape.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "Earnings", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.Earnings, 0, 2, 15);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "Deductions", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.Deductions, 0, 2, 15);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "Contributions", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.Contributions, 0, 2, 15);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "Expenses", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.Expenses, 0, 2, 15);
			// PreviousBalance, EstContractualEarnings, RollOverBalance and AccumulativeBalance
			// share the 15/2 shape of the amounts above.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "PreviousBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.PreviousBalance, 0, 2, 15);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "EstContractualEarnings", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.EstContractualEarnings, 0, 2, 15);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "RollOverBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.RollOverBalance, 0, 2, 15);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "AccumulativeBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.AccumulativeBalance, 0, 2, 15);
			// FileSendStatus allows 12 characters.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "FileSendStatus", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.FileSendStatus, 12, 0, 0);
			// EmailDescription allows 1260 characters, the largest finite string limit in this
			// file.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "EmailDescription", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.EmailDescription, 1260, 0, 0);
			// PayDays is a nullable Int32 with precision 10 here, whereas the offsigner views type
			// their PayDays field as a decimal with scale 2. Whole days only fit this field.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "PayDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.PayDays, 0, 0, 10);
			// Total uses scale 2 and precision 15, like the other amounts in this view.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.Total, 0, 2, 15);
			// AllotmentFileOptionDescription allows 48 characters. It sits next to
			// AllotmentFileOption, a nullable Int32 with precision 10.
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "AllotmentFileOptionDescription", typeof(System.String), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.AllotmentFileOptionDescription, 48, 0, 0);
			this.AddElementFieldInfo("PRLOnboardPendingCrewTransactionProjectionTypedView", "AllotmentFileOption", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PRLOnboardPendingCrewTransactionProjectionFieldIndex.AllotmentFileOption, 0, 0, 10);
		}

		/// <summary>Inits the ElementFieldInfo objects for the typed view PRLSyncCrewDataToPayrollMvProjection</summary>
		private void InitPRLSyncCrewDataToPayrollMvProjectionTypedViewInfos()
		{
			// Ties PRLSyncCrewDataToPayrollMvProjectionFieldIndex to its element name. Four fields
			// are registered for this view.
			this.AddFieldIndexEnumForElementName(typeof(PRLSyncCrewDataToPayrollMvProjectionFieldIndex), "PRLSyncCrewDataToPayrollMvProjectionTypedView");
			// SyncDataForId uses the 12-character id limit.
			this.AddElementFieldInfo("PRLSyncCrewDataToPayrollMvProjectionTypedView", "SyncDataForId", typeof(System.String), false, false, true, false, (int)PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncDataForId, 12, 0, 0);
			// SyncSuccess is a nullable boolean, so a row can carry no success value as well as
			// true or false.
			this.AddElementFieldInfo("PRLSyncCrewDataToPayrollMvProjectionTypedView", "SyncSuccess", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncSuccess, 0, 0, 0);
			// SyncMessage and SyncErrorMessage both take Int32.MaxValue (2147483647) as their
			// length, the same value used for ErrorMessage in OpenPayrollPeriodProjection.
			this.AddElementFieldInfo("PRLSyncCrewDataToPayrollMvProjectionTypedView", "SyncMessage", typeof(System.String), false, false, true, false, (int)PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncMessage, 2147483647, 0, 0);
			this.AddElementFieldInfo("PRLSyncCrewDataToPayrollMvProjectionTypedView", "SyncErrorMessage", typeof(System.String), false, false, true, false, (int)PRLSyncCrewDataToPayrollMvProjectionFieldIndex.SyncErrorMessage, 2147483647, 0, 0);
		}
	}
}
