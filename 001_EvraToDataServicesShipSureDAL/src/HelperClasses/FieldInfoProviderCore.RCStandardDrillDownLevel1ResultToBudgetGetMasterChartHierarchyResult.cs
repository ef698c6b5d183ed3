/*
 * Registers column metadata for nine typed views in the shared FieldInfoProviderCore, with one
 * private Init method per view. Each method first binds the view's field-index enum to the view's
 * element name. It then adds one entry per result column, giving the column's name, its .NET type,
 * the enum position it occupies, and a closing triple of maximum length, scale and precision. The
 * entries go into lookup state inherited from FieldInfoProviderBase and are keyed by the element
 * name string, so every call inside a method repeats that string exactly. None of the methods
 * reads data or returns a value.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider for all entities of the framework and typed views.
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'RCStandardDrillDownLevel1ResultTypedView' TypedView</summary>
		private void InitRCStandardDrillDownLevel1ResultTypedViewInfos()
		{
			// The enum is registered before any field entry, so each (int) cast on the following
			// lines names a member of the enum just bound to this element name. If the view string
			// here is changed, every AddElementFieldInfo call below must change with it. Otherwise
			// the fields end up under a different element name from the enum.
			AddFieldIndexEnumForElementName(typeof(RCStandardDrillDownLevel1ResultFieldIndex), "RCStandardDrillDownLevel1ResultTypedView");
			// In each entry the last three numbers are maximum length, scale and precision. String
			// columns set only the length and numeric columns set only scale and precision, so
			// AccId here holds up to 12 characters. The four boolean flags are false, false, true,
			// false on every entry in this document, so a column added by hand should copy them
			// unless its metadata really differs.
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.AccId, 12, 0, 0);
			// The ParentAcc columns all allow 73 characters, far more than the 12 allowed for
			// AccId. Level 1 carries ParentAcc3, ParentAcc2 and ParentAcc1. The level 2 view drops
			// ParentAcc1 and the level 3 view keeps only ParentAcc3, so code shared across the
			// three views cannot assume every parent column is registered.
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "ParentAcc3", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.ParentAcc3, 73, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "ParentAcc2", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.ParentAcc2, 73, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "ParentAcc1", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.ParentAcc1, 73, 0, 0);
			// RddLevel is an Int32 here, with precision 10 because Int32.MaxValue, 2147483647, has
			// ten digits. In the level 2 and level 3 views the same column name is a one-character
			// string, so a value read from one view cannot be converted the same way for another.
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "RddLevel", typeof(System.Int32), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.RddLevel, 0, 0, 10);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.RddDesc, 60, 0, 0);
			// Money columns use scale 4 and precision 19, which leaves 15 digits before the
			// decimal point. The largest value is 999,999,999,999,999.9999, and
			// 1,000,000,000,000,000 would not fit. Nullable<Decimal> lets each amount be absent
			// from a row.
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Accrual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Actual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Total, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Budget, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Variance, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.VariancePercentage, 0, 4, 19);
			// YearlyBudget is a plain Decimal while the amounts around it are Nullable<Decimal>,
			// so it is the one money column in this view whose type admits no null. The level 2
			// and level 3 methods repeat this.
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.YearlyBudget, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.YearlyVariance, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
			// Poaccrual, Pototal and Povariance close the money block with the same 19/4 shape in
			// all three drill-down views, so shared formatting can treat them like the other
			// amounts.
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Poaccrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Poaccrual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Pototal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Pototal, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel1ResultTypedView", "Povariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel1ResultFieldIndex.Povariance, 0, 4, 19);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'RCStandardDrillDownLevel2ResultTypedView' TypedView</summary>
		private void InitRCStandardDrillDownLevel2ResultTypedViewInfos()
		{
			// This method has the same layout as level 1 but is bound to its own enum,
			// RCStandardDrillDownLevel2ResultFieldIndex. Each entry casts a member of that enum,
			// so field positions follow this view's enum, not level 1's, even where the field
			// names match.
			AddFieldIndexEnumForElementName(typeof(RCStandardDrillDownLevel2ResultFieldIndex), "RCStandardDrillDownLevel2ResultTypedView");
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "ParentAcc3", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.ParentAcc3, 73, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "ParentAcc2", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.ParentAcc2, 73, 0, 0);
			// Here RddLevel is a string of length 1 with scale and precision 0. A two-character
			// value such as "10" exceeds the declared length, unlike in level 1, where the Int32
			// column has no length limit.
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "RddLevel", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.RddLevel, 1, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.RddDesc, 60, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Accrual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Actual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Total, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Budget, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Variance, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.VariancePercentage, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.YearlyBudget, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.YearlyVariance, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Poaccrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Poaccrual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Pototal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Pototal, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel2ResultTypedView", "Povariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel2ResultFieldIndex.Povariance, 0, 4, 19);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'RCStandardDrillDownLevel3ResultTypedView' TypedView</summary>
		private void InitRCStandardDrillDownLevel3ResultTypedViewInfos()
		{
			// Level 3 keeps only ParentAcc3 among the parent columns, so its enum has fewer
			// members before RddLevel than the level 1 and level 2 enums.
			AddFieldIndexEnumForElementName(typeof(RCStandardDrillDownLevel3ResultFieldIndex), "RCStandardDrillDownLevel3ResultTypedView");
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "ParentAcc3", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.ParentAcc3, 73, 0, 0);
			// RddLevel again is a one-character string, matching level 2 rather than level 1.
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "RddLevel", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.RddLevel, 1, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.RddDesc, 60, 0, 0);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Accrual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Actual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Total, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Budget, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Variance, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.VariancePercentage, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.YearlyBudget, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.YearlyVariance, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Poaccrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Poaccrual, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Pototal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Pototal, 0, 4, 19);
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Povariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Povariance, 0, 4, 19);
			// Currency is the last column and the only one level 3 adds to the shared drill-down
			// set. It has length 3, the same width given to Currency in the CalroVik and travel
			// batch views below.
			AddElementFieldInfo("RCStandardDrillDownLevel3ResultTypedView", "Currency", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel3ResultFieldIndex.Currency, 3, 0, 0);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'CalroVikExtractReportResultTypedView' TypedView</summary>
		private void InitCalroVikExtractReportResultTypedViewInfos()
		{
			// This view mixes text identifiers, a nullable date and amounts. The three-number
			// pattern still holds: dates and text both use scale and precision 0, and only the
			// amounts set them.
			AddFieldIndexEnumForElementName(typeof(CalroVikExtractReportResultFieldIndex), "CalroVikExtractReportResultTypedView");
			// CoyId allows 4 characters and CompanyName allows 255. Every string entry has scale
			// and precision 0, so the length is the only numeric setting that separates string
			// columns.
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "CompanyName", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.CompanyName, 255, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "AccountId", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.AccountId, 12, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "AccountDescription", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.AccountDescription, 30, 0, 0);
			// GlTransactionDate is Nullable<DateTime> with length, scale and precision all 0, and
			// it is the only date column registered in this document.
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "GlTransactionDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.GlTransactionDate, 0, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "VoucherNo", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.VoucherNo, 8, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "JournalType", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.JournalType, 6, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "Reference", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.Reference, 50, 0, 0);
			// LedgerText, at 512 characters, is the longest bounded string in this view. Only the
			// two crew cost text columns further down declare a larger length.
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "LedgerText", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.LedgerText, 512, 0, 0);
			// All four amount columns in this view are Nullable<Decimal> with precision 19 and
			// scale 4, the same shape as the drill-down money columns. Each holds up to 15 whole
			// digits and 4 decimals.
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "OriginalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.OriginalAmount, 0, 4, 19);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "Currency", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.Currency, 3, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "OriginalAmountRemainingBal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.OriginalAmountRemainingBal, 0, 4, 19);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "AmountInUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.AmountInUsd, 0, 4, 19);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "AmountInUsdremainingBal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.AmountInUsdremainingBal, 0, 4, 19);
			// The Team account and description columns keep the 12 and 30 lengths of AccountId and
			// AccountDescription. TeamVesselCode and TeamCompanyCode allow 60 characters, far
			// wider than the 4-character CoyId.
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "TeamAccountId", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.TeamAccountId, 12, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "TeamAcountDescription", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.TeamAcountDescription, 30, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "TeamVesselCode", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.TeamVesselCode, 60, 0, 0);
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "TeamCompanyCode", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.TeamCompanyCode, 60, 0, 0);
			// PurposeCode is a 10-character string and the last of the twenty columns registered
			// for this view.
			AddElementFieldInfo("CalroVikExtractReportResultTypedView", "PurposeCode", typeof(System.String), false, false, true, false, (int)CalroVikExtractReportResultFieldIndex.PurposeCode, 10, 0, 0);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'TravelInterfaceBatchListResultTypedView' TypedView</summary>
		private void InitTravelInterfaceBatchListResultTypedViewInfos()
		{
			// Eight columns are registered here: six strings followed by two amounts, each bound
			// to TravelInterfaceBatchListResultFieldIndex.
			AddFieldIndexEnumForElementName(typeof(TravelInterfaceBatchListResultFieldIndex), "TravelInterfaceBatchListResultTypedView");
			// TravelVoucher allows 10 characters and InhVoucher allows 12, so a value copied from
			// the second column into the first can exceed its declared length.
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "TravelVoucher", typeof(System.String), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.TravelVoucher, 10, 0, 0);
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.InhVoucher, 12, 0, 0);
			// InvoiceNo allows only 8 characters, while GltId and Account allow 12 like the
			// account columns in the other views.
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "InvoiceNo", typeof(System.String), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.InvoiceNo, 8, 0, 0);
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "GltId", typeof(System.String), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "Currency", typeof(System.String), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.Currency, 3, 0, 0);
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "Account", typeof(System.String), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.Account, 12, 0, 0);
			// Amount and BaseAmountUsd share the 19/4 decimal shape, so each holds up to 15 whole
			// digits and 4 decimals, or no value at all.
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.Amount, 0, 4, 19);
			AddElementFieldInfo("TravelInterfaceBatchListResultTypedView", "BaseAmountUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TravelInterfaceBatchListResultFieldIndex.BaseAmountUsd, 0, 4, 19);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'ViewPostedBudgetResultTypedView' TypedView</summary>
		private void InitViewPostedBudgetResultTypedViewInfos()
		{
			// Unlike the views above, this one mixes nullable booleans, nullable ints and two
			// decimal precisions. All of its amounts use scale 2 instead of 4.
			AddFieldIndexEnumForElementName(typeof(ViewPostedBudgetResultFieldIndex), "ViewPostedBudgetResultTypedView");
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "TemplateId", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.TemplateId, 12, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "Description", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.Description, 30, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.AccountCode, 12, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "MasterAccountCode", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.MasterAccountCode, 12, 0, 0);
			// IsPosting, IsSplitUp and IsLubOil are Nullable<Boolean> and set length, scale and
			// precision all to 0, so the type alone describes them.
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.IsPosting, 0, 0, 0);
			// Level and TemplateSortOrder are nullable Int32 with precision 10. ParentId uses the
			// same 12-character length as TemplateId, AccountCode and MasterAccountCode.
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "Level", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.Level, 0, 0, 10);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "ParentId", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.ParentId, 12, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.IsSplitUp, 0, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "TemplateSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.TemplateSortOrder, 0, 0, 10);
			// Bcgamount and AldaVanAmount use precision 18. A total copied from a 38-digit
			// column such as BudgetAmount into one of these can exceed it.
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "Bcgamount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.Bcgamount, 0, 2, 18);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "AldaVanAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.AldaVanAmount, 0, 2, 18);
			// BudgetAmount, ActualAmount and the four Total columns declare precision 38 with
			// scale 2, which leaves 36 digits before the point. The two precision 18 columns above
			// leave only 16.
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "BudgetAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.BudgetAmount, 0, 2, 38);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "ActualAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.ActualAmount, 0, 2, 38);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "NodeType", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.NodeType, 12, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "IsLubOil", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.IsLubOil, 0, 0, 0);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "BudgetAccountCode", typeof(System.String), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.BudgetAccountCode, 12, 0, 0);
			// Each Total column's position comes from its enum cast, not from the order of these
			// calls, so reordering the lines does not change any field index.
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "TotalLowAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.TotalLowAmount, 0, 2, 38);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "TotalAvgAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.TotalAvgAmount, 0, 2, 38);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "TotalHighAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.TotalHighAmount, 0, 2, 38);
			AddElementFieldInfo("ViewPostedBudgetResultTypedView", "TotalMedianAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ViewPostedBudgetResultFieldIndex.TotalMedianAmount, 0, 2, 38);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'BudgetedTreePopulateResultTypedView' TypedView</summary>
		private void InitBudgetedTreePopulateResultTypedViewInfos()
		{
			// Rows of this view carry office, fleet, vessel and budget identifiers, each followed
			// by a text column, then manager and type names, a year and two byte flags.
			AddFieldIndexEnumForElementName(typeof(BudgetedTreePopulateResultFieldIndex), "BudgetedTreePopulateResultTypedView");
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Officeid", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Officeid, 12, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Officetext", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Officetext, 50, 0, 0);
			// Fleetid allows 50 characters, unlike Officeid, Vesselid and Budgetid, which allow
			// 12.
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Fleetid", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Fleetid, 50, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Fleettext", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Fleettext, 50, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Vesselid", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Vesselid, 12, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "VesImoNumber", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.VesImoNumber, 10, 0, 0);
			// Vesseltext allows 100 characters, twice the 50 of Officetext and Fleettext.
			// Budgettext allows only 12.
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Vesseltext", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Vesseltext, 100, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Budgetid", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Budgetid, 12, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "Budgettext", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.Budgettext, 12, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "ManName", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.ManName, 50, 0, 0);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "BtyName", typeof(System.String), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.BtyName, 50, 0, 0);
			// YerYear is a nullable Int32 with precision 10. It is the only numeric column in this
			// view that admits null.
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "YerYear", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.YerYear, 0, 0, 10);
			// BudSignedOff and BudLocked are non-nullable Byte with precision 3, because
			// Byte.MaxValue, 255, has three digits. They can carry any value from 0 to 255, not
			// just a true or false.
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "BudSignedOff", typeof(System.Byte), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.BudSignedOff, 0, 0, 3);
			AddElementFieldInfo("BudgetedTreePopulateResultTypedView", "BudLocked", typeof(System.Byte), false, false, true, false, (int)BudgetedTreePopulateResultFieldIndex.BudLocked, 0, 0, 3);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'BudgetGetConsolidatedCrewCostDataResultTypedView' TypedView</summary>
		private void InitBudgetGetConsolidatedCrewCostDataResultTypedViewInfos()
		{
			// Several columns come in pairs whose second name ends in an underscore, such as CccId
			// and CccId_. Each member of a pair has its own enum member and entry, so the two are
			// separate fields even though their metadata is the same.
			AddFieldIndexEnumForElementName(typeof(BudgetGetConsolidatedCrewCostDataResultFieldIndex), "BudgetGetConsolidatedCrewCostDataResultTypedView");
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "CccId", typeof(System.String), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.CccId, 12, 0, 0);
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "CccId_", typeof(System.String), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.CccId_, 12, 0, 0);
			// Rate uses precision 10 and scale 2, so its largest value is 99,999,999.99. Cost
			// further down uses precision 18 and reaches 9,999,999,999,999,999.99.
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "Rate", typeof(System.Decimal), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.Rate, 0, 2, 10);
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "Rate_", typeof(System.Decimal), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.Rate_, 0, 2, 10);
			// NumberOfDays is a nullable decimal with precision 8 and scale 2. It ranges up to
			// 999,999.99 and can hold fractional values such as 30.50.
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "NumberOfDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.NumberOfDays, 0, 2, 8);
			// NumberOfCrew and NumberOfCrew_ are nullable Int32, while Rate, Rate_, Cost and Cost_
			// are non-nullable Decimal, so only the counts and days may be missing from a row.
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "NumberOfCrew", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.NumberOfCrew, 0, 0, 10);
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "NumberOfCrew_", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.NumberOfCrew_, 0, 0, 10);
			// NatDescription and Remarks give 2147483647, which is Int32.MaxValue, as their
			// length. That is the largest value the int length argument can carry.
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "NatDescription", typeof(System.String), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.NatDescription, 2147483647, 0, 0);
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "Remarks", typeof(System.String), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.Remarks, 2147483647, 0, 0);
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "Cost", typeof(System.Decimal), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.Cost, 0, 2, 18);
			AddElementFieldInfo("BudgetGetConsolidatedCrewCostDataResultTypedView", "Cost_", typeof(System.Decimal), false, false, true, false, (int)BudgetGetConsolidatedCrewCostDataResultFieldIndex.Cost_, 0, 2, 18);
		}

		/// <summary>Initializes the internal member {TypedView}FieldIndexMappings and {TypedView}FieldInfo objects for the 'BudgetGetMasterChartHierarchyResultTypedView' TypedView</summary>
		private void InitBudgetGetMasterChartHierarchyResultTypedViewInfos()
		{
			// Rows of this view carry two parallel column groups, Ctd and Cmd, each with an id,
			// description, account id, level, posting flag, tree string, parent and a flag, plus
			// CmhId, OcvsmasterCount, NodeType and IsLubOil.
			AddFieldIndexEnumForElementName(typeof(BudgetGetMasterChartHierarchyResultFieldIndex), "BudgetGetMasterChartHierarchyResultTypedView");
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdId", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdId, 12, 0, 0);
			// CtdDesc allows 100 characters but CmdDesc only 30, so a description moved from the
			// Ctd group into the Cmd group can exceed the smaller length.
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdDesc", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdDesc, 100, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdParent", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdParent, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdAccId", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdAccId, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdIsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdIsPosting, 0, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdLevel, 0, 0, 10);
			// CtdTree and CmdTree both allow 1000 characters, far longer than the 12-character id
			// and parent columns of either group.
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdTree", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdTree, 1000, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdIsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdIsActive, 0, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CtdInvType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CtdInvType, 0, 0, 10);
			// CmhId sits between the two groups and uses the same 12-character length as the other
			// id columns.
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmhId", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmhId, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdId", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdId, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdDesc", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdDesc, 30, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdAccId", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdAccId, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdLevel, 0, 0, 10);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdIsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdIsPosting, 0, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdTree", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdTree, 1000, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdParent", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdParent, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdInactive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdInactive, 0, 0, 0);
			// CmdSeq and OcvsmasterCount are nullable Int32 with precision 10, like CtdLevel,
			// CtdInvType and CmdLevel.
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "CmdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.CmdSeq, 0, 0, 10);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "OcvsmasterCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.OcvsmasterCount, 0, 0, 10);
			// NodeType and IsLubOil repeat the names and shapes used in
			// ViewPostedBudgetResultTypedView, a 12-character string and a nullable boolean. Each
			// is still registered separately under this view's element name and enum.
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "NodeType", typeof(System.String), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.NodeType, 12, 0, 0);
			AddElementFieldInfo("BudgetGetMasterChartHierarchyResultTypedView", "IsLubOil", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)BudgetGetMasterChartHierarchyResultFieldIndex.IsLubOil, 0, 0, 0);
		}
	}
}
