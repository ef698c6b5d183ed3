///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL
{
	namespace HelperClasses
	{
		internal partial class FieldInfoProviderCore : FieldInfoProviderBase
		{
			#region InitClasses

			/// <summary>Initializes the FieldInfo objects for the BudgetBudgetOptionEntity Entity Type.</summary>
			private void InitBudgetBudgetOptionEntityInfos()
			{
				// Binds the BudgetBudgetOptionFieldIndex enum to the element name
				// "BudgetBudgetOptionEntity". Every AddElementFieldInfo call below repeats this
				// exact name string as its first argument and takes its index from this same enum.
				// A misspelled name, or an index taken from another entity's enum, would attach
				// the field metadata to a different element or to the wrong slot.
				this.AddFieldIndexEnumForElementName(typeof(BudgetBudgetOptionFieldIndex), "BudgetBudgetOptionEntity");
				// LLBLGen's AddElementFieldInfo takes its arguments in this order: element name,
				// field name, .NET type, primary key flag, foreign key flag, read-only flag,
				// nullable flag, field index, maximum length, scale and precision. This row
				// registers BdtId as a nullable, writable, non-key foreign key string of at most
				// 12 characters. For strings, scale and precision stay 0 because only the length
				// limit applies.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BdtId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.BdtId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BghId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.BghId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BidId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.BidId, 12, 0, 0);
				// BosId follows the same 12-character nullable foreign key pattern as the other Id
				// columns of this entity. The same field name is registered with the primary key
				// flag in BudgetBudgetOptionStatuEntity further down.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BosId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.BosId, 12, 0, 0);
				// A nullable decimal with scale 2 and precision 18 holds 18 digits in total, 2 of
				// them after the point, so the largest value is 9999999999999999.99. A value such
				// as 12.5 is held as 12.50. Maximum length is 0 because a length limit does not
				// apply to numeric types. The other decimal rows in this file use the same scale
				// and precision.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudAdditionalCateringHrs", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudAdditionalCateringHrs, 0, 2, 18);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudAdditionalRatingHrs", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudAdditionalRatingHrs, 0, 2, 18);
				// BudBudgetName allows 200 characters, the longest limit in this entity. It
				// carries no key flags, so it is plain nullable data.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudBudgetName", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudBudgetName, 200, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudBudgetOptionNumber", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudBudgetOptionNumber, 30, 0, 0);
				// For nullable Int32 fields the precision slot is 10, which matches the ten digits
				// of Int32.MaxValue (2147483647), and the scale is 0. Length is again 0.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudBudgetSpecification", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudBudgetSpecification, 0, 0, 10);
				// A maximum length of 1 limits BudBudgetUnit to a single character.
				// BudgetChartMasterChartMappingEntity.BbmChartType and
				// BudgetChartTemplateDetEntity.CtdPosting use the same limit.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudBudgetUnit", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudBudgetUnit, 1, 0, 0);
				// Boolean fields are registered as Nullable<Boolean>, so each has three states:
				// true, false and null. Length, scale and precision are all 0 because none of them
				// applies to a bit value.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudCba", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudCba, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudContentDocumentId", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudContentDocumentId, 30, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudCostUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudCostUpdatedBy, 20, 0, 0);
				// Nullable DateTime fields also pass 0 for length, scale and precision. The
				// audit-style CreatedOn and UpdatedOn pairs in every method of this file use this
				// same shape.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudCostUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudCostUpdatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudGuaranteedRatingHrs", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudGuaranteedRatingHrs, 0, 2, 18);
				// BudId is the only row in this method with the primary key flag set. It is also
				// the only Id column here whose nullable flag is false. Its type and 12-character
				// limit match the foreign key Id columns, so values can be compared across
				// entities without conversion.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudId", typeof(System.String), true, false, false, false, (int)BudgetBudgetOptionFieldIndex.BudId, 12, 0, 0);
				// BudIdRef has the same type and length as BudId but is registered the other way
				// round: foreign key flag true, primary key flag false and nullable true. An
				// instance can therefore leave it empty.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudIdRef", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.BudIdRef, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudIsDeleted, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudIsFiassumptionDataCopied", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudIsFiassumptionDataCopied, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudIsNewlyCreated", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudIsNewlyCreated, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudItf", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudItf, 0, 0, 0);
				// BudNotes is capped at 250 characters. The cap is recorded here as metadata
				// alongside the type.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudNotes", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudNotes, 250, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudOverlapOfficers", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudOverlapOfficers, 0, 2, 18);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudOverlapRatings", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudOverlapRatings, 0, 2, 18);
				// BudProjectionTillYear uses the standard nullable Int32 shape: length 0, scale 0
				// and precision 10. Nothing in this registration restricts it to a year-sized
				// range.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudProjectionTillYear", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudProjectionTillYear, 0, 0, 10);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudReferenceType", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudReferenceType, 30, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudSerialNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudSerialNumber, 0, 0, 10);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "BudUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.BudUpdatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "ChhId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.ChhId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "CoaId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.CoaId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "CopId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.CopId, 12, 0, 0);
				// CurId is the one Id column in this entity limited to 3 characters rather than
				// 12. Any value written to it has to fit that shorter limit.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "CurId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.CurId, 3, 0, 0);
				// Rowguid is registered as a plain System.Guid rather than Nullable<Guid>, with
				// every flag false. This makes it non-nullable and not a key. Each entity in this
				// file registers a Rowguid field with this identical shape.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetBudgetOptionFieldIndex.Rowguid, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "VwgId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.VwgId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "WatId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.WatId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "WstId", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionFieldIndex.WstId, 12, 0, 0);
				// The rows in this method follow the alphabetical order of the field names, not
				// the numeric order of the enum. The explicit (int) cast of the enum value, not
				// the position of the call, sets the slot each field occupies. Adding a field
				// therefore needs a matching enum member as well as a row here.
				this.AddElementFieldInfo("BudgetBudgetOptionEntity", "WthId", typeof(System.String), false, true, false, true, (int)BudgetBudgetOptionFieldIndex.WthId, 12, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetBudgetOptionStatuEntity Entity Type.</summary>
			private void InitBudgetBudgetOptionStatuEntityInfos()
			{
				// Registers the field index enum for the budget option status element. As in every
				// method here, this call comes before the field rows that use values from the same
				// enum.
				this.AddFieldIndexEnumForElementName(typeof(BudgetBudgetOptionStatuFieldIndex), "BudgetBudgetOptionStatuEntity");
				// BosBackColor and BosForeColor are stored as strings of up to 40 characters. The
				// metadata holds them as text, not as a typed colour.
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosBackColor", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosBackColor, 40, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosDescription", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosDescription, 60, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosForeColor", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosForeColor, 40, 0, 0);
				// BosId is the primary key of this element: not nullable, not a foreign key, and
				// limited to 12 characters. This matches the length of the BosId foreign key
				// column registered for BudgetBudgetOptionEntity.
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosId", typeof(System.String), true, false, false, false, (int)BudgetBudgetOptionStatuFieldIndex.BosId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosIsActive, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosIsStatus", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosIsStatus, 0, 0, 0);
				// BosShortCode is limited to 10 characters, shorter than the 60 allowed for
				// BosDescription, BosStatus and BosStatusAction.
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosShortCode", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosShortCode, 10, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosStatus", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosStatus, 60, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosStatusAction", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosStatusAction, 60, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "BosUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetOptionStatuFieldIndex.BosUpdatedOn, 0, 0, 0);
				// Like every entity in this file, this one ends with a non-nullable Guid Rowguid
				// that carries no key flags.
				this.AddElementFieldInfo("BudgetBudgetOptionStatuEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetBudgetOptionStatuFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetBudgetTypeEntity Entity Type.</summary>
			private void InitBudgetBudgetTypeEntityInfos()
			{
				// Registers BudgetBudgetTypeFieldIndex for "BudgetBudgetTypeEntity". The nine rows
				// below give this element one primary key, the audit pairs, a description, an
				// active flag and Rowguid.
				this.AddFieldIndexEnumForElementName(typeof(BudgetBudgetTypeFieldIndex), "BudgetBudgetTypeEntity");
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtBudgetType", typeof(System.String), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtBudgetType, 60, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtDescription", typeof(System.String), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtDescription, 60, 0, 0);
				// BdtId is the primary key here. The same field name, with the same type and
				// length, is registered as a nullable foreign key in BudgetBudgetOptionEntity.
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtId", typeof(System.String), true, false, false, false, (int)BudgetBudgetTypeFieldIndex.BdtId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtIsActive, 0, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "BdtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetBudgetTypeFieldIndex.BdtUpdatedOn, 0, 0, 0);
				// Rowguid again uses the non-nullable Guid shape, with 0 for length, scale and
				// precision.
				this.AddElementFieldInfo("BudgetBudgetTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetBudgetTypeFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetCbaCostSplitUpMappingEntity Entity Type.</summary>
			private void InitBudgetCbaCostSplitUpMappingEntityInfos()
			{
				// Registers the enum for the CBA cost split-up mapping element. Its rows mix a
				// primary key, two foreign key Id columns, an integer option and the audit fields.
				this.AddFieldIndexEnumForElementName(typeof(BudgetCbaCostSplitUpMappingFieldIndex), "BudgetCbaCostSplitUpMappingEntity");
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "BcbCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "BcbCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "BcbId", typeof(System.String), true, false, false, false, (int)BudgetCbaCostSplitUpMappingFieldIndex.BcbId, 12, 0, 0);
				// BcbSelectionOption is a nullable Int32 with precision 10. The metadata places no
				// narrower range on it.
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "BcbSelectionOption", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.BcbSelectionOption, 0, 0, 10);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "BcbUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "BcbUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedOn, 0, 0, 0);
				// CtsId is flagged as a foreign key here. The same name is the primary key
				// registered in InitBudgetChartTemplateCostSplitUpEntityInfos below, with the same
				// 12-character length.
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "CtsId", typeof(System.String), false, true, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.CtsId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCbaCostSplitUpMappingFieldIndex.Rowguid, 0, 0, 0);
				// WatId has the same name, type, length and foreign key flag as the WatId row of
				// BudgetBudgetOptionEntity.
				this.AddElementFieldInfo("BudgetCbaCostSplitUpMappingEntity", "WatId", typeof(System.String), false, true, false, true, (int)BudgetCbaCostSplitUpMappingFieldIndex.WatId, 12, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetCbaCostSplitUpNationalityMappingEntity Entity Type.</summary>
			private void InitBudgetCbaCostSplitUpNationalityMappingEntityInfos()
			{
				// Registers BudgetCbaCostSplitUpNationalityMappingFieldIndex for the nationality
				// mapping element. This method holds two foreign key columns and one primary key.
				this.AddFieldIndexEnumForElementName(typeof(BudgetCbaCostSplitUpNationalityMappingFieldIndex), "BudgetCbaCostSplitUpNationalityMappingEntity");
				// BcbId is a nullable foreign key here, while the method above registers it as the
				// primary key of BudgetCbaCostSplitUpMappingEntity. Both rows use 12 characters.
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "BcbId", typeof(System.String), false, true, false, true, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcbId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "BcnCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "BcnCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedOn, 0, 0, 0);
				// BcnId is this element's primary key: not nullable, with the 12-character Id
				// length.
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "BcnId", typeof(System.String), true, false, false, false, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "BcnUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "BcnUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedOn, 0, 0, 0);
				// NatId is limited to 6 characters. It is one of only three Id-style columns in
				// this file that are not 12 characters long, the others being CurId and
				// RoleIdentifier.
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "NatId", typeof(System.String), false, true, false, true, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.NatId, 6, 0, 0);
				this.AddElementFieldInfo("BudgetCbaCostSplitUpNationalityMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCbaCostSplitUpNationalityMappingFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetChartMasterChartMappingEntity Entity Type.</summary>
			private void InitBudgetChartMasterChartMappingEntityInfos()
			{
				// Registers the enum for the chart master-to-chart mapping element. The rows that
				// follow give it one primary key and several account-related string columns.
				this.AddFieldIndexEnumForElementName(typeof(BudgetChartMasterChartMappingFieldIndex), "BudgetChartMasterChartMappingEntity");
				// BbmChartType holds a single character, because its maximum length is 1.
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BbmChartType", typeof(System.String), false, false, false, true, (int)BudgetChartMasterChartMappingFieldIndex.BbmChartType, 1, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BbmCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartMasterChartMappingFieldIndex.BbmCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BbmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartMasterChartMappingFieldIndex.BbmCreatedOn, 0, 0, 0);
				// BbmId is the only field with the primary key flag in this element.
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BbmId", typeof(System.String), true, false, false, false, (int)BudgetChartMasterChartMappingFieldIndex.BbmId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BbmUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartMasterChartMappingFieldIndex.BbmUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BbmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartMasterChartMappingFieldIndex.BbmUpdatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "BchId", typeof(System.String), false, true, false, true, (int)BudgetChartMasterChartMappingFieldIndex.BchId, 12, 0, 0);
				// Of the three account-related columns here, CmhId and CtdAccid carry the foreign
				// key flag and CmhAccid does not. All three are nullable 12-character strings.
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "CmhAccid", typeof(System.String), false, false, false, true, (int)BudgetChartMasterChartMappingFieldIndex.CmhAccid, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "CmhId", typeof(System.String), false, true, false, true, (int)BudgetChartMasterChartMappingFieldIndex.CmhId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "CtdAccid", typeof(System.String), false, true, false, true, (int)BudgetChartMasterChartMappingFieldIndex.CtdAccid, 12, 0, 0);
				// Rowguid closes this element with the same non-nullable Guid registration as the
				// others.
				this.AddElementFieldInfo("BudgetChartMasterChartMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetChartMasterChartMappingFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetChartTemplateCostSplitUpEntity Entity Type.</summary>
			private void InitBudgetChartTemplateCostSplitUpEntityInfos()
			{
				// Registers BudgetChartTemplateCostSplitUpFieldIndex. This element has the most
				// Boolean fields of the elements in this file, each registered as a nullable bit
				// with zero sizes.
				this.AddFieldIndexEnumForElementName(typeof(BudgetChartTemplateCostSplitUpFieldIndex), "BudgetChartTemplateCostSplitUpEntity");
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtdId", typeof(System.String), false, true, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtdId, 12, 0, 0);
				// CtsCode allows 50 characters. CtsName and CtsDesc below each allow 100.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsCode", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCode, 50, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsDesc", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsDesc, 100, 0, 0);
				// CtsExcludeInAdditionalBonusCalculation is a nullable Boolean. A null value is a
				// third state that is distinct from false.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsExcludeInAdditionalBonusCalculation", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsExcludeInAdditionalBonusCalculation, 0, 0, 0);
				// CtsGroupingShortCode is limited to 5 characters.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsGroupingShortCode", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsGroupingShortCode, 5, 0, 0);
				// CtsId is the primary key. BudgetCbaCostSplitUpMappingEntity and
				// BudgetChartTmplCostSplitUpInclusionEntity both register a CtsId row with the
				// foreign key flag.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsId", typeof(System.String), true, false, false, false, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsActive, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsIsAfterOverlapPercentage", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsAfterOverlapPercentage, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsIsDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsDefault, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsIsItf", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsIsItf, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsName", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsName, 100, 0, 0);
				// CtsNodeType is a string of at most 4 characters.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsNodeType", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsNodeType, 4, 0, 0);
				// CtsSequenceNo is a decimal(18,2) rather than an integer, so a sequence value
				// such as 1.50 fits alongside whole numbers.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsSequenceNo, 0, 2, 18);
				// CtsType is a nullable Int32 with precision 10. BudgetChartTemplateDetEntity has
				// a CtdType column, but that one is a 100-character string.
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsType, 0, 0, 10);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "CtsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateCostSplitUpEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetChartTemplateCostSplitUpFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetChartTemplateDetEntity Entity Type.</summary>
			private void InitBudgetChartTemplateDetEntityInfos()
			{
				// Registers the enum for the chart template detail element. This element carries
				// the file's only Double field and two 12-character foreign keys besides AccId.
				this.AddFieldIndexEnumForElementName(typeof(BudgetChartTemplateDetFieldIndex), "BudgetChartTemplateDetEntity");
				// AccId and BchId are both nullable 12-character foreign keys. BchId is registered
				// as a primary key in BudgetChartTemplateHdrEntity below.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "AccId", typeof(System.String), false, true, false, true, (int)BudgetChartTemplateDetFieldIndex.AccId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "BchId", typeof(System.String), false, true, false, true, (int)BudgetChartTemplateDetFieldIndex.BchId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdDesc", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdDesc, 100, 0, 0);
				// CtdId is the primary key of this element. Several other elements in this file
				// register it, or CtdAccid, as a foreign key.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdId", typeof(System.String), true, false, false, false, (int)BudgetChartTemplateDetFieldIndex.CtdId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdInvType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdInvType, 0, 0, 10);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdIsActive, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdIsApplicableForProjection", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdIsApplicableForProjection, 0, 0, 0);
				// CtdLevel is the only System.Double field registered in this file. Its row
				// records scale 0 and precision 38, with length 0.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdLevel", typeof(System.Nullable<System.Double>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdLevel, 0, 0, 38);
				// CtdParent has the same type and 12-character length as the primary key CtdId,
				// and it carries the foreign key flag.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdParent", typeof(System.String), false, true, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdParent, 12, 0, 0);
				// CtdPosting holds one character, because its maximum length is 1.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdPosting", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdPosting, 1, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdSeq, 0, 0, 10);
				// CtdType is a nullable string of up to 100 characters.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdType", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdType, 100, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdUpdatedOn, 0, 0, 0);
				// CtdViewId is a 12-character string like the Id columns, but it is registered
				// with the foreign key flag false.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "CtdViewId", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetFieldIndex.CtdViewId, 12, 0, 0);
				// This Rowguid row keeps the shape used by every entity here.
				this.AddElementFieldInfo("BudgetChartTemplateDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetChartTemplateDetFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetChartTemplateDetMappingSecurityRoleEntity Entity Type.</summary>
			private void InitBudgetChartTemplateDetMappingSecurityRoleEntityInfos()
			{
				// Registers the enum for the element that maps chart template details to security
				// roles. It has one primary key and two foreign keys.
				this.AddFieldIndexEnumForElementName(typeof(BudgetChartTemplateDetMappingSecurityRoleFieldIndex), "BudgetChartTemplateDetMappingSecurityRoleEntity");
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "BcsCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "BcsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedOn, 0, 0, 0);
				// BcsId is the primary key: a non-nullable 12-character string.
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "BcsId", typeof(System.String), true, false, false, false, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "BcsUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "BcsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedOn, 0, 0, 0);
				// CtdId refers by name to the primary key of BudgetChartTemplateDetEntity. Here it
				// is flagged as a nullable foreign key.
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "CtdId", typeof(System.String), false, true, false, true, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.CtdId, 12, 0, 0);
				// RoleIdentifier is a foreign key of up to 20 characters rather than the 12 used
				// by the other Id columns.
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.RoleIdentifier, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetChartTemplateDetMappingSecurityRoleFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetChartTemplateHdrEntity Entity Type.</summary>
			private void InitBudgetChartTemplateHdrEntityInfos()
			{
				// Registers BudgetChartTemplateHdrFieldIndex. This element has eight rows and no
				// foreign keys.
				this.AddFieldIndexEnumForElementName(typeof(BudgetChartTemplateHdrFieldIndex), "BudgetChartTemplateHdrEntity");
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "BchCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateHdrFieldIndex.BchCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "BchCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateHdrFieldIndex.BchCreatedOn, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "BchDesc", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateHdrFieldIndex.BchDesc, 100, 0, 0);
				// BchId is the primary key here. BudgetChartMasterChartMappingEntity and
				// BudgetChartTemplateDetEntity both register BchId as a nullable foreign key with
				// the same length.
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "BchId", typeof(System.String), true, false, false, false, (int)BudgetChartTemplateHdrFieldIndex.BchId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "BchUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTemplateHdrFieldIndex.BchUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "BchUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTemplateHdrFieldIndex.BchUpdatedOn, 0, 0, 0);
				// IsActive has no column prefix, unlike the Bch-prefixed fields around it. It is
				// still a nullable Boolean registered by its exact name.
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetChartTemplateHdrFieldIndex.IsActive, 0, 0, 0);
				this.AddElementFieldInfo("BudgetChartTemplateHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetChartTemplateHdrFieldIndex.Rowguid, 0, 0, 0);
			}

			/// <summary>Initializes the FieldInfo objects for the BudgetChartTmplCostSplitUpInclusionEntity Entity Type.</summary>
			private void InitBudgetChartTmplCostSplitUpInclusionEntityInfos()
			{
				// Registers the enum for the cost split-up inclusion element. This element links
				// two other elements by their Id columns.
				this.AddFieldIndexEnumForElementName(typeof(BudgetChartTmplCostSplitUpInclusionFieldIndex), "BudgetChartTmplCostSplitUpInclusionEntity");
				// BudId is a nullable foreign key here. BudgetBudgetOptionEntity registers the
				// same name as its primary key.
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "BudId", typeof(System.String), false, true, false, true, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.BudId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "CieCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "CieCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedOn, 0, 0, 0);
				// CieId is this element's primary key and is not nullable.
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "CieId", typeof(System.String), true, false, false, false, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieId, 12, 0, 0);
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "CieUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedBy, 20, 0, 0);
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "CieUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedOn, 0, 0, 0);
				// CtsId is a nullable foreign key with the same 12-character length as the CtsId
				// primary key of BudgetChartTemplateCostSplitUpEntity.
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "CtsId", typeof(System.String), false, true, false, true, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CtsId, 12, 0, 0);
				// The last row again registers Rowguid as a non-nullable Guid with no key flags.
				this.AddElementFieldInfo("BudgetChartTmplCostSplitUpInclusionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.Rowguid, 0, 0, 0);
			}
			#endregion
		}
	}
}
