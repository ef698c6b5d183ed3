using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Declares the BankSettlementEntity fields. For each field, the CLR type and the
		/// isNullable flag agree: nullable types go with true and plain value types with false.
		/// </summary>
		private void InitBankSettlementEntityInfos()
		{
			// Registers the field-index enum under the element name used by every
			// AddElementFieldInfo call below. The element name string must be identical in all of
			// them.
			base.AddFieldIndexEnumForElementName(typeof(BankSettlementFieldIndex), "BankSettlementEntity");
			// With scale 4 and precision 19, the field holds 19 digits, 4 of them after the point,
			// which leaves 15 before it. The largest value is 999999999999999.9999, and a fifth
			// decimal digit does not fit this declared scale.
			base.AddElementFieldInfo("BankSettlementEntity", "SetAmount", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BankSettlementFieldIndex.SetAmount, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BankSettlementEntity", "SetBankAccount", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BankSettlementFieldIndex.SetBankAccount, /*fieldLength*/10, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BankSettlementEntity", "SetCharges", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BankSettlementFieldIndex.SetCharges, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			// For dates and strings, scale and precision are 0 because they do not apply. Length
			// is 0 for non-string types.
			base.AddElementFieldInfo("BankSettlementEntity", "SetDatePost", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BankSettlementFieldIndex.SetDatePost, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BankSettlementEntity", "SetDateValue", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BankSettlementFieldIndex.SetDateValue, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// SetGeneratedBy and SetGeneratedOn are the only non-nullable fields besides the key,
			// so an insert must supply both. The rest of the settlement row may be null.
			base.AddElementFieldInfo("BankSettlementEntity", "SetGeneratedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BankSettlementFieldIndex.SetGeneratedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			// SetGeneratedOn is a plain DateTime rather than Nullable<DateTime>, matching
			// isNullable false. Making one nullable without the other leaves the type and the flag
			// out of step.
			base.AddElementFieldInfo("BankSettlementEntity", "SetGeneratedOn", typeof(global::System.DateTime), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BankSettlementFieldIndex.SetGeneratedOn, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// A byte with precision 3 holds 0 to 255; a value outside that range cannot be
			// represented by the declared CLR type. Here the field is nullable, so null is also a
			// valid state.
			base.AddElementFieldInfo("BankSettlementEntity", "SetMatched", typeof(global::System.Nullable<byte>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BankSettlementFieldIndex.SetMatched, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			// SetRef is the only primary key of BankSettlementEntity and allows 16 characters,
			// longer than the 12-character ids used by the other entities in this file.
			base.AddElementFieldInfo("BankSettlementEntity", "SetRef", typeof(global::System.String), /*isPrimaryKey=*/true, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BankSettlementFieldIndex.SetRef, /*fieldLength*/16, /*scale*/0, /*precision*/0);
		}
		/// <summary>
		/// Declares the BSPPaymentImportEntity fields. Only the key is non-nullable.
		/// </summary>
		private void InitBSPPaymentImportEntityInfos()
		{
			// Registers BSPPaymentImportFieldIndex under the same element name that the field
			// calls below use.
			base.AddFieldIndexEnumForElementName(typeof(BSPPaymentImportFieldIndex), "BSPPaymentImportEntity");
			base.AddElementFieldInfo("BSPPaymentImportEntity", "BspAmount", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BSPPaymentImportFieldIndex.BspAmount, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BSPPaymentImportEntity", "BspRef", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BSPPaymentImportFieldIndex.BspRef, /*fieldLength*/50, /*scale*/0, /*precision*/0);
			// BspSessionId is the sole primary key of this entity. Because it is the only
			// non-nullable field here, an import row can be stored with every other column null.
			base.AddElementFieldInfo("BSPPaymentImportEntity", "BspSessionId", typeof(global::System.String), /*isPrimaryKey=*/true, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BSPPaymentImportFieldIndex.BspSessionId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BSPPaymentImportEntity", "BspUpdatedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BSPPaymentImportFieldIndex.BspUpdatedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BSPPaymentImportEntity", "BspUpdatedOn", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BSPPaymentImportFieldIndex.BspUpdatedOn, /*fieldLength*/0, /*scale*/0, /*precision*/0);
		}
		/// <summary>
		/// Declares the BudgetCrwGenericNodeCostEntity fields, including the foreign-key ids that
		/// tie a cost line to other entities.
		/// </summary>
		private void InitBudgetCrwGenericNodeCostEntityInfos()
		{
			// Registers the field-index enum for BudgetCrwGenericNodeCostEntity. Each fieldIndex
			// argument below must be a member of this enum.
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwGenericNodeCostFieldIndex), "BudgetCrwGenericNodeCostEntity");
			// Every foreign-key field in this entity is a nullable string of length 12, so a cost
			// line can exist without any of the referenced rows. The ids it points to are also
			// declared with length 12.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "AccId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.AccId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcBudId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcBudId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// With scale 2 and precision 18, the field leaves 16 digits before the point, for
			// example 1234567890123456.78. This is narrower after the point than the 19,4 money
			// fields in the other entities, so a value copied from those fields keeps only two
			// decimals here.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcCost", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcCost, /*fieldLength*/0, /*scale*/2, /*precision*/18);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcCreatedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcCreatedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcCreatedOn", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcCreatedOn, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcCtsId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcCtsId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// BgcId is the single primary key of this entity and is a 12-character string, the
			// same length as the foreign-key ids that reference other entities.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcId", typeof(global::System.String), /*isPrimaryKey=*/true, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// BgcQuantity is a nullable int, while BgcCost and BgcTotalCost are decimals with two
			// places.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcQuantity", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcQuantity, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			// BgcRemarks allows up to 500 characters.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcRemarks", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcRemarks, /*fieldLength*/500, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcScoId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcScoId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// BgcSortOrder is a decimal with two places, not an integer, so a value such as 1.50
			// can be stored and ordered between 1 and 2.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcSortOrder", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcSortOrder, /*fieldLength*/0, /*scale*/2, /*precision*/18);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcTotalCost", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcTotalCost, /*fieldLength*/0, /*scale*/2, /*precision*/18);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcUpdatedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "BgcUpdatedOn", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedOn, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// ChhId is flagged as a foreign key here, but on BudgetHeaderEntity it is not. Each
			// entity's relation metadata depends only on its own flag.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "ChhId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.ChhId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// IsActive is a nullable bool, so it has three states: true, false and null.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "IsActive", typeof(global::System.Nullable<bool>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.IsActive, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "PsnId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.PsnId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// Rowguid is a non-nullable Guid, so each row must carry a value. It is not part of
			// the primary key.
			base.AddElementFieldInfo("BudgetCrwGenericNodeCostEntity", "Rowguid", typeof(global::System.Guid), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetCrwGenericNodeCostFieldIndex.Rowguid, /*fieldLength*/0, /*scale*/0, /*precision*/0);
		}
		/// <summary>
		/// Declares the BudgetDetailEntity fields, whose key is the composite of BgdId and BghId.
		/// </summary>
		private void InitBudgetDetailEntityInfos()
		{
			// Registers BudgetDetailFieldIndex for the element name used in the calls below.
			base.AddFieldIndexEnumForElementName(typeof(BudgetDetailFieldIndex), "BudgetDetailEntity");
			// AccId here is non-nullable and is not flagged as a foreign key. The AccId on
			// BudgetCrwGenericNodeCostEntity is nullable and is flagged as one. The flags are set
			// separately for each entity and do not carry over between entities.
			base.AddElementFieldInfo("BudgetDetailEntity", "AccId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.AccId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdActAmount", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdActAmount, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdActualTd", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdActualTd, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdActualUpdated", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdActualUpdated, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdAddDaily", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdAddDaily, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdBudAmount", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdBudAmount, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdCalcType", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdCalcType, /*fieldLength*/10, /*scale*/0, /*precision*/0);
			// BgdChgFlag and BgdCpyFlag are limited to a single character each.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdChgFlag", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdChgFlag, /*fieldLength*/1, /*scale*/0, /*precision*/0);
			// BgdCompleted is a plain byte with isNullable false, so every BudgetDetail row
			// carries a value from 0 to 255 and null is not accepted. The CLR type and the
			// nullability flag must change together.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdCompleted", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdCompleted, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdCpyFlag", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdCpyFlag, /*fieldLength*/1, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdFrequency", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdFrequency, /*fieldLength*/6, /*scale*/0, /*precision*/0);
			// BgdId is only half of this entity's primary key; the other half is BghId, declared
			// further down. The same BgdId may therefore appear under different BghId values.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdId", typeof(global::System.String), /*isPrimaryKey=*/true, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdInclude", typeof(global::System.Nullable<byte>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdInclude, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			// BgdLocked is non-nullable like BgdCompleted, while BgdLockedBy below is a nullable
			// string of up to 20 characters. A row can therefore hold a lock value without a name.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdLocked", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdLocked, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdLockedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdLockedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			// 2147483647 is int.MaxValue, so the mapper applies no practical length limit to
			// BgdNotes. Every other string field in this file has a finite length.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdNotes", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdNotes, /*fieldLength*/2147483647, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdParent", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdParent, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdUpdatedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdUpdatedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			// BgdUpdatedOn and BgdUpdatedBy are non-nullable, so every save of a detail row must
			// set both.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdUpdatedOn", typeof(global::System.DateTime), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdUpdatedOn, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// BgdVariancePc is a whole-number int, so it holds no fractional part.
			base.AddElementFieldInfo("BudgetDetailEntity", "BgdVariancePc", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetDetailFieldIndex.BgdVariancePc, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			// BghId is flagged as both primary key and foreign key, so a BudgetDetail row is
			// identified by the pair (BgdId, BghId), not by BgdId alone. Lookups, updates and
			// deletes must supply both values, and BghId also ties the detail row to a
			// BudgetHeader row. Clearing either key flag changes how the mapper identifies the
			// entity.
			base.AddElementFieldInfo("BudgetDetailEntity", "BghId", typeof(global::System.String), /*isPrimaryKey=*/true, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.BghId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// As on the other entities, Rowguid is non-nullable and sits outside the primary key.
			base.AddElementFieldInfo("BudgetDetailEntity", "Rowguid", typeof(global::System.Guid), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetDetailFieldIndex.Rowguid, /*fieldLength*/0, /*scale*/0, /*precision*/0);
		}
		/// <summary>
		/// Declares the BudgetHeaderEntity fields, whose key is BghId.
		/// </summary>
		private void InitBudgetHeaderEntityInfos()
		{
			// Registers BudgetHeaderFieldIndex for the element name used in the calls below.
			base.AddFieldIndexEnumForElementName(typeof(BudgetHeaderFieldIndex), "BudgetHeaderEntity");
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghActualUpdated", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghActualUpdated, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghBuiltDate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghBuiltDate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghCompleted", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghCompleted, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghCrwComplCount", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghCrwComplCount, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDddate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDddate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDdproAction", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDdproAction, /*fieldLength*/6, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDdproAmt", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDdproAmt, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDdproEnd", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDdproEnd, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDdproRep", typeof(global::System.Nullable<byte>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDdproRep, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDdproStart", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDdproStart, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghDdproType", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghDdproType, /*fieldLength*/6, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghEnd", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghEnd, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// BghId is the single primary key of BudgetHeaderEntity. BudgetDetailEntity reuses it
			// as a foreign key inside its own composite key, so both declarations use length 12.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghId", typeof(global::System.String), /*isPrimaryKey=*/true, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghInsDetUpdate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghInsDetUpdate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsdate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsdate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// BghIsproAction and BghIsproType allow 12 characters, while the Ddpro and Sspro
			// counterparts allow 6. A value that fits here may exceed the length declared on the
			// others.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsproAction", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsproAction, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsproAmt", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsproAmt, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsproEnd", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsproEnd, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// BghIsproRep is a nullable int with precision 10. The matching BghDdproRep and
			// BghSsproRep fields are nullable bytes limited to 0 to 255, so the three are not
			// interchangeable.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsproRep", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsproRep, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsproStart", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsproStart, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghIsproType", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghIsproType, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghLocked", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghLocked, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			// BghLockedBy allows 30 characters, while BgdLockedBy on BudgetDetailEntity allows 20.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghLockedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghLockedBy, /*fieldLength*/30, /*scale*/0, /*precision*/0);
			// BghNewBus and BghPeriodUnit below are single-character strings.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghNewBus", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghNewBus, /*fieldLength*/1, /*scale*/0, /*precision*/0);
			// BghPeriodLen, BghPeriods and BghRunDays are nullable ints with precision 10, so code
			// that reads them must handle null.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPeriodLen", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPeriodLen, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPeriods", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPeriods, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPeriodUnit", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPeriodUnit, /*fieldLength*/1, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPrvDdcost", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPrvDdcost, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPrvDddate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPrvDddate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPrvIscost", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPrvIscost, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPrvIsdate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPrvIsdate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPrvSscost", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPrvSscost, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghPrvSsdate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghPrvSsdate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghRepDest", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghRepDest, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghRunDays", typeof(global::System.Nullable<int>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghRunDays, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsdate", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsdate, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsproAction", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsproAction, /*fieldLength*/6, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsproAmt", typeof(global::System.Nullable<decimal>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsproAmt, /*fieldLength*/0, /*scale*/4, /*precision*/19);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsproEnd", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsproEnd, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsproRep", typeof(global::System.Nullable<byte>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsproRep, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsproStart", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsproStart, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghSsproType", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghSsproType, /*fieldLength*/6, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStart", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStart, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// The eight BghStatNDate and BghStatNNote pairs are all nullable, unlike the
			// BghStatusN bytes they accompany. A status can be set while its date and note stay
			// empty.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat1Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat1Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// Each BghStatNNote allows up to 90 characters.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat1Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat1Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat2Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat2Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat2Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat2Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat3Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat3Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat3Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat3Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat4Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat4Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat4Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat4Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat5Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat5Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat5Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat5Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat6Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat6Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat6Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat6Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat7Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat7Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat7Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat7Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat8Date", typeof(global::System.Nullable<global::System.DateTime>), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat8Date, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStat8Note", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStat8Note, /*fieldLength*/90, /*scale*/0, /*precision*/0);
			// BghStatus is a nullable 12-character string flagged as a foreign key. BghStatus1 to
			// BghStatus8 below are unrelated non-nullable byte fields that share the name prefix.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// BghStatus1 to BghStatus8 are each a non-nullable byte from 0 to 255, so all eight
			// must have a value on every header row. Each one sits beside a nullable BghStatNDate
			// and a BghStatNNote of up to 90 characters.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus1", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus1, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus2", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus2, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus3", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus3, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus4", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus4, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus5", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus5, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus6", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus6, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus7", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus7, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghStatus8", typeof(byte), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghStatus8, /*fieldLength*/0, /*scale*/0, /*precision*/3);
			// BghUpdatedBy and BghUpdatedOn are non-nullable, while the other audit-style date
			// fields on the header are nullable.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghUpdatedBy", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghUpdatedBy, /*fieldLength*/20, /*scale*/0, /*precision*/0);
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghUpdatedOn", typeof(global::System.DateTime), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghUpdatedOn, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// BghYear is a non-nullable int, so every header needs a year value. Precision 10
			// covers the full int range.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BghYear", typeof(int), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BghYear, /*fieldLength*/0, /*scale*/0, /*precision*/10);
			// BtyId is a non-nullable 6-character string and is not flagged as a foreign key, so
			// the mapper does not treat it as part of a relation.
			base.AddElementFieldInfo("BudgetHeaderEntity", "BtyId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.BtyId, /*fieldLength*/6, /*scale*/0, /*precision*/0);
			// ChhId is declared here without the foreign-key flag. On
			// BudgetCrwGenericNodeCostEntity the same name is declared with it.
			base.AddElementFieldInfo("BudgetHeaderEntity", "ChhId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.ChhId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
			// CoyId is a nullable foreign key of only 4 characters, unlike the 12-character ids
			// elsewhere in this file.
			base.AddElementFieldInfo("BudgetHeaderEntity", "CoyId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.CoyId, /*fieldLength*/4, /*scale*/0, /*precision*/0);
			// CurId allows at most 3 characters and is not flagged as a foreign key.
			base.AddElementFieldInfo("BudgetHeaderEntity", "CurId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.CurId, /*fieldLength*/3, /*scale*/0, /*precision*/0);
			// Rowguid is non-nullable and sits outside the primary key, which is BghId alone.
			base.AddElementFieldInfo("BudgetHeaderEntity", "Rowguid", typeof(global::System.Guid), /*isPrimaryKey=*/false, /*isForeignKey=*/false, /*isReadOnly=*/false, /*isNullable=*/false, /*fieldIndex*/(int)BudgetHeaderFieldIndex.Rowguid, /*fieldLength*/0, /*scale*/0, /*precision*/0);
			// VesId is a nullable 12-character foreign key, so a header may be stored with no
			// VesId value.
			base.AddElementFieldInfo("BudgetHeaderEntity", "VesId", typeof(global::System.String), /*isPrimaryKey=*/false, /*isForeignKey=*/true, /*isReadOnly=*/false, /*isNullable=*/true, /*fieldIndex*/(int)BudgetHeaderFieldIndex.VesId, /*fieldLength*/12, /*scale*/0, /*precision*/0);
		}
	}
}
