/*
 * Registers column metadata for eight budget-related typed views with the LLBLGen Pro runtime,
 * using one private Init method per view. Each method first binds a field index enum type to the
 * view's element name, then adds one entry per column. Each entry gives the column's name, its
 * .NET type, four boolean flags, the enum position cast to int, and a trailing maximum length,
 * scale and precision. Nothing is computed or read from a database here: the methods only hand
 * fixed descriptions to the FieldInfoProviderBase methods. Within one method, every call passes
 * the same element name string, and that shared string is what ties a view's enum to its field
 * entries.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Helper class which provides template methods and properties for the IFieldInfoProviders and their singleton instances.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the field information provider for the 'CrewWagesProjectionTypedView' typed view.</summary>
		private void InitCrewWagesProjectionTypedViewInfos()
		{
			// The enum type is registered under "CrewWagesProjectionTypedView" before any field
			// entry for that name. Every later call casts a member of this same enum to int as its
			// field index, so a new column needs both an enum member and a matching entry here;
			// otherwise the cast below cannot compile.
			base.AddFieldIndexEnumForElementName(typeof(CrewWagesProjectionFieldIndex), "CrewWagesProjectionTypedView");
			// For string columns, the first of the last three numbers is the maximum length and
			// the other two are zero, so BccId allows up to 12 characters. The two leading flags
			// are false for every field in this file, so no column here is marked as a primary or
			// foreign key.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "BccId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.BccId, 12, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.RnkId, 12, 0, 0);
			// RnkDescription allows 255 characters, much wider than the 12 used for the identifier
			// columns around it.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.RnkDescription, 255, 0, 0);
			// For integer columns the length is 0 and the last number is the precision in decimal
			// digits. Int32 gets 10 because its largest value, 2,147,483,647, has ten digits.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CcaSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CcaSequenceNumber, 0, 0, 10);
			// RnkSequenceNumber is an Int64, so its precision is 19, the digit count of
			// 9,223,372,036,854,775,807. CcaSequenceNumber on the line above is only an Int32, so
			// the two sequence columns differ in range.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.RnkSequenceNumber, 0, 0, 19);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.NatId, 12, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "NatDescription", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.NatDescription, 50, 0, 0);
			// BccContractLength is a nullable Int32 with precision 10, so a row without a contract
			// length comes back as null rather than 0.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.BccContractLength, 0, 0, 10);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "PsyId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.PsyId, 12, 0, 0);
			// PsyYear is registered as a string of up to 25 characters, not a number, unlike
			// BgdYear further down, which is a nullable Int32. Callers get text for one and an
			// integer for the other.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "PsyYear", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.PsyYear, 25, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtdId, 12, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtdViewId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtdViewId, 12, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtsId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtsId, 12, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtdDescription, 100, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtsDescription", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtsDescription, 100, 0, 0);
			// Boolean columns carry 0, 0, 0 for length, scale and precision because none of the
			// three applies to them. The same holds for the other nullable Boolean flags in this
			// view.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsSplitUp, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsPosting, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CcoId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CcoId, 12, 0, 0);
			// Decimal columns here use scale 2 and precision 18. CcoCost therefore holds at most
			// 16 digits before the decimal point and 2 after, e.g. 1234567890123456.78.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CcoCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CcoCost, 0, 2, 18);
			// RankType allows only 5 characters, the same limit given to it in the fixed invoice
			// view below.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "RankType", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.RankType, 5, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsRate", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsRate, 0, 0, 10);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtdSeq, 0, 0, 10);
			// CtsSequenceNo is a decimal with scale 2, so it can carry fractional values such as
			// 1.25. CtdSeq on the previous line is an integer.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtsSequenceNo, 0, 2, 18);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "WageType", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.WageType, 10, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "ColumnType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.ColumnType, 0, 0, 10);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "BgdId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.BgdId, 12, 0, 0);
			// BgdYear is a nullable Int32 with precision 10, while BgdBudAmount on the next line
			// is a decimal with scale 2 and precision 18.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "BgdYear", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.BgdYear, 0, 0, 10);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "BgdBudAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.BgdBudAmount, 0, 2, 18);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsOfficer, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsCateringCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsCateringCrew, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CieId", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CieId, 12, 0, 0);
			// IsTemplateIncluded is a plain System.Boolean, not Nullable, unlike every other flag
			// column in this view. Its four flags and trailing zeros still match those of its
			// nullable neighbours, so only the type differs.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsTemplateIncluded, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsSplitUpApplicableForCba, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsNationalityApplicable, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsAlreadyExsistsInDatabase, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "IsAdditionalBonusCol", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.IsAdditionalBonusCol, 0, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtsExcludeInAdditionalBonusCalculation", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtsExcludeInAdditionalBonusCalculation, 0, 0, 0);
			// CtsCode allows 50 characters, compared with 12 for CtsId.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtsCode", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtsCode, 50, 0, 0);
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CtsIsAfterOverlapPercentage", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CtsIsAfterOverlapPercentage, 0, 0, 0);
			// CcoRemarks is the longest string in this view at 500 characters. It is the last
			// entry registered for this view.
			base.AddElementFieldInfo("CrewWagesProjectionTypedView", "CcoRemarks", typeof(System.String), false, false, true, false,  (int)CrewWagesProjectionFieldIndex.CcoRemarks, 500, 0, 0);
		}
		
		/// <summary>Initializes the field information provider for the 'DraftBudgetToFinanceResultTypedView' typed view.</summary>
		private void InitDraftBudgetToFinanceResultTypedViewInfos()
		{
			// DraftBudgetToFinanceResultTypedView gets its own enum and element name. Its eight
			// entries below all pass this exact string, and each casts a member of
			// DraftBudgetToFinanceResultFieldIndex as its index.
			base.AddFieldIndexEnumForElementName(typeof(DraftBudgetToFinanceResultFieldIndex), "DraftBudgetToFinanceResultTypedView");
			// Counter is a non-nullable Int32 with precision 10. It is the only numeric column in
			// this file whose type is not wrapped in Nullable.
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "Counter", typeof(System.Int32), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.Counter, 0, 0, 10);
			// BudId, BghId and BtyId are all 12-character strings, the common identifier width in
			// this file.
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "BudId", typeof(System.String), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "BghId", typeof(System.String), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.BghId, 12, 0, 0);
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "BtyId", typeof(System.String), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.BtyId, 12, 0, 0);
			// DateTime columns carry 0, 0, 0 like booleans. BudgetFromDate and BudgetToDate are
			// both nullable, so a missing date arrives as null.
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "BudgetFromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.BudgetFromDate, 0, 0, 0);
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "BudgetToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.BudgetToDate, 0, 0, 0);
			// IsBudgetPeriodProvided is a separate nullable Boolean column. Nothing here derives
			// it from whether the two dates above are null.
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "IsBudgetPeriodProvided", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.IsBudgetPeriodProvided, 0, 0, 0);
			// RecordsCnt is a nullable Int32 with precision 10 and is the last entry for this
			// view.
			base.AddElementFieldInfo("DraftBudgetToFinanceResultTypedView", "RecordsCnt", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)DraftBudgetToFinanceResultFieldIndex.RecordsCnt, 0, 0, 10);
		}
		
		/// <summary>Initializes the field information provider for the 'ExistingBudgetCostDetailsProjectionTypedView' typed view.</summary>
		private void InitExistingBudgetCostDetailsProjectionTypedViewInfos()
		{
			// ExistingBudgetCostDetailsProjectionTypedView is registered with its own enum before
			// its nine field entries.
			base.AddFieldIndexEnumForElementName(typeof(ExistingBudgetCostDetailsProjectionFieldIndex), "ExistingBudgetCostDetailsProjectionTypedView");
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "TemplateId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.TemplateId, 12, 0, 0);
			// TemplateDescription is limited to 30 characters here, shorter than most description
			// columns in this file.
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "TemplateDescription", typeof(System.String), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.TemplateDescription, 30, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "AccountCodeId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.AccountCodeId, 12, 0, 0);
			// ParentAccountCodeId has the same 12-character limit as AccountCodeId on the line
			// above. Both are plain strings here, and no link between them is declared, since the
			// foreign-key flag is false.
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "ParentAccountCodeId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.ParentAccountCodeId, 12, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.IsPosting, 0, 0, 0);
			// The three totals use precision 38 with scale 2, which allows up to 36 digits before
			// the decimal point, against the 16 of the 18-digit cost columns in the crew wages
			// view.
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "TotalBudgetCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.TotalBudgetCost, 0, 2, 38);
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "TotalDailyCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.TotalDailyCost, 0, 2, 38);
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "TotalMonthlyCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.TotalMonthlyCost, 0, 2, 38);
			// SortOrder is a nullable Int32. Nothing in this registration applies an ordering; it
			// only describes the column.
			base.AddElementFieldInfo("ExistingBudgetCostDetailsProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetCostDetailsProjectionFieldIndex.SortOrder, 0, 0, 10);
		}
		
		/// <summary>Initializes the field information provider for the 'ExistingBudgetHeaderDetailsProjectionTypedView' typed view.</summary>
		private void InitExistingBudgetHeaderDetailsProjectionTypedViewInfos()
		{
			// ExistingBudgetHeaderDetailsProjectionTypedView is registered with its own enum; its
			// ten entries follow.
			base.AddFieldIndexEnumForElementName(typeof(ExistingBudgetHeaderDetailsProjectionFieldIndex), "ExistingBudgetHeaderDetailsProjectionTypedView");
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.VesselName, 100, 0, 0);
			// CoyId allows 20 characters, wider than the 12 used for most identifier columns in
			// this file.
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.CoyId, 20, 0, 0);
			// VesselImoNumber is held as a 10-character string rather than a number, so its value
			// is passed through as text.
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "VesselImoNumber", typeof(System.String), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.VesselImoNumber, 10, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "BudgetYear", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetYear, 0, 0, 10);
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "BudgetType", typeof(System.String), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetType, 50, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "BudgetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetStartDate, 0, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "BudgetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetEndDate, 0, 0, 0);
			// BudgetDays comes from the view as its own nullable Int32 column. Nothing here
			// derives it from BudgetStartDate and BudgetEndDate.
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "BudgetDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetDays, 0, 0, 10);
			// ChartOfAccount and Currency are both 50-character strings. They are registered as
			// plain text, not as identifiers.
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "ChartOfAccount", typeof(System.String), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.ChartOfAccount, 50, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetHeaderDetailsProjectionTypedView", "Currency", typeof(System.String), false, false, true, false,  (int)ExistingBudgetHeaderDetailsProjectionFieldIndex.Currency, 50, 0, 0);
		}
		
		/// <summary>Initializes the field information provider for the 'ExistingBudgetMenuTreeProjectionTypedView' typed view.</summary>
		private void InitExistingBudgetMenuTreeProjectionTypedViewInfos()
		{
			// ExistingBudgetMenuTreeProjectionTypedView is registered with its own enum; its
			// fourteen entries follow.
			base.AddFieldIndexEnumForElementName(typeof(ExistingBudgetMenuTreeProjectionFieldIndex), "ExistingBudgetMenuTreeProjectionTypedView");
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "BudgetOfficeId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.BudgetOfficeId, 12, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "BudgetOffice", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.BudgetOffice, 50, 0, 0);
			// FleetId is allowed 50 characters, unlike the 12 used for BudgetOfficeId, VesselId
			// and BudgetId in the same view.
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "FleetId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.FleetId, 50, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "FleetName", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.FleetName, 50, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.VesselName, 100, 0, 0);
			// The field is named VesselImonumber here and VesselImoNumber in the header view. Each
			// entry must use the name its own enum member carries, and both allow 10 characters.
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "VesselImonumber", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.VesselImonumber, 10, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "BudgetId", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.BudgetId, 12, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "ManagementType", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.ManagementType, 50, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "BudgetType", typeof(System.String), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.BudgetType, 50, 0, 0);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "BudgetYear", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.BudgetYear, 0, 0, 10);
			// IsSignOff and IsBudgetLocked on the next line are nullable Int32 columns with
			// precision 10, not Booleans, so consumers read numbers for them.
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "IsSignOff", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.IsSignOff, 0, 0, 10);
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "IsBudgetLocked", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.IsBudgetLocked, 0, 0, 10);
			// MinRowId is a nullable Int32 and the last entry for this view.
			base.AddElementFieldInfo("ExistingBudgetMenuTreeProjectionTypedView", "MinRowId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ExistingBudgetMenuTreeProjectionFieldIndex.MinRowId, 0, 0, 10);
		}
		
		/// <summary>Initializes the field information provider for the 'FixedInvoiceAssumptionDataProjectionTypedView' typed view.</summary>
		private void InitFixedInvoiceAssumptionDataProjectionTypedViewInfos()
		{
			// FixedInvoiceAssumptionDataProjectionTypedView is registered with its own enum before
			// its twenty-one entries.
			base.AddFieldIndexEnumForElementName(typeof(FixedInvoiceAssumptionDataProjectionFieldIndex), "FixedInvoiceAssumptionDataProjectionTypedView");
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.RnkDescription, 255, 0, 0);
			// RankSortOrder is a nullable Int32 with precision 10, sitting beside the
			// 255-character RnkDescription registered just above.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "RankSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.RankSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.NatId, 12, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "NatDescription", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.NatDescription, 50, 0, 0);
			// CrewCompelementCount is a nullable Int32, so a missing count arrives as null rather
			// than zero.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CrewCompelementCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CrewCompelementCount, 0, 0, 10);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtdId, 12, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtsId", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtsId, 12, 0, 0);
			// CtdDescription and CtsDescription allow 500 characters in this view but only 100 in
			// CrewWagesProjectionTypedView. Lengths are set per view, so the same column name can
			// carry different limits.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtdDescription, 500, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtsDescription", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtsDescription, 500, 0, 0);
			// CcoCost keeps the same scale 2 and precision 18 as its namesake in the crew wages
			// view.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CcoCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CcoCost, 0, 2, 18);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "RankType", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.RankType, 5, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtdSeq, 0, 0, 10);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtsSequenceNo, 0, 2, 18);
			// IsTemplateIncluded is again a non-nullable System.Boolean, as in the crew wages
			// view, while the flags after it are nullable.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.IsTemplateIncluded, 0, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.IsNationalityApplicable, 0, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.IsSplitUpApplicableForCba, 0, 0, 0);
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.IsAlreadyExsistsInDatabase, 0, 0, 0);
			// ParentId is a 12-character string. As with ParentAccountCodeId, no relation is
			// declared for it here.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.ParentId, 12, 0, 0);
			// ViewIdTree uses int.MaxValue as its length, which sets no practical limit on the
			// string. It is the only string column in this file without a fixed bound.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "ViewIdTree", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.ViewIdTree, int.MaxValue, 0, 0);
			// CtsGroupingShortCode allows only 5 characters and is the last entry for this view.
			base.AddElementFieldInfo("FixedInvoiceAssumptionDataProjectionTypedView", "CtsGroupingShortCode", typeof(System.String), false, false, true, false,  (int)FixedInvoiceAssumptionDataProjectionFieldIndex.CtsGroupingShortCode, 5, 0, 0);
		}
		
		/// <summary>Initializes the field information provider for the 'GetBudgetedCrewComplementListForVesselResultTypedView' typed view.</summary>
		private void InitGetBudgetedCrewComplementListForVesselResultTypedViewInfos()
		{
			// GetBudgetedCrewComplementListForVesselResultTypedView is registered with its own
			// enum before its fourteen entries.
			base.AddFieldIndexEnumForElementName(typeof(GetBudgetedCrewComplementListForVesselResultFieldIndex), "GetBudgetedCrewComplementListForVesselResultTypedView");
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "SvlId", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.SvlId, 12, 0, 0);
			// VtyId allows 6 characters, half the 12 used for SvlId above.
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "VtyId", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.VtyId, 6, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkDescription, 255, 0, 0);
			// RnkShortCode allows 15 characters, while RnkDescription on the line above allows
			// 255.
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkShortCode, 15, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// CcaIsOfficer is a nullable Boolean here, whereas the crew wages view exposes a
			// column named IsOfficer with the same type.
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaIsOfficer, 0, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "CcaSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaSequenceNumber, 0, 0, 10);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "CcaId", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "PsyId", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "PsyYear", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyYear, 25, 0, 0);
			// NatId is limited to 6 characters in this view, whereas the crew wages and fixed
			// invoice views allow 12. A value of, say, 8 characters fits there but not here.
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "NatDescription", typeof(System.String), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.NatDescription, 50, 0, 0);
			// ContractLength is a nullable Int32 with precision 10, matching the type of
			// BccContractLength in the crew wages view.
			base.AddElementFieldInfo("GetBudgetedCrewComplementListForVesselResultTypedView", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetedCrewComplementListForVesselResultFieldIndex.ContractLength, 0, 0, 10);
		}
		
		/// <summary>Initializes the field information provider for the 'GetBudgetSummaryForOperationChartWithHierarchyResultTypedView' typed view.</summary>
		private void InitGetBudgetSummaryForOperationChartWithHierarchyResultTypedViewInfos()
		{
			// GetBudgetSummaryForOperationChartWithHierarchyResultTypedView is registered with its
			// own enum before its eighteen entries.
			base.AddFieldIndexEnumForElementName(typeof(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex), "GetBudgetSummaryForOperationChartWithHierarchyResultTypedView");
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AccountCode, 12, 0, 0);
			// ChildId and ParenId are both 12-character strings. The code here only registers
			// them; no hierarchy is built from them in this file.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "ChildId", typeof(System.String), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ChildId, 12, 0, 0);
			// CodeDescription allows 500 characters.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "CodeDescription", typeof(System.String), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CodeDescription, 500, 0, 0);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "ParenId", typeof(System.String), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ParenId, 12, 0, 0);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Year, 0, 0, 10);
			// Amount uses precision 38 and scale 2, like the total columns further down.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Amount, 0, 2, 38);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.IsPosting, 0, 0, 0);
			// NodeLevel, and later NodeType and InvType, are nullable Int32 columns with precision
			// 10.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "NodeLevel", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeLevel, 0, 0, 10);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CtdSeq, 0, 0, 10);
			// TotalLowAmount, TotalAvgAmount, TotalHighAmount and TotalMedianAmount all use
			// precision 38 with scale 2. Their values come from the view, and none is computed
			// here.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "TotalLowAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalLowAmount, 0, 2, 38);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "TotalAvgAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalAvgAmount, 0, 2, 38);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "TotalHighAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalHighAmount, 0, 2, 38);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "TotalMedianAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalMedianAmount, 0, 2, 38);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "NodeType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeType, 0, 0, 10);
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "InvType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.InvType, 0, 0, 10);
			// TotalRecords is a nullable Int32. This registration does not tie it to any paging.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalRecords, 0, 0, 10);
			// AssumptionAmount uses the same precision 38, scale 2 shape as the other amounts in
			// this view.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "AssumptionAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AssumptionAmount, 0, 2, 38);
			// ProjectionPercentage has precision 18, unlike the 38 of every other decimal in this
			// view, but the same scale of 2.
			base.AddElementFieldInfo("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView", "ProjectionPercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ProjectionPercentage, 0, 2, 18);
		}
	}
}
