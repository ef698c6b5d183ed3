/*
 * Registers column metadata for fourteen budget entities with the LLBLGen Pro field info store
 * inherited from FieldInfoProviderBase. Each private initializer first links an entity name to its
 * field index enum. It then adds one entry per field, giving the field's .NET type, its
 * primary-key, foreign-key, read-only and nullable flags, its index, and its max length, scale and
 * precision. Each initializer touches only its own entity name, so they share nothing but the base
 * store. Within an initializer the calls run alphabetically by field name, and the cast enum
 * value, not the call order, sets each field's index.
 */
using System;
using System.Runtime.CompilerServices;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider implementation.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetDistributionPeriodTypeEntityInfos()
		{
			// Links the name BudgetDistributionPeriodTypeEntity to its field index enum before any
			// of its fields are added. The same name string recurs in every call below, so each
			// call must spell it exactly the same way for the field to land under this entity.
			base.AddFieldIndexEnumForElementName(typeof(BudgetDistributionPeriodTypeFieldIndex), "BudgetDistributionPeriodTypeEntity");
			// The arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, max length, scale, precision. Here that gives a nullable
			// string of at most 20 characters. Scale and precision are 0 because text has neither.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptCreatedBy, 20, 0, 0);
			// Date and time values carry 0 for max length, scale and precision. Like the other
			// audit columns they are nullable, so a row may lack a creation time.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptCreatedOn, 0, 0, 0);
			// A decimal with scale 4 and precision 18 has four digits after the point and up to 14
			// before it. So 12345678901234.5678 fits the description, while a value with 15
			// integer digits does not.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptDefaultPercentage", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptDefaultPercentage, 0, 4, 18);
			// This is the only entry here with the primary-key flag set, and as a key it is marked
			// non-nullable. Every primary key in this file is a 12-character string.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptId", typeof(System.String), true, false, false, false, (int)BudgetDistributionPeriodTypeFieldIndex.DptId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptPeriodDesc", typeof(System.String), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodDesc, 30, 0, 0);
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptPeriodType", typeof(System.String), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodType, 30, 0, 0);
			// A max length of 1 limits this field to a single character.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptPeriodUnit", typeof(System.String), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodUnit, 1, 0, 0);
			// For Int32 the precision is 10, the digit count of 2147483647, and the scale is 0
			// because integers have no fractional digits.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "DptUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetDistributionPeriodTypeFieldIndex.DptUpdatedOn, 0, 0, 0);
			// A Guid that is neither key nor nullable. Every entity in this file ends with a
			// Rowguid entry flagged this way.
			base.AddElementFieldInfo("BudgetDistributionPeriodTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetDistributionPeriodTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetEnginePointEntityInfos()
		{
			// Registers the field index enum for BudgetEnginePointEntity. This entity has no
			// foreign-key fields, only its own key, descriptive text and audit columns.
			base.AddFieldIndexEnumForElementName(typeof(BudgetEnginePointFieldIndex), "BudgetEnginePointEntity");
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntCreatedOn, 0, 0, 0);
			// Scale 2 and precision 10 leave eight digits before the point, so 99999999.99 is the
			// largest value this description allows.
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntDefaultValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntDefaultValue, 0, 2, 10);
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntDescription", typeof(System.String), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntDescription, 200, 0, 0);
			// The primary key: the first flag is true and the nullable flag false, with the
			// 12-character length used for keys throughout.
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntId", typeof(System.String), true, false, false, false, (int)BudgetEnginePointFieldIndex.PntId, 12, 0, 0);
			// A nullable Boolean, so the field may hold true, false or no value at all.
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntIsActive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntName", typeof(System.String), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntName, 60, 0, 0);
			// Six characters, the same length that BudgetLubeOilLoAnalysiEntity gives its own
			// PntShortCode field.
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntShortCode", typeof(System.String), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntShortCode, 6, 0, 0);
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetEnginePointEntity", "PntUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetEnginePointFieldIndex.PntUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetEnginePointEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetEnginePointFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetEngOilTypeEntityInfos()
		{
			// Registers the field index enum for BudgetEngOilTypeEntity. Its EotId key shares its
			// name and length with the EotId foreign keys of the two lube oil detail entities
			// below.
			base.AddFieldIndexEnumForElementName(typeof(BudgetEngOilTypeFieldIndex), "BudgetEngOilTypeEntity");
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotDesc", typeof(System.String), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotDesc, 60, 0, 0);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotId", typeof(System.String), true, false, false, false, (int)BudgetEngOilTypeFieldIndex.EotId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotIsActive, 0, 0, 0);
			// Described with only two decimal places and precision 10, so a factor such as 0.8765
			// cannot be held exactly at this scale. It would need scale 4.
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotKgtoLiterConversionFactor", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotKgtoLiterConversionFactor, 0, 2, 10);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotName", typeof(System.String), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotName, 60, 0, 0);
			// Two characters, much shorter than the six allowed for PntShortCode.
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotShortCode", typeof(System.String), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotShortCode, 2, 0, 0);
			// A nullable integer with precision 10. Nothing here limits which integer values it
			// may hold.
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotType, 0, 0, 10);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "EotUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetEngOilTypeFieldIndex.EotUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetEngOilTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetEngOilTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetGlobalAssumptionsDetEntityInfos()
		{
			// Registers the field index enum for BudgetGlobalAssumptionsDetEntity. It is the
			// detail side of the header entity registered next, joined through GlhId.
			base.AddFieldIndexEnumForElementName(typeof(BudgetGlobalAssumptionsDetFieldIndex), "BudgetGlobalAssumptionsDetEntity");
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GldCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GldCreatedOn, 0, 0, 0);
			// A nullable date, so a detail row may carry no start date.
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GldEffectiveFrom, 0, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldId", typeof(System.String), true, false, false, false, (int)BudgetGlobalAssumptionsDetFieldIndex.GldId, 12, 0, 0);
			// Sixty characters, the same length the header entity gives GlhKeyName.
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldKeyValue", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GldKeyValue, 60, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GldUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedOn, 0, 0, 0);
			// The foreign-key flag is set and the primary-key flag is not. It matches the header's
			// GlhId key in name and length. Because it is nullable, a detail row can exist without
			// a header value.
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "GlhId", typeof(System.String), false, true, false, true, (int)BudgetGlobalAssumptionsDetFieldIndex.GlhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetGlobalAssumptionsDetFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetGlobalAssumptionsHdrEntityInfos()
		{
			// Registers the field index enum for BudgetGlobalAssumptionsHdrEntity. Its GlhId key
			// is what the detail entity's GlhId foreign key mirrors.
			base.AddFieldIndexEnumForElementName(typeof(BudgetGlobalAssumptionsHdrFieldIndex), "BudgetGlobalAssumptionsHdrEntity");
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedOn, 0, 0, 0);
			// A 20-character string. The field is described as text, whatever kind of value it
			// names.
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhDataType", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhDataType, 20, 0, 0);
			// The header's primary key: a non-nullable 12-character string, the same length as the
			// detail's GlhId foreign key.
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhId", typeof(System.String), true, false, false, false, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhKeyName", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhKeyName, 60, 0, 0);
			// Fifteen characters, longer than the short codes of the engine point (6) and engine
			// oil type (2) entities.
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhShortCode", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhShortCode, 15, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "GlhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalAssumptionsHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetGlobalAssumptionsHdrFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetGlobalConfigEntityInfos()
		{
			// Registers the field index enum for BudgetGlobalConfigEntity. This entity has no
			// foreign-key fields, and BrcKey, BrcType and BrcValue all allow 30 characters.
			base.AddFieldIndexEnumForElementName(typeof(BudgetGlobalConfigFieldIndex), "BudgetGlobalConfigEntity");
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcId", typeof(System.String), true, false, false, false, (int)BudgetGlobalConfigFieldIndex.BrcId, 12, 0, 0);
			// BrcKey is not marked as a key. Only BrcId carries the primary-key flag, so nothing
			// in this metadata makes BrcKey values unique.
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcKey", typeof(System.String), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcKey, 30, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcType", typeof(System.String), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcType, 30, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcUpdatedOn, 0, 0, 0);
			// Stored as a string of at most 30 characters, so any number or date kept here must be
			// written as text of that length or less.
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "BrcValue", typeof(System.String), false, false, false, true, (int)BudgetGlobalConfigFieldIndex.BrcValue, 30, 0, 0);
			base.AddElementFieldInfo("BudgetGlobalConfigEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetGlobalConfigFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetLubeOilAeDetEntityInfos()
		{
			// Registers the field index enum for BudgetLubeOilAeDetEntity. It has two foreign
			// keys, EotId and LubId, both nullable.
			base.AddFieldIndexEnumForElementName(typeof(BudgetLubeOilAeDetFieldIndex), "BudgetLubeOilAeDetEntity");
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedCreatedOn, 0, 0, 0);
			// Scale 2 and precision 10, like most decimals in this file: at most eight digits
			// before the point.
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedGPerKwhr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedGPerKwhr, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedId", typeof(System.String), true, false, false, false, (int)BudgetLubeOilAeDetFieldIndex.AedId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedKwloadAtPort", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedKwloadAtPort, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedKwloadAtSea", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedKwloadAtSea, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedMaker", typeof(System.String), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedMaker, 60, 0, 0);
			// A floating-point Double with scale 0 and precision 38, unlike the fixed scale-2
			// decimals next to it.
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedMcr", typeof(System.Nullable<System.Double>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedMcr, 0, 0, 38);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedModel", typeof(System.String), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedModel, 60, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "AedUsdPerLtr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilAeDetFieldIndex.AedUsdPerLtr, 0, 2, 10);
			// A foreign key with the same name and length as the primary key of
			// BudgetEngOilTypeEntity.
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "EotId", typeof(System.String), false, true, false, true, (int)BudgetLubeOilAeDetFieldIndex.EotId, 12, 0, 0);
			// A foreign key with no entity keyed by LubId among those registered here. The
			// BudgetLubeOilMeDet and BudgetLubeOilLoAnalysi entities carry the same field.
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "LubId", typeof(System.String), false, true, false, true, (int)BudgetLubeOilAeDetFieldIndex.LubId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilAeDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetLubeOilAeDetFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetLubeOilLoAnalysiEntityInfos()
		{
			// Registers the field index enum for BudgetLubeOilLoAnalysiEntity, using that spelling
			// exactly as it appears in the type and enum names. Its foreign keys are LubId and
			// PntId.
			base.AddFieldIndexEnumForElementName(typeof(BudgetLubeOilLoAnalysiFieldIndex), "BudgetLubeOilLoAnalysiEntity");
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LoaCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LoaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LoaId", typeof(System.String), true, false, false, false, (int)BudgetLubeOilLoAnalysiFieldIndex.LoaId, 12, 0, 0);
			// A decimal with scale 2 and precision 10, even though the field name suggests a
			// count. Values like 12.50 are allowed by this description.
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LoaNumber", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.LoaNumber, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LoaUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LoaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "LubId", typeof(System.String), false, true, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.LubId, 12, 0, 0);
			// A foreign key that matches the primary key of BudgetEnginePointEntity in name and
			// length.
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "PntId", typeof(System.String), false, true, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.PntId, 12, 0, 0);
			// Not flagged as a foreign key: a plain 6-character copy-width field alongside PntId,
			// with the same length as BudgetEnginePointEntity's PntShortCode.
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "PntShortCode", typeof(System.String), false, false, false, true, (int)BudgetLubeOilLoAnalysiFieldIndex.PntShortCode, 6, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilLoAnalysiEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetLubeOilLoAnalysiFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetLubeOilMeDetEntityInfos()
		{
			// Registers the field index enum for BudgetLubeOilMeDetEntity. Its EotId and LubId
			// foreign keys sort before the Med fields, which is why they come first here.
			base.AddFieldIndexEnumForElementName(typeof(BudgetLubeOilMeDetFieldIndex), "BudgetLubeOilMeDetEntity");
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "EotId", typeof(System.String), false, true, false, true, (int)BudgetLubeOilMeDetFieldIndex.EotId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "LubId", typeof(System.String), false, true, false, true, (int)BudgetLubeOilMeDetFieldIndex.LubId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedGPerKwhr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedGPerKwhr, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedId", typeof(System.String), true, false, false, false, (int)BudgetLubeOilMeDetFieldIndex.MedId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedMaker", typeof(System.String), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedMaker, 60, 0, 0);
			// Like AedMcr, a Double with precision 38 and scale 0.
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedMcr", typeof(System.Nullable<System.Double>), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedMcr, 0, 0, 38);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedModel", typeof(System.String), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedModel, 60, 0, 0);
			// A decimal with scale 2 and precision 10, so a percentage such as 85.75 fits, with
			// room for up to eight integer digits.
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedNcrratingPercent", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedNcrratingPercent, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "MedUsdPerLtr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetLubeOilMeDetFieldIndex.MedUsdPerLtr, 0, 2, 10);
			base.AddElementFieldInfo("BudgetLubeOilMeDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetLubeOilMeDetFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetManagementServicesExcludedEntityInfos()
		{
			// Registers the field index enum for BudgetManagementServicesExcludedEntity. Its
			// foreign keys are BidId and VmsId, both nullable.
			base.AddFieldIndexEnumForElementName(typeof(BudgetManagementServicesExcludedFieldIndex), "BudgetManagementServicesExcludedEntity");
			// This entity links through BidId, while BudgetMgmtServicesIncludedEntity links
			// through BudId. The two field names differ and are kept as they stand.
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "BidId", typeof(System.String), false, true, false, true, (int)BudgetManagementServicesExcludedFieldIndex.BidId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "GseCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetManagementServicesExcludedFieldIndex.GseCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "GseCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetManagementServicesExcludedFieldIndex.GseCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "GseId", typeof(System.String), true, false, false, false, (int)BudgetManagementServicesExcludedFieldIndex.GseId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "GseUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetManagementServicesExcludedFieldIndex.GseUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "GseUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetManagementServicesExcludedFieldIndex.GseUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetManagementServicesExcludedFieldIndex.Rowguid, 0, 0, 0);
			// The last entry, because VmsId sorts after Rowguid. A foreign key of the same
			// 12-character length as the others.
			base.AddElementFieldInfo("BudgetManagementServicesExcludedEntity", "VmsId", typeof(System.String), false, true, false, true, (int)BudgetManagementServicesExcludedFieldIndex.VmsId, 12, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetMasterVsOperationalCostDiffEntityInfos()
		{
			// Registers the field index enum for BudgetMasterVsOperationalCostDiffEntity. It has
			// two foreign keys, AccId and BudId.
			base.AddFieldIndexEnumForElementName(typeof(BudgetMasterVsOperationalCostDiffFieldIndex), "BudgetMasterVsOperationalCostDiffEntity");
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "AccId", typeof(System.String), false, true, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "BudId", typeof(System.String), false, true, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedOn, 0, 0, 0);
			// A nullable Boolean, so a row may record true, false or no value.
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocHasDifference", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocHasDifference, 0, 0, 0);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocId", typeof(System.String), true, false, false, false, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocId, 12, 0, 0);
			// A nullable integer with precision 10. This metadata places no limit on which values
			// it may hold.
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocInvType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocInvType, 0, 0, 10);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "MocUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetMasterVsOperationalCostDiffFieldIndex.Rowguid, 0, 0, 0);
			// Twelve characters like the key fields, but neither the primary-key nor the
			// foreign-key flag is set.
			base.AddElementFieldInfo("BudgetMasterVsOperationalCostDiffEntity", "ViewId", typeof(System.String), false, false, false, true, (int)BudgetMasterVsOperationalCostDiffFieldIndex.ViewId, 12, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetMgmtServicesIncludedEntityInfos()
		{
			// Registers the field index enum for BudgetMgmtServicesIncludedEntity. It has the same
			// layout as the excluded-services entity, except that it uses BudId in place of BidId.
			base.AddFieldIndexEnumForElementName(typeof(BudgetMgmtServicesIncludedFieldIndex), "BudgetMgmtServicesIncludedEntity");
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "BudId", typeof(System.String), false, true, false, true, (int)BudgetMgmtServicesIncludedFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "GsiCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetMgmtServicesIncludedFieldIndex.GsiCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "GsiCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetMgmtServicesIncludedFieldIndex.GsiCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "GsiId", typeof(System.String), true, false, false, false, (int)BudgetMgmtServicesIncludedFieldIndex.GsiId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "GsiUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "GsiUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetMgmtServicesIncludedFieldIndex.Rowguid, 0, 0, 0);
			// A nullable foreign key, listed last for the same alphabetical reason as in the
			// excluded-services entity.
			base.AddElementFieldInfo("BudgetMgmtServicesIncludedEntity", "VmsId", typeof(System.String), false, true, false, true, (int)BudgetMgmtServicesIncludedFieldIndex.VmsId, 12, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetNoteEntityInfos()
		{
			// Registers the field index enum for BudgetNoteEntity. Its single foreign key, BudId,
			// is nullable.
			base.AddFieldIndexEnumForElementName(typeof(BudgetNoteFieldIndex), "BudgetNoteEntity");
			base.AddElementFieldInfo("BudgetNoteEntity", "BudId", typeof(System.String), false, true, false, true, (int)BudgetNoteFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetNoteEntity", "NotCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetNoteFieldIndex.NotCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetNoteEntity", "NotCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetNoteFieldIndex.NotCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetNoteEntity", "NotId", typeof(System.String), true, false, false, false, (int)BudgetNoteFieldIndex.NotId, 12, 0, 0);
			// At 1000 characters, the longest string length set anywhere in this file.
			base.AddElementFieldInfo("BudgetNoteEntity", "NotNotes", typeof(System.String), false, false, false, true, (int)BudgetNoteFieldIndex.NotNotes, 1000, 0, 0);
			// Twelve characters and not flagged as a key of any kind.
			base.AddElementFieldInfo("BudgetNoteEntity", "NotType", typeof(System.String), false, false, false, true, (int)BudgetNoteFieldIndex.NotType, 12, 0, 0);
			base.AddElementFieldInfo("BudgetNoteEntity", "NotUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetNoteFieldIndex.NotUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetNoteEntity", "NotUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetNoteFieldIndex.NotUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetNoteFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all internal data structures</summary>
		private void InitBudgetOptionStatusHistoryEntityInfos()
		{
			// Registers the field index enum for BudgetOptionStatusHistoryEntity. It is the only
			// entity here whose foreign keys are non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(BudgetOptionStatusHistoryFieldIndex), "BudgetOptionStatusHistoryEntity");
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohId", typeof(System.String), true, false, false, false, (int)BudgetOptionStatusHistoryFieldIndex.BohId, 12, 0, 0);
			// The local time and the UTC time are kept as separate nullable fields. Nothing in
			// this metadata ties one to the other.
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohLocalDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohLocalDateTime, 0, 0, 0);
			// Remarks allow up to 500 characters, second only to the 1000 allowed for NotNotes.
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohRemarks", typeof(System.String), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohRemarks, 500, 0, 0);
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BohUtcDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetOptionStatusHistoryFieldIndex.BohUtcDateTime, 0, 0, 0);
			// The foreign-key flag is set and the nullable flag is false. Unlike every other
			// foreign key in this file, a value is required here.
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BosId", typeof(System.String), false, true, false, false, (int)BudgetOptionStatusHistoryFieldIndex.BosId, 12, 0, 0);
			// BudId is also required here, while BudgetNoteEntity,
			// BudgetMgmtServicesIncludedEntity and BudgetMasterVsOperationalCostDiffEntity mark
			// their BudId as nullable.
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "BudId", typeof(System.String), false, true, false, false, (int)BudgetOptionStatusHistoryFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetOptionStatusHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetOptionStatusHistoryFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
