/*
 * Registers column metadata for three persistence elements with the ORM support base class: the
 * chart header, its audit log and the chart link detail. Each Init method first binds the element
 * name to its field-index enum, then records one entry per column. An entry gives the column's
 * .NET type, primary-key, foreign-key, read-only and nullable flags, index slot, maximum length,
 * scale and precision. Nothing is returned: every call adds to lookup state held by
 * FieldInfoProviderBase, so each Init method should run once per provider instance. Later field
 * lookups by element name and index then resolve through that state.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Actual implementation of the FieldInfoProvider.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
		/// <summary>
		/// Fills the ChartHeaderEntity metadata. Entries are listed alphabetically by field name.
		/// Each slot comes from the (int) cast of its ChartHeaderFieldIndex member, so the enum's
		/// numbering decides where an entry lands. Reordering these lines changes nothing, but
		/// renaming or renumbering an enum member without matching it here would put metadata in
		/// the wrong slot.
		/// </summary>
		void InitChartHeaderEntityInfos() {
			// Binds ChartHeaderFieldIndex to the element name so index-based lookups for
			// ChartHeaderEntity use this enum. The element-name string must match exactly the one
			// passed to every AddElementFieldInfo call below.
			base.AddFieldIndexEnumForElementName(typeof(ChartHeaderFieldIndex), "ChartHeaderEntity");
			// Sets the pattern for the account columns down to ChhAccVoyagesIp: a string of at
			// most 12 characters, flagged as foreign key, not read-only and nullable. Scale and
			// precision stay 0 because they do not apply to text.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccAccruedCharges", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccAccruedCharges, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccAccruedVoyExp", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccAccruedVoyExp, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccAccruedWages", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccAccruedWages, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccAgentAccruals", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccAgentAccruals, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccAgents", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccAgents, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccagentsuspense", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccagentsuspense, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccBunkerInvent", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccBunkerInvent, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccBunkerUsage", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccBunkerUsage, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcccashaccrual", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcccashaccrual, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccCharges", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccCharges, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccClearCob", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccClearCob, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccClientRecharge", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccClientRecharge, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccCreditors", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccCreditors, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcccrwintermediary", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcccrwintermediary, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcccrwtaccrual", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcccrwtaccrual, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcccrwwaccrual", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcccrwwaccrual, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccDebtorControl", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccDebtorControl, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccDebtors", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccDebtors, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccdisbaccrual", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccdisbaccrual, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccEarlyDiscount", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccEarlyDiscount, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccEntitySuspense", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccEntitySuspense, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccExchDiff", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccExchDiff, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccFreight", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccFreight, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccGroupCrcontrol", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccGroupCrcontrol, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccGroupDrcontrol", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccGroupDrcontrol, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccGroupRecharge", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccGroupRecharge, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccInterCmpBnkAcc", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccInterCmpBnkAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccInvAccr", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccInvAccr, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccluboilinventory", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccluboilinventory, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccnonApprPurchase", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccnonApprPurchase, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccnonApprSales", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccnonApprSales, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccOrdAccr", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccOrdAccr, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccPackaging", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccPackaging, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccpaintinventory", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccpaintinventory, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccPfpayables", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccPfpayables, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccRetEarn", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccRetEarn, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccsafetyservice", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccsafetyservice, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccsafetystores", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccsafetystores, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccsdryaccrual", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccsdryaccrual, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcctax1", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcctax1, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcctax2", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcctax2, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAcctax3", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAcctax3, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccVatin", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccVatin, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccVatout", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccVatout, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccvesselcash", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccvesselcash, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccVesselRecharge", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccVesselRecharge, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhAccVoyagesIp", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhAccVoyagesIp, 12, 0, 0);
			// Reads as a nullable Int32 with length 0 and precision 10, which matches the ten
			// digits of Int32.MaxValue (2147483647). The foreign-key flag is false, unlike the
			// account columns above.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhBudgetSuff", typeof(Nullable<System.Int32>), false, false, false, true, (int)ChartHeaderFieldIndex.ChhBudgetSuff, 0, 0, 10);
			// The three budget suffix flags and the company fields below are one-character
			// nullable strings (maxLength 1). A value longer than one character does not fit the
			// declared length.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhBudgetSuffixE", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhBudgetSuffixE, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhBudgetSuffixL", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhBudgetSuffixL, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhBudgetSuffixS", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhBudgetSuffixS, 1, 0, 0);
			// Chart type is a one-character nullable string and is not a foreign key, unlike the
			// twelve-character account references.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhCharttype", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhCharttype, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhCoyGroup", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhCoyGroup, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhCoyType", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhCoyType, 1, 0, 0);
			// Deleted is a nullable Boolean, so it can be true, false or absent. Length and
			// precision are 0 because neither applies to a bit value.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)ChartHeaderFieldIndex.ChhDeleted, 0, 0, 0);
			// The description allows up to 30 characters and may be null.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhDesc, 30, 0, 0);
			// ChhId is the only entry in this method with the primary-key flag set. It is also
			// marked not nullable, so every chart header row must carry an identifier of up to 12
			// characters.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhId", typeof(System.String), true, false, false, false, (int)ChartHeaderFieldIndex.ChhId, 12, 0, 0);
			// Purchase price variance, Stock and Unrealized gain/loss follow the same
			// 12-character, foreign-key, nullable pattern as the ChhAcc columns, although their
			// names break that prefix.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhPurchasePriceVariance", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhPurchasePriceVariance, 12, 0, 0);
			// RebuildRequired is a non-nullable Boolean, unlike ChhDeleted, so every row must hold
			// true or false.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhRebuildRequired", typeof(System.Boolean), false, false, false, false, (int)ChartHeaderFieldIndex.ChhRebuildRequired, 0, 0, 0);
			// Renumber is a non-nullable Byte with precision 3, matching the three digits of
			// Byte.MaxValue (255).
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhRenumber", typeof(System.Byte), false, false, false, false, (int)ChartHeaderFieldIndex.ChhRenumber, 0, 0, 3);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhStock", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhStock, 12, 0, 0);
			// The three suffix descriptions are nullable strings of up to 20 characters.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhSuffixEDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhSuffixEDesc, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhSuffixLDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhSuffixLDesc, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhSuffixSDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderFieldIndex.ChhSuffixSDesc, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhUnrealizedGainLoss", typeof(System.String), false, true, false, true, (int)ChartHeaderFieldIndex.ChhUnrealizedGainLoss, 12, 0, 0);
			// The audit pair ChhUpdatedBy (20 characters) and ChhUpdatedOn is declared
			// non-nullable, so both must be set before a row is saved.
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhUpdatedBy", typeof(System.String), false, false, false, false, (int)ChartHeaderFieldIndex.ChhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderEntity", "ChhUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ChartHeaderFieldIndex.ChhUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid that is neither key nor foreign key in this metadata.
			base.AddElementFieldInfo("ChartHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ChartHeaderFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Fills the ChartHeaderAuditLogEntity metadata in the same way, keyed by
		/// ChartHeaderAuditLogFieldIndex. Most field names here differ from the ChartHeaderEntity
		/// names, so no name-based mapping between the two layouts can be assumed. There is no
		/// entry with a name like ChhCharttype, ChhDeleted, ChhRebuildRequired, ChhStock or
		/// ChhPurchasePriceVariance. A column added to the chart header therefore needs its own
		/// decision here.
		/// </summary>
		void InitChartHeaderAuditLogEntityInfos() {
			// Binds the audit enum to the audit element name. A mistyped element name would
			// register these entries under a separate element.
			base.AddFieldIndexEnumForElementName(typeof(ChartHeaderAuditLogFieldIndex), "ChartHeaderAuditLogEntity");
			// Audit account columns keep the 12-character nullable string shape, but their
			// foreign-key flag is false. None of the entries in this method sets that flag.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "AccrChargesAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.AccrChargesAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "AccrVoyExpAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.AccrVoyExpAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "AccrWagesAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.AccrWagesAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "AgentAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.AgentAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "AgentsAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.AgentsAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "AgentSuspenseAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.AgentSuspenseAcc, 12, 0, 0);
			// The budget suffix number mirrors ChhBudgetSuff: a nullable Int32 with precision 10.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "BudgetSuff", typeof(Nullable<System.Int32>), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.BudgetSuff, 0, 0, 10);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "BudgetSuffE", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.BudgetSuffE, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "BudgetSuffL", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.BudgetSuffL, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "BudgetSuffS", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.BudgetSuffS, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "BunkerInvAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.BunkerInvAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "BunkerUsageAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.BunkerUsageAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CashAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CashAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "ChargesAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.ChargesAcc, 12, 0, 0);
			// ChartHeaderId is the sole primary-key entry in this method and is non-nullable.
			// Update and UpdateDate are not part of the key, so the entity's identity in this
			// metadata rests on ChartHeaderId alone.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "ChartHeaderId", typeof(System.String), true, false, false, false, (int)ChartHeaderAuditLogFieldIndex.ChartHeaderId, 12, 0, 0);
			// ChhDesc keeps the Chh prefix and the 30-character limit from the chart header,
			// unlike the renamed fields around it.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "ChhDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.ChhDesc, 30, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "ClearCobAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.ClearCobAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "ClientRechargeAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.ClientRechargeAcc, 12, 0, 0);
			// CoyGroup and CoyType are one-character nullable strings, the same as in the chart
			// header.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CoyGroup", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CoyGroup, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CoyType", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CoyType, 1, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CreditorsAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CreditorsAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CrwIntermediaryAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CrwIntermediaryAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CrwtAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CrwtAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "CrwwAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.CrwwAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "DebtorControlAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.DebtorControlAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "DebtorsAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.DebtorsAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "DisbAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.DisbAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "EntitySuspenseAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.EntitySuspenseAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "ExchDiffAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.ExchDiffAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "FreightAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.FreightAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "GroupCrControlAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.GroupCrControlAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "GroupDrControlAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.GroupDrControlAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "GroupRechargeAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.GroupRechargeAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "InvAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.InvAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "LubOilInvAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.LubOilInvAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "OrdAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.OrdAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "PaintInvAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.PaintInvAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "PfPayablesAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.PfPayablesAcc, 12, 0, 0);
			// Renumber is non-nullable here too, a Byte with precision 3.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "Renumber", typeof(System.Byte), false, false, false, false, (int)ChartHeaderAuditLogFieldIndex.Renumber, 0, 0, 3);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "RetEarnAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.RetEarnAcc, 12, 0, 0);
			// Rowguid is a non-nullable Guid, registered in alphabetical order among the other
			// fields.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ChartHeaderAuditLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "SafetyServiceAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.SafetyServiceAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "SafetyStoresAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.SafetyStoresAcc, 12, 0, 0);
			// The suffix descriptions keep the 20-character nullable limit of their chart header
			// counterparts.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "SuffEDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.SuffEDesc, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "SuffLDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.SuffLDesc, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "SuffSDesc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.SuffSDesc, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "SundryAccrAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.SundryAccrAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "Tax1Acc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.Tax1Acc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "Tax2Acc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.Tax2Acc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "Tax3Acc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.Tax3Acc, 12, 0, 0);
			// Update is a non-nullable string of at most 6 characters. It is one of the few
			// required text fields in this method.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "Update", typeof(System.String), false, false, false, false, (int)ChartHeaderAuditLogFieldIndex.Update, 6, 0, 0);
			// UpdateDate and UpdatedOn are both non-nullable DateTime entries, so an audit row
			// needs both values.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "UpdateDate", typeof(System.DateTime), false, false, false, false, (int)ChartHeaderAuditLogFieldIndex.UpdateDate, 0, 0, 0);
			// UpdatedBy allows 20 characters and must be set, like ChhUpdatedBy.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)ChartHeaderAuditLogFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ChartHeaderAuditLogFieldIndex.UpdatedOn, 0, 0, 0);
			// UserName is nullable and allows up to 256 characters, the widest string limit in
			// this file.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "UserName", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.UserName, 256, 0, 0);
			// The VAT, vessel and voyage account columns below keep the 12-character nullable,
			// non-foreign-key shape.
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "VatInAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.VatInAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "VatOutAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.VatOutAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "VesselCashAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.VesselCashAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "VesselRechargeAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.VesselRechargeAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartHeaderAuditLogEntity", "VoyagesIpAcc", typeof(System.String), false, false, false, true, (int)ChartHeaderAuditLogFieldIndex.VoyagesIpAcc, 12, 0, 0);
		}
		
		/// <summary>
		/// Fills the ChartLinkDetailEntity metadata. This element has its own identifier, LkdId,
		/// and two required foreign-key columns.
		/// </summary>
		void InitChartLinkDetailEntityInfos() {
			// Binds ChartLinkDetailFieldIndex to the element name before the entries that cast its
			// members.
			base.AddFieldIndexEnumForElementName(typeof(ChartLinkDetailFieldIndex), "ChartLinkDetailEntity");
			// AccId is flagged as a foreign key and, unlike the chart header account columns, as
			// not nullable. Every link detail row must reference a value of up to 12 characters.
			base.AddElementFieldInfo("ChartLinkDetailEntity", "AccId", typeof(System.String), false, true, false, false, (int)ChartLinkDetailFieldIndex.AccId, 12, 0, 0);
			// ClhId is also a required foreign key of up to 12 characters, so a row needs both
			// AccId and ClhId set.
			base.AddElementFieldInfo("ChartLinkDetailEntity", "ClhId", typeof(System.String), false, true, false, false, (int)ChartLinkDetailFieldIndex.ClhId, 12, 0, 0);
			// LkdAccto and LkdClientAccNo are optional 12-character strings that are not flagged
			// as foreign keys.
			base.AddElementFieldInfo("ChartLinkDetailEntity", "LkdAccto", typeof(System.String), false, false, false, true, (int)ChartLinkDetailFieldIndex.LkdAccto, 12, 0, 0);
			base.AddElementFieldInfo("ChartLinkDetailEntity", "LkdClientAccNo", typeof(System.String), false, false, false, true, (int)ChartLinkDetailFieldIndex.LkdClientAccNo, 12, 0, 0);
			// LkdId is the only primary-key entry for this element and cannot be null.
			base.AddElementFieldInfo("ChartLinkDetailEntity", "LkdId", typeof(System.String), true, false, false, false, (int)ChartLinkDetailFieldIndex.LkdId, 12, 0, 0);
			// LkdUpdatedBy (20 characters) and LkdUpdatedOn are required, following the same
			// update-audit shape as the chart header.
			base.AddElementFieldInfo("ChartLinkDetailEntity", "LkdUpdatedBy", typeof(System.String), false, false, false, false, (int)ChartLinkDetailFieldIndex.LkdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ChartLinkDetailEntity", "LkdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ChartLinkDetailFieldIndex.LkdUpdatedOn, 0, 0, 0);
			// Rowguid closes the list as a non-nullable Guid with no key role, as it does in the
			// other two elements.
			base.AddElementFieldInfo("ChartLinkDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ChartLinkDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
