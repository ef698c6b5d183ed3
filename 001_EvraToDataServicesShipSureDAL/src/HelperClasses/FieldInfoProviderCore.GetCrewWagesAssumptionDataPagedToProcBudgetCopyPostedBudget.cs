/*
 * Registers, with the LLBLGen Pro field-info base class, the column metadata for seven read-only
 * result shapes that the class handles as typed views: two crew-wage lists and five budget lists.
 * Each private Init method first binds a field-index enum type to an element name string. It then
 * adds one entry per column, giving the column name, its CLR type, four flags, the enum-derived
 * index, and a max length, scale and precision. All state lives in the base class registry and is
 * keyed by the element name, so every call within a method must repeat that string exactly. Each
 * method touches only the entries for its own element name and calls none of the others.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfo Provider core. Provides the FieldInfo objects.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initialization routine for the 'GetCrewWagesAssumptionDataPagedResult' typed view</summary>
		private void InitGetCrewWagesAssumptionDataPagedResultTypedViewInfos()
		{
			// Registers the 26 columns of GetCrewWagesAssumptionDataPagedResultTypedView. The enum
			// binding comes first, so that each later entry's integer index can be tied back to a
			// member of GetCrewWagesAssumptionDataPagedResultFieldIndex under the same element
			// name. A misspelt element name in any later call would register that column under a
			// separate, unbound element rather than this one.
			AddFieldIndexEnumForElementName(typeof(GetCrewWagesAssumptionDataPagedResultFieldIndex), "GetCrewWagesAssumptionDataPagedResultTypedView");
			// The arguments follow LLBLGen's order: element name, field name, CLR type, then the
			// primary-key, foreign-key, read-only and nullable flags, then the field index, max
			// length, scale and precision. Every entry in this file passes the same four flags,
			// false, false, true, false. For BccId the string type takes max length 12, and scale
			// and precision stay 0 because only text columns use a length.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "BccId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkDescription, 255, 0, 0);
			// Int64 is registered with precision 19 because the largest long, 9223372036854775807,
			// has 19 digits. Scale is 0 and length is 0, as for every integer column here.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "NatDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatDescription, 50, 0, 0);
			// Int32 columns carry precision 10, matching the 10 digits of int.MaxValue
			// (2147483647). BccContractLength is nullable here, so readers must handle a missing
			// value.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccContractLength, 0, 0, 10);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "PsyId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "PsyYear", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyYear, 25, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.AccountCode, 12, 0, 0);
			// CtsId has length 12 in this view, but length 14 in the GetCrewWagesPagedResult
			// registration. Values copied from that view into this one can be two characters
			// longer than this entry declares.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtsId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdDescription, 100, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtsDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsDescription, 100, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CcoId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoId, 12, 0, 0);
			// CcoCost is a non-nullable decimal with scale 2 and precision 18, which leaves 16
			// digits before the point. For example, 1234567890123456.78 fits, and one more integer
			// digit would not. Its sibling CtsSequenceNo is nullable with the same shape.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CcoCost", typeof(System.Decimal), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoCost, 0, 2, 18);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdSeq, 0, 0, 10);
			// CtsSequenceNo is a decimal(18,2) and not an integer like CtdSeq. Code that orders or
			// compares by it must treat it as decimal, and can see values such as 3.50.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsSequenceNo, 0, 2, 18);
			// Boolean columns pass 0 for length, scale and precision, because none of those sizes
			// apply to a bit value.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsOfficer, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "IsCateringCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsCateringCrew, 0, 0, 0);
			// IsTemplateIncluded is registered as plain Boolean, while the neighbouring flags are
			// Nullable<Boolean>. A consumer can read it without a null check. The same holds for
			// CtsExcludeInAdditionalBonusCalculation below.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsTemplateIncluded, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsNationalityApplicable, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsSplitUpApplicableForCba, 0, 0, 0);
			// The field name string is identical to the enum member name here, as in every entry
			// in this file. Renaming either one alone breaks that pairing, so keep the spelling
			// exactly as it stands.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsAlreadyExsistsInDatabase, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtsExcludeInAdditionalBonusCalculation", typeof(System.Boolean), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtsCode", typeof(System.String), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsCode, 50, 0, 0);
			// CtsIsAfterOverlapPercentage is the last entry in this view and carries the highest
			// enum-derived position among its columns as listed. It is a nullable flag like most
			// others here.
			AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultTypedView", "CtsIsAfterOverlapPercentage", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsIsAfterOverlapPercentage, 0, 0, 0);
		}

		/// <summary>Initialization routine for the 'GetCrewWagesPagedResult' typed view</summary>
		private void InitGetCrewWagesPagedResultTypedViewInfos()
		{
			// Registers the 29 columns of GetCrewWagesPagedResultTypedView. It starts with the
			// same 26 columns as the assumption view and adds CcoRemarks, RnkShortCode and
			// RnkShortName. The two views are bound to separate enums, so an index from one must
			// not be used against the other.
			AddFieldIndexEnumForElementName(typeof(GetCrewWagesPagedResultFieldIndex), "GetCrewWagesPagedResultTypedView");
			// The shared leading columns repeat the assumption view's types and sizes, with one
			// exception: CtsId is declared with length 14 instead of 12.
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "BccId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.BccId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkDescription, 255, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.NatId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "NatDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.NatDescription, 50, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.BccContractLength, 0, 0, 10);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "PsyId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.PsyId, 12, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "PsyYear", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.PsyYear, 25, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.AccountCode, 12, 0, 0);
			// CtsId length 14 differs from the 12 used for the same column name in the assumption
			// view. Code that reuses buffers or validation across both views must use the larger
			// bound.
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtsId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsId, 14, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtdDescription, 100, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtsDescription", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsDescription, 100, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CcoId", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CcoId, 12, 0, 0);
			// CcoCost is a non-nullable decimal(18,2) here as well, so both crew-wage views hold
			// at most 16 integer digits and two decimals for the cost.
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CcoCost", typeof(System.Decimal), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CcoCost, 0, 2, 18);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtdSeq, 0, 0, 10);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsSequenceNo, 0, 2, 18);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.IsOfficer, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "IsCateringCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.IsCateringCrew, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.IsTemplateIncluded, 0, 0, 0);
			// IsSplitUpApplicableForCba is listed before IsNationalityApplicable here, the reverse
			// of the assumption view. Each entry carries its own enum-derived index, so this call
			// order does not decide where a field sits.
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.IsSplitUpApplicableForCba, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.IsNationalityApplicable, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.IsAlreadyExsistsInDatabase, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtsExcludeInAdditionalBonusCalculation", typeof(System.Boolean), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, 0, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtsCode", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsCode, 50, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CtsIsAfterOverlapPercentage", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsIsAfterOverlapPercentage, 0, 0, 0);
			// CcoRemarks at 500 characters is the longest text column registered anywhere in this
			// class part. It is one of the three columns this view adds over the assumption view.
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "CcoRemarks", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.CcoRemarks, 500, 0, 0);
			// RnkShortCode is capped at 15 characters and RnkShortName at 50. Both sit alongside
			// the 255-character RnkDescription declared above.
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkShortCode, 15, 0, 0);
			AddElementFieldInfo("GetCrewWagesPagedResultTypedView", "RnkShortName", typeof(System.String), false, false, true, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkShortName, 50, 0, 0);
		}

		/// <summary>Initialization routine for the 'GetOperationalBudgetDetailsPaged' typed view</summary>
		private void InitGetOperationalBudgetDetailsPagedTypedViewInfos()
		{
			// Registers the 11 columns of GetOperationalBudgetDetailsPagedTypedView. The columns
			// form an account hierarchy: AccountCode with ParentAccountCode, a nullable Level, an
			// IsPosting flag and a TemplateSortOrder, together with budget and actual amounts and
			// a BudgetYear.
			AddFieldIndexEnumForElementName(typeof(GetOperationalBudgetDetailsPagedFieldIndex), "GetOperationalBudgetDetailsPagedTypedView");
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "TemplateId", typeof(System.String), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.TemplateId, 12, 0, 0);
			// Description is limited to 30 characters here and in the posted-budget copy view. The
			// new-opportunity copy view allows 100 characters for a column of the same name.
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "Description", typeof(System.String), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.Description, 30, 0, 0);
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.AccountCode, 12, 0, 0);
			// IsPosting is a nullable Boolean in this view. The new-opportunity copy view
			// registers a column of the same name as a non-nullable Int32.
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.IsPosting, 0, 0, 0);
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "Level", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.Level, 0, 0, 10);
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "ParentAccountCode", typeof(System.String), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.ParentAccountCode, 12, 0, 0);
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "TemplateSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.TemplateSortOrder, 0, 0, 10);
			// BudgetAmount and ActualAmount use precision 38 with scale 2, which allows 36 integer
			// digits. That is far wider than the decimal(18,2) cost columns in the crew-wage
			// views.
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "BudgetAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.BudgetAmount, 0, 2, 38);
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "ActualAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.ActualAmount, 0, 2, 38);
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "BudgetYear", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.BudgetYear, 0, 0, 10);
			// ChdBudgetViewName allows 128 characters and is the only view-name column registered
			// in this method.
			AddElementFieldInfo("GetOperationalBudgetDetailsPagedTypedView", "ChdBudgetViewName", typeof(System.String), false, false, true, false,  (int)GetOperationalBudgetDetailsPagedFieldIndex.ChdBudgetViewName, 128, 0, 0);
		}

		/// <summary>Initialization routine for the 'PostedBudgetCostDetailsProjection' typed view</summary>
		private void InitPostedBudgetCostDetailsProjectionTypedViewInfos()
		{
			// Registers the 21 columns of PostedBudgetCostDetailsProjectionTypedView. They are
			// account identity and hierarchy, day and month budget measures, totals with
			// adjustment, four quarterly amounts with four quarterly percentages, and Bgd-prefixed
			// account fields with a sequence.
			AddFieldIndexEnumForElementName(typeof(PostedBudgetCostDetailsProjectionFieldIndex), "PostedBudgetCostDetailsProjectionTypedView");
			// AccountCode and ParentAccId are declared with length 20 here, while the other views
			// use 12 for account codes. BgdParentAccId below also stays at 12.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.AccountCode, 20, 0, 0);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "AccountName", typeof(System.String), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.AccountName, 150, 0, 0);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "ParentAccId", typeof(System.String), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.ParentAccId, 20, 0, 0);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.IsPosting, 0, 0, 0);
			// BudgetDays is a nullable Int32 with precision 10. BudgetMonth below is a
			// decimal(18,2), so fractional months are representable.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "BudgetDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.BudgetDays, 0, 0, 10);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "BudgetMonth", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.BudgetMonth, 0, 2, 18);
			// Budget8Total, Adjustment and Budget8FinalTotal use scale 4 and precision 19, leaving
			// 15 integer digits. For example, 123456789012345.6789 fits exactly. Their scale
			// differs from the two-decimal amounts elsewhere, so rounding to 2 places happens only
			// if a reader does it.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Budget8Total", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Budget8Total, 0, 4, 19);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Adjustment", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Adjustment, 0, 4, 19);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Budget8FinalTotal", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Budget8FinalTotal, 0, 4, 19);
			// The quarterly amounts are Double with precision 15 and scale 0. C# has no implicit
			// conversion between double and decimal, so arithmetic that mixes them with the
			// decimal totals above needs an explicit cast.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter1Amount", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter1Amount, 0, 0, 15);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter2Amount", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter2Amount, 0, 0, 15);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter3Amount", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter3Amount, 0, 0, 15);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter4Amount", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter4Amount, 0, 0, 15);
			// The four quarterly percentages share the nullable Double shape of the amounts. Any
			// of them can be absent for a row, independently of the others.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter1Percentage", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter1Percentage, 0, 0, 15);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter2Percentage", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter2Percentage, 0, 0, 15);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter3Percentage", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter3Percentage, 0, 0, 15);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "Quarter4Percentage", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.Quarter4Percentage, 0, 0, 15);
			// BgdAccountName allows 100 characters, against 150 for AccountName above. The two
			// name columns therefore cannot be assumed interchangeable in size.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "BgdAccountName", typeof(System.String), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.BgdAccountName, 100, 0, 0);
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "BgdParentAccId", typeof(System.String), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.BgdParentAccId, 12, 0, 0);
			// BgdAmount is a nullable decimal(18,2). It is narrower than the scale-4 totals in
			// this same view.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "BgdAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.BgdAmount, 0, 2, 18);
			// ChdSeq is a nullable Int32. It is the last of the 21 entries registered for this
			// projection.
			AddElementFieldInfo("PostedBudgetCostDetailsProjectionTypedView", "ChdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PostedBudgetCostDetailsProjectionFieldIndex.ChdSeq, 0, 0, 10);
		}

		/// <summary>Initialization routine for the 'PreviousBudgetListForCopyResult' typed view</summary>
		private void InitPreviousBudgetListForCopyResultTypedViewInfos()
		{
			// Registers the 16 columns of PreviousBudgetListForCopyResultTypedView. They cover
			// vessel identifiers and name, client and office, the year and month, budget and
			// actual totals, start, end and RphDateTo dates, and the BghId and CoyId keys.
			AddFieldIndexEnumForElementName(typeof(PreviousBudgetListForCopyResultFieldIndex), "PreviousBudgetListForCopyResultTypedView");
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "BudVesId", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.BudVesId, 12, 0, 0);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "BidRequestImoId", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.BidRequestImoId, 12, 0, 0);
			// Year is a nullable Int32, while Month on the next entry is a nullable decimal(18,2).
			// Code that combines the two must convert Month explicitly.
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.Year, 0, 0, 10);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "Month", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.Month, 0, 2, 18);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "BudgetVesName", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.BudgetVesName, 100, 0, 0);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.ClientName, 100, 0, 0);
			// TotalBudget and TotalBudgetAccId are registered as non-nullable decimals.
			// TotalActual and TotalActualAccId further down are nullable, so only the actual
			// totals need a null check.
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "TotalBudget", typeof(System.Decimal), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.TotalBudget, 0, 2, 18);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "TotalBudgetAccId", typeof(System.Decimal), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.TotalBudgetAccId, 0, 2, 18);
			// DateTime columns pass 0 for length, scale and precision. StartDate, EndDate and
			// RphDateTo are all nullable.
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "TotalActual", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.TotalActual, 0, 2, 18);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "TotalActualAccId", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.TotalActualAccId, 0, 2, 18);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "BghId", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.BghId, 12, 0, 0);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.CoyId, 12, 0, 0);
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "RphDateTo", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.RphDateTo, 0, 0, 0);
			// BudgetOffice is a 60-character string and the final entry for this view.
			AddElementFieldInfo("PreviousBudgetListForCopyResultTypedView", "BudgetOffice", typeof(System.String), false, false, true, false,  (int)PreviousBudgetListForCopyResultFieldIndex.BudgetOffice, 60, 0, 0);
		}

		/// <summary>Initialization routine for the 'ProcBudgetCopyBudgetFromNewOpportunityResult' typed view</summary>
		private void InitProcBudgetCopyBudgetFromNewOpportunityResultTypedViewInfos()
		{
			// Registers the 16 columns of ProcBudgetCopyBudgetFromNewOpportunityResultTypedView.
			// They cover cost-type and split-up identifiers, account code and description,
			// operational and plain cost, year fields, remarks, posting markers, the hierarchy
			// level with parent, and two sequence columns.
			AddFieldIndexEnumForElementName(typeof(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex), "ProcBudgetCopyBudgetFromNewOpportunityResultTypedView");
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "CtdId", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CtdId, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "CostSplitUpId", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CostSplitUpId, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.AccountCode, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "Description", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Description, 100, 0, 0);
			// OperationalCost is a nullable decimal(18,2), while Cost further down is non-nullable
			// with the same size. Only Cost can be read without a null check.
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "OperationalCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.OperationalCost, 0, 2, 18);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Year, 0, 0, 10);
			// Year and YearId are both nullable Int32 with precision 10.
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "YearId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.YearId, 0, 0, 10);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "Cost", typeof(System.Decimal), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Cost, 0, 2, 18);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "Remarks", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Remarks, 100, 0, 0);
			// Posting is a one-character string. IsPosting on a later entry is a non-nullable
			// Int32 here, unlike the nullable Boolean IsPosting in the operational and
			// posted-budget views. Code reading the posting state from this view must handle both
			// of these forms.
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "Posting", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Posting, 1, 0, 0);
			// Level is a nullable Double with precision 15 in this view, but a nullable Int32 in
			// the operational and posted-budget views. Comparisons across views need a conversion.
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "Level", typeof(System.Nullable<System.Double>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Level, 0, 0, 15);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "ParentId", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.ParentId, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.IsSplitUp, 0, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "IsPosting", typeof(System.Int32), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.IsPosting, 0, 0, 10);
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CtdSeq, 0, 0, 10);
			// CtdSeq (Int32) and CtsSequenceNo (decimal(18,2)) mirror the sequence columns of the
			// crew-wage views.
			AddElementFieldInfo("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CtsSequenceNo, 0, 2, 18);
		}

		/// <summary>Initialization routine for the 'ProcBudgetCopyPostedBudgetResult' typed view</summary>
		private void InitProcBudgetCopyPostedBudgetResultTypedViewInfos()
		{
			// Registers the 20 columns of ProcBudgetCopyPostedBudgetResultTypedView. The first
			// columns, TemplateId, Description, AccountCode, IsPosting, Level and
			// TemplateSortOrder, share the operational view's types and lengths. It adds
			// MasterAccountCode, ParentId, IsSplitUp, several amount columns, NodeType, IsLubOil,
			// BudgetAccountCode and four total amounts.
			AddFieldIndexEnumForElementName(typeof(ProcBudgetCopyPostedBudgetResultFieldIndex), "ProcBudgetCopyPostedBudgetResultTypedView");
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "TemplateId", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.TemplateId, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "Description", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.Description, 30, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.AccountCode, 12, 0, 0);
			// MasterAccountCode, ParentId and BudgetAccountCode each use the 12-character
			// account-code length of this view.
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "MasterAccountCode", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.MasterAccountCode, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.IsPosting, 0, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "Level", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.Level, 0, 0, 10);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "ParentId", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.ParentId, 12, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.IsSplitUp, 0, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "TemplateSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.TemplateSortOrder, 0, 0, 10);
			// Bcgamount and AldaVanAmount use decimal(18,2), while BudgetAmount and
			// ActualAmount below use precision 38. Totals are therefore registered wider than
			// these amounts.
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "Bcgamount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.Bcgamount, 0, 2, 18);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "AldaVanAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.AldaVanAmount, 0, 2, 18);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "BudgetAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.BudgetAmount, 0, 2, 38);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "ActualAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.ActualAmount, 0, 2, 38);
			// NodeType is a 12-character string, registered like the code columns.
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "NodeType", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.NodeType, 12, 0, 0);
			// IsLubOil is a nullable Boolean and the only lube-oil marker registered in this class
			// part.
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "IsLubOil", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.IsLubOil, 0, 0, 0);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "BudgetAccountCode", typeof(System.String), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.BudgetAccountCode, 12, 0, 0);
			// TotalLowAmount, TotalAvgAmount, TotalHighAmount and TotalMedianAmount all use
			// precision 38 and scale 2, the same shape as BudgetAmount and ActualAmount. Each is
			// nullable and can be absent on its own.
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "TotalLowAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.TotalLowAmount, 0, 2, 38);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "TotalAvgAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.TotalAvgAmount, 0, 2, 38);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "TotalHighAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.TotalHighAmount, 0, 2, 38);
			AddElementFieldInfo("ProcBudgetCopyPostedBudgetResultTypedView", "TotalMedianAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetCopyPostedBudgetResultFieldIndex.TotalMedianAmount, 0, 2, 38);
		}
	}
}
