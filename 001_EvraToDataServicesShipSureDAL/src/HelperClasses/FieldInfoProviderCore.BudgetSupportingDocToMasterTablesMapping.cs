/*
 * Registers per-field metadata for twelve entity element names with the LLBLGen Pro field-info
 * provider base. Each private Init method handles one element: it first maps the element name to
 * its field-index enum, then records each listed field's name, .NET type, key and nullability
 * flags, enum index, and size limits. The methods keep no state of their own. Everything they
 * register goes into the base provider, keyed by the element-name string that every call in a
 * method repeats. Because they are private members of a partial class, only code of this same
 * class can call them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider core implementation, which registers the field info objects of the entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>This method will initialize the fieldinfo objects for the BudgetSupportingDocEntity EntityType.</summary>
		private void InitBudgetSupportingDocEntityInfos()
		{
			// Maps the element name to its field-index enum before any field is added. The same
			// literal is repeated in every call below and must stay identical, or a field is
			// registered under a different element name. The arguments of each AddElementFieldInfo
			// call are: element, field, .NET type, primary key, foreign key, read-only, nullable,
			// enum index, max length, scale, precision. The read-only flag is false for every
			// field in this file.
			base.AddFieldIndexEnumForElementName(typeof(BudgetSupportingDocFieldIndex), "BudgetSupportingDocEntity");
			// BsdCloudStatus is a plain Int32 with the nullable flag false, so the type and the
			// flag agree. Precision 10 is the digit count used for every Int32 field in this file.
			// Non-string fields register a max length of 0.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdCloudStatus", typeof(System.Int32), false, false, false, false,  (int)BudgetSupportingDocFieldIndex.BsdCloudStatus, 0, 0, 10);
			// Audit user fields such as BsdCreatedBy are nullable strings capped at 20 characters.
			// The matching CreatedOn and UpdatedOn fields are Nullable<DateTime> with all sizes
			// zero.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdDescription", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdDescription, 250, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdDisplayName", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdDisplayName, 100, 0, 0);
			// BsdFileData is a byte array whose max length is 2147483647, which is Int32.MaxValue.
			// The registered length therefore sets no practical cap on the stored content.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdFileData", typeof(System.Byte[]), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdFileData, 2147483647, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdFilePath", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdFilePath, 100, 0, 0);
			// BsdFileSize is a nullable Int32, so it cannot hold values above Int32.MaxValue.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdFileSize", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdFileSize, 0, 0, 10);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdFileType", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdFileType, 10, 0, 0);
			// BsdId is the only primary key of this element: the first flag is true and nullable
			// is false. Its length is 12, the width used by every primary-key and foreign-key
			// string in this file.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdId", typeof(System.String), true, false, false, false,  (int)BudgetSupportingDocFieldIndex.BsdId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdUploadedBy", typeof(System.String), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdUploadedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BsdUploadedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSupportingDocFieldIndex.BsdUploadedDate, 0, 0, 0);
			// BudId is flagged as a foreign key but is also nullable, so this field may hold null.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetSupportingDocFieldIndex.BudId, 12, 0, 0);
			// Rowguid is registered in every element of this file as a non-nullable Guid, with no
			// key flags and zero sizes.
			base.AddElementFieldInfo("BudgetSupportingDocEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSupportingDocFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetTechnicalCostEntity EntityType.</summary>
		private void InitBudgetTechnicalCostEntityInfos()
		{
			// This element registers five foreign keys: AccId, BudId, ChhId, CtsId and TpsId. All
			// are nullable strings of length 12, so none of them is required by this registration.
			base.AddFieldIndexEnumForElementName(typeof(BudgetTechnicalCostFieldIndex), "BudgetTechnicalCostEntity");
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "AccId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalCostFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalCostFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "ChhId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalCostFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalCostFieldIndex.CtsId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetTechnicalCostFieldIndex.Rowguid, 0, 0, 0);
			// TecCost uses scale 2 and precision 18, meaning 18 digits in total with 2 after the
			// point. That leaves 16 integer digits, so the largest value is 9999999999999999.99.
			// TecUnitCost uses the same sizes.
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecCost, 0, 2, 18);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecId", typeof(System.String), true, false, false, false,  (int)BudgetTechnicalCostFieldIndex.TecId, 12, 0, 0);
			// TecQty is narrower, with scale 2 and precision 8. That gives 8 − 2 = 6 integer
			// digits, so values run up to 999999.99 rather than the 16 integer digits of the cost
			// fields.
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecQty", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecQty, 0, 2, 8);
			// Remarks fields in the technical-cost and projected-budget elements are capped at
			// 1000 characters. The victualing element caps its remarks at 500.
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecRemarks", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecRemarks, 1000, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecUnitCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecUnitCost, 0, 2, 18);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecUpdatedOn, 0, 0, 0);
			// TecYear is a nullable Int32 with precision 10, so a year is stored as a whole
			// number. This differs from the string PsyYear in the pay-scale element.
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TecYear", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetTechnicalCostFieldIndex.TecYear, 0, 0, 10);
			// TpsId is registered here as a foreign key. It has the same name as the primary key
			// of the part-size element registered further down.
			base.AddElementFieldInfo("BudgetTechnicalCostEntity", "TpsId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalCostFieldIndex.TpsId, 12, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetTechnicalLubeOilEntity EntityType.</summary>
		private void InitBudgetTechnicalLubeOilEntityInfos()
		{
			// BudId is the only foreign key in this element. Most other fields are nullable
			// decimals with scale 2 and precision 10, which allows 8 integer digits, so the
			// largest value is 99999999.99.
			base.AddFieldIndexEnumForElementName(typeof(BudgetTechnicalLubeOilFieldIndex), "BudgetTechnicalLubeOilEntity");
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAchLoadFactAtPort", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtPort, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAchLoadFactAtSea", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtSea, 0, 2, 10);
			// Maker and model strings for both engine groups (LubAe* and LubMe*) are capped at 60
			// characters.
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAeMaker", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAeMaker, 60, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAeMcr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAeMcr, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAeModel", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAeModel, 60, 0, 0);
			// LubAeNcrratingPercent is the only decimal in this element with precision 18 instead
			// of 10, so it allows 16 integer digits rather than 8.
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAeNcrratingPercent", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAeNcrratingPercent, 0, 2, 18);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubAeTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubAeTotal, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubCreatedOn, 0, 0, 0);
			// Count fields such as LubDaysAtSea, LubLoTestPerYear and LubNoOfEngine are nullable
			// Int32 rather than decimals. They therefore hold whole numbers only.
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubDaysAtSea", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubDaysAtSea, 0, 0, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubDelTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubDelTotal, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubGensetAtPort", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubGensetAtPort, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubGensetAtSea", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubGensetAtSea, 0, 2, 10);
			// LubId appears mid-list because the calls follow alphabetical field order. Each call
			// passes its own enum value as the index argument.
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubId", typeof(System.String), true, false, false, false,  (int)BudgetTechnicalLubeOilFieldIndex.LubId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubLoCostPerSample", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubLoCostPerSample, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubLoTestPerYear", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubLoTestPerYear, 0, 0, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubLoTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubLoTotal, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubMeMaker", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubMeMaker, 60, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubMeMcr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubMeMcr, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubMeModel", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubMeModel, 60, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubMeNumOfStrokes", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubMeNumOfStrokes, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubMeTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubMeTotal, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubNoOfEngine", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubNoOfEngine, 0, 0, 10);
			// LubNotes allows up to 1000 characters, like the remarks fields of the other cost
			// elements.
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubNotes", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubNotes, 1000, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubOthTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubOthTotal, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "LubUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalLubeOilFieldIndex.LubUpdatedOn, 0, 0, 0);
			// As in every element here, Rowguid is the one non-nullable field besides the primary
			// key.
			base.AddElementFieldInfo("BudgetTechnicalLubeOilEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetTechnicalLubeOilFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetTechnicalPartSizeEntity EntityType.</summary>
		private void InitBudgetTechnicalPartSizeEntityInfos()
		{
			// This element registers no foreign keys. Only TpsId carries the primary-key flag, and
			// every other field except Rowguid is nullable.
			base.AddFieldIndexEnumForElementName(typeof(BudgetTechnicalPartSizeFieldIndex), "BudgetTechnicalPartSizeEntity");
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetTechnicalPartSizeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalPartSizeFieldIndex.TpsCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalPartSizeFieldIndex.TpsCreatedOn, 0, 0, 0);
			// TpsDescription is capped at 50 characters and TpsShortCode at 10. Both are nullable.
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsDescription", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalPartSizeFieldIndex.TpsDescription, 50, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsId", typeof(System.String), true, false, false, false,  (int)BudgetTechnicalPartSizeFieldIndex.TpsId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsShortCode", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalPartSizeFieldIndex.TpsShortCode, 10, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalPartSizeFieldIndex.TpsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalPartSizeEntity", "TpsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalPartSizeFieldIndex.TpsUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetTechnicalProjectedBudgetEntity EntityType.</summary>
		private void InitBudgetTechnicalProjectedBudgetEntityInfos()
		{
			// This element registers four foreign keys: AccId, BudId, ChhId and CtsId. That is the
			// same set as the technical-cost element except TpsId.
			base.AddFieldIndexEnumForElementName(typeof(BudgetTechnicalProjectedBudgetFieldIndex), "BudgetTechnicalProjectedBudgetEntity");
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "AccId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "ChhId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.CtsId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetTechnicalProjectedBudgetFieldIndex.Rowguid, 0, 0, 0);
			// TpbCost uses precision 10 and scale 2, so its largest value is 99999999.99. That is
			// narrower than TecCost, whose precision is 18.
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCost, 0, 2, 10);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedOn, 0, 0, 0);
			// TpbId is the only primary key; like every key string in this file, it is 12
			// characters and not nullable.
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbId", typeof(System.String), true, false, false, false,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbRemarks", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbRemarks, 1000, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedOn, 0, 0, 0);
			// TpbYear is a nullable Int32 of precision 10, registered the same way as TecYear.
			base.AddElementFieldInfo("BudgetTechnicalProjectedBudgetEntity", "TpbYear", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetTechnicalProjectedBudgetFieldIndex.TpbYear, 0, 0, 10);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetVesselFlagEntity EntityType.</summary>
		private void InitBudgetVesselFlagEntityInfos()
		{
			// This element registers no foreign keys. BvfCreatedBy has length 12 here, while most
			// other audit user fields in this file use 20.
			base.AddFieldIndexEnumForElementName(typeof(BudgetVesselFlagFieldIndex), "BudgetVesselFlagEntity");
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfCreatedBy, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfId", typeof(System.String), true, false, false, false,  (int)BudgetVesselFlagFieldIndex.BvfId, 12, 0, 0);
			// BvfIsActive is a nullable Boolean, so it can hold three states: true, false or null.
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfIsActive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfName", typeof(System.String), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfName, 12, 0, 0);
			// BvfSortOrder is a nullable Int32, so sort positions in this element are whole
			// numbers.
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfSortOrder, 0, 0, 10);
			// BvfUpdatedDate is registered as a nullable string of length 12. It sits beside the
			// Nullable<DateTime> field BvfUpdatedOn.
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfUpdatedDate", typeof(System.String), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfUpdatedDate, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "BvfUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetVesselFlagFieldIndex.BvfUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetVesselFlagEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetVesselFlagFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetVictualingCostEntity EntityType.</summary>
		private void InitBudgetVictualingCostEntityInfos()
		{
			// This element registers six foreign keys: AccId, BccId, BudId, ChhId, CtsId and
			// PsnId. All are nullable strings of length 12.
			base.AddFieldIndexEnumForElementName(typeof(BudgetVictualingCostFieldIndex), "BudgetVictualingCostEntity");
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "AccId", typeof(System.String), false, true, false, true,  (int)BudgetVictualingCostFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "BccId", typeof(System.String), false, true, false, true,  (int)BudgetVictualingCostFieldIndex.BccId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetVictualingCostFieldIndex.BudId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "ChhId", typeof(System.String), false, true, false, true,  (int)BudgetVictualingCostFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "CtsId", typeof(System.String), false, true, false, true,  (int)BudgetVictualingCostFieldIndex.CtsId, 12, 0, 0);
			// Isactive is a nullable Boolean, so it can hold true, false or null.
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "Isactive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.Isactive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "PsnId", typeof(System.String), false, true, false, true,  (int)BudgetVictualingCostFieldIndex.PsnId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetVictualingCostFieldIndex.Rowguid, 0, 0, 0);
			// VicAdditionalCrew is a nullable Int32 and holds whole counts only.
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicAdditionalCrew", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicAdditionalCrew, 0, 0, 10);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicId", typeof(System.String), true, false, false, false,  (int)BudgetVictualingCostFieldIndex.VicId, 12, 0, 0);
			// VicItemType is capped at 2 characters, the shortest string length in this file.
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicItemType", typeof(System.String), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicItemType, 2, 0, 0);
			// VicOverlap and VicRate use precision 10 and scale 2, so each value is capped at
			// 99999999.99.
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicOverlap", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicOverlap, 0, 2, 10);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicRate", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicRate, 0, 2, 10);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicRemarks", typeof(System.String), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicRemarks, 500, 0, 0);
			// VicSortOrder is a decimal with scale 2, unlike the Int32 BvfSortOrder. It can
			// therefore hold fractional positions such as 1.50.
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicSortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicSortOrder, 0, 2, 18);
			// VicTotal uses precision 18 and scale 2, which is wider than VicRate, so its largest
			// value is 9999999999999999.99.
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicTotal, 0, 2, 18);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetVictualingCostEntity", "VicUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetVictualingCostFieldIndex.VicUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudgetWagesScaleTypeEntity EntityType.</summary>
		private void InitBudgetWagesScaleTypeEntityInfos()
		{
			// This element has no foreign keys. BwtId is its primary key and BwtDesc is a nullable
			// string capped at 60 characters.
			base.AddFieldIndexEnumForElementName(typeof(BudgetWagesScaleTypeFieldIndex), "BudgetWagesScaleTypeEntity");
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "BwtCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetWagesScaleTypeFieldIndex.BwtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "BwtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetWagesScaleTypeFieldIndex.BwtCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "BwtDesc", typeof(System.String), false, false, false, true,  (int)BudgetWagesScaleTypeFieldIndex.BwtDesc, 60, 0, 0);
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "BwtId", typeof(System.String), true, false, false, false,  (int)BudgetWagesScaleTypeFieldIndex.BwtId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "BwtUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetWagesScaleTypeFieldIndex.BwtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "BwtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetWagesScaleTypeFieldIndex.BwtUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetWagesScaleTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetWagesScaleTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the BudVesselAgeFilterEntity EntityType.</summary>
		private void InitBudVesselAgeFilterEntityInfos()
		{
			// This element registers its audit fields as non-nullable. BvaCreatedOn and
			// BvaUpdatedOn are plain DateTime, and both By fields have the nullable flag false, so
			// all four need a value.
			base.AddFieldIndexEnumForElementName(typeof(BudVesselAgeFilterFieldIndex), "BudVesselAgeFilterEntity");
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaCreatedBy", typeof(System.String), false, false, false, false,  (int)BudVesselAgeFilterFieldIndex.BvaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)BudVesselAgeFilterFieldIndex.BvaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaId", typeof(System.String), true, false, false, false,  (int)BudVesselAgeFilterFieldIndex.BvaId, 12, 0, 0);
			// BvaMaxAge and BvaMinAge are nullable Int32 values. This registration records only
			// their type and precision and sets no relation between the two.
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaMaxAge", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudVesselAgeFilterFieldIndex.BvaMaxAge, 0, 0, 10);
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaMinAge", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudVesselAgeFilterFieldIndex.BvaMinAge, 0, 0, 10);
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaUpdatedBy", typeof(System.String), false, false, false, false,  (int)BudVesselAgeFilterFieldIndex.BvaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "BvaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)BudVesselAgeFilterFieldIndex.BvaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudVesselAgeFilterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudVesselAgeFilterFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the CrwPayScaleYearEntity EntityType.</summary>
		private void InitCrwPayScaleYearEntityInfos()
		{
			// This element registers only five fields and has no CreatedBy or CreatedOn pair.
			// Every field is non-nullable, including PsyUpdatedOn, which is a plain DateTime.
			base.AddFieldIndexEnumForElementName(typeof(CrwPayScaleYearFieldIndex), "CrwPayScaleYearEntity");
			base.AddElementFieldInfo("CrwPayScaleYearEntity", "PsyId", typeof(System.String), true, false, false, false,  (int)CrwPayScaleYearFieldIndex.PsyId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPayScaleYearEntity", "PsyUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwPayScaleYearFieldIndex.PsyUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwPayScaleYearEntity", "PsyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwPayScaleYearFieldIndex.PsyUpdatedOn, 0, 0, 0);
			// PsyYear is a required string of up to 25 characters. It is not an Int32 like TecYear
			// or TpbYear.
			base.AddElementFieldInfo("CrwPayScaleYearEntity", "PsyYear", typeof(System.String), false, false, false, false,  (int)CrwPayScaleYearFieldIndex.PsyYear, 25, 0, 0);
			base.AddElementFieldInfo("CrwPayScaleYearEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwPayScaleYearFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the EmailTemplateEntity EntityType.</summary>
		private void InitEmailTemplateEntityInfos()
		{
			// This element has no foreign keys; EmtId is its only primary key.
			base.AddFieldIndexEnumForElementName(typeof(EmailTemplateFieldIndex), "EmailTemplateEntity");
			// EmtActive is a non-nullable Boolean, so it always has a value. The SendGrid flag
			// below is nullable and can also be null.
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtActive", typeof(System.Boolean), false, false, false, false,  (int)EmailTemplateFieldIndex.EmtActive, 0, 0, 0);
			// EmtBody registers a max length of Int32.MaxValue, so the body text has no practical
			// length cap in this metadata.
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtBody", typeof(System.String), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtBody, 2147483647, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtCreatedBy", typeof(System.String), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtCreatedOn, 0, 0, 0);
			// EmtDesc and EmtSubject are each capped at 500 characters.
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtDesc", typeof(System.String), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtDesc, 500, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtId", typeof(System.String), true, false, false, false,  (int)EmailTemplateFieldIndex.EmtId, 12, 0, 0);
			// EmtSendGridTemplateId allows up to 100 characters and is nullable. A template can
			// therefore be registered without one.
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtSendGridTemplateId", typeof(System.String), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtSendGridTemplateId, 100, 0, 0);
			// EmtSendUsingSendGrid is a nullable Boolean, so it can be true, false or null.
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtSendUsingSendGrid", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtSendUsingSendGrid, 0, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtSubject", typeof(System.String), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtSubject, 500, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtUpdatedBy", typeof(System.String), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "EmtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)EmailTemplateFieldIndex.EmtUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("EmailTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EmailTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>This method will initialize the fieldinfo objects for the MasterTablesMappingEntity EntityType.</summary>
		private void InitMasterTablesMappingEntityInfos()
		{
			// This element has no foreign keys. MtmId is its only primary key, and the remaining
			// fields other than Rowguid are nullable.
			base.AddFieldIndexEnumForElementName(typeof(MasterTablesMappingFieldIndex), "MasterTablesMappingEntity");
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmCreatedBy", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmDescription", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmDescription, 100, 0, 0);
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmId", typeof(System.String), true, false, false, false,  (int)MasterTablesMappingFieldIndex.MtmId, 12, 0, 0);
			// MtmIdentifier has the same 12-character width as the key fields, but it carries
			// neither key flag.
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmIdentifier", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmIdentifier, 12, 0, 0);
			// MtmModuleId is a nullable string of up to 50 characters and is not flagged as a
			// foreign key.
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmModuleId", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmModuleId, 50, 0, 0);
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmShortCode", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmShortCode, 10, 0, 0);
			// MtmTableName allows up to 60 characters, and MtmShortCode up to 10.
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmTableName", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmTableName, 60, 0, 0);
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmUpdatedBy", typeof(System.String), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("MasterTablesMappingEntity", "MtmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)MasterTablesMappingFieldIndex.MtmUpdatedOn, 0, 0, 0);
			// Rowguid closes this element with the same non-nullable Guid registration used by
			// every element in this file.
			base.AddElementFieldInfo("MasterTablesMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MasterTablesMappingFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
