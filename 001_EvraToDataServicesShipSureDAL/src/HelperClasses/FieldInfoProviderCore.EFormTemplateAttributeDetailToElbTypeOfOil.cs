///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// and SQL Server Specific Templates, SD.TemplateBindings.SQLServerSpecificTemplates
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>This class implements frequently used information about .NET fields in ElementFieldInfo objects.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits EFormTemplateAttributeDetailEntity's FieldInfo objects</summary>
		private void InitEFormTemplateAttributeDetailEntityInfos()
		{
			// Registers per-field metadata for eighteen entities with the registry kept by
			// FieldInfoProviderBase, using one private Init method per entity. Each method first
			// ties the entity's FieldIndex enum type to the entity's element-name string. It then
			// records every field with AddElementFieldInfo. Each call passes the element name, the
			// field name and the field's .NET type. It then passes four flags in the order primary
			// key, foreign key, read-only and nullable. Last come the field's enum index and three
			// sizes: maximum length, scale and precision. The element-name string links the enum
			// to the field entries, so it must be spelled the same in every call of a method. The
			// methods do not call one another and share only the base-class registry.
			AddFieldIndexEnumForElementName(typeof(EFormTemplateAttributeDetailFieldIndex), "EFormTemplateAttributeDetailEntity");
			// Here only the fourth flag, nullable, is set, matching the Nullable<bool> type.
			// Fields that are neither strings nor numbers pass 0 for all three sizes. The third
			// flag, read-only, is false on every field in this file.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaAttributeValueBit", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueBit, 0, 0, 0);
			// The enum member cast to int sets the field's slot. Its position therefore comes from
			// EFormTemplateAttributeDetailFieldIndex, not from where the call sits in this list.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaAttributeValueDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueDateTime, 0, 0, 0);
			// The sizes 0, 2, 18 mean no length limit, scale 2 and precision 18. That leaves 16
			// integer digits plus 2 decimals, up to 9999999999999999.99. A value such as 1.234 has
			// more decimals than the declared scale allows.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaAttributeValueNumeric", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueNumeric, 0, 2, 18);
			// A maximum length of 2147483647, which is Int32.MaxValue, gives this text no
			// practical length limit, unlike the 20- and 12-character strings below.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaAttributeValueText", typeof(System.String), false, false, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.EtaAttributeValueText, 2147483647, 0, 0);
			// For a string the nullable flag alone decides whether the field is optional, since
			// the type itself allows null. This name is therefore declared required, with at most
			// 20 characters.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaCreatedBy", typeof(System.String), false, false, false, false,  (int)EFormTemplateAttributeDetailFieldIndex.EtaCreatedBy, 20, 0, 0);
			// EtaCreatedOn and EtaUpdatedOn are plain DateTime with the nullable flag off, so both
			// are declared required. EtaDeleted below is an optional Nullable<bool>.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EFormTemplateAttributeDetailFieldIndex.EtaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.EtaDeleted, 0, 0, 0);
			// Setting only the first flag makes EtaId the primary key. Like every key field in
			// this file it is not nullable, and like most Id strings here it is limited to 12
			// characters.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaId", typeof(System.String), true, false, false, false,  (int)EFormTemplateAttributeDetailFieldIndex.EtaId, 12, 0, 0);
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaUpdatedBy", typeof(System.String), false, false, false, false,  (int)EFormTemplateAttributeDetailFieldIndex.EtaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EFormTemplateAttributeDetailFieldIndex.EtaUpdatedOn, 0, 0, 0);
			// The second flag marks EtpId as a foreign key. Because it is also nullable, a row may
			// be stored without it. VlkIdAttribute and VlkIdAttributeType follow the same pattern.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "EtpId", typeof(System.String), false, true, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.EtpId, 12, 0, 0);
			// Every entity in this file registers a Rowguid field of type Guid that is neither a
			// key nor nullable.
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EFormTemplateAttributeDetailFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "VlkIdAttribute", typeof(System.String), false, true, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttribute, 12, 0, 0);
			AddElementFieldInfo("EFormTemplateAttributeDetailEntity", "VlkIdAttributeType", typeof(System.String), false, true, false, true,  (int)EFormTemplateAttributeDetailFieldIndex.VlkIdAttributeType, 12, 0, 0);
		}

		/// <summary>Inits ElbComponentTestDetailEntity's FieldInfo objects</summary>
		private void InitElbComponentTestDetailEntityInfos()
		{
			// ElbComponentTestDetailEntity follows the same sequence: the enum is registered
			// first, then the fields. EctId is the single primary key, and ElbId, PtrId,
			// RnkIdResponsibility, VesId and VlkIdResult are the five foreign keys.
			AddFieldIndexEnumForElementName(typeof(ElbComponentTestDetailFieldIndex), "ElbComponentTestDetailEntity");
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctConductedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbComponentTestDetailFieldIndex.EctConductedOn, 0, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctCreatedBy", typeof(System.String), false, false, false, false,  (int)ElbComponentTestDetailFieldIndex.EctCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ElbComponentTestDetailFieldIndex.EctCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbComponentTestDetailFieldIndex.EctDeleted, 0, 0, 0);
			// EctId is the primary key and is not nullable. The audit fields around it are
			// required in the same way as in the entity above.
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctId", typeof(System.String), true, false, false, false,  (int)ElbComponentTestDetailFieldIndex.EctId, 12, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctRemark", typeof(System.String), false, false, false, true,  (int)ElbComponentTestDetailFieldIndex.EctRemark, 2147483647, 0, 0);
			// EctTitle allows up to 2000 characters, while EctRemark just above it is unbounded at
			// Int32.MaxValue. Both are optional.
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctTitle", typeof(System.String), false, false, false, true,  (int)ElbComponentTestDetailFieldIndex.EctTitle, 2000, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctUpdatedBy", typeof(System.String), false, false, false, false,  (int)ElbComponentTestDetailFieldIndex.EctUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "EctUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ElbComponentTestDetailFieldIndex.EctUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "ElbId", typeof(System.String), false, true, false, true,  (int)ElbComponentTestDetailFieldIndex.ElbId, 12, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)ElbComponentTestDetailFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "RnkIdResponsibility", typeof(System.String), false, true, false, true,  (int)ElbComponentTestDetailFieldIndex.RnkIdResponsibility, 12, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbComponentTestDetailFieldIndex.Rowguid, 0, 0, 0);
			// Of the five foreign keys in this entity, VesId is the only one not flagged nullable.
			// A row is therefore declared to always carry it.
			AddElementFieldInfo("ElbComponentTestDetailEntity", "VesId", typeof(System.String), false, true, false, false,  (int)ElbComponentTestDetailFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("ElbComponentTestDetailEntity", "VlkIdResult", typeof(System.String), false, true, false, true,  (int)ElbComponentTestDetailFieldIndex.VlkIdResult, 12, 0, 0);
		}

		/// <summary>Inits ElbDefaultRemarkEntity's FieldInfo objects</summary>
		private void InitElbDefaultRemarkEntityInfos()
		{
			// ElbDefaultRemarkEntity has four fields and no foreign-key flags. EdrId is its
			// primary key.
			AddFieldIndexEnumForElementName(typeof(ElbDefaultRemarkFieldIndex), "ElbDefaultRemarkEntity");
			AddElementFieldInfo("ElbDefaultRemarkEntity", "EdrId", typeof(System.String), true, false, false, false,  (int)ElbDefaultRemarkFieldIndex.EdrId, 12, 0, 0);
			// RemarksShortCode is capped at 3 characters and RemarksText at 50. Both are optional.
			AddElementFieldInfo("ElbDefaultRemarkEntity", "RemarksShortCode", typeof(System.String), false, false, false, true,  (int)ElbDefaultRemarkFieldIndex.RemarksShortCode, 3, 0, 0);
			AddElementFieldInfo("ElbDefaultRemarkEntity", "RemarksText", typeof(System.String), false, false, false, true,  (int)ElbDefaultRemarkFieldIndex.RemarksText, 50, 0, 0);
			AddElementFieldInfo("ElbDefaultRemarkEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbDefaultRemarkFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ElbLogBookEntity's FieldInfo objects</summary>
		private void InitElbLogBookEntityInfos()
		{
			// Unlike the two detail entities above, every created, updated, completed and
			// submitted field of ElbLogBookEntity is nullable. This includes the dates, which are
			// typed as Nullable<DateTime>.
			AddFieldIndexEnumForElementName(typeof(ElbLogBookFieldIndex), "ElbLogBookEntity");
			// ElbCompletedBy and ElbSubmittedBy are limited to 16 characters, four fewer than the
			// 20-character ElbCreatedBy and ElbUpdatedBy.
			AddElementFieldInfo("ElbLogBookEntity", "ElbCompletedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbCompletedBy, 16, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbCompletedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbCompletedOn, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbCreatedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbCreatedOn, 0, 0, 0);
			// ElbId is the primary key. Its name also appears as a nullable foreign key in
			// ElbComponentTestDetailEntity, ElbLogBookDetailEntity and ElbLogBookRemarkEntity.
			AddElementFieldInfo("ElbLogBookEntity", "ElbId", typeof(System.String), true, false, false, false,  (int)ElbLogBookFieldIndex.ElbId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbIsCompleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbIsCompleted, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbIsSubmitted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbIsSubmitted, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbSubmittedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbSubmittedBy, 16, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbSubmittedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbSubmittedOn, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbUpdatedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "ElbUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookFieldIndex.ElbUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "LogDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookFieldIndex.LogDate, 0, 0, 0);
			// MlaIdErcondition, MlaIdVesselCondition, TstId and VesId are all nullable
			// 12-character foreign keys.
			AddElementFieldInfo("ElbLogBookEntity", "MlaIdErcondition", typeof(System.String), false, true, false, true,  (int)ElbLogBookFieldIndex.MlaIdErcondition, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "MlaIdVesselCondition", typeof(System.String), false, true, false, true,  (int)ElbLogBookFieldIndex.MlaIdVesselCondition, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbLogBookFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "TstId", typeof(System.String), false, true, false, true,  (int)ElbLogBookFieldIndex.TstId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookEntity", "VesId", typeof(System.String), false, true, false, true,  (int)ElbLogBookFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Inits ElbLogBookDetailEntity's FieldInfo objects</summary>
		private void InitElbLogBookDetailEntityInfos()
		{
			// In ElbLogBookDetailEntity, EldId is the primary key, and EdrId, ElbId and EvpId are
			// foreign keys. PlkId has the same 12-character size but no foreign-key flag.
			AddFieldIndexEnumForElementName(typeof(ElbLogBookDetailFieldIndex), "ElbLogBookDetailEntity");
			AddElementFieldInfo("ElbLogBookDetailEntity", "EdrId", typeof(System.String), false, true, false, true,  (int)ElbLogBookDetailFieldIndex.EdrId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "ElbId", typeof(System.String), false, true, false, true,  (int)ElbLogBookDetailFieldIndex.ElbId, 12, 0, 0);
			// Here the created and updated fields are nullable, as in ElbLogBookEntity, unlike the
			// required audit fields of the first two entities.
			AddElementFieldInfo("ElbLogBookDetailEntity", "EldCreatedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookDetailFieldIndex.EldCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "EldCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookDetailFieldIndex.EldCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "EldId", typeof(System.String), true, false, false, false,  (int)ElbLogBookDetailFieldIndex.EldId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "EldUpdatedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookDetailFieldIndex.EldUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "EldUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookDetailFieldIndex.EldUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "EvpId", typeof(System.String), false, true, false, true,  (int)ElbLogBookDetailFieldIndex.EvpId, 12, 0, 0);
			// ParameterValue uses scale 2 and precision 18, the same decimal shape as
			// EtaAttributeValueNumeric, so it also tops out at 16 integer digits.
			AddElementFieldInfo("ElbLogBookDetailEntity", "ParameterValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ElbLogBookDetailFieldIndex.ParameterValue, 0, 2, 18);
			AddElementFieldInfo("ElbLogBookDetailEntity", "PlkId", typeof(System.String), false, false, false, true,  (int)ElbLogBookDetailFieldIndex.PlkId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbLogBookDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ElbLogBookRemarkEntity's FieldInfo objects</summary>
		private void InitElbLogBookRemarkEntityInfos()
		{
			// ElbLogBookRemarkEntity holds three optional remark texts: ChiefEngRemarks, Remarks
			// and TestingRemarks. Each has the Int32.MaxValue length and so no practical limit.
			AddFieldIndexEnumForElementName(typeof(ElbLogBookRemarkFieldIndex), "ElbLogBookRemarkEntity");
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ChiefEngRemarks", typeof(System.String), false, false, false, true,  (int)ElbLogBookRemarkFieldIndex.ChiefEngRemarks, 2147483647, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ElbId", typeof(System.String), false, true, false, true,  (int)ElbLogBookRemarkFieldIndex.ElbId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ElrCreatedBy", typeof(System.String), false, false, false, true,  (int)ElbLogBookRemarkFieldIndex.ElrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ElrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookRemarkFieldIndex.ElrCreatedOn, 0, 0, 0);
			// ElrId is the primary key. ElbId just above is the entity's foreign key.
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ElrId", typeof(System.String), true, false, false, false,  (int)ElbLogBookRemarkFieldIndex.ElrId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ElrUpdatedBy", typeof(System.String), false, true, false, true,  (int)ElbLogBookRemarkFieldIndex.ElrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "ElrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbLogBookRemarkFieldIndex.ElrUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "Remarks", typeof(System.String), false, false, false, true,  (int)ElbLogBookRemarkFieldIndex.Remarks, 2147483647, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbLogBookRemarkFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookRemarkEntity", "TestingRemarks", typeof(System.String), false, false, false, true,  (int)ElbLogBookRemarkFieldIndex.TestingRemarks, 2147483647, 0, 0);
		}

		/// <summary>Inits ElbLogBookSetupEntity's FieldInfo objects</summary>
		private void InitElbLogBookSetupEntityInfos()
		{
			// In ElbLogBookSetupEntity, ElsId is the primary key. Only PelsId and VtgId are
			// flagged as foreign keys, while ElgId and EtsId are plain optional 12-character
			// strings.
			AddFieldIndexEnumForElementName(typeof(ElbLogBookSetupFieldIndex), "ElbLogBookSetupEntity");
			AddElementFieldInfo("ElbLogBookSetupEntity", "ElgId", typeof(System.String), false, false, false, true,  (int)ElbLogBookSetupFieldIndex.ElgId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookSetupEntity", "ElsId", typeof(System.String), true, false, false, false,  (int)ElbLogBookSetupFieldIndex.ElsId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookSetupEntity", "EtsId", typeof(System.String), false, false, false, true,  (int)ElbLogBookSetupFieldIndex.EtsId, 12, 0, 0);
			// HasMultiple is an optional Nullable<bool>.
			AddElementFieldInfo("ElbLogBookSetupEntity", "HasMultiple", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbLogBookSetupFieldIndex.HasMultiple, 0, 0, 0);
			AddElementFieldInfo("ElbLogBookSetupEntity", "PelsId", typeof(System.String), false, true, false, true,  (int)ElbLogBookSetupFieldIndex.PelsId, 12, 0, 0);
			AddElementFieldInfo("ElbLogBookSetupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbLogBookSetupFieldIndex.Rowguid, 0, 0, 0);
			// SetupQuestion holds up to 100 characters and is optional.
			AddElementFieldInfo("ElbLogBookSetupEntity", "SetupQuestion", typeof(System.String), false, false, false, true,  (int)ElbLogBookSetupFieldIndex.SetupQuestion, 100, 0, 0);
			AddElementFieldInfo("ElbLogBookSetupEntity", "VtgId", typeof(System.String), false, true, false, true,  (int)ElbLogBookSetupFieldIndex.VtgId, 12, 0, 0);
		}

		/// <summary>Inits ElbMeasurementUnitEntity's FieldInfo objects</summary>
		private void InitElbMeasurementUnitEntityInfos()
		{
			// ElbMeasurementUnitEntity has no nullable field. IsActive is a plain bool, and
			// MeasurementUnitDisplayText is a required string of up to 12 characters.
			AddFieldIndexEnumForElementName(typeof(ElbMeasurementUnitFieldIndex), "ElbMeasurementUnitEntity");
			AddElementFieldInfo("ElbMeasurementUnitEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)ElbMeasurementUnitFieldIndex.IsActive, 0, 0, 0);
			AddElementFieldInfo("ElbMeasurementUnitEntity", "MeasurementUnitDisplayText", typeof(System.String), false, false, false, false,  (int)ElbMeasurementUnitFieldIndex.MeasurementUnitDisplayText, 12, 0, 0);
			// MutId is the primary key. ElbParameterEntity registers a nullable MutId foreign key.
			AddElementFieldInfo("ElbMeasurementUnitEntity", "MutId", typeof(System.String), true, false, false, false,  (int)ElbMeasurementUnitFieldIndex.MutId, 12, 0, 0);
			AddElementFieldInfo("ElbMeasurementUnitEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbMeasurementUnitFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ElbParameterEntity's FieldInfo objects</summary>
		private void InitElbParameterEntityInfos()
		{
			// In ElbParameterEntity, ElpId is the primary key and ElgId and MutId are foreign
			// keys. The remaining fields are optional flags, a code, a name and VesPitch.
			AddFieldIndexEnumForElementName(typeof(ElbParameterFieldIndex), "ElbParameterEntity");
			// For Int32 fields the precision is 10, the digit count of Int32.MaxValue
			// (2147483647), while length and scale stay 0. TabOrder and SequenceNo further down
			// use the same sizes.
			AddElementFieldInfo("ElbParameterEntity", "ColumnSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ElbParameterFieldIndex.ColumnSortOrder, 0, 0, 10);
			AddElementFieldInfo("ElbParameterEntity", "ElgId", typeof(System.String), false, true, false, true,  (int)ElbParameterFieldIndex.ElgId, 12, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "ElpId", typeof(System.String), true, false, false, false,  (int)ElbParameterFieldIndex.ElpId, 12, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "ElpIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterFieldIndex.ElpIsDeleted, 0, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "HasGearBox", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterFieldIndex.HasGearBox, 0, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "HasMultipleColumn", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterFieldIndex.HasMultipleColumn, 0, 0, 0);
			// IsAutoCalculated is the only plain, non-nullable bool among this entity's flags. All
			// the others are Nullable<bool> and optional.
			AddElementFieldInfo("ElbParameterEntity", "IsAutoCalculated", typeof(System.Boolean), false, false, false, false,  (int)ElbParameterFieldIndex.IsAutoCalculated, 0, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "IsCamshaft", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterFieldIndex.IsCamshaft, 0, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "IsCrankPinBearingMonitorPresent", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterFieldIndex.IsCrankPinBearingMonitorPresent, 0, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "IsMainBearingMonitorPresent", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterFieldIndex.IsMainBearingMonitorPresent, 0, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "MutId", typeof(System.String), false, true, false, true,  (int)ElbParameterFieldIndex.MutId, 12, 0, 0);
			// ParCode allows 20 characters and ParName 50.
			AddElementFieldInfo("ElbParameterEntity", "ParCode", typeof(System.String), false, false, false, true,  (int)ElbParameterFieldIndex.ParCode, 20, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "ParName", typeof(System.String), false, false, false, true,  (int)ElbParameterFieldIndex.ParName, 50, 0, 0);
			AddElementFieldInfo("ElbParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbParameterFieldIndex.Rowguid, 0, 0, 0);
			// VesPitch is a one-character optional string.
			AddElementFieldInfo("ElbParameterEntity", "VesPitch", typeof(System.String), false, false, false, true,  (int)ElbParameterFieldIndex.VesPitch, 1, 0, 0);
		}

		/// <summary>Inits ElbParameterGroupEntity's FieldInfo objects</summary>
		private void InitElbParameterGroupEntityInfos()
		{
			// In ElbParameterGroupEntity, ElgId is the primary key and PelgId the only foreign
			// key. EtsId is a plain optional string without a key flag.
			AddFieldIndexEnumForElementName(typeof(ElbParameterGroupFieldIndex), "ElbParameterGroupEntity");
			AddElementFieldInfo("ElbParameterGroupEntity", "ElgId", typeof(System.String), true, false, false, false,  (int)ElbParameterGroupFieldIndex.ElgId, 12, 0, 0);
			AddElementFieldInfo("ElbParameterGroupEntity", "ElgIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterGroupFieldIndex.ElgIsDeleted, 0, 0, 0);
			AddElementFieldInfo("ElbParameterGroupEntity", "EtsId", typeof(System.String), false, false, false, true,  (int)ElbParameterGroupFieldIndex.EtsId, 12, 0, 0);
			// GrpName holds up to 50 characters.
			AddElementFieldInfo("ElbParameterGroupEntity", "GrpName", typeof(System.String), false, false, false, true,  (int)ElbParameterGroupFieldIndex.GrpName, 50, 0, 0);
			AddElementFieldInfo("ElbParameterGroupEntity", "HasParameter", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbParameterGroupFieldIndex.HasParameter, 0, 0, 0);
			AddElementFieldInfo("ElbParameterGroupEntity", "PelgId", typeof(System.String), false, true, false, true,  (int)ElbParameterGroupFieldIndex.PelgId, 12, 0, 0);
			AddElementFieldInfo("ElbParameterGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbParameterGroupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ElbParameterParticularTypeEntity's FieldInfo objects</summary>
		private void InitElbParameterParticularTypeEntityInfos()
		{
			// In ElbParameterParticularTypeEntity, EptId is the primary key, and ElpId and PptId
			// are nullable foreign keys.
			AddFieldIndexEnumForElementName(typeof(ElbParameterParticularTypeFieldIndex), "ElbParameterParticularTypeEntity");
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "ElpId", typeof(System.String), false, true, false, true,  (int)ElbParameterParticularTypeFieldIndex.ElpId, 12, 0, 0);
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "EptId", typeof(System.String), true, false, false, false,  (int)ElbParameterParticularTypeFieldIndex.EptId, 12, 0, 0);
			// MinValue and MaxValue use scale 2 and precision 8, which leaves 6 integer digits, up
			// to 999999.99. That is a much narrower range than the precision-18 decimals elsewhere
			// in this file.
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "MaxValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ElbParameterParticularTypeFieldIndex.MaxValue, 0, 2, 8);
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "MinValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ElbParameterParticularTypeFieldIndex.MinValue, 0, 2, 8);
			// ParticularTypeCode holds up to 20 characters.
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "ParticularTypeCode", typeof(System.String), false, false, false, true,  (int)ElbParameterParticularTypeFieldIndex.ParticularTypeCode, 20, 0, 0);
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "PptId", typeof(System.String), false, true, false, true,  (int)ElbParameterParticularTypeFieldIndex.PptId, 12, 0, 0);
			AddElementFieldInfo("ElbParameterParticularTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbParameterParticularTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ElbQuestionParameterMappingEntity's FieldInfo objects</summary>
		private void InitElbQuestionParameterMappingEntityInfos()
		{
			// ElbQuestionParameterMappingEntity has a composite key, because ElpId, ElsId and
			// EqmId all set the primary-key flag. A row is identified only by the three values
			// together.
			AddFieldIndexEnumForElementName(typeof(ElbQuestionParameterMappingFieldIndex), "ElbQuestionParameterMappingEntity");
			// The flag pair true, true marks ElpId as both a key part and a foreign key. ElsId
			// below is registered the same way.
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "ElpId", typeof(System.String), true, true, false, false,  (int)ElbQuestionParameterMappingFieldIndex.ElpId, 12, 0, 0);
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "ElqUpdatedBy", typeof(System.String), false, false, false, true,  (int)ElbQuestionParameterMappingFieldIndex.ElqUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "ElqUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ElbQuestionParameterMappingFieldIndex.ElqUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "ElsId", typeof(System.String), true, true, false, false,  (int)ElbQuestionParameterMappingFieldIndex.ElsId, 12, 0, 0);
			// EqmId is a key part without the foreign-key flag.
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "EqmId", typeof(System.String), true, false, false, false,  (int)ElbQuestionParameterMappingFieldIndex.EqmId, 12, 0, 0);
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "IsRepeated", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbQuestionParameterMappingFieldIndex.IsRepeated, 0, 0, 0);
			// RelsId is a plain optional string without key flags. SetupAnswer below allows up to
			// 50 characters.
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "RelsId", typeof(System.String), false, false, false, true,  (int)ElbQuestionParameterMappingFieldIndex.RelsId, 12, 0, 0);
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbQuestionParameterMappingFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ElbQuestionParameterMappingEntity", "SetupAnswer", typeof(System.String), false, false, false, true,  (int)ElbQuestionParameterMappingFieldIndex.SetupAnswer, 50, 0, 0);
		}

		/// <summary>Inits ElbTabMetypeMapingEntity's FieldInfo objects</summary>
		private void InitElbTabMetypeMapingEntityInfos()
		{
			// ElbTabMetypeMapingEntity keys on four fields: EtmId, EtsId, MetId and PgrId. The
			// last three are also flagged as foreign keys.
			AddFieldIndexEnumForElementName(typeof(ElbTabMetypeMapingFieldIndex), "ElbTabMetypeMapingEntity");
			AddElementFieldInfo("ElbTabMetypeMapingEntity", "EtmId", typeof(System.String), true, false, false, false,  (int)ElbTabMetypeMapingFieldIndex.EtmId, 12, 0, 0);
			AddElementFieldInfo("ElbTabMetypeMapingEntity", "EtsId", typeof(System.String), true, true, false, false,  (int)ElbTabMetypeMapingFieldIndex.EtsId, 12, 0, 0);
			// MetId is limited to 2 characters, unlike the 12-character Id fields around it.
			AddElementFieldInfo("ElbTabMetypeMapingEntity", "MetId", typeof(System.String), true, true, false, false,  (int)ElbTabMetypeMapingFieldIndex.MetId, 2, 0, 0);
			AddElementFieldInfo("ElbTabMetypeMapingEntity", "PgrId", typeof(System.String), true, true, false, false,  (int)ElbTabMetypeMapingFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("ElbTabMetypeMapingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbTabMetypeMapingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ElbTabStructureEntity's FieldInfo objects</summary>
		private void InitElbTabStructureEntityInfos()
		{
			// In ElbTabStructureEntity, EtsId is the primary key. It carries an optional
			// 30-character TabName and an optional integer TabOrder.
			AddFieldIndexEnumForElementName(typeof(ElbTabStructureFieldIndex), "ElbTabStructureEntity");
			AddElementFieldInfo("ElbTabStructureEntity", "EtsId", typeof(System.String), true, false, false, false,  (int)ElbTabStructureFieldIndex.EtsId, 12, 0, 0);
			AddElementFieldInfo("ElbTabStructureEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbTabStructureFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ElbTabStructureEntity", "TabName", typeof(System.String), false, false, false, true,  (int)ElbTabStructureFieldIndex.TabName, 30, 0, 0);
			AddElementFieldInfo("ElbTabStructureEntity", "TabOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ElbTabStructureFieldIndex.TabOrder, 0, 0, 10);
		}

		/// <summary>Inits ElbTimeSlotEntity's FieldInfo objects</summary>
		private void InitElbTimeSlotEntityInfos()
		{
			// ElbTimeSlotEntity stores StartTime and EndTime as Nullable<TimeSpan> rather than
			// DateTime, so neither carries a date part. Both are optional.
			AddFieldIndexEnumForElementName(typeof(ElbTimeSlotFieldIndex), "ElbTimeSlotEntity");
			AddElementFieldInfo("ElbTimeSlotEntity", "EndTime", typeof(System.Nullable<System.TimeSpan>), false, false, false, true,  (int)ElbTimeSlotFieldIndex.EndTime, 0, 0, 0);
			// IsNoon is an optional Nullable<bool>.
			AddElementFieldInfo("ElbTimeSlotEntity", "IsNoon", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbTimeSlotFieldIndex.IsNoon, 0, 0, 0);
			AddElementFieldInfo("ElbTimeSlotEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbTimeSlotFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ElbTimeSlotEntity", "StartTime", typeof(System.Nullable<System.TimeSpan>), false, false, false, true,  (int)ElbTimeSlotFieldIndex.StartTime, 0, 0, 0);
			// TimeSlotDisplayText is required and limited to 20 characters.
			AddElementFieldInfo("ElbTimeSlotEntity", "TimeSlotDisplayText", typeof(System.String), false, false, false, false,  (int)ElbTimeSlotFieldIndex.TimeSlotDisplayText, 20, 0, 0);
			// TstId is the primary key here. ElbLogBookEntity registers a field of the same name
			// as a foreign key.
			AddElementFieldInfo("ElbTimeSlotEntity", "TstId", typeof(System.String), true, false, false, false,  (int)ElbTimeSlotFieldIndex.TstId, 12, 0, 0);
		}

		/// <summary>Inits ElbTimeSlotTypeEntity's FieldInfo objects</summary>
		private void InitElbTimeSlotTypeEntityInfos()
		{
			// ElbTimeSlotTypeEntity has the same optional StartTime and EndTime fields as
			// ElbTimeSlotEntity and adds the optional flag IsEndNextDay.
			AddFieldIndexEnumForElementName(typeof(ElbTimeSlotTypeFieldIndex), "ElbTimeSlotTypeEntity");
			AddElementFieldInfo("ElbTimeSlotTypeEntity", "EndTime", typeof(System.Nullable<System.TimeSpan>), false, false, false, true,  (int)ElbTimeSlotTypeFieldIndex.EndTime, 0, 0, 0);
			AddElementFieldInfo("ElbTimeSlotTypeEntity", "IsEndNextDay", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ElbTimeSlotTypeFieldIndex.IsEndNextDay, 0, 0, 0);
			AddElementFieldInfo("ElbTimeSlotTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbTimeSlotTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ElbTimeSlotTypeEntity", "StartTime", typeof(System.Nullable<System.TimeSpan>), false, false, false, true,  (int)ElbTimeSlotTypeFieldIndex.StartTime, 0, 0, 0);
			// TimeSlotTypeText is optional, with up to 50 characters.
			AddElementFieldInfo("ElbTimeSlotTypeEntity", "TimeSlotTypeText", typeof(System.String), false, false, false, true,  (int)ElbTimeSlotTypeFieldIndex.TimeSlotTypeText, 50, 0, 0);
			// TspId is the primary key here. ElbTimeSlotTypeMappingEntity registers a TspId key
			// part that is also flagged as a foreign key.
			AddElementFieldInfo("ElbTimeSlotTypeEntity", "TspId", typeof(System.String), true, false, false, false,  (int)ElbTimeSlotTypeFieldIndex.TspId, 12, 0, 0);
		}

		/// <summary>Inits ElbTimeSlotTypeMappingEntity's FieldInfo objects</summary>
		private void InitElbTimeSlotTypeMappingEntityInfos()
		{
			// ElbTimeSlotTypeMappingEntity has a four-part key, because EtiId, SequenceNo, TspId
			// and TstId all set the primary-key flag. TspId and TstId are also foreign keys.
			AddFieldIndexEnumForElementName(typeof(ElbTimeSlotTypeMappingFieldIndex), "ElbTimeSlotTypeMappingEntity");
			AddElementFieldInfo("ElbTimeSlotTypeMappingEntity", "EtiId", typeof(System.String), true, false, false, false,  (int)ElbTimeSlotTypeMappingFieldIndex.EtiId, 12, 0, 0);
			AddElementFieldInfo("ElbTimeSlotTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbTimeSlotTypeMappingFieldIndex.Rowguid, 0, 0, 0);
			// SequenceNo is the only integer key part in this file. It is a plain Int32 with
			// precision 10, like the other integer fields.
			AddElementFieldInfo("ElbTimeSlotTypeMappingEntity", "SequenceNo", typeof(System.Int32), true, false, false, false,  (int)ElbTimeSlotTypeMappingFieldIndex.SequenceNo, 0, 0, 10);
			AddElementFieldInfo("ElbTimeSlotTypeMappingEntity", "TspId", typeof(System.String), true, true, false, false,  (int)ElbTimeSlotTypeMappingFieldIndex.TspId, 12, 0, 0);
			AddElementFieldInfo("ElbTimeSlotTypeMappingEntity", "TstId", typeof(System.String), true, true, false, false,  (int)ElbTimeSlotTypeMappingFieldIndex.TstId, 12, 0, 0);
		}

		/// <summary>Inits ElbTypeOfOilEntity's FieldInfo objects</summary>
		private void InitElbTypeOfOilEntityInfos()
		{
			// ElbTypeOfOilEntity has three fields: the key EtoId, Rowguid, and an optional
			// 50-character TypeofOil.
			AddFieldIndexEnumForElementName(typeof(ElbTypeOfOilFieldIndex), "ElbTypeOfOilEntity");
			AddElementFieldInfo("ElbTypeOfOilEntity", "EtoId", typeof(System.String), true, false, false, false,  (int)ElbTypeOfOilFieldIndex.EtoId, 12, 0, 0);
			AddElementFieldInfo("ElbTypeOfOilEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ElbTypeOfOilFieldIndex.Rowguid, 0, 0, 0);
			// TypeofOil keeps its lower-case "of". The field-name string and the enum member
			// ElbTypeOfOilFieldIndex.TypeofOil share this spelling and must stay matched.
			AddElementFieldInfo("ElbTypeOfOilEntity", "TypeofOil", typeof(System.String), false, false, false, true,  (int)ElbTypeOfOilFieldIndex.TypeofOil, 50, 0, 0);
		}
	}
}
