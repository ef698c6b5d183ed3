/*
 * Registers column metadata for four company-related entities with the LLBLGen Pro field-info
 * provider: the company record, its audit log, an extra-info record and a company-to-server site
 * mapping. Each Init method first binds the entity's field-index enumeration to an element name,
 * then adds one entry per field. Each entry gives the field name, its .NET type, primary-key,
 * foreign-key, read-only and nullable flags, the enum index, a maximum length, a scale and a
 * precision. The four methods share nothing but the base provider they add to, and each keeps the
 * enum binding ahead of that element's field entries. No data is read or written here; the code
 * only describes field shapes keyed by element name and field index.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the company entity, whose only primary-key field is CoyId. Six fields carry
		/// the foreign-key flag: AbsId, AscId, ChhId, ClhId, CoyCurr and CoySourceId. Most fields
		/// are nullable. The non-nullable ones are CoyId, the plain Byte fields (CoyClient,
		/// CoyFreightAccount, CoyInactive, CoyMultiVessel, CoyPledger, CoySecured, CoySledger,
		/// CoyVoyage), CoyAltInvAddress, CoyCoyType, the CoyUpdatedBy/CoyUpdatedOn pair and
		/// Rowguid. No field here is marked read-only.
		/// </summary>
		private void InitAcccompanyEntityInfos()
		{
			// The element name bound here is the string every following call in this method
			// repeats as its first argument. A misspelt copy in one call would file that field
			// under a different element name, away from this enum binding.
			this.AddFieldIndexEnumForElementName(typeof(AcccompanyFieldIndex), "AcccompanyEntity");
			// After the type, the arguments are positional: primary key, foreign key, read-only,
			// nullable, field index, max length, scale, precision. So AbsId is a nullable foreign
			// key of at most 12 characters, and its scale and precision stay 0 because it is a
			// string. Swapping two booleans would still compile but silently change the key or
			// nullability flags, so keep this order when editing any line.
			this.AddElementFieldInfo("AcccompanyEntity", "AbsId", typeof(System.String), false, true, false, true, (int)AcccompanyFieldIndex.AbsId, 12, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "AscId", typeof(System.String), false, true, false, true, (int)AcccompanyFieldIndex.AscId, 12, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "ChhId", typeof(System.String), false, true, false, true, (int)AcccompanyFieldIndex.ChhId, 12, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "ClhId", typeof(System.String), false, true, false, true, (int)AcccompanyFieldIndex.ClhId, 12, 0, 0);
			// A 10-character cutoff string stored next to a separate nullable cutoff date on the
			// following line. The same string-plus-date pairing repeats for the general, purchase
			// and sales ledgers, each string with the same length of 10.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyAgentsLedgerCutoff", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyAgentsLedgerCutoff, 10, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyAgentsLedgerCutoffDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyAgentsLedgerCutoffDate, 0, 0, 0);
			// Byte fields take precision 3, the digit count of the largest byte value, 255. Max
			// length and scale stay 0, as for every numeric field that is not a decimal.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyAllowApinvoices", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyAllowApinvoices, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyAllowEntityPayments", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyAllowEntityPayments, 0, 0, 3);
			// Here the nullable flag is false, matching the plain System.Boolean type. The next
			// field shows the pairing the other way round: Nullable<Boolean> with the flag true.
			// Changing one of the pair without the other leaves the metadata disagreeing with the
			// declared type.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyAltInvAddress", typeof(System.Boolean), false, false, false, false, (int)AcccompanyFieldIndex.CoyAltInvAddress, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyApsupplierGroup", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyApsupplierGroup, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyAuxiliaryCode", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyAuxiliaryCode, 12, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyBankAccount", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyBankAccount, 50, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyBudgetcalctype", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyBudgetcalctype, 1, 0, 0);
			// Non-nullable Byte with the same precision of 3 as the nullable bytes. Nullability is
			// recorded only through the Nullable wrapper and the fourth flag, not through length
			// or precision.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyClient", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoyClient, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyClientCurr", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyClientCurr, 3, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyClientGrp1", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyClientGrp1, 6, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyClientGrp2", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyClientGrp2, 6, 0, 0);
			// The 24 here is not a decimal digit count. It matches the 24-bit significand of a
			// System.Single, unlike the 3, 5 and 10 used for the integer types in this method.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyClientRate", typeof(System.Nullable<System.Single>), false, false, false, true, (int)AcccompanyFieldIndex.CoyClientRate, 0, 0, 24);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyClientRates", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyClientRates, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyCloudActive", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyCloudActive, 0, 0, 3);
			// At 255, CoyCmpName is much wider than CoyName further down, which is limited to 30
			// characters.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyCmpName", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyCmpName, 255, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyConsolidateDetItems", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyConsolidateDetItems, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyContractCompany", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyContractCompany, 12, 0, 0);
			// The type here is the shared AccountingCompanyType enumeration rather than a
			// primitive. It is also the only non-string field in this method that gives a max
			// length, 1. The field is non-nullable, so every company row is described as carrying
			// a type value.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyCoyType", typeof(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType), false, false, false, false, (int)AcccompanyFieldIndex.CoyCoyType, 1, 0, 0);
			// CoyCurr is a 3-character foreign key. CoyClientCurr and CoyLocalCurr have the same
			// 3-character length but are not flagged as foreign keys.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyCurr", typeof(System.String), false, true, false, true, (int)AcccompanyFieldIndex.CoyCurr, 3, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyDateDeactivated", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyDateDeactivated, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyDocForVoucherSubmitRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyDocForVoucherSubmitRequired, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyEnableExcel", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyEnableExcel, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyEntityApvalid", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyEntityApvalid, 0, 0, 3);
			// Int32 fields take precision 10, the digit count of Int32.MaxValue, 2147483647. The
			// same value is used for CoyPofastTrack, CoySplitFreight and CoyVoucherSeq.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyEntityType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)AcccompanyFieldIndex.CoyEntityType, 0, 0, 10);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyExcludeFromAutoScheduleClose", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyExcludeFromAutoScheduleClose, 0, 0, 0);
			// Financial-year start and end are separate nullable dates. The period count and
			// period length that follow are Int16 values, and the period unit is a single
			// character.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFinYearEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyFinYearEnd, 0, 0, 0);
			// Int16 fields take precision 5, the digit count of Int16.MaxValue, 32767.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFinYearPeriod", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)AcccompanyFieldIndex.CoyFinYearPeriod, 0, 0, 5);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFinYearPeriodLength", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)AcccompanyFieldIndex.CoyFinYearPeriodLength, 0, 0, 5);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFinYearPeriodUnit", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyFinYearPeriodUnit, 1, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFinYearStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyFinYearStart, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFreightAccount", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoyFreightAccount, 0, 0, 3);
			// Four freight-bank text fields of 255 characters each, all nullable. They are
			// registered one by one because each has its own enum index.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFreightBank", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyFreightBank, 255, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFreightBank2", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyFreightBank2, 255, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFreightBank3", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyFreightBank3, 255, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyFreightBank4", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyFreightBank4, 255, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyGcode", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyGcode, 12, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyGeneralLedgerCutoff", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyGeneralLedgerCutoff, 10, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyGeneralLedgerCutoffDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyGeneralLedgerCutoffDate, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyGrpIntCmpStlmntPart", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyGrpIntCmpStlmntPart, 0, 0, 3);
			// The 60-character length matches the ServerName key of the site entity at the end of
			// this file. Keep the two equal if either changes, so a value from one fits the other.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyHomeServer", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyHomeServer, 60, 0, 0);
			// The primary key: a non-nullable string of at most 4 characters. CoyId has the same
			// 4-character length in all four entities in this file, so widening it here means
			// widening it in each of them.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyId", typeof(System.String), true, false, false, false, (int)AcccompanyFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInactive", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoyInactive, 0, 0, 3);
			// Six invoice-address lines of 100 characters each, all nullable. They sit beside the
			// non-nullable CoyAltInvAddress flag registered earlier.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInvaddr1", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyInvaddr1, 100, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInvaddr2", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyInvaddr2, 100, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInvaddr3", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyInvaddr3, 100, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInvaddr4", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyInvaddr4, 100, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInvaddr5", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyInvaddr5, 100, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyInvaddr6", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyInvaddr6, 100, 0, 0);
			// The run of nullable DateTime fields from here records last-accrual, transfer,
			// depreciation and revaluation moments. DateTime entries carry no length, scale or
			// precision, so all three stay 0.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastcashaccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastcashaccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastCrewAccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastCrewAccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastcrwtaccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastcrwtaccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastcrwwaccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastcrwwaccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastDataTransfer", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastDataTransfer, 0, 0, 0);
			// The two transfer timestamps below CoyLastDataTransfer are separate fields, each with
			// its own enum index, not derived from the general one.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastDataTransferDltoSs", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastDataTransferDltoSs, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastDataTransferSstoDl", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastDataTransferSstoDl, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastDepreciationRun", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastDepreciationRun, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastDisbAccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastDisbAccrual, 0, 0, 0);
			// Despite sitting among the last-run dates, this field is a nullable Byte with
			// precision 3, not a date.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastFadepreciated", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastFadepreciated, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastInsAccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastInsAccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastInvAccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastInvAccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastMiscAccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastMiscAccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastPoaccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastPoaccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastReval", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastReval, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLastsdryaccrual", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyLastsdryaccrual, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLocalCurr", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyLocalCurr, 3, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyLogoFileName", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyLogoFileName, 30, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyMgmtEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyMgmtEnd, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyMgmtStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyMgmtStart, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyMultiVessel", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoyMultiVessel, 0, 0, 3);
			// CoyName is limited to 30 characters, while CoyCmpName above allows 255. Values
			// moving between the two must fit the shorter one.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyName", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyName, 30, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyNoDrillDown", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyNoDrillDown, 0, 0, 3);
			// CoyOfficeSubGroup uses the same 4-character width as CoyId but carries no
			// foreign-key flag.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyOfficeSubGroup", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyOfficeSubGroup, 4, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyOwnerId", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyOwnerId, 12, 0, 0);
			// A free-text status of up to 255 characters, nullable, like the other long text
			// fields.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPeriodEndReportStatus", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyPeriodEndReportStatus, 255, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPledger", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoyPledger, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPofastTrack", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)AcccompanyFieldIndex.CoyPofastTrack, 0, 0, 10);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPoreceivedOnly", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyPoreceivedOnly, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPostFixtureDataLoy", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyPostFixtureDataLoy, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPrchLineInv", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyPrchLineInv, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPurchaseLedgerCutoff", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyPurchaseLedgerCutoff, 10, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyPurchaseLedgerCutoffDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoyPurchaseLedgerCutoffDate, 0, 0, 0);
			// A 12-character code. That is the width this file uses for most identifiers and
			// account codes, such as AbsId, CoyOwnerId and CoySupplierId.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyReportingOrAlternativeCode", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyReportingOrAlternativeCode, 12, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyReqApproval", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyReqApproval, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyReqApprovalBankVoucher", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoyReqApprovalBankVoucher, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoySalesInvServicePeriodDates", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanyFieldIndex.CoySalesInvServicePeriodDates, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoySalesLedgerCutoff", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoySalesLedgerCutoff, 10, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoySalesLedgerCutoffDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AcccompanyFieldIndex.CoySalesLedgerCutoffDate, 0, 0, 0);
			// Non-nullable Byte flags such as CoySecured and CoySledger keep precision 3 and have
			// no Nullable wrapper, so the nullable flag is false for them.
			this.AddElementFieldInfo("AcccompanyEntity", "CoySecured", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoySecured, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoySledger", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoySledger, 0, 0, 3);
			// CoySourceId is a nullable foreign key of up to 20 characters. That is wider than the
			// 12-character foreign keys at the top of this method.
			this.AddElementFieldInfo("AcccompanyEntity", "CoySourceId", typeof(System.String), false, true, false, true, (int)AcccompanyFieldIndex.CoySourceId, 20, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoySplitFreight", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)AcccompanyFieldIndex.CoySplitFreight, 0, 0, 10);
			this.AddElementFieldInfo("AcccompanyEntity", "CoySupplierId", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoySupplierId, 12, 0, 0);
			// CoyUpdatedBy (20 characters) and CoyUpdatedOn are both non-nullable. The same pair,
			// with the same length and nullability, appears in the audit-log and extra-info
			// entities below.
			this.AddElementFieldInfo("AcccompanyEntity", "CoyUpdatedBy", typeof(System.String), false, false, false, false, (int)AcccompanyFieldIndex.CoyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)AcccompanyFieldIndex.CoyUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyVatdetails", typeof(System.String), false, false, false, true, (int)AcccompanyFieldIndex.CoyVatdetails, 35, 0, 0);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyVoucherSeq", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)AcccompanyFieldIndex.CoyVoucherSeq, 0, 0, 10);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyVoucherSuffix", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)AcccompanyFieldIndex.CoyVoucherSuffix, 0, 0, 3);
			this.AddElementFieldInfo("AcccompanyEntity", "CoyVoyage", typeof(System.Byte), false, false, false, false, (int)AcccompanyFieldIndex.CoyVoyage, 0, 0, 3);
			// Every entity in this file registers a non-nullable Guid field named Rowguid. It has
			// no key flag in any of them.
			this.AddElementFieldInfo("AcccompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)AcccompanyFieldIndex.Rowguid, 0, 0, 0);

		}
		
		
				
		/// <summary>
		/// Describes the company audit-log entity. AalId is the 12-character primary key, and AatId
		/// and RoleIdentifier are nullable foreign keys. Each entry records an optional event text
		/// of up to 250 characters and a non-nullable company id.
		/// </summary>
		private void InitAccCompanyAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(AccCompanyAuditLogFieldIndex), "AccCompanyAuditLogEntity");
			// AalEvent is nullable and allows up to 250 characters, the widest text field in this
			// entity.
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "AalEvent", typeof(System.String), false, false, false, true, (int)AccCompanyAuditLogFieldIndex.AalEvent, 250, 0, 0);
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "AalId", typeof(System.String), true, false, false, false, (int)AccCompanyAuditLogFieldIndex.AalId, 12, 0, 0);
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "AalUpdatedBy", typeof(System.String), false, false, false, false, (int)AccCompanyAuditLogFieldIndex.AalUpdatedBy, 20, 0, 0);
			// AalUpdatedOn is non-nullable, while the AalUpdatedUtc field registered next is a
			// separate, nullable DateTime. Both are registered independently, so code filling one
			// does not fill the other through this metadata.
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "AalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)AccCompanyAuditLogFieldIndex.AalUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "AalUpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)AccCompanyAuditLogFieldIndex.AalUpdatedUtc, 0, 0, 0);
			// A nullable 12-character foreign key. Because it is nullable, the metadata allows an
			// audit entry without a value here.
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "AatId", typeof(System.String), false, true, false, true, (int)AccCompanyAuditLogFieldIndex.AatId, 12, 0, 0);
			// CoyId here is non-nullable and 4 characters wide, like the company key, but both key
			// flags are false. In the extra-info entity below, by contrast, CoyId carries the
			// foreign-key flag.
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "CoyId", typeof(System.String), false, false, false, false, (int)AccCompanyAuditLogFieldIndex.CoyId, 4, 0, 0);
			// RoleIdentifier is a nullable foreign key of 20 characters, wider than the
			// 12-character AatId.
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)AccCompanyAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("AccCompanyAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)AccCompanyAuditLogFieldIndex.Rowguid, 0, 0, 0);

		}
		
		
				
		/// <summary>
		/// Describes the company extra-info entity. AceId is the 12-character primary key, and
		/// CoyId is a non-nullable foreign key. Most other fields are tiered decimal limits,
		/// account codes and tax codes, plus Coy-prefixed nullable booleans.
		/// </summary>
		private void InitACCCompanyExtraInfoEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ACCCompanyExtraInfoFieldIndex), "ACCCompanyExtraInfoEntity");
			// This entity has a non-nullable created pair (AceCreatedBy, AceCreatedOn) in addition
			// to the updated pair further down. Both By fields are 20 characters.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreatedBy", typeof(System.String), false, false, false, false, (int)ACCCompanyExtraInfoFieldIndex.AceCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ACCCompanyExtraInfoFieldIndex.AceCreatedOn, 0, 0, 0);
			// Decimal limits pass scale 2 and precision 18; note that scale comes before precision
			// in the argument order. That allows 16 digits before the point and 2 after, for a
			// maximum of 9999999999999999.99.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreditNoteLimit1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit1, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreditNoteLimit2", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit2, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreditNoteLimit3", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit3, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreditNoteLimit4", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit4, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceCreditNoteLimit5", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit5, 0, 2, 18);
			// The primary key, a 12-character string. Unlike the company entity, this entity's key
			// is not CoyId.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceId", typeof(System.String), true, false, false, false, (int)ACCCompanyExtraInfoFieldIndex.AceId, 12, 0, 0);
			// Account-code fields such as this one, the stock account and the suspense account are
			// nullable 12-character strings.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceIntercompanyAccount", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceIntercompanyAccount, 12, 0, 0);
			// Invoice limits follow the same 18/2 decimal shape as the credit-note limits, in five
			// numbered tiers.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceInvoiceLimit1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit1, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceInvoiceLimit2", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit2, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceInvoiceLimit3", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit3, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceInvoiceLimit4", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit4, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceInvoiceLimit5", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit5, 0, 2, 18);
			// The journal limits have six numbered tiers, one more than each of the other limit
			// groups here.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceJournalLimit1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit1, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceJournalLimit2", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit2, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceJournalLimit3", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit3, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceJournalLimit4", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit4, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceJournalLimit5", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit5, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceJournalLimit6", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit6, 0, 2, 18);
			// The payment-file suffix allows up to 50 characters and is nullable.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AcePaymentFileSuffix", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AcePaymentFileSuffix, 50, 0, 0);
			// Five numbered purchasing-tax fields, each a nullable 12-character code. Each has its
			// own enum index rather than sharing one.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AcePurchasingTax1", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax1, 12, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AcePurchasingTax2", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax2, 12, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AcePurchasingTax3", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax3, 12, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AcePurchasingTax4", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax4, 12, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AcePurchasingTax5", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax5, 12, 0, 0);
			// Sales credit-note and sales invoice limits repeat the five-tier 18/2 decimal pattern
			// of the purchase-side limits above.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesCreditNoteLimit1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit1, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesCreditNoteLimit2", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit2, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesCreditNoteLimit3", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit3, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesCreditNoteLimit4", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit4, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesCreditNoteLimit5", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit5, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesInvoiceLimit1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit1, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesInvoiceLimit2", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit2, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesInvoiceLimit3", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit3, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesInvoiceLimit4", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit4, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSalesInvoiceLimit5", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit5, 0, 2, 18);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceStockAccount", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceStockAccount, 12, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceSuspenceAccount", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceSuspenceAccount, 12, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceUpdatedBy", typeof(System.String), false, false, false, false, (int)ACCCompanyExtraInfoFieldIndex.AceUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ACCCompanyExtraInfoFieldIndex.AceUpdatedOn, 0, 0, 0);
			// The withholding-tax code uses the same 12-character width as the purchasing-tax
			// codes.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "AceWithholdingTax", typeof(System.String), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.AceWithholdingTax, 12, 0, 0);
			// Although it sits in the extra-info entity, this field keeps the Coy prefix. It is a
			// nullable Boolean with no length or precision, like the other Coy-prefixed flags
			// below.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "CoyExcludeFromDashboardsReports", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.CoyExcludeFromDashboardsReports, 0, 0, 0);
			// CoyId carries the foreign-key flag and is non-nullable. Its 4-character length
			// matches the company primary key, so every extra-info record is described as naming a
			// company id.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "CoyId", typeof(System.String), false, true, false, false, (int)ACCCompanyExtraInfoFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "CoyIncludeMonthlyDistrPurchasing", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrPurchasing, 0, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "CoyIncludeMonthlyDistrReport", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrReport, 0, 0, 0);
			// Another nullable Boolean with the Coy prefix. The 5 is part of its name, not a
			// precision or length argument.
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "CoyPayrollSubmissionStatus5", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ACCCompanyExtraInfoFieldIndex.CoyPayrollSubmissionStatus5, 0, 0, 0);
			this.AddElementFieldInfo("ACCCompanyExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ACCCompanyExtraInfoFieldIndex.Rowguid, 0, 0, 0);

		}
		
		
		
		/// <summary>
		/// Describes the company-to-server site entity. The primary key is composite: both CoyId
		/// and ServerName have the primary-key flag set, and no field is flagged as a foreign key.
		/// </summary>
		private void InitAcccompanySiteEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(AcccompanySiteFieldIndex), "AcccompanySiteEntity");
			// The first half of the composite key. It is non-nullable and uses the shared
			// 4-character company-id width.
			this.AddElementFieldInfo("AcccompanySiteEntity", "CoyId", typeof(System.String), true, false, false, false, (int)AcccompanySiteFieldIndex.CoyId, 4, 0, 0);
			// DrillDown is the only non-key, non-Rowguid field in this entity. It is a nullable
			// Boolean.
			this.AddElementFieldInfo("AcccompanySiteEntity", "DrillDown", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)AcccompanySiteFieldIndex.DrillDown, 0, 0, 0);
			this.AddElementFieldInfo("AcccompanySiteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)AcccompanySiteFieldIndex.Rowguid, 0, 0, 0);
			// The second half of the composite key. It is non-nullable with a 60-character limit,
			// the same width as CoyHomeServer in the company entity, so a home-server value fits
			// here unchanged.
			this.AddElementFieldInfo("AcccompanySiteEntity", "ServerName", typeof(System.String), true, false, false, false, (int)AcccompanySiteFieldIndex.ServerName, 60, 0, 0);

		}
	}
}
