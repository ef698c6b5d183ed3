// Generated from the typed views of the same name: field info of the result-set entities.
using EvraTo.DataServices.ShipSure.DAL;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>GenerateFixedAssetLineItemIdsResultEntity's FieldInfo objects</summary>
		private void InitGenerateFixedAssetLineItemIdsResultEntityInfos()
		{
			// Each Init method starts by linking its field-index enum to the element's name
			// string. The AddElementFieldInfo calls that follow pass the same string, so the two
			// must be spelled identically. If they differed, the field metadata would be filed
			// under an element the enum was never registered for. That
			// first-registration-then-fields shape repeats in every method of this class.
			this.AddFieldIndexEnumForElementName(typeof(GenerateFixedAssetLineItemIdsResultFieldIndex), "GenerateFixedAssetLineItemIdsResultEntity");
			// This element has one field: a string capped at 12 characters. For strings, the last
			// three numbers are maximum length, then scale and precision, which stay 0 because
			// they do not apply to text. The field's slot comes from casting the enum member to
			// int. Reordering the enum, not these calls, is what changes the slot.
			this.AddElementFieldInfo("GenerateFixedAssetLineItemIdsResultEntity", "AssetLineItemId", typeof(System.String), false, false, false, false,  (int)GenerateFixedAssetLineItemIdsResultFieldIndex.AssetLineItemId, 12, 0, 0);
		}

		/// <summary>GetBankDetailsForCustomerStatementReportResultEntity's FieldInfo objects</summary>
		private void InitGetBankDetailsForCustomerStatementReportResultEntityInfos()
		{
			// This registers the bank-details enum under its element name. The seven field calls
			// below then hang off that name. Adding a column means adding an enum member and a
			// matching AddElementFieldInfo line here, with the same field-name string in both
			// places.
			this.AddFieldIndexEnumForElementName(typeof(GetBankDetailsForCustomerStatementReportResultFieldIndex), "GetBankDetailsForCustomerStatementReportResultEntity");
			// BankName allows 105 characters. Lengths in this class vary per column rather than
			// following one default, so a new string field needs its own length taken from the
			// result set it mirrors.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "BankName", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankName, 105, 0, 0);
			// AccountNo is held as a string of up to 35 characters, not as a number. Leading zeros
			// or separators in the value therefore survive, and no numeric precision is declared
			// for it.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "AccountNo", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.AccountNo, 35, 0, 0);
			// SortCode is a string capped at 20 characters. Like the other text fields in this
			// element, it passes 0 for scale and precision.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "SortCode", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SortCode, 20, 0, 0);
			// SwiftCode's limit is 11 characters, the shortest string in this element. A value
			// longer than that exceeds the declared length.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "SwiftCode", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SwiftCode, 11, 0, 0);
			// Iban is a string of up to 60 characters. It is registered the same way as the other
			// bank identifiers, with only its length differing.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "Iban", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Iban, 60, 0, 0);
			// BankAddress has the largest length in this element, 338. That is an uneven figure,
			// so copy it exactly rather than rounding it when the field is touched.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "BankAddress", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankAddress, 338, 0, 0);
			// Beneficiary allows 200 characters. It is the last of the seven fields, and its enum
			// member decides its position, not the fact that it is registered last.
			this.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultEntity", "Beneficiary", typeof(System.String), false, false, false, false,  (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Beneficiary, 200, 0, 0);
		}

		/// <summary>GetBudgetListForVesselPagedResultEntity's FieldInfo objects</summary>
		private void InitGetBudgetListForVesselPagedResultEntityInfos()
		{
			// This registers the vessel budget list enum. The 26 field calls below make this one
			// of the longer elements in the file, and each call must use this exact element
			// string.
			this.AddFieldIndexEnumForElementName(typeof(GetBudgetListForVesselPagedResultFieldIndex), "GetBudgetListForVesselPagedResultEntity");
			// BudVesId is a 12-character string, the length most Id columns in this class use.
			// Some Id columns differ (CoyId is 4 in several elements), so do not assume 12.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BudVesId", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BudVesId, 12, 0, 0);
			// BidRequestImoId is also a 12-character string. As with every string field in this
			// method, scale and precision are 0.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BidRequestImoId", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BidRequestImoId, 12, 0, 0);
			// Year is a Nullable<Int32> with length 0, scale 0 and precision 10. Ten is the digit
			// count of Int32.MaxValue, 2147483647, which is why every Int32 field in this class
			// declares precision 10.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "Year", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.Year, 0, 0, 10);
			// Month is typed Nullable<Decimal> with scale 2 and precision 18, not as an integer.
			// Eighteen digits in total with 2 after the point leaves 16 before it, so a value such
			// as 3.50 fits.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "Month", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.Month, 0, 2, 18);
			// BudgetVesName allows 100 characters. It is a plain string with no key or read-only
			// flag set, like every field in this element.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BudgetVesName", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BudgetVesName, 100, 0, 0);
			// ClientName is capped at 100 characters, matching BudgetVesName above.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "ClientName", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.ClientName, 100, 0, 0);
			// TotalBudget is plain System.Decimal, unlike TotalActual below, which is
			// Nullable<Decimal>. The entity property therefore cannot carry null for this column.
			// With scale 2 and precision 18, the largest value is 9999999999999999.99.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "TotalBudget", typeof(System.Decimal), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.TotalBudget, 0, 2, 18);
			// BaseCurr is a 3-character string. The two following currency fields, BghCurr and
			// RphCurr, share that length.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BaseCurr", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BaseCurr, 3, 0, 0);
			// BghCurr uses the same 3-character limit as the other currency columns in this
			// element.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BghCurr", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BghCurr, 3, 0, 0);
			// RphCurr is the third 3-character currency field. The three are registered
			// separately, each with its own enum member.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "RphCurr", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.RphCurr, 3, 0, 0);
			// StartDate is a Nullable<DateTime> and passes 0 for length, scale and precision. None
			// of those settings apply to date values, and every DateTime field in this class
			// follows the same pattern.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.StartDate, 0, 0, 0);
			// EndDate mirrors StartDate: a nullable DateTime with all three size arguments set to
			// 0.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.EndDate, 0, 0, 0);
			// TotalActual is Nullable<Decimal> with scale 2 and precision 18. It is the same size
			// as TotalBudget but can be null.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "TotalActual", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.TotalActual, 0, 2, 18);
			// BghId is a 12-character string registered like the other Id fields here.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BghId", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BghId, 12, 0, 0);
			// CoyId is 12 characters in this element, while several invoice elements below declare
			// CoyId with length 4. Each element's length stands on its own.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.CoyId, 12, 0, 0);
			// RphDateTo is another nullable DateTime with zero size arguments.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "RphDateTo", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.RphDateTo, 0, 0, 0);
			// BudgetOffice allows 60 characters.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BudgetOffice", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BudgetOffice, 60, 0, 0);
			// Bcgcost is Nullable<Decimal> with scale 2 and precision 18, the same size used for
			// the other money amounts in this element.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "Bcgcost", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.Bcgcost, 0, 2, 18);
			// AldaVanCost has the same decimal size as Bcgcost: up to 16 digits before the point
			// and 2 after.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "AldaVanCost", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.AldaVanCost, 0, 2, 18);
			// BidDwt is the only Nullable<Double> in this class. It passes precision 15 and scale
			// 0 instead of the decimal pattern, so do not copy its arguments onto a decimal field.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BidDwt", typeof(System.Nullable<System.Double>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BidDwt, 0, 0, 15);
			// BidBuilt is a Nullable<Int32> with precision 10, matching the digit count of
			// Int32.MaxValue.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "BidBuilt", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.BidBuilt, 0, 0, 10);
			// VtyDesc is capped at 60 characters.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "VtyDesc", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.VtyDesc, 60, 0, 0);
			// ChhDesc allows 30 characters, half of VtyDesc's limit.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "ChhDesc", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.ChhDesc, 30, 0, 0);
			// ChhId is a 12-character string.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "ChhId", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.ChhId, 12, 0, 0);
			// VtgDesc is a 30-character string.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "VtgDesc", typeof(System.String), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.VtgDesc, 30, 0, 0);
			// RphRcdays is a Nullable<Int32> with precision 10. It is the last field of this
			// element.
			this.AddElementFieldInfo("GetBudgetListForVesselPagedResultEntity", "RphRcdays", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetListForVesselPagedResultFieldIndex.RphRcdays, 0, 0, 10);
		}

		/// <summary>GetBudgetSummaryForOperationChartWithHierarchyResultEntity's FieldInfo objects</summary>
		private void InitGetBudgetSummaryForOperationChartWithHierarchyResultEntityInfos()
		{
			// This registers the enum for the operation-chart budget summary. That element carries
			// several amount columns at the widest decimal precision in this file.
			this.AddFieldIndexEnumForElementName(typeof(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex), "GetBudgetSummaryForOperationChartWithHierarchyResultEntity");
			// AccountCode is a 12-character string, not a number, so any leading zeros in a code
			// are kept.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "AccountCode", typeof(System.String), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AccountCode, 12, 0, 0);
			// ChildId is 12 characters. It and ParenId below form the pair of Id columns in this
			// result.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "ChildId", typeof(System.String), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ChildId, 12, 0, 0);
			// CodeDescription allows 500 characters, the longest text field in this element.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "CodeDescription", typeof(System.String), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CodeDescription, 500, 0, 0);
			// ParenId keeps that spelling as the field-name string. It must match the enum member
			// of the same spelling, so do not correct one without the other.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "ParenId", typeof(System.String), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ParenId, 12, 0, 0);
			// Year is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "Year", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Year, 0, 0, 10);
			// Amount is Nullable<Decimal> with scale 2 and precision 38. That leaves 36 digits
			// before the point, against 16 for the precision-18 amounts in the budget list
			// element.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Amount, 0, 2, 38);
			// IsPosting is a Nullable<Boolean>. Booleans pass 0 for length, scale and precision
			// throughout this class.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.IsPosting, 0, 0, 0);
			// NodeLevel is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "NodeLevel", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeLevel, 0, 0, 10);
			// CtdSeq is also a Nullable<Int32>, precision 10.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CtdSeq, 0, 0, 10);
			// TotalLowAmount uses the same size as Amount: scale 2, precision 38.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "TotalLowAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalLowAmount, 0, 2, 38);
			// TotalAvgAmount matches the other totals at scale 2 and precision 38. An average with
			// more than 2 decimals would exceed the declared scale.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "TotalAvgAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalAvgAmount, 0, 2, 38);
			// TotalHighAmount shares the precision-38, scale-2 size.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "TotalHighAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalHighAmount, 0, 2, 38);
			// TotalMedianAmount is the fourth total with scale 2 and precision 38.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "TotalMedianAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalMedianAmount, 0, 2, 38);
			// NodeType is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "NodeType", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeType, 0, 0, 10);
			// InvType is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "InvType", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.InvType, 0, 0, 10);
			// TotalRecords is a Nullable<Int32>. It is registered per row like any other column of
			// this element.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalRecords, 0, 0, 10);
			// AssumptionAmount follows the amount pattern of scale 2 and precision 38.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "AssumptionAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AssumptionAmount, 0, 2, 38);
			// ProjectionPercentage has scale 2 but precision 18, not 38. It is narrower than every
			// amount in this element, so copying an amount line over it would widen it.
			this.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultEntity", "ProjectionPercentage", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ProjectionPercentage, 0, 2, 18);
		}

		/// <summary>GetBudgetedCrewComplementListForVesselResultEntity's FieldInfo objects</summary>
		private void InitGetBudgetedCrewComplementListForVesselResultEntityInfos()
		{
			// This registers the budgeted crew complement enum before its 14 fields.
			this.AddFieldIndexEnumForElementName(typeof(GetBudgetedCrewComplementListForVesselResultFieldIndex), "GetBudgetedCrewComplementListForVesselResultEntity");
			// SvlId is a 12-character string.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "SvlId", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.SvlId, 12, 0, 0);
			// VtyId is only 6 characters here, while another element below declares VtyId with
			// length 12. The two declarations are independent.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "VtyId", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.VtyId, 6, 0, 0);
			// RnkId is a 12-character string.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "RnkId", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkId, 12, 0, 0);
			// RnkDescription allows 255 characters.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "RnkDescription", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkDescription, 255, 0, 0);
			// RnkShortCode is capped at 15 characters.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "RnkShortCode", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkShortCode, 15, 0, 0);
			// RnkSequenceNumber is Nullable<Int64> with precision 19. Int64.MaxValue,
			// 9223372036854775807, has 19 digits, which is the figure every Int64 field here uses.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// CcaIsOfficer is a Nullable<Boolean> with zero size arguments.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaIsOfficer, 0, 0, 0);
			// CcaSequenceNumber is a Nullable<Int32>, not Int64 like RnkSequenceNumber above. It
			// carries precision 10.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "CcaSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaSequenceNumber, 0, 0, 10);
			// CcaId is a 12-character string.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "CcaId", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaId, 12, 0, 0);
			// PsyId is a 12-character string.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "PsyId", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyId, 12, 0, 0);
			// PsyYear is a string of up to 25 characters, not an integer. It is compared and
			// stored as text, without numeric precision.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "PsyYear", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyYear, 25, 0, 0);
			// NatId is 6 characters in this element, while the crew wages elements declare NatId
			// with length 12.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "NatId", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatId, 6, 0, 0);
			// NatDescription allows 50 characters.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "NatDescription", typeof(System.String), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatDescription, 50, 0, 0);
			// ContractLength is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultEntity", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.ContractLength, 0, 0, 10);
		}

		/// <summary>GetConsPurchaseLedgerInvoicesDetailsResultEntity's FieldInfo objects</summary>
		private void InitGetConsPurchaseLedgerInvoicesDetailsResultEntityInfos()
		{
			// This registers the consolidated purchase-ledger invoice enum. Its element declares
			// 37 fields, most of them strings and nullable dates.
			this.AddFieldIndexEnumForElementName(typeof(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex), "GetConsPurchaseLedgerInvoicesDetailsResultEntity");
			// DocumentId is a 12-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "DocumentId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, 12, 0, 0);
			// CoyId is only 4 characters in this element, unlike the 12 used in the budget list.
			// The enum and this length together define the column.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, 4, 0, 0);
			// CoyName allows 60 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "CoyName", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyName, 60, 0, 0);
			// SupplierName is capped at 100 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "SupplierName", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, 100, 0, 0);
			// SupplierType allows 100 characters, the same as SupplierName.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "SupplierType", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, 100, 0, 0);
			// CurrencyId is a 3-character string here. The offsigner crew element below gives
			// CurrencyId length 12, so lengths are not shared across elements.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "CurrencyId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, 3, 0, 0);
			// Amount is Nullable<Decimal> with scale 4 and precision 19. That leaves 15 digits
			// before the point and 4 after, so 123.4567 fits but a fifth decimal does not.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, 0, 4, 19);
			// AmountBase has the same size as Amount: scale 4, precision 19.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "AmountBase", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, 0, 4, 19);
			// Vatamount keeps that casing as its field-name string. It shares the scale-4,
			// precision-19 size of the other amounts.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "Vatamount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Vatamount, 0, 4, 19);
			// VoucherNumber is capped at 8 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "VoucherNumber", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, 8, 0, 0);
			// InvoiceNumber allows 50 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceNumber", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, 50, 0, 0);
			// InvoiceOrderNumber allows 20 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceOrderNumber", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, 20, 0, 0);
			// InvoiceDate is a nullable DateTime with zero size arguments.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, 0, 0, 0);
			// DateInvoiceDue is another nullable DateTime.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "DateInvoiceDue", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, 0, 0, 0);
			// PostedDate is a nullable DateTime.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "PostedDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, 0, 0, 0);
			// IsProformaInv is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "IsProformaInv", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsProformaInv, 0, 0, 0);
			// VoucherType is a 6-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "VoucherType", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, 6, 0, 0);
			// VoucherTypeDesc allows 50 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "VoucherTypeDesc", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, 50, 0, 0);
			// DatePaid is a nullable DateTime.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "DatePaid", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, 0, 0, 0);
			// PayRunNo is a 12-character string rather than a number.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "PayRunNo", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, 12, 0, 0);
			// SupplierCreditDays is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "SupplierCreditDays", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, 0, 0, 10);
			// RecordedDate is a nullable DateTime.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "RecordedDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, 0, 0, 0);
			// InvoiceStatusCode is a Nullable<Int32>. Its text counterpart, InvoiceStatusName,
			// follows as a separate field.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceStatusCode", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, 0, 0, 10);
			// InvoiceStatusName allows 200 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceStatusName", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, 200, 0, 0);
			// RemittanceAdviceDocumentId is a 12-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "RemittanceAdviceDocumentId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
			// SupplierCode is a 12-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "SupplierCode", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, 12, 0, 0);
			// InvoiceHeaderId is a 12-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceHeaderId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, 12, 0, 0);
			// JournalType is only 2 characters long.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "JournalType", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.JournalType, 2, 0, 0);
			// AstId is a 12-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "AstId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, 12, 0, 0);
			// InhOrigin has a length of 1, the shortest string in this class. A value must be a
			// single character to fit.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InhOrigin", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, 1, 0, 0);
			// IsApplicableForDiscount is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "IsApplicableForDiscount", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsApplicableForDiscount, 0, 0, 0);
			// PromiseDate is a nullable DateTime.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "PromiseDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PromiseDate, 0, 0, 0);
			// DocumentEttId is a 12-character string.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "DocumentEttId", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
			// MaxAccountNumber is held as a 12-character string, not as a number.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "MaxAccountNumber", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, 12, 0, 0);
			// DetailsCount is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "DetailsCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, 0, 0, 10);
			// InhText allows 512 characters.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "InhText", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhText, 512, 0, 0);
			// MultipleAccountCodes passes 2147483647 as its length, which is Int32.MaxValue, the
			// largest value the int parameter can carry. No smaller cap is set for this text.
			this.AddElementFieldInfo("GetConsPurchaseLedgerInvoicesDetailsResultEntity", "MultipleAccountCodes", typeof(System.String), false, false, false, false,  (int)GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MultipleAccountCodes, 2147483647, 0, 0);
		}

		/// <summary>GetCrewCellDetailsExpiredCocResultEntity's FieldInfo objects</summary>
		private void InitGetCrewCellDetailsExpiredCocResultEntityInfos()
		{
			// This registers the expired-Coc crew cell enum. The endorsements and travel-doc
			// elements below have a similar shape, but each has its own enum and field list.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewCellDetailsExpiredCocResultFieldIndex), "GetCrewCellDetailsExpiredCocResultEntity");
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwId, 12, 0, 0);
			// CrwForeName allows 255 characters here, while the Cra crew cell element gives the
			// same-named field only 60.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrwForeName", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwForeName, 255, 0, 0);
			// CrwSurname allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrwSurname", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwSurname, 255, 0, 0);
			// CrwCrewManagementOff is a 12-character string. It appears only in this element, not
			// in the endorsements element.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrwCrewManagementOff", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwCrewManagementOff, 12, 0, 0);
			// DocId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "DocId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.DocId, 12, 0, 0);
			// DocDesc allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "DocDesc", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.DocDesc, 255, 0, 0);
			// CrdIssued is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrdIssued", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdIssued, 0, 0, 0);
			// CrdExpiry is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrdExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdExpiry, 0, 0, 0);
			// CrdRevalid is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrdRevalid", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdRevalid, 0, 0, 0);
			// CntDesc allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CntDesc", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CntDesc, 255, 0, 0);
			// CrdId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrdId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrdId, 12, 0, 0);
			// AltSeverity is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "AltSeverity", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.AltSeverity, 0, 0, 10);
			// CrwPcn is a 20-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "CrwPcn", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.CrwPcn, 20, 0, 0);
			// VesName allows 100 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "VesName", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.VesName, 100, 0, 0);
			// VesId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "VesId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.VesId, 12, 0, 0);
			// SignOff is a nullable DateTime. It is registered before Rank here, while the
			// endorsements element lists Rank first. Position comes from each enum, so that
			// difference in call order has no effect.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "SignOff", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.SignOff, 0, 0, 0);
			// Rank allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "Rank", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.Rank, 255, 0, 0);
			// RnkSequenceNumber is Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// IsCrewLock is a Nullable<Boolean>. It is the last field of this element.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredCocResultEntity", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewCellDetailsExpiredCocResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>GetCrewCellDetailsExpiredEndorsementsResultEntity's FieldInfo objects</summary>
		private void InitGetCrewCellDetailsExpiredEndorsementsResultEntityInfos()
		{
			// This registers the expired-endorsements enum. Its field names differ in casing from
			// the Coc element, for example CrwForename against CrwForeName.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex), "GetCrewCellDetailsExpiredEndorsementsResultEntity");
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwId, 12, 0, 0);
			// CrwForename uses a lower-case n in this element. The string matches this element's
			// enum member, and renaming it to match another element would break that pairing.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrwForename", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwForename, 255, 0, 0);
			// CrwSurname allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrwSurname", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwSurname, 255, 0, 0);
			// VesSmo is a 12-character string. It takes the place CrwCrewManagementOff holds in
			// the Coc element.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "VesSmo", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesSmo, 12, 0, 0);
			// VesCmo is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "VesCmo", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesCmo, 12, 0, 0);
			// DocId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "DocId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocId, 12, 0, 0);
			// DocDesc allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "DocDesc", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocDesc, 255, 0, 0);
			// CrdIssued is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrdIssued", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdIssued, 0, 0, 0);
			// CrdExpiry is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrdExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdExpiry, 0, 0, 0);
			// CrdRevalid is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrdRevalid", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdRevalid, 0, 0, 0);
			// CntDesc allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CntDesc", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CntDesc, 255, 0, 0);
			// CrdId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrdId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdId, 12, 0, 0);
			// AltSeverity is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "AltSeverity", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AltSeverity, 0, 0, 10);
			// CrwPcn is a 20-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "CrwPcn", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwPcn, 20, 0, 0);
			// VesName allows 100 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "VesName", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesName, 100, 0, 0);
			// VesId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "VesId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesId, 12, 0, 0);
			// Rank allows 255 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "Rank", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.Rank, 255, 0, 0);
			// SignOff is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "SignOff", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.SignOff, 0, 0, 0);
			// RnkSequencenumber uses a lower-case n here, against RnkSequenceNumber in the Coc
			// element. It is still Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "RnkSequencenumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.RnkSequencenumber, 0, 0, 19);
			// IsCrewLock is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredEndorsementsResultEntity", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>GetCrewCellDetailsExpiredTravelDocsResultEntity's FieldInfo objects</summary>
		private void InitGetCrewCellDetailsExpiredTravelDocsResultEntityInfos()
		{
			// This registers the expired travel-docs enum. Its 12 fields use combined columns such
			// as Name instead of separate name parts.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewCellDetailsExpiredTravelDocsResultFieldIndex), "GetCrewCellDetailsExpiredTravelDocsResultEntity");
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CrwId, 12, 0, 0);
			// Pcn is a 20-character string, the same length as CrwPcn in the other crew cell
			// elements.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "Pcn", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Pcn, 20, 0, 0);
			// Name is a single 255-character string rather than separate fore, middle and surname
			// fields.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "Name", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Name, 255, 0, 0);
			// Rank allows 250 characters here, against 255 in the Coc and endorsements elements.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "Rank", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Rank, 250, 0, 0);
			// ActiveStatus allows 50 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "ActiveStatus", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ActiveStatus, 50, 0, 0);
			// CurrentLastVessel allows 60 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "CurrentLastVessel", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.CurrentLastVessel, 60, 0, 0);
			// VesId is a 12-character string.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "VesId", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.VesId, 12, 0, 0);
			// Docstatus allows 500 characters, the longest field in this element.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "Docstatus", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.Docstatus, 500, 0, 0);
			// IssueDate is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "IssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IssueDate, 0, 0, 0);
			// ExpiryDate is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.ExpiryDate, 0, 0, 0);
			// DocumentCountry allows 60 characters.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "DocumentCountry", typeof(System.String), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.DocumentCountry, 60, 0, 0);
			// IsCrewLock is a Nullable<Boolean>. It is the last field here.
			this.AddElementFieldInfo("GetCrewCellDetailsExpiredTravelDocsResultEntity", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>GetCrewWagesAssumptionDataPagedResultEntity's FieldInfo objects</summary>
		private void InitGetCrewWagesAssumptionDataPagedResultEntityInfos()
		{
			// This registers the crew wages assumption enum. Its fields nearly match the crew
			// wages paged element below, but the two differ in some lengths, in call order and in
			// field count.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewWagesAssumptionDataPagedResultFieldIndex), "GetCrewWagesAssumptionDataPagedResultEntity");
			// BccId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "BccId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccId, 12, 0, 0);
			// RnkId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "RnkId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkId, 12, 0, 0);
			// RnkDescription allows 255 characters.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "RnkDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkDescription, 255, 0, 0);
			// RnkSequenceNumber is Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// NatId is 12 characters here, twice the 6 used in the crew complement element.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "NatId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatId, 12, 0, 0);
			// NatDescription allows 50 characters.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "NatDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.NatDescription, 50, 0, 0);
			// BccContractLength is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.BccContractLength, 0, 0, 10);
			// PsyId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "PsyId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyId, 12, 0, 0);
			// PsyYear is a 25-character string.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "PsyYear", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.PsyYear, 25, 0, 0);
			// AccountCode is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "AccountCode", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.AccountCode, 12, 0, 0);
			// CtsId is 12 characters here, while the wages paged element declares CtsId with
			// length 14.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtsId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsId, 12, 0, 0);
			// CtdDescription allows 100 characters.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtdDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdDescription, 100, 0, 0);
			// CtsDescription allows 100 characters.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtsDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsDescription, 100, 0, 0);
			// CcoId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CcoId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoId, 12, 0, 0);
			// CcoCost is plain System.Decimal, not nullable. With scale 2 and precision 18, its
			// largest value is 9999999999999999.99.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CcoCost", typeof(System.Decimal), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CcoCost, 0, 2, 18);
			// CtdSeq is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtdSeq, 0, 0, 10);
			// CtsSequenceNo is a Nullable<Decimal> with scale 2 and precision 18, so a sequence
			// value such as 1.25 fits.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsSequenceNo, 0, 2, 18);
			// IsOfficer is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsOfficer, 0, 0, 0);
			// IsCateringCrew is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "IsCateringCrew", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsCateringCrew, 0, 0, 0);
			// IsTemplateIncluded is plain System.Boolean, so unlike the flags around it the
			// property cannot hold null.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "IsTemplateIncluded", typeof(System.Boolean), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsTemplateIncluded, 0, 0, 0);
			// IsNationalityApplicable comes before IsSplitUpApplicableForCba here, in the reverse
			// of the wages paged element's call order. Each field's index comes from its own enum,
			// so the call order does not set positions.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsNationalityApplicable, 0, 0, 0);
			// IsSplitUpApplicableForCba is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsSplitUpApplicableForCba, 0, 0, 0);
			// IsAlreadyExsistsInDatabase keeps that spelling in both the name string and the enum
			// member, and the two must stay identical.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.IsAlreadyExsistsInDatabase, 0, 0, 0);
			// CtsExcludeInAdditionalBonusCalculation is plain Boolean, the second non-nullable
			// flag in this element.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtsExcludeInAdditionalBonusCalculation", typeof(System.Boolean), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, 0, 0, 0);
			// CtsCode allows 50 characters.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtsCode", typeof(System.String), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsCode, 50, 0, 0);
			// CtsIsAfterOverlapPercentage is a Nullable<Boolean>. It ends this element, which has
			// three fewer fields than the wages paged one.
			this.AddElementFieldInfo("GetCrewWagesAssumptionDataPagedResultEntity", "CtsIsAfterOverlapPercentage", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesAssumptionDataPagedResultFieldIndex.CtsIsAfterOverlapPercentage, 0, 0, 0);
		}

		/// <summary>GetCrewWagesPagedResultEntity's FieldInfo objects</summary>
		private void InitGetCrewWagesPagedResultEntityInfos()
		{
			// This registers the crew wages paged enum. It has 28 fields: the assumption element's
			// set except IsTemplateIncluded's neighbour order, plus CcoRemarks, RnkShortCode and
			// RnkShortName.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewWagesPagedResultFieldIndex), "GetCrewWagesPagedResultEntity");
			// BccId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "BccId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.BccId, 12, 0, 0);
			// RnkId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "RnkId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkId, 12, 0, 0);
			// RnkDescription allows 255 characters.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "RnkDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkDescription, 255, 0, 0);
			// RnkSequenceNumber is Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// NatId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "NatId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.NatId, 12, 0, 0);
			// NatDescription allows 50 characters.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "NatDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.NatDescription, 50, 0, 0);
			// BccContractLength is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.BccContractLength, 0, 0, 10);
			// PsyId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "PsyId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.PsyId, 12, 0, 0);
			// PsyYear is a 25-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "PsyYear", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.PsyYear, 25, 0, 0);
			// AccountCode is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "AccountCode", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.AccountCode, 12, 0, 0);
			// CtsId allows 14 characters here, 2 more than the assumption element's CtsId. A 13-
			// or 14-character id fits this element but not that one.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtsId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsId, 14, 0, 0);
			// CtdDescription allows 100 characters.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtdDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtdDescription, 100, 0, 0);
			// CtsDescription allows 100 characters.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtsDescription", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsDescription, 100, 0, 0);
			// CcoId is a 12-character string.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CcoId", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CcoId, 12, 0, 0);
			// CcoCost is plain Decimal with scale 2 and precision 18, matching the assumption
			// element.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CcoCost", typeof(System.Decimal), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CcoCost, 0, 2, 18);
			// CtdSeq is a Nullable<Int32>.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtdSeq, 0, 0, 10);
			// CtsSequenceNo is Nullable<Decimal> with scale 2 and precision 18.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsSequenceNo, 0, 2, 18);
			// IsOfficer is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.IsOfficer, 0, 0, 0);
			// IsCateringCrew is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "IsCateringCrew", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.IsCateringCrew, 0, 0, 0);
			// IsTemplateIncluded is plain Boolean and cannot hold null.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "IsTemplateIncluded", typeof(System.Boolean), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.IsTemplateIncluded, 0, 0, 0);
			// IsSplitUpApplicableForCba is registered before IsNationalityApplicable here, the
			// reverse of the assumption element. Positions still follow the enum.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.IsSplitUpApplicableForCba, 0, 0, 0);
			// IsNationalityApplicable is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.IsNationalityApplicable, 0, 0, 0);
			// IsAlreadyExsistsInDatabase is a Nullable<Boolean>, with the same spelling as its
			// enum member.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.IsAlreadyExsistsInDatabase, 0, 0, 0);
			// CtsExcludeInAdditionalBonusCalculation is plain Boolean.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtsExcludeInAdditionalBonusCalculation", typeof(System.Boolean), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsExcludeInAdditionalBonusCalculation, 0, 0, 0);
			// CtsCode allows 50 characters.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtsCode", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsCode, 50, 0, 0);
			// CtsIsAfterOverlapPercentage is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CtsIsAfterOverlapPercentage", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CtsIsAfterOverlapPercentage, 0, 0, 0);
			// CcoRemarks allows 500 characters. It is one of three fields this element has beyond
			// the assumption element.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "CcoRemarks", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.CcoRemarks, 500, 0, 0);
			// RnkShortCode allows 15 characters, matching RnkShortCode in the crew complement
			// element.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "RnkShortCode", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkShortCode, 15, 0, 0);
			// RnkShortName allows 50 characters and ends the element.
			this.AddElementFieldInfo("GetCrewWagesPagedResultEntity", "RnkShortName", typeof(System.String), false, false, false, false,  (int)GetCrewWagesPagedResultFieldIndex.RnkShortName, 50, 0, 0);
		}

		/// <summary>GetCrewcellDetailsCraResultEntity's FieldInfo objects</summary>
		private void InitGetCrewcellDetailsCraResultEntityInfos()
		{
			// This registers the Cra crew cell enum. Its name lengths are shorter than in the
			// expired-Coc element.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewcellDetailsCraResultFieldIndex), "GetCrewcellDetailsCraResultEntity");
			// CrdId is a 12-character string.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrdId", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrdId, 12, 0, 0);
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrwId, 12, 0, 0);
			// CrwForeName allows 60 characters here, against 255 in the expired-Coc element.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrwForeName", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrwForeName, 60, 0, 0);
			// CrwMiddleNames allows 100 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrwMiddleNames", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			// CrwSurname allows 60 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrwSurname", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrwSurname, 60, 0, 0);
			// Rank is capped at 15 characters, much shorter than the 255 used for Rank in other
			// crew cell elements.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "Rank", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.Rank, 15, 0, 0);
			// Pcn is a 20-character string.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "Pcn", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.Pcn, 20, 0, 0);
			// Cmo is only 4 characters long.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "Cmo", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.Cmo, 4, 0, 0);
			// Smo is 4 characters long, the same as Cmo.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "Smo", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.Smo, 4, 0, 0);
			// NatId is 6 characters in this element.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "NatId", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.NatId, 6, 0, 0);
			// DocDesc allows 80 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "DocDesc", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.DocDesc, 80, 0, 0);
			// CrdCountry is a 4-character string.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrdCountry", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrdCountry, 4, 0, 0);
			// CrdIssued is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrdIssued", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrdIssued, 0, 0, 0);
			// CrdExpiry is a nullable DateTime.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrdExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrdExpiry, 0, 0, 0);
			// VesName allows 60 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "VesName", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.VesName, 60, 0, 0);
			// DstShortCode allows 20 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "DstShortCode", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.DstShortCode, 20, 0, 0);
			// DstDescription allows 50 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "DstDescription", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.DstDescription, 50, 0, 0);
			// CrastatusName allows 100 characters.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrastatusName", typeof(System.String), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrastatusName, 100, 0, 0);
			// CrastatusId is a Nullable<Int32>, while most Id fields in this class are strings.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "CrastatusId", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.CrastatusId, 0, 0, 10);
			// RnkSequenceNumber is Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// IsCrewLock is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultEntity", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrewcellDetailsCraResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>GetCrwCellDetailsMfcResultEntity's FieldInfo objects</summary>
		private void InitGetCrwCellDetailsMfcResultEntityInfos()
		{
			// This registers the Mfc crew cell enum for 14 fields.
			this.AddFieldIndexEnumForElementName(typeof(GetCrwCellDetailsMfcResultFieldIndex), "GetCrwCellDetailsMfcResultEntity");
			// CplId is a 12-character string.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "CplId", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.CplId, 12, 0, 0);
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.CrwId, 12, 0, 0);
			// Name allows 512 characters, double the 255 given to Name in the travel-docs element.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "Name", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.Name, 512, 0, 0);
			// DocId is a 12-character string.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "DocId", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.DocId, 12, 0, 0);
			// Pcn is a 20-character string.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "Pcn", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.Pcn, 20, 0, 0);
			// Rank allows 100 characters.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "Rank", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.Rank, 100, 0, 0);
			// DocDesc allows 255 characters.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "DocDesc", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.DocDesc, 255, 0, 0);
			// VesName allows 100 characters.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "VesName", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.VesName, 100, 0, 0);
			// VesId is a 12-character string.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "VesId", typeof(System.String), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.VesId, 12, 0, 0);
			// MfcExpiry is a nullable DateTime.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "MfcExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.MfcExpiry, 0, 0, 0);
			// MfcIssued is a nullable DateTime.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "MfcIssued", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.MfcIssued, 0, 0, 0);
			// SignoffDate is a nullable DateTime, with different casing from SignOff in other
			// elements.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "SignoffDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.SignoffDate, 0, 0, 0);
			// RnkSequencenumber uses a lower-case n, as in the endorsements element. It is
			// Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "RnkSequencenumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.RnkSequencenumber, 0, 0, 19);
			// IsCrewLock is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetCrwCellDetailsMfcResultEntity", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetCrwCellDetailsMfcResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>GetEntPurchaseLedgerInvoicesDetailsResultEntity's FieldInfo objects</summary>
		private void InitGetEntPurchaseLedgerInvoicesDetailsResultEntityInfos()
		{
			// This registers the entity purchase-ledger invoice enum. Many of its fields share
			// name, type and size with the consolidated invoice element.
			this.AddFieldIndexEnumForElementName(typeof(GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex), "GetEntPurchaseLedgerInvoicesDetailsResultEntity");
			// CoyId is 4 characters, the same as the consolidated invoice element.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId, 4, 0, 0);
			// Amount is Nullable<Decimal> with scale 4 and precision 19, so up to 15 digits before
			// the point.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount, 0, 4, 19);
			// AmountBase is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "AmountBase", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase, 0, 4, 19);
			// CurrencyId is a 3-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "CurrencyId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId, 3, 0, 0);
			// DocumentId is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "DocumentId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId, 12, 0, 0);
			// DatePaid is a nullable DateTime.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "DatePaid", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid, 0, 0, 0);
			// InvoiceNumber allows 50 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceNumber", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber, 50, 0, 0);
			// InvoiceText allows 4000 characters. The consolidated element's InhText is capped at
			// 512.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceText", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceText, 4000, 0, 0);
			// InvoiceDate is a nullable DateTime.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate, 0, 0, 0);
			// PostedDate is a nullable DateTime.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "PostedDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate, 0, 0, 0);
			// PayRunNo is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "PayRunNo", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo, 12, 0, 0);
			// DateInvoiceDue is a nullable DateTime.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "DateInvoiceDue", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue, 0, 0, 0);
			// RecordedDate is a nullable DateTime.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "RecordedDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate, 0, 0, 0);
			// VoucherNumber allows 8 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "VoucherNumber", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber, 8, 0, 0);
			// InvoiceStatusName allows 200 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceStatusName", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName, 200, 0, 0);
			// InvoiceStatusCode is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceStatusCode", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode, 0, 0, 10);
			// SupplierName allows 100 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "SupplierName", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName, 100, 0, 0);
			// SupplierCode is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "SupplierCode", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode, 12, 0, 0);
			// VoucherType is a 6-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "VoucherType", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType, 6, 0, 0);
			// VoucherTypeDesc allows 50 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "VoucherTypeDesc", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc, 50, 0, 0);
			// InvoiceHeaderId is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceHeaderId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId, 12, 0, 0);
			// SupplierCreditDays is a Nullable<Int32>.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "SupplierCreditDays", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays, 0, 0, 10);
			// RemittanceAdviceDocumentId is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "RemittanceAdviceDocumentId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
			// InvoiceOrderNumber allows 20 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InvoiceOrderNumber", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber, 20, 0, 0);
			// AstId is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "AstId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId, 12, 0, 0);
			// InhOrigin is a single character.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "InhOrigin", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin, 1, 0, 0);
			// MaxAccountNumber is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "MaxAccountNumber", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber, 12, 0, 0);
			// DetailsCount is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "DetailsCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount, 0, 0, 10);
			// SupplierType allows 100 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "SupplierType", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType, 100, 0, 0);
			// MemoExist is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "MemoExist", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.MemoExist, 0, 0, 0);
			// ProtasInvoiceNumber is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "ProtasInvoiceNumber", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.ProtasInvoiceNumber, 12, 0, 0);
			// TravelDate is a nullable DateTime.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.TravelDate, 0, 0, 0);
			// AgentAcc is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "AgentAcc", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.AgentAcc, 12, 0, 0);
			// VesselAux is a 12-character string.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "VesselAux", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.VesselAux, 12, 0, 0);
			// Reference1 allows 256 characters. Reference2 and Reference3 share that length, but
			// each has its own enum member.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "Reference1", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference1, 256, 0, 0);
			// Reference2 allows 256 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "Reference2", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference2, 256, 0, 0);
			// Reference3 allows 256 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "Reference3", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.Reference3, 256, 0, 0);
			// CostCenter allows 100 characters.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "CostCenter", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.CostCenter, 100, 0, 0);
			// DocumentEttId is a 12-character string. It is the last of this element's 39 fields.
			this.AddElementFieldInfo("GetEntPurchaseLedgerInvoicesDetailsResultEntity", "DocumentEttId", typeof(System.String), false, false, false, false,  (int)GetEntPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
		}

		/// <summary>GetEntityInvoiceListForAccrualsPagedResultEntity's FieldInfo objects</summary>
		private void InitGetEntityInvoiceListForAccrualsPagedResultEntityInfos()
		{
			// This registers the accruals invoice list enum, for an element whose fields include
			// counts, amounts and vessel data.
			this.AddFieldIndexEnumForElementName(typeof(GetEntityInvoiceListForAccrualsPagedResultFieldIndex), "GetEntityInvoiceListForAccrualsPagedResultEntity");
			// Zpcount is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "Zpcount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Zpcount, 0, 0, 10);
			// AccId is a 12-character string.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "AccId", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.AccId, 12, 0, 0);
			// InvalidAccCount is a Nullable<Int32>.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InvalidAccCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InvalidAccCount, 0, 0, 10);
			// InhId is a 12-character string.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhId", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhId, 12, 0, 0);
			// InhVoucher is capped at 8 characters here, while the fixed asset header element
			// gives its InhVoucher Int32.MaxValue as length.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhVoucher", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVoucher, 8, 0, 0);
			// InhStatus is Nullable<Int16> with precision 5, the digit count of Int16.MaxValue,
			// 32767. It is the only Int16 field in this class.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhStatus", typeof(System.Nullable<System.Int16>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhStatus, 0, 0, 5);
			// CurId is a 3-character string.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "CurId", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CurId, 3, 0, 0);
			// InhTotalCurr is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalCurr, 0, 4, 19);
			// InhTotalBase is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhTotalBase, 0, 4, 19);
			// InhDateSupInv is a nullable DateTime.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhDateSupInv, 0, 0, 0);
			// CmpName allows 100 characters.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "CmpName", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.CmpName, 100, 0, 0);
			// StatusCodeDescription allows 200 characters.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "StatusCodeDescription", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.StatusCodeDescription, 200, 0, 0);
			// Totalrecords keeps its lower-case r in both the name string and the enum member,
			// unlike TotalRecords elsewhere.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "Totalrecords", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.Totalrecords, 0, 0, 10);
			// InhOrder allows 20 characters.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhOrder", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhOrder, 20, 0, 0);
			// InhReference1 allows 256 characters.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhReference1", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhReference1, 256, 0, 0);
			// InhVessel is a 12-character string.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "InhVessel", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.InhVessel, 12, 0, 0);
			// VesselName allows 100 characters.
			this.AddElementFieldInfo("GetEntityInvoiceListForAccrualsPagedResultEntity", "VesselName", typeof(System.String), false, false, false, false,  (int)GetEntityInvoiceListForAccrualsPagedResultFieldIndex.VesselName, 100, 0, 0);
		}

		/// <summary>GetEntityRechargeRecoverySummaryPagedResultEntity's FieldInfo objects</summary>
		private void InitGetEntityRechargeRecoverySummaryPagedResultEntityInfos()
		{
			// This registers the recharge-recovery summary enum. At 7 fields, it is one of the
			// shorter elements.
			this.AddFieldIndexEnumForElementName(typeof(GetEntityRechargeRecoverySummaryPagedResultFieldIndex), "GetEntityRechargeRecoverySummaryPagedResultEntity");
			// RechargeRecoveryVesselName allows 60 characters.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "RechargeRecoveryVesselName", typeof(System.String), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryVesselName, 60, 0, 0);
			// RechargeRecoveryCompanyId allows 60 characters, while RechargeRecoveryCoyId below is
			// only 4. The two are separate fields with separate sizes.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "RechargeRecoveryCompanyId", typeof(System.String), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCompanyId, 60, 0, 0);
			// RechargeRecoveryCmpName allows 100 characters.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "RechargeRecoveryCmpName", typeof(System.String), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCmpName, 100, 0, 0);
			// RechargeRecoveryCoyId is a 4-character string.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "RechargeRecoveryCoyId", typeof(System.String), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCoyId, 4, 0, 0);
			// RechargeRecoveryDateEntered is a nullable DateTime.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "RechargeRecoveryDateEntered", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryDateEntered, 0, 0, 0);
			// RechargeRecoveryTotal is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "RechargeRecoveryTotal", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryTotal, 0, 4, 19);
			// LineCount is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetEntityRechargeRecoverySummaryPagedResultEntity", "LineCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntityRechargeRecoverySummaryPagedResultFieldIndex.LineCount, 0, 0, 10);
		}

		/// <summary>GetEntitySparePartForRequisitionResultEntity's FieldInfo objects</summary>
		private void InitGetEntitySparePartForRequisitionResultEntityInfos()
		{
			// This registers the spare-part requisition enum. Its element has the two longest
			// fixed lengths in this class, 6000 and 5000.
			this.AddFieldIndexEnumForElementName(typeof(GetEntitySparePartForRequisitionResultFieldIndex), "GetEntitySparePartForRequisitionResultEntity");
			// CoyId is 4 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.CoyId, 4, 0, 0);
			// EpiId is a 12-character string.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "EpiId", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.EpiId, 12, 0, 0);
			// PartName allows 100 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "PartName", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.PartName, 100, 0, 0);
			// MakerRefNo allows 50 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "MakerRefNo", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.MakerRefNo, 50, 0, 0);
			// PlateSheetNo allows 50 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "PlateSheetNo", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.PlateSheetNo, 50, 0, 0);
			// DrawingPosition allows 50 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "DrawingPosition", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.DrawingPosition, 50, 0, 0);
			// UnitId is a 6-character string.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "UnitId", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.UnitId, 6, 0, 0);
			// Rob is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "Rob", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.Rob, 0, 0, 10);
			// RecommendedQty is a Nullable<Int32>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "RecommendedQty", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.RecommendedQty, 0, 0, 10);
			// IsCertificateReq is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "IsCertificateReq", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.IsCertificateReq, 0, 0, 0);
			// DglId is a 12-character string.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "DglId", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.DglId, 12, 0, 0);
			// PendingOrderCount is a Nullable<Int32>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "PendingOrderCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.PendingOrderCount, 0, 0, 10);
			// MappedComponentCount is a Nullable<Int32>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.MappedComponentCount, 0, 0, 10);
			// ComponentId is a 12-character string.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "ComponentId", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentId, 12, 0, 0);
			// ComponentName allows 60 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "ComponentName", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentName, 60, 0, 0);
			// Model allows 60 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "Model", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.Model, 60, 0, 0);
			// MakerId is a 12-character string.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "MakerId", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.MakerId, 12, 0, 0);
			// MakerName allows 100 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "MakerName", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.MakerName, 100, 0, 0);
			// Designer allows 30 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "Designer", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.Designer, 30, 0, 0);
			// ComponentNotes allows 6000 characters, the largest fixed length in this class.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "ComponentNotes", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.ComponentNotes, 6000, 0, 0);
			// IsCritical is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.IsCritical, 0, 0, 0);
			// WarrentyEndDate is a nullable DateTime, spelled as its enum member is.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "WarrentyEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.WarrentyEndDate, 0, 0, 0);
			// PartNotes allows 5000 characters.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "PartNotes", typeof(System.String), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.PartNotes, 5000, 0, 0);
			// IsDangerousGoods is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "IsDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.IsDangerousGoods, 0, 0, 0);
			// TotalRecords is a Nullable<Int32>.
			this.AddElementFieldInfo("GetEntitySparePartForRequisitionResultEntity", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetEntitySparePartForRequisitionResultFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>GetFixedAssetHeaderListResultEntity's FieldInfo objects</summary>
		private void InitGetFixedAssetHeaderListResultEntityInfos()
		{
			// This registers the fixed asset header list enum. Its element mixes 4-decimal amounts
			// with two strings of Int32.MaxValue length.
			this.AddFieldIndexEnumForElementName(typeof(GetFixedAssetHeaderListResultFieldIndex), "GetFixedAssetHeaderListResultEntity");
			// TotalCount is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.TotalCount, 0, 0, 10);
			// FahId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FahId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahId, 12, 0, 0);
			// AccId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "AccId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.AccId, 12, 0, 0);
			// ChdDesc allows 30 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "ChdDesc", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.ChdDesc, 30, 0, 0);
			// FahVoucher is 8 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FahVoucher", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahVoucher, 8, 0, 0);
			// FahDatePurch is a nullable DateTime.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FahDatePurch", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahDatePurch, 0, 0, 0);
			// CmpName allows 100 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "CmpName", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.CmpName, 100, 0, 0);
			// FahDesc allows 60 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FahDesc", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahDesc, 60, 0, 0);
			// FahQty is a Nullable<Int32>, so a quantity has no fractional part.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FahQty", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahQty, 0, 0, 10);
			// FadAmountPurch is Nullable<Decimal> with scale 4 and precision 19. That leaves 15
			// digits before the point.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FadAmountPurch", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadAmountPurch, 0, 4, 19);
			// FadAmountDepr has the same scale-4, precision-19 size.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FadAmountDepr", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadAmountDepr, 0, 4, 19);
			// FadResidualValue is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FadResidualValue", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadResidualValue, 0, 4, 19);
			// FadImpairmentValue is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FadImpairmentValue", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadImpairmentValue, 0, 4, 19);
			// FadCreditAmount is Nullable<Decimal> with scale 4 and precision 19.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FadCreditAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadCreditAmount, 0, 4, 19);
			// NetBookValue matches the other amounts at scale 4 and precision 19.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "NetBookValue", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.NetBookValue, 0, 4, 19);
			// FacName allows 100 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FacName", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FacName, 100, 0, 0);
			// FasName allows 100 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FasName", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FasName, 100, 0, 0);
			// FapDescription allows 100 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FapDescription", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FapDescription, 100, 0, 0);
			// FapShortCode is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FapShortCode", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FapShortCode, 12, 0, 0);
			// FahUsefulLifeInMonths is a Nullable<Int32>.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FahUsefulLifeInMonths", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahUsefulLifeInMonths, 0, 0, 10);
			// FacId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FacId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FacId, 12, 0, 0);
			// FasId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FasId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FasId, 12, 0, 0);
			// FapId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "FapId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FapId, 12, 0, 0);
			// StatusLine uses Int32.MaxValue, 2147483647, as its length, so no smaller cap
			// applies.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "StatusLine", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.StatusLine, 2147483647, 0, 0);
			// InhVoucher also uses Int32.MaxValue here, unlike the 8-character InhVoucher in the
			// accruals element.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "InhVoucher", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.InhVoucher, 2147483647, 0, 0);
			// DocumentCount is a Nullable<Int32>.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "DocumentCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.DocumentCount, 0, 0, 10);
			// DocumentId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "DocumentId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.DocumentId, 12, 0, 0);
			// JrnType is 2 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "JrnType", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.JrnType, 2, 0, 0);
			// JrnCategory allows 30 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "JrnCategory", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.JrnCategory, 30, 0, 0);
			// GllinkedVoucher is 8 characters, the same as FahVoucher.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "GllinkedVoucher", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.GllinkedVoucher, 8, 0, 0);
			// GllinkedJrnType is 2 characters.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "GllinkedJrnType", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.GllinkedJrnType, 2, 0, 0);
			// DocumentEttId is a 12-character string.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "DocumentEttId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.DocumentEttId, 12, 0, 0);
			// ParentInvCoyId is 4 characters, matching the CoyId length used in the invoice
			// elements.
			this.AddElementFieldInfo("GetFixedAssetHeaderListResultEntity", "ParentInvCoyId", typeof(System.String), false, false, false, false,  (int)GetFixedAssetHeaderListResultFieldIndex.ParentInvCoyId, 4, 0, 0);
		}

		/// <summary>GetGanttAndPlanningViewDetailResultEntity's FieldInfo objects</summary>
		private void InitGetGanttAndPlanningViewDetailResultEntityInfos()
		{
			// This registers the Gantt and planning view enum for the largest element in this
			// class, with 98 fields. Each new column needs an enum member and a line here.
			this.AddFieldIndexEnumForElementName(typeof(GetGanttAndPlanningViewDetailResultFieldIndex), "GetGanttAndPlanningViewDetailResultEntity");
			// SvlId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SvlId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlId, 12, 0, 0);
			// SetId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetId, 12, 0, 0);
			// OrbId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "OrbId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.OrbId, 12, 0, 0);
			// CssId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CssId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CssId, 12, 0, 0);
			// CssShortDesc is 6 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CssShortDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CssShortDesc, 6, 0, 0);
			// CssDescription allows 100 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CssDescription", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CssDescription, 100, 0, 0);
			// RnkId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RnkId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkId, 12, 0, 0);
			// RnkDescription allows 100 characters here, not 255.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RnkDescription", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkDescription, 100, 0, 0);
			// RnkSequenceNumber is Nullable<Int64> with precision 19.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// DepId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "DepId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.DepId, 12, 0, 0);
			// SvlSafeManning is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SvlSafeManning", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlSafeManning, 0, 0, 0);
			// DepShortcode allows 20 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "DepShortcode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.DepShortcode, 20, 0, 0);
			// StartDate is a nullable DateTime.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.StartDate, 0, 0, 0);
			// EndDate is a nullable DateTime.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.EndDate, 0, 0, 0);
			// SasId is a Nullable<Int32>, not a string like most Id fields.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SasId", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SasId, 0, 0, 10);
			// CsaId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CsaId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CsaId, 12, 0, 0);
			// MovementTypeId is 6 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "MovementTypeId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeId, 6, 0, 0);
			// MovementTypeDesc allows 60 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "MovementTypeDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeDesc, 60, 0, 0);
			// VesId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "VesId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VesId, 12, 0, 0);
			// VesName allows 120 characters in this element.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "VesName", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VesName, 120, 0, 0);
			// VtyDesc allows 60 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "VtyDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyDesc, 60, 0, 0);
			// IsBerthExpired is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsBerthExpired, 0, 0, 0);
			// CcaId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CcaId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaId, 12, 0, 0);
			// CcaDescription allows 120 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CcaDescription", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaDescription, 120, 0, 0);
			// CcaIsOfficer is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaIsOfficer, 0, 0, 0);
			// NatId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "NatId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NatId, 12, 0, 0);
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwId, 12, 0, 0);
			// CrwForeName allows 120 characters. The same-named field is 60 or 255 in other
			// elements.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CrwForeName", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwForeName, 120, 0, 0);
			// CrwMiddleNames allows 120 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CrwMiddleNames", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwMiddleNames, 120, 0, 0);
			// CrwSurname allows 120 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CrwSurname", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwSurname, 120, 0, 0);
			// PersonalRank is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "PersonalRank", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PersonalRank, 12, 0, 0);
			// CrwPid allows 16 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CrwPid", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwPid, 16, 0, 0);
			// MobilisationCmpId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "MobilisationCmpId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpId, 12, 0, 0);
			// MobilisationCmpShortName allows 120 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "MobilisationCmpShortName", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpShortName, 120, 0, 0);
			// BerthIdPlanned is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthIdPlanned", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthIdPlanned, 12, 0, 0);
			// SetContDays is a Nullable<Int32>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetContDays", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContDays, 0, 0, 10);
			// SetContractLengthUnit is 2 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetContractLengthUnit", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractLengthUnit, 2, 0, 0);
			// SetRequestedEndDate is a nullable DateTime.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetRequestedEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetRequestedEndDate, 0, 0, 0);
			// SetExtension is a 12-character string, not a number.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetExtension", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtension, 12, 0, 0);
			// CrewStatus allows 40 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CrewStatus", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrewStatus, 40, 0, 0);
			// CcdId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CcdId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcdId, 12, 0, 0);
			// SetExtensionUnit is 2 characters, the same as SetContractLengthUnit.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetExtensionUnit", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtensionUnit, 2, 0, 0);
			// ReqId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "ReqId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqId, 12, 0, 0);
			// ReqStatus is a Nullable<Int32>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "ReqStatus", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqStatus, 0, 0, 10);
			// AllTrainingSummary is a Nullable<Int32>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "AllTrainingSummary", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.AllTrainingSummary, 0, 0, 10);
			// MandatoryTrainingSummary is a Nullable<Int32>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "MandatoryTrainingSummary", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MandatoryTrainingSummary, 0, 0, 10);
			// ServiceNotes uses Int32.MaxValue as its length, the only such field in this element.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "ServiceNotes", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ServiceNotes, 2147483647, 0, 0);
			// SlotNumber is a Nullable<Int32>, while SerialNumber below is plain Int32.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SlotNumber", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SlotNumber, 0, 0, 10);
			// SerialNumber is plain System.Int32 and cannot hold null, unlike every other Int32 in
			// this element.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SerialNumber", typeof(System.Int32), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SerialNumber, 0, 0, 10);
			// SvlRelieverNotRequired is plain System.Boolean, so unlike the nullable flags around
			// it the property has no null state.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SvlRelieverNotRequired", typeof(System.Boolean), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlRelieverNotRequired, 0, 0, 0);
			// PayscaleItemId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "PayscaleItemId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PayscaleItemId, 12, 0, 0);
			// WageScaleSettingType is a Nullable<Int32>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "WageScaleSettingType", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.WageScaleSettingType, 0, 0, 10);
			// IswagescaleSettingRequired keeps that casing, which must match its enum member.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IswagescaleSettingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IswagescaleSettingRequired, 0, 0, 0);
			// IsCrewTpa is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsCrewTpa, 0, 0, 0);
			// ForeGroundColor allows 10 characters, one more than the 9 used by the color fields
			// further down.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "ForeGroundColor", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ForeGroundColor, 10, 0, 0);
			// BackGroundColor allows 10 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BackGroundColor", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BackGroundColor, 10, 0, 0);
			// IsNanprocessRequired is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsNanprocessRequired", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsNanprocessRequired, 0, 0, 0);
			// IsRestrictNan is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsRestrictNan", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsRestrictNan, 0, 0, 0);
			// AssignmentNotificationId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "AssignmentNotificationId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.AssignmentNotificationId, 12, 0, 0);
			// NanresponseStatus allows 20 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "NanresponseStatus", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NanresponseStatus, 20, 0, 0);
			// MobilisationCellId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "MobilisationCellId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCellId, 12, 0, 0);
			// BerthVesselId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthVesselId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselId, 12, 0, 0);
			// BerthVesselName allows 60 characters, half of VesName's 120 in this element.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthVesselName", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselName, 60, 0, 0);
			// BerthVesselImonumber is held as an 8-character string, not as an integer.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthVesselImonumber", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselImonumber, 8, 0, 0);
			// BerthVesselFlag is 4 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthVesselFlag", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlag, 4, 0, 0);
			// BerthVesselFlagDesc allows 60 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthVesselFlagDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlagDesc, 60, 0, 0);
			// BerthVesselTypeDesc allows 60 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthVesselTypeDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselTypeDesc, 60, 0, 0);
			// IsVesselDragDropEnabled is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsVesselDragDropEnabled", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsVesselDragDropEnabled, 0, 0, 0);
			// BerthPlanningCellDescription allows 255 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "BerthPlanningCellDescription", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthPlanningCellDescription, 255, 0, 0);
			// PlanningCellManager allows 50 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "PlanningCellManager", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PlanningCellManager, 50, 0, 0);
			// IsForwardPlanningEnable is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsForwardPlanningEnable", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsForwardPlanningEnable, 0, 0, 0);
			// RankShortCode allows 15 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RankShortCode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RankShortCode, 15, 0, 0);
			// IsOnBoardPermanentContract is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsOnBoardPermanentContract", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnBoardPermanentContract, 0, 0, 0);
			// VtyId is 12 characters here, against 6 in the crew complement element.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "VtyId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyId, 12, 0, 0);
			// SetContractCompany is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetContractCompany", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractCompany, 12, 0, 0);
			// SetContractType is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "SetContractType", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractType, 12, 0, 0);
			// JobCode allows 128 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "JobCode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.JobCode, 128, 0, 0);
			// CostCentreId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CostCentreId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreId, 12, 0, 0);
			// CostCenterComments uses the Center spelling, while CostCentreId and CostCentreDesc
			// use Centre. Each string must match its own enum member.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CostCenterComments", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCenterComments, 500, 0, 0);
			// CostCentreDesc allows 500 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CostCentreDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreDesc, 500, 0, 0);
			// LineupDate is a nullable DateTime.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "LineupDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.LineupDate, 0, 0, 0);
			// IsUserAccessToPlan is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsUserAccessToPlan", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserAccessToPlan, 0, 0, 0);
			// IsUserIsCellManager is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsUserIsCellManager", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserIsCellManager, 0, 0, 0);
			// CanAccessDispute is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "CanAccessDispute", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CanAccessDispute, 0, 0, 0);
			// IsPlanningApplicable is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
			// NtbrstatusId is a 12-character string.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "NtbrstatusId", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusId, 12, 0, 0);
			// NtbrsshortCode allows 50 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "NtbrsshortCode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrsshortCode, 50, 0, 0);
			// NtbrstatusDesc allows 50 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "NtbrstatusDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
			// NtbrcolorCode allows 9 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "NtbrcolorCode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrcolorCode, 9, 0, 0);
			// IsPromotionExcluded is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsPromotionExcluded", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPromotionExcluded, 0, 0, 0);
			// PromotionStsCode is 3 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "PromotionStsCode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsCode, 3, 0, 0);
			// PromotionStsColor allows 9 characters, like NtbrcolorCode.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "PromotionStsColor", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsColor, 9, 0, 0);
			// PromotionStsDesc allows 100 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "PromotionStsDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsDesc, 100, 0, 0);
			// RecTrkngStsCode is 3 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RecTrkngStsCode", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsCode, 3, 0, 0);
			// RecTrkngStsColor allows 9 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RecTrkngStsColor", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsColor, 9, 0, 0);
			// RecTrkngStsDesc allows 100 characters.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "RecTrkngStsDesc", typeof(System.String), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsDesc, 100, 0, 0);
			// AvailableFrom is a nullable DateTime.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "AvailableFrom", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.AvailableFrom, 0, 0, 0);
			// IsOnboardCrewNewHireToClient is a Nullable<Boolean>. It is the last field of this
			// element.
			this.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultEntity", "IsOnboardCrewNewHireToClient", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnboardCrewNewHireToClient, 0, 0, 0);
		}

		/// <summary>GetGeneralLedgerDetForVatreportResultEntity's FieldInfo objects</summary>
		private void InitGetGeneralLedgerDetForVatreportResultEntityInfos()
		{
			// This registers the general ledger VAT report enum, whose amounts use a decimal size
			// not seen in the invoice elements.
			this.AddFieldIndexEnumForElementName(typeof(GetGeneralLedgerDetForVatreportResultFieldIndex), "GetGeneralLedgerDetForVatreportResultEntity");
			// TotalCount is a Nullable<Int32>, while DocumentCount below is plain Int32.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.TotalCount, 0, 0, 10);
			// GltId is a 12-character string.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltId", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltId, 12, 0, 0);
			// GltDateTran is a nullable DateTime.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltDateTran", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltDateTran, 0, 0, 0);
			// GltVoucher is 8 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltVoucher", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltVoucher, 8, 0, 0);
			// DocumentCount is plain System.Int32 here, so it cannot be null. The fixed asset
			// header element types its DocumentCount as nullable.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "DocumentCount", typeof(System.Int32), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentCount, 0, 0, 10);
			// DocumentId is a 12-character string.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "DocumentId", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentId, 12, 0, 0);
			// GltPayrunno is a 12-character string.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltPayrunno", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltPayrunno, 12, 0, 0);
			// CurId is a 3-character string.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "CurId", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.CurId, 3, 0, 0);
			// GltRef allows 50 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltRef", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltRef, 50, 0, 0);
			// GltText allows 512 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltText", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltText, 512, 0, 0);
			// GltAmountOrig is Nullable<Decimal> with scale 4 and precision 18. That leaves 14
			// digits before the point, one fewer than the precision-19 invoice amounts.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountOrig, 0, 4, 18);
			// GltOpen is a Nullable<Int32>.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltOpen", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltOpen, 0, 0, 10);
			// GltAmountBase is Nullable<Decimal> with scale 4 and precision 18, matching
			// GltAmountOrig.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountBase, 0, 4, 18);
			// JrnType is 2 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "JrnType", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnType, 2, 0, 0);
			// JrnShortDesc is 6 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "JrnShortDesc", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnShortDesc, 6, 0, 0);
			// JrnDesc allows 50 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "JrnDesc", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnDesc, 50, 0, 0);
			// Accid uses a lower-case i, unlike AccId elsewhere, and must match this element's
			// enum member.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "Accid", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.Accid, 12, 0, 0);
			// AccDesc allows 30 characters.
			this.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultEntity", "AccDesc", typeof(System.String), false, false, false, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.AccDesc, 30, 0, 0);
		}

		/// <summary>GetIncomeStatementReportAccountsResultEntity's FieldInfo objects</summary>
		private void InitGetIncomeStatementReportAccountsResultEntityInfos()
		{
			// This registers the income statement report enum. Its element has five non-nullable
			// Boolean fields for line formatting.
			this.AddFieldIndexEnumForElementName(typeof(GetIncomeStatementReportAccountsResultFieldIndex), "GetIncomeStatementReportAccountsResultEntity");
			// IsaId is a 12-character string.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "IsaId", typeof(System.String), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsaId, 12, 0, 0);
			// AccId is a 12-character string.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "AccId", typeof(System.String), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.AccId, 12, 0, 0);
			// AccDescription allows 200 characters.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "AccDescription", typeof(System.String), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.AccDescription, 200, 0, 0);
			// SecquenceNumber keeps that spelling. It is Nullable<Decimal> with scale 2 and
			// precision 18, not an integer.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "SecquenceNumber", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.SecquenceNumber, 0, 2, 18);
			// IsAccountCodeLine is plain Boolean, as are the next four flags. None of them can be
			// null.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "IsAccountCodeLine", typeof(System.Boolean), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsAccountCodeLine, 0, 0, 0);
			// IsFormulaLine is plain Boolean.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "IsFormulaLine", typeof(System.Boolean), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsFormulaLine, 0, 0, 0);
			// IsBold is plain Boolean.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "IsBold", typeof(System.Boolean), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsBold, 0, 0, 0);
			// HasCellBorder is plain Boolean.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "HasCellBorder", typeof(System.Boolean), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.HasCellBorder, 0, 0, 0);
			// IsPrecededByNewLine is plain Boolean.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "IsPrecededByNewLine", typeof(System.Boolean), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsPrecededByNewLine, 0, 0, 0);
			// IsaIdForFormula allows 500 characters, far more than IsaId's 12.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "IsaIdForFormula", typeof(System.String), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsaIdForFormula, 500, 0, 0);
			// PymonthAmount is Nullable<Decimal> with scale 4 and precision 18, leaving 14 digits
			// before the point.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "PymonthAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.PymonthAmount, 0, 4, 18);
			// PyfinancialAmount uses scale 4 and precision 18.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "PyfinancialAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.PyfinancialAmount, 0, 4, 18);
			// CymonthAmount uses scale 4 and precision 18.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "CymonthAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CymonthAmount, 0, 4, 18);
			// CyfinancialAmount uses scale 4 and precision 18.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "CyfinancialAmount", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CyfinancialAmount, 0, 4, 18);
			// ExcelRowNumber is a Nullable<Int32>.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "ExcelRowNumber", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.ExcelRowNumber, 0, 0, 10);
			// CoyName allows 255 characters here, against 60 in the consolidated invoice element.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "CoyName", typeof(System.String), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CoyName, 255, 0, 0);
			// CoyCurrency is a 3-character string.
			this.AddElementFieldInfo("GetIncomeStatementReportAccountsResultEntity", "CoyCurrency", typeof(System.String), false, false, false, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CoyCurrency, 3, 0, 0);
		}

		/// <summary>GetInventoryStockDetailEntity's FieldInfo objects</summary>
		private void InitGetInventoryStockDetailEntityInfos()
		{
			// This registers GetInventoryStockDetailFieldIndex under
			// GetInventoryStockDetailEntity. Both names lack the Result part the other elements
			// carry, so searches for ResultEntity miss this element.
			this.AddFieldIndexEnumForElementName(typeof(GetInventoryStockDetailFieldIndex), "GetInventoryStockDetailEntity");
			// VivId is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "VivId", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.VivId, 12, 0, 0);
			// PtrId is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PtrId", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PtrId, 12, 0, 0);
			// ComponentName allows 256 characters, against 60 in the spare-part element.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "ComponentName", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.ComponentName, 256, 0, 0);
			// VesselInventoryName allows 100 characters.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "VesselInventoryName", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.VesselInventoryName, 100, 0, 0);
			// MakersReference allows 50 characters.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "MakersReference", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.MakersReference, 50, 0, 0);
			// DrawingPosition allows 50 characters.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "DrawingPosition", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.DrawingPosition, 50, 0, 0);
			// PlateSheetNumber allows 50 characters.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PlateSheetNumber", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PlateSheetNumber, 50, 0, 0);
			// MeasurementUnit is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "MeasurementUnit", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.MeasurementUnit, 12, 0, 0);
			// IsCritical is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.IsCritical, 0, 0, 0);
			// IsTechnicalCritical is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "IsTechnicalCritical", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.IsTechnicalCritical, 0, 0, 0);
			// IsOperationalCritical is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "IsOperationalCritical", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.IsOperationalCritical, 0, 0, 0);
			// MinimumStock is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "MinimumStock", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.MinimumStock, 0, 0, 10);
			// TechnicalMinStock is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "TechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.TechnicalMinStock, 0, 0, 10);
			// OperationalMinStock is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "OperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.OperationalMinStock, 0, 0, 10);
			// RecommendedRob is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "RecommendedRob", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.RecommendedRob, 0, 0, 10);
			// ReorderLevelQuantity is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "ReorderLevelQuantity", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.ReorderLevelQuantity, 0, 0, 10);
			// Rob is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "Rob", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.Rob, 0, 0, 10);
			// TotalStock is Nullable<Int64> with precision 19, wider than the Int32 stock fields
			// around it. A sum above 2147483647 still fits.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "TotalStock", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.TotalStock, 0, 0, 19);
			// PilIdNew is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PilIdNew", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PilIdNew, 12, 0, 0);
			// PilIdReconditioned is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PilIdReconditioned", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PilIdReconditioned, 12, 0, 0);
			// PilIdUsed is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PilIdUsed", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PilIdUsed, 12, 0, 0);
			// PltId is a 12-character string.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PltId", typeof(System.String), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PltId, 12, 0, 0);
			// NewInventoryStock is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "NewInventoryStock", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.NewInventoryStock, 0, 0, 10);
			// ReconditionedInventoryStock is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "ReconditionedInventoryStock", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.ReconditionedInventoryStock, 0, 0, 10);
			// UsedInventoryStock is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "UsedInventoryStock", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.UsedInventoryStock, 0, 0, 10);
			// TotalLocationStock is Nullable<Int64> with precision 19, like TotalStock.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "TotalLocationStock", typeof(System.Nullable<System.Int64>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.TotalLocationStock, 0, 0, 19);
			// PendingOrders is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "PendingOrders", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.PendingOrders, 0, 0, 10);
			// TotalRecords is a Nullable<Int32>.
			this.AddElementFieldInfo("GetInventoryStockDetailEntity", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetInventoryStockDetailFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>GetOffsignerCrewListForOpenPayrollResultEntity's FieldInfo objects</summary>
		private void InitGetOffsignerCrewListForOpenPayrollResultEntityInfos()
		{
			// This registers the offsigner crew payroll enum, for the last element in this class.
			this.AddFieldIndexEnumForElementName(typeof(GetOffsignerCrewListForOpenPayrollResultFieldIndex), "GetOffsignerCrewListForOpenPayrollResultEntity");
			// CliId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CliId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliId, 12, 0, 0);
			// PayId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "PayId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayId, 12, 0, 0);
			// PpcId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "PpcId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PpcId, 12, 0, 0);
			// CrwId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwId, 12, 0, 0);
			// SetId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "SetId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetId, 12, 0, 0);
			// VesId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "VesId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesId, 12, 0, 0);
			// CcdId is a 12-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CcdId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CcdId, 12, 0, 0);
			// VesName allows 60 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "VesName", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesName, 60, 0, 0);
			// IsVesselOnboard is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "IsVesselOnboard", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsVesselOnboard, 0, 0, 0);
			// CliDescription allows 510 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CliDescription", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliDescription, 510, 0, 0);
			// CrwForeName allows 60 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CrwForeName", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwForeName, 60, 0, 0);
			// CrwMiddleNames allows 100 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CrwMiddleNames", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			// CrwSurname allows 60 characters.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CrwSurname", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwSurname, 60, 0, 0);
			// CrewPcn is a 20-character string.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CrewPcn", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrewPcn, 20, 0, 0);
			// SasId is a Nullable<Int32>.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "SasId", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SasId, 0, 0, 10);
			// SetStartDate is a nullable DateTime.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetStartDate, 0, 0, 0);
			// SetEndDate is a nullable DateTime.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetEndDate, 0, 0, 0);
			// ContractualEarning is Nullable<Decimal> with scale 2 and precision 18, so its
			// largest value is 9999999999999999.99.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "ContractualEarning", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractualEarning, 0, 2, 18);
			// AdditionalEarning uses scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "AdditionalEarning", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AdditionalEarning, 0, 2, 18);
			// Deduction uses scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "Deduction", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Deduction, 0, 2, 18);
			// Expenses uses scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "Expenses", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Expenses, 0, 2, 18);
			// Contribution uses scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "Contribution", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Contribution, 0, 2, 18);
			// RollOverBalance uses scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "RollOverBalance", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RollOverBalance, 0, 2, 18);
			// AccumulativeBalance uses scale 2 and precision 18.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "AccumulativeBalance", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.AccumulativeBalance, 0, 2, 18);
			// EastimatedBalance keeps that spelling, which must match its enum member. It has the
			// same size as the other balances.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "EastimatedBalance", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.EastimatedBalance, 0, 2, 18);
			// RankDescription uses Int32.MaxValue as its length.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "RankDescription", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankDescription, 2147483647, 0, 0);
			// RankShortCode also uses Int32.MaxValue here, while the Gantt element caps
			// RankShortCode at 15.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "RankShortCode", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankShortCode, 2147483647, 0, 0);
			// Department uses Int32.MaxValue as its length.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "Department", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.Department, 2147483647, 0, 0);
			// CurrencyId is 12 characters here, four times the 3 used in the invoice elements.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "CurrencyId", typeof(System.String), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.CurrencyId, 12, 0, 0);
			// ContractCount is a Nullable<Int32>.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "ContractCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractCount, 0, 0, 10);
			// IsOverdueContractRestricted is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "IsOverdueContractRestricted", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsOverdueContractRestricted, 0, 0, 0);
			// IsContractExpired is a Nullable<Boolean>.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "IsContractExpired", typeof(System.Nullable<System.Boolean>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsContractExpired, 0, 0, 0);
			// PayDays is Nullable<Decimal> with scale 2 and precision 10. That leaves 8 digits
			// before the point, so 12345678.99 is the largest value, far narrower than the
			// earnings fields.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "PayDays", typeof(System.Nullable<System.Decimal>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayDays, 0, 2, 10);
			// TotalRowCount is a Nullable<Int32>. It is the last field registered in this class.
			this.AddElementFieldInfo("GetOffsignerCrewListForOpenPayrollResultEntity", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, false, false,  (int)GetOffsignerCrewListForOpenPayrollResultFieldIndex.TotalRowCount, 0, 0, 10);
		}
	}
}
