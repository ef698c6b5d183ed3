/*
 * Registers runtime field metadata with the LLBLGen Pro field info provider for thirteen
 * budget-related entities, with one private initializer per entity. Each initializer first ties
 * the entity's FieldIndex enum type to the entity name through AddFieldIndexEnumForElementName. It
 * then calls AddElementFieldInfo once for each enum member. Each call passes the entity name, the
 * field name, its .NET type, the primary-key, foreign-key, read-only and nullable flags, the field
 * index (the enum member cast to int), and the maximum length, scale and precision. The literal
 * entity name and the enum members are the keys that link the two kinds of call, so both must stay
 * in step with the enum definitions in FieldIndexEnums.cs.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>This class is used to provide field meta-data at runtime to be able to Reflect on fields within this project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpTravelPortAgencyCostEntity type.</summary>
		private void InitBudgetCrwAssumpTravelPortAgencyCostEntityInfos() {
			// The enum type is linked to the entity name before any field row is added. The same
			// literal entity name is repeated in each of the thirteen AddElementFieldInfo calls
			// below, so renaming the entity means changing all fourteen occurrences in this method
			// together.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpTravelPortAgencyCostFieldIndex), "BudgetCrwAssumpTravelPortAgencyCostEntity");

			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale and precision. BtaId is therefore a
			// nullable foreign key stored as a string of at most 12 characters. It has no scale or
			// precision because it is not numeric.
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "BtaId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.BtaId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.CtsId, 12, 0, 0);
			// Decimal columns carry scale 2 and precision 18, so a cost keeps two places after the
			// point and at most 16 digits before it. For example, 1234567890123456.78 fits the
			// declared size, while a value with a third decimal place exceeds the declared scale.
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCost, 0, 2, 18);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedOn, 0, 0, 0);
			// PacId is the only primary key of this entity. Its flags are true, false, false,
			// false, so it is neither a foreign key nor nullable. Its index is 5 because the enum
			// lists BtaId, CtsId, PacCost, PacCreatedBy and PacCreatedOn before it, counting from
			// 0.
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacId, 12, 0, 0);
			// 2147483647 is int.MaxValue, the largest maximum length this int parameter can
			// express. It is given here instead of a fixed width like the 100 used for PacScope on
			// the next line.
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacRemark", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacRemark, 2147483647, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacScope", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacScope, 100, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "PacUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid with zero length, scale and precision, and none of
			// its flags are set. The same pattern repeats for the Rowguid row of every entity in
			// this file.
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "TpsShortCode", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TpsShortCode, 12, 0, 0);
			// TrhId is the third foreign key of this entity, after BtaId and CtsId; all three
			// allow null, unlike PacId. The index is always the enum member cast to int, so
			// inserting an enum member shifts later indexes automatically. A new member still
			// needs its own AddElementFieldInfo row here, because each member currently has
			// exactly one.
			AddElementFieldInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", "TrhId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TrhId, 12, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpVictuallingTemplateEntity type.</summary>
		private void InitBudgetCrwAssumpVictuallingTemplateEntityInfos() {
			// This follows the same sequence as the travel port agency cost initializer: the enum
			// is registered first, then one row per member in the enum's order.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpVictuallingTemplateFieldIndex), "BudgetCrwAssumpVictuallingTemplateEntity");

			// This entity has no foreign keys: every row except BvcId passes false for both key
			// flags.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedOn, 0, 0, 0);
			// Text limits differ per column here: 1000 characters for the description and 500 for
			// the name, while the audit user columns stay at 20, as in every entity of this file.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcDesc", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcDesc, 1000, 0, 0);
			// BvcId is the primary key, at index 3 since BvcCreatedBy, BvcCreatedOn and BvcDesc
			// precede it in the enum. The rate entity below registers its own BvcId as a foreign
			// key with the same 12-character width.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcId, 12, 0, 0);
			// BvcIsActive maps to nullable bool, so besides true and false the field may hold null
			// according to this metadata.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcIsActive, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcName", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcName, 500, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "BvcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpVictuallingTemplateFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpVictuallingTemplateRateEntity type.</summary>
		private void InitBudgetCrwAssumpVictuallingTemplateRateEntityInfos() {
			// The rate entity is registered under its own name and enum, separate from the
			// template entity, even though both have a BvcId field.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpVictuallingTemplateRateFieldIndex), "BudgetCrwAssumpVictuallingTemplateRateEntity");

			// Here BvcId is flagged as a foreign key rather than a primary key. It is nullable and
			// has the same 12-character length as BudgetCrwAssumpVictuallingTemplateEntity.BvcId.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "BvcId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.BvcId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccCreatedOn, 0, 0, 0);
			// VccEffectiveFrom is a nullable DateTime with zeros for length, scale and precision,
			// as is every date column in this file.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccEffectiveFrom, 0, 0, 0);
			// VccId is the primary key, at index 5, after BvcId, Rowguid, VccCreatedBy,
			// VccCreatedOn and VccEffectiveFrom.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccId, 12, 0, 0);
			// VccRate uses the same layout as the cost columns: scale 2 and precision 18, so at
			// most 16 digits before the point.
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccRate", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccRate, 0, 2, 18);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpVictuallingTemplateRateEntity", "VccUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpVictuallingTemplateRateFieldIndex.VccUpdatedOn, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpWageScaleCostEntity type.</summary>
		private void InitBudgetCrwAssumpWageScaleCostEntityInfos() {
			// This registers the wage scale cost enum. The rows that follow are listed in the
			// enum's alphabetical order, so CtsId comes first and the primary key WsmId appears
			// near the end.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpWageScaleCostFieldIndex), "BudgetCrwAssumpWageScaleCostEntity");

			// This entity has four foreign keys: CtsId, WatId, WsdId and WshId, each a nullable
			// string of 12 characters.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.CtsId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WatId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WatId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsdId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsdId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WshId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WshId, 12, 0, 0);
			// WsmCost is index 5 and carries neither key flag. It is the only decimal column of
			// this entity.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsmCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCost, 0, 2, 18);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsmCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedOn, 0, 0, 0);
			// WsmId is the primary key, at index 8, after CtsId, Rowguid, WatId, WsdId, WshId,
			// WsmCost, WsmCreatedBy and WsmCreatedOn.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsmId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsmUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleCostEntity", "WsmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedOn, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpWageScaleDetEntity type.</summary>
		private void InitBudgetCrwAssumpWageScaleDetEntityInfos() {
			// This registers the wage scale detail enum, whose nine members map to the nine rows
			// below.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpWageScaleDetFieldIndex), "BudgetCrwAssumpWageScaleDetEntity");

			// NatId has a maximum length of 6, shorter than the 12 used by the other key columns.
			// BudgetCrwcomplementEntity.NatId is registered with the same 6.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "NatId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "VmgId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.VmgId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "WsdCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "WsdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedOn, 0, 0, 0);
			// WsdId is the primary key, at index 6. NatId, RnkId and VmgId above are the foreign
			// keys of this entity.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "WsdId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "WsdUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleDetEntity", "WsdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedOn, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpWageScaleHdrEntity type.</summary>
		private void InitBudgetCrwAssumpWageScaleHdrEntityInfos() {
			// This registers the wage scale header enum. Its twelve rows are the most of any
			// entity here except the distribution detail, which has fourteen.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpWageScaleHdrFieldIndex), "BudgetCrwAssumpWageScaleHdrEntity");

			// CurId is a nullable foreign key limited to 3 characters, the narrowest string column
			// registered in this file.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "CurId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshDesc", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshDesc, 200, 0, 0);
			// WshEffectiveFrom is nullable like the other dates, so this metadata allows a header
			// row without an effective date.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshEffectiveFrom, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsActive, 0, 0, 0);
			// WshIsItf is a nullable bool alongside WshIsActive; both are plain data fields with
			// no key flags.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshIsItf", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsItf, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshName", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshName, 100, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedBy, 20, 0, 0);
			// WshUpdatedOn is index 11, the last member, which closes the twelve rows numbered
			// from 0.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleHdrEntity", "WshUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedOn, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpWageScaleTypesCostEntity type.</summary>
		private void InitBudgetCrwAssumpWageScaleTypesCostEntityInfos() {
			// Rows follow the enum, whose members are alphabetical, so Rowguid is index 0 here,
			// ahead of the Wsd, Wtc and Wth names.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpWageScaleTypesCostFieldIndex), "BudgetCrwAssumpWageScaleTypesCostEntity");

			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.Rowguid, 0, 0, 0);
			// WsdId and WthId are the foreign keys of this entity; WtcId is its primary key.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WsdId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WsdId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WtcCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCost, 0, 2, 18);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WtcCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WtcCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedOn, 0, 0, 0);
			// WtcId is index 5: Rowguid, WsdId, WtcCost, WtcCreatedBy and WtcCreatedOn come before
			// it.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WtcId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WtcUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WtcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesCostEntity", "WthId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleTypesCostFieldIndex.WthId, 12, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwAssumpWageScaleTypesHdrEntity type.</summary>
		private void InitBudgetCrwAssumpWageScaleTypesHdrEntityInfos() {
			// This registers the wage scale types header enum. BwtId sorts first and becomes index
			// 0.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpWageScaleTypesHdrFieldIndex), "BudgetCrwAssumpWageScaleTypesHdrEntity");

			// BwtId is the only foreign key of this entity.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "BwtId", typeof(System.String), false, true, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.BwtId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.Rowguid, 0, 0, 0);
			// The name string is spelled the same as the enum member, WhtUpdatedOn. Alphabetical
			// order therefore gives it index 2, ahead of every Wth field, instead of next to
			// WthUpdatedBy.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WhtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WhtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthDesc", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthDesc, 200, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthEffectiveFrom, 0, 0, 0);
			// WthId is the primary key, at index 7, after BwtId, Rowguid, WhtUpdatedOn,
			// WthCreatedBy, WthCreatedOn, WthDesc and WthEffectiveFrom.
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthId", typeof(System.String), true, false, false, false,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthIsActive, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthName", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthName, 100, 0, 0);
			AddElementFieldInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", "WthUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthUpdatedBy, 20, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwcategoryMappingEntity type.</summary>
		private void InitBudgetCrwcategoryMappingEntityInfos() {
			// This registers the category mapping enum. Its rows start with CcmCategoryShortCode
			// and end with Rowguid, following the enum's order.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwcategoryMappingFieldIndex), "BudgetCrwcategoryMappingEntity");

			// CcmCategoryShortCode allows at most 5 characters and carries no key flags.
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmCategoryShortCode", typeof(System.String), false, false, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.CcmCategoryShortCode, 5, 0, 0);
			// CcmCcaId is registered without the foreign-key flag; in this entity only RnkCcaId
			// has it set.
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmCcaId", typeof(System.String), false, false, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.CcmCcaId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.CcmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.CcmCreatedOn, 0, 0, 0);
			// CcmId is the primary key, at index 4, after CcmCategoryShortCode, CcmCcaId,
			// CcmCreatedBy and CcmCreatedOn.
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmId", typeof(System.String), true, false, false, false,  (int)BudgetCrwcategoryMappingFieldIndex.CcmId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.CcmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "CcmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.CcmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "RnkCcaId", typeof(System.String), false, true, false, true,  (int)BudgetCrwcategoryMappingFieldIndex.RnkCcaId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcategoryMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwcategoryMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwcomplementEntity type.</summary>
		private void InitBudgetCrwcomplementEntityInfos() {
			// This registers the complement enum, whose eleven members map to the eleven rows
			// below.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwcomplementFieldIndex), "BudgetCrwcomplementEntity");

			// BccContractLength is a nullable Int32 with scale 0 and precision 10. Ten digits
			// covers a 32-bit int, whose maximum, 2147483647, has ten digits.
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetCrwcomplementFieldIndex.BccContractLength, 0, 0, 10);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BccCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwcomplementFieldIndex.BccCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BccCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwcomplementFieldIndex.BccCreatedOn, 0, 0, 0);
			// BccId is the primary key, at index 3, after BccContractLength, BccCreatedBy and
			// BccCreatedOn.
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BccId", typeof(System.String), true, false, false, false,  (int)BudgetCrwcomplementFieldIndex.BccId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BccUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwcomplementFieldIndex.BccUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BccUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwcomplementFieldIndex.BccUpdatedOn, 0, 0, 0);
			// BudId, NatId, PsyId and RnkId are the four foreign keys of this entity, and all of
			// them allow null.
			AddElementFieldInfo("BudgetCrwcomplementEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetCrwcomplementFieldIndex.BudId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "NatId", typeof(System.String), false, true, false, true,  (int)BudgetCrwcomplementFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "PsyId", typeof(System.String), false, true, false, true,  (int)BudgetCrwcomplementFieldIndex.PsyId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)BudgetCrwcomplementFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwcomplementEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwcomplementFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwOtherCrewCostDetEntity type.</summary>
		private void InitBudgetCrwOtherCrewCostDetEntityInfos() {
			// This registers the other crew cost detail enum before its eleven field rows.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwOtherCrewCostDetFieldIndex), "BudgetCrwOtherCrewCostDetEntity");

			// CtsId, OhrId and ScoId are the foreign keys here. OhrId has the same 12-character
			// width as the primary key OhrId registered for BudgetCrwOtherCrewCostHdrEntity below.
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.CtsId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCost, 0, 2, 18);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdCreatedOn, 0, 0, 0);
			// OcdId is the primary key, at index 4, after CtsId, OcdCost, OcdCreatedBy and
			// OcdCreatedOn.
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdId", typeof(System.String), true, false, false, false,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdId, 12, 0, 0);
			// OcdRemarks allows up to 2000 characters, wider than the 250 given to BddRemarks in
			// the distribution detail entity.
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdRemarks", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdRemarks, 2000, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OcdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OcdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "OhrId", typeof(System.String), false, true, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.OhrId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwOtherCrewCostDetFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostDetEntity", "ScoId", typeof(System.String), false, true, false, true,  (int)BudgetCrwOtherCrewCostDetFieldIndex.ScoId, 12, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetCrwOtherCrewCostHdrEntity type.</summary>
		private void InitBudgetCrwOtherCrewCostHdrEntityInfos() {
			// This header entity has no foreign keys: every row except OhrId passes false for both
			// key flags.
			AddFieldIndexEnumForElementName(typeof(BudgetCrwOtherCrewCostHdrFieldIndex), "BudgetCrwOtherCrewCostHdrEntity");

			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrDesc", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrDesc, 200, 0, 0);
			// OhrEffectiveFrom is a nullable DateTime, like the effective-from dates of the wage
			// scale headers and the victualling rate.
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrEffectiveFrom, 0, 0, 0);
			// OhrId is the primary key, at index 4, after OhrCreatedBy, OhrCreatedOn, OhrDesc and
			// OhrEffectiveFrom.
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrId", typeof(System.String), true, false, false, false,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrId, 12, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrIsActive, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrName", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrName, 100, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "OhrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetCrwOtherCrewCostHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetCrwOtherCrewCostHdrFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary> Initializes the data structures needed by the BudgetDistributionDetailEntity type.</summary>
		private void InitBudgetDistributionDetailEntityInfos() {
			// This registers the distribution detail enum. With fourteen members, it is the
			// largest entity set up in this file.
			AddFieldIndexEnumForElementName(typeof(BudgetDistributionDetailFieldIndex), "BudgetDistributionDetailEntity");

			// AccId, BudId, ChhId and DptId are the foreign keys of this entity, each a nullable
			// string of 12 characters.
			AddElementFieldInfo("BudgetDistributionDetailEntity", "AccId", typeof(System.String), false, true, false, true,  (int)BudgetDistributionDetailFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddAmount, 0, 2, 18);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddCreatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddCreatedOn, 0, 0, 0);
			// BddDailyAmount shares scale 2 and precision 18 with BddAmount.
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddDailyAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddDailyAmount, 0, 2, 18);
			// BddId is the primary key, at index 5, after AccId, BddAmount, BddCreatedBy,
			// BddCreatedOn and BddDailyAmount.
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddId", typeof(System.String), true, false, false, false,  (int)BudgetDistributionDetailFieldIndex.BddId, 12, 0, 0);
			// BddPercentage is the only decimal in this file with scale 4. It keeps four places
			// after the point and up to 14 digits before it, so 33.3333 fits exactly, while the
			// amount columns stop at two places, such as 33.33.
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddPercentage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddPercentage, 0, 4, 18);
			// BddRemarks is capped at 250 characters.
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddRemarks", typeof(System.String), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddRemarks, 250, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BddUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetDistributionDetailFieldIndex.BddUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetDistributionDetailFieldIndex.BudId, 12, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "ChhId", typeof(System.String), false, true, false, true,  (int)BudgetDistributionDetailFieldIndex.ChhId, 12, 0, 0);
			AddElementFieldInfo("BudgetDistributionDetailEntity", "DptId", typeof(System.String), false, true, false, true,  (int)BudgetDistributionDetailFieldIndex.DptId, 12, 0, 0);
			// Rowguid is the last member, at index 13, so this entity registers fourteen fields
			// numbered 0 to 13.
			AddElementFieldInfo("BudgetDistributionDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetDistributionDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
