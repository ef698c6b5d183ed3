/*
 * Registers column metadata for fifteen entities with the LLBLGen Pro field-info provider, one
 * private method per entity. Each method first ties a field-index enum to the entity's element
 * name, then calls AddElementFieldInfo once per field, passing the .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum slot, and the maximum length, scale and
 * precision. The entities link through matching key names. CbtId is the key of PpmCbmTaskEntity
 * and a foreign key in five others, and CjpId, TcmId, PttId and TtcId link parameters, conditions,
 * threshold types and templates, each pair with the same 12-character length. Every entity has
 * exactly one primary-key field, a non-nullable Rowguid, and non-nullable UpdatedBy/UpdatedOn
 * fields. No field here is marked read-only.
 */
using System;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits PpmCbmTaskEntity's FieldInfo objects</summary>
		private void InitPpmCbmTaskEntityInfos()
		{
			// The enum is registered before any field, and each following call takes its slot from
			// this same enum. A field's position therefore comes from its enum value, not from the
			// alphabetical order of the calls, so reordering the calls does not move a field.
			this.AddFieldIndexEnumForElementName(typeof(PpmCbmTaskFieldIndex),"PpmCbmTaskEntity");
			// The flags after the type are primary key, foreign key, read-only and nullable, in
			// that order. A Nullable<bool> type goes with a true nullable flag, so an unset
			// deleted marker is stored as null rather than false.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskFieldIndex.CbtDeleted, 0, 0, 0);
			// CbtId is this entity's only primary-key field and is limited to 12 characters. Every
			// entity in this group that refers to a task declares CbtId with the same length 12,
			// so changing it here means changing it in each of them.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtId", typeof(System.String), true, false, false, false,  (int)PpmCbmTaskFieldIndex.CbtId, 12, 0, 0);
			// Scale and precision stay 0 because they only matter for numeric columns. For a
			// boolean or a string, only the type and the nullable flag describe the value.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtShowExternalReport", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskFieldIndex.CbtShowExternalReport, 0, 0, 0);
			// Length 150 caps the short task text, while the longer description on the next line
			// has effectively no cap.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtTask", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskFieldIndex.CbtTask, 150, 0, 0);
			// The maximum length 2147483647 equals Int32.MaxValue, so no practical length limit
			// applies to this description text.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtTaskDescription", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskFieldIndex.CbtTaskDescription, 2147483647, 0, 0);
			// UpdatedBy and UpdatedOn are not nullable, so an entity with either one unset does
			// not meet this metadata. The UpdatedBy fields in this group are capped at 20
			// characters.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmCbmTaskFieldIndex.CbtUpdatedBy, 20, 0, 0);
			// A DateTime has no length, scale or precision here; all three trailing values are 0.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "CbtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCbmTaskFieldIndex.CbtUpdatedOn, 0, 0, 0);
			// PgtId and PjcId are marked as foreign keys but are nullable, so a task may exist
			// without either reference.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "PgtId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskFieldIndex.PgtId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskEntity", "PjcId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskFieldIndex.PjcId, 12, 0, 0);
			// Rowguid is a non-nullable Guid that is not part of the key. Every entity registered
			// in this group carries one.
			this.AddElementFieldInfo("PpmCbmTaskEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmCbmTaskFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PpmcbmtaskConditionEntity's FieldInfo objects</summary>
		private void InitPpmcbmtaskConditionEntityInfos()
		{
			// Registers the condition entity's enum. The conditions are later referenced by TcmId
			// from the threshold-value entity.
			this.AddFieldIndexEnumForElementName(typeof(PpmcbmtaskConditionFieldIndex),"PpmcbmtaskConditionEntity");
			// CbtId here is a nullable foreign key matching the 12-character primary key of
			// PpmCbmTaskEntity, so a condition can exist without a task.
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmcbmtaskConditionFieldIndex.CbtId, 12, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmcbmtaskConditionFieldIndex.Rowguid, 0, 0, 0);
			// The colour is stored as free text of up to 50 characters; nothing here restricts its
			// format.
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmColor", typeof(System.String), false, false, false, true,  (int)PpmcbmtaskConditionFieldIndex.TcmColor, 50, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmcbmtaskConditionFieldIndex.TcmDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmDescription", typeof(System.String), false, false, false, true,  (int)PpmcbmtaskConditionFieldIndex.TcmDescription, 250, 0, 0);
			// TcmId is the condition's primary key. PpmcbmtaskThresholdValueEntity declares a
			// TcmId foreign key of the same length 12.
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmId", typeof(System.String), true, false, false, false,  (int)PpmcbmtaskConditionFieldIndex.TcmId, 12, 0, 0);
			// A nullable Int32 gets precision 10 because the largest Int32, 2147483647, has ten
			// digits. Scale stays 0 since integers have no fractional part.
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmcbmtaskConditionFieldIndex.TcmSortOrder, 0, 0, 10);
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmcbmtaskConditionFieldIndex.TcmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskConditionEntity", "TcmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmcbmtaskConditionFieldIndex.TcmUpdatedOn, 0, 0, 0);
}

		/// <summary>Inits PpmCbmTaskParameterEntity's FieldInfo objects</summary>
		private void InitPpmCbmTaskParameterEntityInfos()
		{
			// Registers the parameter entity, which sits between tasks, via CbtId, and templates,
			// via TtcId.
			this.AddFieldIndexEnumForElementName(typeof(PpmCbmTaskParameterFieldIndex),"PpmCbmTaskParameterEntity");
			// CbtId is a nullable foreign key, so a parameter row can exist without a task.
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParameterFieldIndex.CbtId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpGroup", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpGroup, 150, 0, 0);
			// CjpId is this entity's primary key. Both the parameters-value entity and the
			// threshold-value entity declare a CjpId foreign key of the same length 12.
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpId", typeof(System.String), true, false, false, false,  (int)PpmCbmTaskParameterFieldIndex.CjpId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpParameter", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpParameter, 150, 0, 0);
			// The parameter key allows 250 characters, more than the 150 allowed for the parameter
			// name and group.
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpParameterKey", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpParameterKey, 250, 0, 0);
			// The QR-code and RFID flags are nullable booleans, so unset is stored as null and is
			// distinct from false.
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpQrcodeApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpQrcodeApplicable, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpRfidApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpRfidApplicable, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpUnit", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParameterFieldIndex.CjpUnit, 50, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmCbmTaskParameterFieldIndex.CjpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "CjpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCbmTaskParameterFieldIndex.CjpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmCbmTaskParameterFieldIndex.Rowguid, 0, 0, 0);
			// TtcId is a nullable foreign key matching the 12-character primary key of
			// PPMCBMtaskTemplateEntity.
			this.AddElementFieldInfo("PpmCbmTaskParameterEntity", "TtcId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParameterFieldIndex.TtcId, 12, 0, 0);
}

		/// <summary>Inits PpmCbmTaskParametersValueEntity's FieldInfo objects</summary>
		private void InitPpmCbmTaskParametersValueEntityInfos()
		{
			// Registers the parameters-value entity. It has five foreign-key fields, more than any
			// other entity in this group, and all five are nullable.
			this.AddFieldIndexEnumForElementName(typeof(PpmCbmTaskParametersValueFieldIndex),"PpmCbmTaskParametersValueEntity");
			// CbtId and CjpId together tie a value row to a task and to a parameter. Both may be
			// null.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CbtId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CjpId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CjpId, 12, 0, 0);
			// Four nullable booleans follow: accept user input, deleted, generate QR code and
			// generate RFID. Each can be true, false or null.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvAcceptUserInput", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvAcceptUserInput, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvGenerateQrcode", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvGenerateQrcode, 0, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvGenerateRfid", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvGenerateRfid, 0, 0, 0);
			// CtvId is the primary key and is limited to 12 characters like the other keys.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvId", typeof(System.String), true, false, false, false,  (int)PpmCbmTaskParametersValueFieldIndex.CtvId, 12, 0, 0);
			// A scale of 2 and a precision of 18 allow 16 digits before the decimal point and 2
			// after. The largest value is 9999999999999999.99, and a value such as 12.345 has more
			// decimals than the scale of 2 allows.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvMaximumRange", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvMaximumRange, 0, 2, 18);
			// The minimum range uses the same scale and precision as the maximum range. Nothing in
			// this metadata requires the minimum to be at most the maximum.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvMinimumRange", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvMinimumRange, 0, 2, 18);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvSection", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvSection, 250, 0, 0);
			// The section description has the Int32.MaxValue length, while the section name is
			// capped at 250 characters.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvSectionDescription", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvSectionDescription, 2147483647, 0, 0);
			// The section number is text of at most 10 characters, not a numeric type, so values
			// are compared as strings rather than numbers.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvSectionNumber", typeof(System.String), false, false, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.CtvSectionNumber, 10, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmCbmTaskParametersValueFieldIndex.CtvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "CtvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCbmTaskParametersValueFieldIndex.CtvUpdatedOn, 0, 0, 0);
			// MlaIdSource and MlaIdUnit are two separate nullable foreign keys, each 12 characters
			// long.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "MlaIdSource", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.MlaIdSource, 12, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "MlaIdUnit", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.MlaIdUnit, 12, 0, 0);
			// PstId is a nullable foreign key here. PpmConditionBasedJobEntity declares a PstId
			// that is required and not marked as a foreign key.
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PpmCbmTaskParametersValueFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCbmTaskParametersValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmCbmTaskParametersValueFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PPMCBMtaskTemplateEntity's FieldInfo objects</summary>
		private void InitPPMCBMtaskTemplateEntityInfos()
		{
			// Registers the task-template entity. Its TtcId key is referenced from
			// PpmCbmTaskParameterEntity.
			this.AddFieldIndexEnumForElementName(typeof(PPMCBMtaskTemplateFieldIndex),"PPMCBMtaskTemplateEntity");
			// Unlike the other entities that refer to a task, this template's CbtId foreign key is
			// not nullable, so every template must name a task.
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "CbtId", typeof(System.String), false, true, false, false,  (int)PPMCBMtaskTemplateFieldIndex.CbtId, 12, 0, 0);
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.Rowguid, 0, 0, 0);
			// This entity has created fields as well as updated fields, and all four are
			// non-nullable.
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcCreatedOn, 0, 0, 0);
			// TtcDeleted is a plain bool with the nullable flag false, so it is always true or
			// false and never null, unlike the nullable deleted markers elsewhere.
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcDescription", typeof(System.String), false, false, false, true,  (int)PPMCBMtaskTemplateFieldIndex.TtcDescription, 500, 0, 0);
			// TtcId is the primary key and has the same 12-character length as the TtcId foreign
			// key on the parameter entity.
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcId", typeof(System.String), true, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcId, 12, 0, 0);
			// The template name is required (nullable flag false) and capped at 50 characters,
			// while the description allows 500 and may be null.
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcName", typeof(System.String), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcName, 50, 0, 0);
			// TtcParam1 and TtcParam2 are nullable 12-character strings and are not marked as
			// foreign keys.
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcParam1", typeof(System.String), false, false, false, true,  (int)PPMCBMtaskTemplateFieldIndex.TtcParam1, 12, 0, 0);
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcParam2", typeof(System.String), false, false, false, true,  (int)PPMCBMtaskTemplateFieldIndex.TtcParam2, 12, 0, 0);
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMCBMtaskTemplateEntity", "TtcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMCBMtaskTemplateFieldIndex.TtcUpdatedOn, 0, 0, 0);
}

		/// <summary>Inits PpmcbmtaskThresholdValueEntity's FieldInfo objects</summary>
		private void InitPpmcbmtaskThresholdValueEntityInfos()
		{
			// Registers the threshold-value entity. It joins a parameter (CjpId), a threshold type
			// (PttId) and a condition (TcmId) to a numeric range.
			this.AddFieldIndexEnumForElementName(typeof(PpmcbmtaskThresholdValueFieldIndex),"PpmcbmtaskThresholdValueEntity");
			// CjpId is a nullable foreign key matching the parameter entity's 12-character primary
			// key.
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "CjpId", typeof(System.String), false, true, false, true,  (int)PpmcbmtaskThresholdValueFieldIndex.CjpId, 12, 0, 0);
			// PttId is a nullable foreign key matching PpmcbmthresholdTypeEntity's 12-character
			// primary key.
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "PttId", typeof(System.String), false, true, false, true,  (int)PpmcbmtaskThresholdValueFieldIndex.PttId, 12, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmcbmtaskThresholdValueFieldIndex.Rowguid, 0, 0, 0);
			// TcmId is a nullable foreign key matching PpmcbmtaskConditionEntity's 12-character
			// primary key.
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TcmId", typeof(System.String), false, true, false, true,  (int)PpmcbmtaskThresholdValueFieldIndex.TcmId, 12, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TtvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmcbmtaskThresholdValueFieldIndex.TtvDeleted, 0, 0, 0);
			// A scale of 2 and a precision of 5 leave three digits before the point, so the
			// largest value is 999.99. A value of 1000.00 would need precision 6.
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TtvFromValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmcbmtaskThresholdValueFieldIndex.TtvFromValue, 0, 2, 5);
			// TtvId is the primary key. It is declared between the range fields because the calls
			// follow name order, not enum order.
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TtvId", typeof(System.String), true, false, false, false,  (int)PpmcbmtaskThresholdValueFieldIndex.TtvId, 12, 0, 0);
			// The upper bound uses the same scale and precision as the lower bound. Nothing in
			// this metadata requires the from value to be at most the to value.
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TtvToValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmcbmtaskThresholdValueFieldIndex.TtvToValue, 0, 2, 5);
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TtvUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmcbmtaskThresholdValueEntity", "TtvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedOn, 0, 0, 0);
}

		/// <summary>Inits PpmcbmthresholdTypeEntity's FieldInfo objects</summary>
		private void InitPpmcbmthresholdTypeEntityInfos()
		{
			// Registers the threshold-type entity. Its PttId key is referenced from the
			// threshold-value entity.
			this.AddFieldIndexEnumForElementName(typeof(PpmcbmthresholdTypeFieldIndex),"PpmcbmthresholdTypeEntity");
			// CbtId is a nullable foreign key, so a threshold type can exist without a task.
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmcbmthresholdTypeFieldIndex.CbtId, 12, 0, 0);
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "PttDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmcbmthresholdTypeFieldIndex.PttDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "PttDescription", typeof(System.String), false, false, false, true,  (int)PpmcbmthresholdTypeFieldIndex.PttDescription, 250, 0, 0);
			// PttId is the single primary-key field, 12 characters long.
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "PttId", typeof(System.String), true, false, false, false,  (int)PpmcbmthresholdTypeFieldIndex.PttId, 12, 0, 0);
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "PttUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmcbmthresholdTypeFieldIndex.PttUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "PttUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmcbmthresholdTypeFieldIndex.PttUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmcbmthresholdTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmcbmthresholdTypeFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PpmCertificateMappingDetailEntity's FieldInfo objects</summary>
		private void InitPpmCertificateMappingDetailEntityInfos()
		{
			// Registers the certificate-mapping entity. None of its fields is flagged as a foreign
			// key, including DocId, VesId and the Mla fields.
			this.AddFieldIndexEnumForElementName(typeof(PpmCertificateMappingDetailFieldIndex),"PpmCertificateMappingDetailEntity");
			// Both created fields are required, as are the updated fields that follow.
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdCreatedBy", typeof(System.String), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdId", typeof(System.String), true, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdId, 12, 0, 0);
			// CmdIsDeleted is a non-nullable bool, so it is always true or false.
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdIsDeleted, 0, 0, 0);
			// The source id is an optional 12-character string and is not marked as a foreign key.
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdSourceId", typeof(System.String), false, false, false, true,  (int)PpmCertificateMappingDetailFieldIndex.CmdSourceId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedOn, 0, 0, 0);
			// This is the only entity in the group with a third timestamp, CmdUpdatedUtc. It is a
			// required DateTime, just like CmdUpdatedOn.
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "CmdUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedUtc, 0, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "DocId", typeof(System.String), false, false, false, true,  (int)PpmCertificateMappingDetailFieldIndex.DocId, 12, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "MlaIdAttribute", typeof(System.String), false, false, false, true,  (int)PpmCertificateMappingDetailFieldIndex.MlaIdAttribute, 12, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "MlaIdSourceType", typeof(System.String), false, false, false, true,  (int)PpmCertificateMappingDetailFieldIndex.MlaIdSourceType, 12, 0, 0);
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId is required (nullable flag false) but is not flagged as a foreign key in this
			// entity.
			this.AddElementFieldInfo("PpmCertificateMappingDetailEntity", "VesId", typeof(System.String), false, false, false, false,  (int)PpmCertificateMappingDetailFieldIndex.VesId, 12, 0, 0);
}

		/// <summary>Inits PPMComponentHierarchyCountEntity's FieldInfo objects</summary>
		private void InitPPMComponentHierarchyCountEntityInfos()
		{
			// Registers the hierarchy-count entity, which holds a count together with three
			// nullable foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(PPMComponentHierarchyCountFieldIndex),"PPMComponentHierarchyCountEntity");
			// The count is a nullable Int32 with precision 10, the digit count of Int32.MaxValue.
			// A missing count is stored as null rather than 0.
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PchCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PPMComponentHierarchyCountFieldIndex.PchCount, 0, 0, 10);
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PchCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMComponentHierarchyCountFieldIndex.PchCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PchCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMComponentHierarchyCountFieldIndex.PchCreatedOn, 0, 0, 0);
			// PchId is the single primary-key field, 12 characters long.
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PchId", typeof(System.String), true, false, false, false,  (int)PPMComponentHierarchyCountFieldIndex.PchId, 12, 0, 0);
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PchUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMComponentHierarchyCountFieldIndex.PchUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PchUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMComponentHierarchyCountFieldIndex.PchUpdatedOn, 0, 0, 0);
			// PgrId and PtrId are both nullable foreign keys, so a count row may lack either
			// reference.
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PgrId", typeof(System.String), false, true, false, true,  (int)PPMComponentHierarchyCountFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)PPMComponentHierarchyCountFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMComponentHierarchyCountFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key here, in contrast to the required VesId fields of
			// the certificate-mapping and control-measure entities.
			this.AddElementFieldInfo("PPMComponentHierarchyCountEntity", "VesId", typeof(System.String), false, true, false, true,  (int)PPMComponentHierarchyCountFieldIndex.VesId, 12, 0, 0);
}

		/// <summary>Inits PPMComponentRotationSystemAreaEntity's FieldInfo objects</summary>
		private void InitPPMComponentRotationSystemAreaEntityInfos()
		{
			// Registers the rotation-system-area entity, whose rows can point to a parent row of
			// the same entity via CrsIdParent.
			this.AddFieldIndexEnumForElementName(typeof(PPMComponentRotationSystemAreaFieldIndex),"PPMComponentRotationSystemAreaEntity");
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsCreatedOn, 0, 0, 0);
			// CrsDeleted is a nullable bool, so unset is stored as null and is distinct from
			// false.
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsDeleted, 0, 0, 0);
			// CrsId is the primary key, and CrsIdParent on the next line has the same 12-character
			// length.
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsId", typeof(System.String), true, false, false, false,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsId, 12, 0, 0);
			// CrsIdParent is nullable and not flagged as a foreign key. A null parent is allowed
			// by this metadata.
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsIdParent", typeof(System.String), false, false, false, true,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsIdParent, 12, 0, 0);
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "CrsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedOn, 0, 0, 0);
			// PgrId is a nullable foreign key, 12 characters long.
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "PgrId", typeof(System.String), false, true, false, true,  (int)PPMComponentRotationSystemAreaFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("PPMComponentRotationSystemAreaEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMComponentRotationSystemAreaFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PpmComponentTypeEntity's FieldInfo objects</summary>
		private void InitPpmComponentTypeEntityInfos()
		{
			// Registers the component-type entity. It has one foreign key, PptId, which is
			// nullable.
			this.AddFieldIndexEnumForElementName(typeof(PpmComponentTypeFieldIndex),"PpmComponentTypeEntity");
			// PgrId is required here (nullable flag false) and is not marked as a foreign key,
			// unlike the nullable PgrId foreign keys of the count and rotation entities.
			this.AddElementFieldInfo("PpmComponentTypeEntity", "PgrId", typeof(System.String), false, false, false, false,  (int)PpmComponentTypeFieldIndex.PgrId, 12, 0, 0);
			// PpcId is the primary key, 12 characters long.
			this.AddElementFieldInfo("PpmComponentTypeEntity", "PpcId", typeof(System.String), true, false, false, false,  (int)PpmComponentTypeFieldIndex.PpcId, 12, 0, 0);
			this.AddElementFieldInfo("PpmComponentTypeEntity", "PpcUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmComponentTypeFieldIndex.PpcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmComponentTypeEntity", "PpcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmComponentTypeFieldIndex.PpcUpdatedOn, 0, 0, 0);
			// PptId is the entity's only foreign key, and it may be null.
			this.AddElementFieldInfo("PpmComponentTypeEntity", "PptId", typeof(System.String), false, true, false, true,  (int)PpmComponentTypeFieldIndex.PptId, 12, 0, 0);
			this.AddElementFieldInfo("PpmComponentTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmComponentTypeFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PpmConditionBasedJobEntity's FieldInfo objects</summary>
		private void InitPpmConditionBasedJobEntityInfos()
		{
			// Registers the condition-based-job entity. None of its fields is flagged as a foreign
			// key.
			this.AddFieldIndexEnumForElementName(typeof(PpmConditionBasedJobFieldIndex),"PpmConditionBasedJobEntity");
			// PcbDeleted is a non-nullable bool, so every row has an explicit true or false.
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PcbDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmConditionBasedJobFieldIndex.PcbDeleted, 0, 0, 0);
			// Estimated man-hours is a nullable whole number with precision 10. Fractional hours
			// cannot be stored in an Int32.
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PcbEstimatedManHours", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PpmConditionBasedJobFieldIndex.PcbEstimatedManHours, 0, 0, 10);
			// PcbId is the primary key, 12 characters long.
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PcbId", typeof(System.String), true, false, false, false,  (int)PpmConditionBasedJobFieldIndex.PcbId, 12, 0, 0);
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PcbUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmConditionBasedJobFieldIndex.PcbUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PcbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmConditionBasedJobFieldIndex.PcbUpdatedOn, 0, 0, 0);
			// PjbId and PstId are required 12-character strings, while PjcId on the next line may
			// be null.
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PjbId", typeof(System.String), false, false, false, false,  (int)PpmConditionBasedJobFieldIndex.PjbId, 12, 0, 0);
			// PjcId is nullable and not marked as a foreign key here, although PpmCbmTaskEntity
			// flags its own PjcId as one.
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PjcId", typeof(System.String), false, false, false, true,  (int)PpmConditionBasedJobFieldIndex.PjcId, 12, 0, 0);
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "PstId", typeof(System.String), false, false, false, false,  (int)PpmConditionBasedJobFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("PpmConditionBasedJobEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmConditionBasedJobFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PpmDesignerEntity's FieldInfo objects</summary>
		private void InitPpmDesignerEntityInfos()
		{
			// Registers the designer entity, which has one nullable foreign key, EdtId.
			this.AddFieldIndexEnumForElementName(typeof(PpmDesignerFieldIndex),"PpmDesignerEntity");
			// EdtId is a nullable foreign key, so a designer row may lack it.
			this.AddElementFieldInfo("PpmDesignerEntity", "EdtId", typeof(System.String), false, true, false, true,  (int)PpmDesignerFieldIndex.EdtId, 12, 0, 0);
			// PdsId is the primary key, 12 characters long.
			this.AddElementFieldInfo("PpmDesignerEntity", "PdsId", typeof(System.String), true, false, false, false,  (int)PpmDesignerFieldIndex.PdsId, 12, 0, 0);
			this.AddElementFieldInfo("PpmDesignerEntity", "PdsUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmDesignerFieldIndex.PdsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmDesignerEntity", "PdsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmDesignerFieldIndex.PdsUpdatedOn, 0, 0, 0);
			// PgrId is required (nullable flag false) and not flagged as a foreign key.
			this.AddElementFieldInfo("PpmDesignerEntity", "PgrId", typeof(System.String), false, false, false, false,  (int)PpmDesignerFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("PpmDesignerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmDesignerFieldIndex.Rowguid, 0, 0, 0);
}

		/// <summary>Inits PPMFurtherControlMeasureEntity's FieldInfo objects</summary>
		private void InitPPMFurtherControlMeasureEntityInfos()
		{
			// Registers the further-control-measure entity, with two foreign keys: PrzId, which is
			// nullable, and VesId, which is required.
			this.AddFieldIndexEnumForElementName(typeof(PPMFurtherControlMeasureFieldIndex),"PPMFurtherControlMeasureEntity");
			// PrzId is a nullable foreign key, 12 characters long.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "PrzId", typeof(System.String), false, true, false, true,  (int)PPMFurtherControlMeasureFieldIndex.PrzId, 12, 0, 0);
			// The action and review dates are nullable DateTime values, so either may be unset,
			// unlike the required created and updated stamps.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcActionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMFurtherControlMeasureFieldIndex.RfcActionDate, 0, 0, 0);
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcCreatedOn, 0, 0, 0);
			// RfcDeleted is a non-nullable bool, so it always holds true or false.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcDeleted, 0, 0, 0);
			// The further-risk text is capped at 2000 characters and may be null.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcFurtherRisk", typeof(System.String), false, false, false, true,  (int)PPMFurtherControlMeasureFieldIndex.RfcFurtherRisk, 2000, 0, 0);
			// RfcId is the primary key, 12 characters long.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcId", typeof(System.String), true, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcId, 12, 0, 0);
			// RfcNo is a required Int32 with precision 10, so a row must carry a number and null
			// is not allowed.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcNo", typeof(System.Int32), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcNo, 0, 0, 10);
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcReviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMFurtherControlMeasureFieldIndex.RfcReviewDate, 0, 0, 0);
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedOn, 0, 0, 0);
			// RfcUpdatedSite has a maximum length of 1, so it holds at most a single character.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "RfcUpdatedSite", typeof(System.String), false, false, false, true,  (int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedSite, 1, 0, 0);
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMFurtherControlMeasureFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a foreign key that is not nullable, so every control measure must name one.
			this.AddElementFieldInfo("PPMFurtherControlMeasureEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMFurtherControlMeasureFieldIndex.VesId, 12, 0, 0);
}

		/// <summary>Inits PPMHierarchyTemplateEntity's FieldInfo objects</summary>
		private void InitPPMHierarchyTemplateEntityInfos()
		{
			// Registers the hierarchy-template entity. None of its fields is flagged as a foreign
			// key.
			this.AddFieldIndexEnumForElementName(typeof(PPMHierarchyTemplateFieldIndex),"PPMHierarchyTemplateEntity");
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.Rowguid, 0, 0, 0);
			// VctActive is a non-nullable bool, so a template is always either active or inactive,
			// never null.
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctActive", typeof(System.Boolean), false, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.VctActive, 0, 0, 0);
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.VctCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.VctCreatedOn, 0, 0, 0);
			// The description allows 500 characters and may be null.
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctDescription", typeof(System.String), false, false, false, true,  (int)PPMHierarchyTemplateFieldIndex.VctDescription, 500, 0, 0);
			// VctId is the primary key, 12 characters long.
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctId", typeof(System.String), true, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.VctId, 12, 0, 0);
			// The template name is nullable here, while PPMCBMtaskTemplateEntity requires its
			// name.
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctName", typeof(System.String), false, false, false, true,  (int)PPMHierarchyTemplateFieldIndex.VctName, 250, 0, 0);
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.VctUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMHierarchyTemplateEntity", "VctUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMHierarchyTemplateFieldIndex.VctUpdatedOn, 0, 0, 0);
		}
	}
}
