/*
 * Registers column metadata for thirteen entities with the LLBLGen Pro field info provider, using
 * one private method per entity. Each method first ties the entity's field index enum to the
 * entity's element name. It then adds one entry per field, passing the field name, the .NET type,
 * the key, read-only and nullability flags, the enum slot cast to int, and the size limits. The
 * methods keep no state of their own: everything builds up in FieldInfoProviderBase through the
 * two inherited calls. Both calls in a method use the same literal element name, which is how the
 * base class files each field under its entity.
 */
#region Using Directives

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

#endregion


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>FieldInfoProviderCore init class</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which build the field info objects for the IncManReportsOtherEntity Entity. </summary>
		private void InitIncManReportsOtherEntityInfos()
		{
			// Links the element name to its field index enum. The integer indexes passed in the
			// entries below are then read against this entity's enum, not another one.
			AddFieldIndexEnumForElementName(typeof(IncManReportsOtherFieldIndex), "IncManReportsOtherEntity");
			// After the type, the arguments follow the LLBLGen Pro order: primary key, foreign
			// key, read-only, nullable, then field index, max length, scale and precision. EfhId
			// is therefore a required 12-character string with no key flag set.
			AddElementFieldInfo("IncManReportsOtherEntity", "EfhId", typeof(System.String), false, false, false, false, (int)IncManReportsOtherFieldIndex.EfhId, 12, 0, 0);
			// ImdId is nullable here and has no foreign key flag. In
			// IncManReportTypeStatusExclusionEntity and IncManStatAnalEntity, the same name
			// carries the foreign key flag.
			AddElementFieldInfo("IncManReportsOtherEntity", "ImdId", typeof(System.String), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImdId, 12, 0, 0);
			AddElementFieldInfo("IncManReportsOtherEntity", "ImrId", typeof(System.String), false, false, false, false, (int)IncManReportsOtherFieldIndex.ImrId, 12, 0, 0);
			// For Boolean, DateTime and Guid fields in this file, length, scale and precision are
			// all 0. Only strings carry a length, and only numeric types carry scale or precision.
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwDeleted", typeof(System.Boolean), false, false, false, false, (int)IncManReportsOtherFieldIndex.ImwDeleted, 0, 0, 0);
			// This is the only entry in the method with the primary key flag, so the entity has a
			// single-column key: a required 12-character string.
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwId", typeof(System.String), true, false, false, false, (int)IncManReportsOtherFieldIndex.ImwId, 12, 0, 0);
			// The 100-character limit applies to both ImwNationality and ImwRank. Both are
			// optional.
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwNationality", typeof(System.String), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImwNationality, 100, 0, 0);
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwRank", typeof(System.String), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImwRank, 100, 0, 0);
			// ImwRefNo allows 20 characters, while MedManReportEntity's MmrRefNo allows only 10.
			// Reference numbers are not sized the same way across entities.
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwRefNo", typeof(System.String), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImwRefNo, 20, 0, 0);
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwUpdatedBy", typeof(System.String), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImwUpdatedBy, 20, 0, 0);
			// The CLR type Nullable<DateTime> and the nullable flag (true) agree. If one of them
			// is changed without the other, the entity's value type and its column metadata stop
			// matching.
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImwUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManReportsOtherEntity", "ImwWitness", typeof(System.String), false, false, false, true, (int)IncManReportsOtherFieldIndex.ImwWitness, 255, 0, 0);
			// Rowguid is an optional Nullable<Guid> in this entity. In several other methods below
			// it is a required plain Guid.
			AddElementFieldInfo("IncManReportsOtherEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)IncManReportsOtherFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManReportTypeEntity Entity. </summary>
		private void InitIncManReportTypeEntityInfos()
		{
			// Registers the enum for IncManReportTypeEntity. The enum type and the element name
			// must refer to the same entity.
			AddFieldIndexEnumForElementName(typeof(IncManReportTypeFieldIndex), "IncManReportTypeEntity");
			// ImdDeleted is a required Boolean with no nullable form, so every row carries an
			// explicit value.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdDeleted", typeof(System.Boolean), false, false, false, false, (int)IncManReportTypeFieldIndex.ImdDeleted, 0, 0, 0);
			AddElementFieldInfo("IncManReportTypeEntity", "ImdEformId", typeof(System.String), false, false, false, false, (int)IncManReportTypeFieldIndex.ImdEformId, 12, 0, 0);
			// ImdEnableLinkChildReport and the next field are Nullable<Boolean> with the nullable
			// flag set, so they can hold true, false or no value.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdEnableLinkChildReport", typeof(Nullable<System.Boolean>), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdEnableLinkChildReport, 0, 0, 0);
			AddElementFieldInfo("IncManReportTypeEntity", "ImdEuipRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdEuipRequired, 0, 0, 0);
			// ImdHelp takes up to 2000 characters, which is among the widest bounded strings in
			// this file.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdHelp", typeof(System.String), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdHelp, 2000, 0, 0);
			// ImdId is the primary key: a required 12-character string, the usual size for Id
			// fields here.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdId", typeof(System.String), true, false, false, false, (int)IncManReportTypeFieldIndex.ImdId, 12, 0, 0);
			AddElementFieldInfo("IncManReportTypeEntity", "ImdLongDesc", typeof(System.String), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdLongDesc, 500, 0, 0);
			// Precision 5 covers the five digits of Int16.MaxValue (32767). Length stays 0 because
			// this is not a string.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdOrder", typeof(Nullable<System.Int16>), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdOrder, 0, 0, 5);
			// ImdOther is limited to 2 characters and is optional.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdOther", typeof(System.String), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdOther, 2, 0, 0);
			// ImdParent has the same 12-character size as ImdId and is nullable, so a row may
			// leave it empty.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdParent", typeof(System.String), false, false, false, true, (int)IncManReportTypeFieldIndex.ImdParent, 12, 0, 0);
			// ImdRepType is required and allows up to 50 characters.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdRepType", typeof(System.String), false, false, false, false, (int)IncManReportTypeFieldIndex.ImdRepType, 50, 0, 0);
			AddElementFieldInfo("IncManReportTypeEntity", "ImdUpdatedBy", typeof(System.String), false, false, false, false, (int)IncManReportTypeFieldIndex.ImdUpdatedBy, 20, 0, 0);
			// ImdUpdatedOn is a required plain DateTime here, while IncManReportsOtherEntity uses
			// an optional Nullable<DateTime> for its update time.
			AddElementFieldInfo("IncManReportTypeEntity", "ImdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)IncManReportTypeFieldIndex.ImdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManReportTypeEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)IncManReportTypeFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManReportTypeStatusExclusionEntity Entity. </summary>
		private void InitIncManReportTypeStatusExclusionEntityInfos()
		{
			// Registers the enum for IncManReportTypeStatusExclusionEntity, the smallest entity in
			// this file with four fields.
			AddFieldIndexEnumForElementName(typeof(IncManReportTypeStatusExclusionFieldIndex), "IncManReportTypeStatusExclusionEntity");
			// ImdId and ImsId both carry the foreign key flag and are non-nullable, so every row
			// must have both. Neither is part of the key.
			AddElementFieldInfo("IncManReportTypeStatusExclusionEntity", "ImdId", typeof(System.String), false, true, false, false, (int)IncManReportTypeStatusExclusionFieldIndex.ImdId, 12, 0, 0);
			AddElementFieldInfo("IncManReportTypeStatusExclusionEntity", "ImsId", typeof(System.String), false, true, false, false, (int)IncManReportTypeStatusExclusionFieldIndex.ImsId, 12, 0, 0);
			// ImyId alone is the primary key. The two foreign key columns above are ordinary
			// fields as far as this metadata goes.
			AddElementFieldInfo("IncManReportTypeStatusExclusionEntity", "ImyId", typeof(System.String), true, false, false, false, (int)IncManReportTypeStatusExclusionFieldIndex.ImyId, 12, 0, 0);
			// Rowguid is a required plain Guid here, so the entity value cannot be null.
			AddElementFieldInfo("IncManReportTypeStatusExclusionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)IncManReportTypeStatusExclusionFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManReportVisitEntity Entity. </summary>
		private void InitIncManReportVisitEntityInfos()
		{
			// Registers the enum for IncManReportVisitEntity.
			AddFieldIndexEnumForElementName(typeof(IncManReportVisitFieldIndex), "IncManReportVisitEntity");
			// ImrId is a required foreign key of 12 characters, so a visit row cannot exist
			// without an ImrId value.
			AddElementFieldInfo("IncManReportVisitEntity", "ImrId", typeof(System.String), false, true, false, false, (int)IncManReportVisitFieldIndex.ImrId, 12, 0, 0);
			// ImvDeleted is optional here, unlike the required Boolean deleted flags in most other
			// entities in this file.
			AddElementFieldInfo("IncManReportVisitEntity", "ImvDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)IncManReportVisitFieldIndex.ImvDeleted, 0, 0, 0);
			// ImvId is also the key name in IncManSeverityEntity. The element name argument keeps
			// the two entries apart.
			AddElementFieldInfo("IncManReportVisitEntity", "ImvId", typeof(System.String), true, false, false, false, (int)IncManReportVisitFieldIndex.ImvId, 12, 0, 0);
			AddElementFieldInfo("IncManReportVisitEntity", "ImvUpdateBy", typeof(System.String), false, false, false, true, (int)IncManReportVisitFieldIndex.ImvUpdateBy, 20, 0, 0);
			AddElementFieldInfo("IncManReportVisitEntity", "ImvUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)IncManReportVisitFieldIndex.ImvUpdatedOn, 0, 0, 0);
			// ImvVisitNo is an optional Int16. Precision 5 matches the five-digit Int16 range, as
			// with ImdOrder.
			AddElementFieldInfo("IncManReportVisitEntity", "ImvVisitNo", typeof(Nullable<System.Int16>), false, false, false, true, (int)IncManReportVisitFieldIndex.ImvVisitNo, 0, 0, 5);
			AddElementFieldInfo("IncManReportVisitEntity", "ImvVisitOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)IncManReportVisitFieldIndex.ImvVisitOn, 0, 0, 0);
			// Rowguid is a required Guid, the last entry in alphabetical field order.
			AddElementFieldInfo("IncManReportVisitEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)IncManReportVisitFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManSeverityEntity Entity. </summary>
		private void InitIncManSeverityEntityInfos()
		{
			// Registers the enum for IncManSeverityEntity.
			AddFieldIndexEnumForElementName(typeof(IncManSeverityFieldIndex), "IncManSeverityEntity");
			AddElementFieldInfo("IncManSeverityEntity", "ImvDeleted", typeof(System.Boolean), false, false, false, false, (int)IncManSeverityFieldIndex.ImvDeleted, 0, 0, 0);
			// ImvDescription is optional and allows up to 600 characters.
			AddElementFieldInfo("IncManSeverityEntity", "ImvDescription", typeof(System.String), false, false, false, true, (int)IncManSeverityFieldIndex.ImvDescription, 600, 0, 0);
			// ImvId is the 12-character primary key.
			AddElementFieldInfo("IncManSeverityEntity", "ImvId", typeof(System.String), true, false, false, false, (int)IncManSeverityFieldIndex.ImvId, 12, 0, 0);
			AddElementFieldInfo("IncManSeverityEntity", "ImvObservationSeverity", typeof(Nullable<System.Boolean>), false, false, false, true, (int)IncManSeverityFieldIndex.ImvObservationSeverity, 0, 0, 0);
			// ImvOrder is a required Int32. Precision 10 matches the ten digits of Int32.MaxValue
			// (2147483647).
			AddElementFieldInfo("IncManSeverityEntity", "ImvOrder", typeof(System.Int32), false, false, false, false, (int)IncManSeverityFieldIndex.ImvOrder, 0, 0, 10);
			// ImvSeverity is required and limited to 60 characters.
			AddElementFieldInfo("IncManSeverityEntity", "ImvSeverity", typeof(System.String), false, false, false, false, (int)IncManSeverityFieldIndex.ImvSeverity, 60, 0, 0);
			AddElementFieldInfo("IncManSeverityEntity", "ImvUpdatedBy", typeof(System.String), false, false, false, false, (int)IncManSeverityFieldIndex.ImvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManSeverityEntity", "ImvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)IncManSeverityFieldIndex.ImvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManSeverityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)IncManSeverityFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManSeverityDescriptionEntity Entity. </summary>
		private void InitIncManSeverityDescriptionEntityInfos()
		{
			// Registers the enum for IncManSeverityDescriptionEntity.
			AddFieldIndexEnumForElementName(typeof(IncManSeverityDescriptionFieldIndex), "IncManSeverityDescriptionEntity");
			// ImcId is required but carries no foreign key flag. In MedManReportEntity, ImcId is
			// flagged as a foreign key.
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImcId", typeof(System.String), false, false, false, false, (int)IncManSeverityDescriptionFieldIndex.ImcId, 12, 0, 0);
			// ImhDefault is an optional Boolean, while ImhDeleted on the next line is required.
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImhDefault", typeof(Nullable<System.Boolean>), false, false, false, true, (int)IncManSeverityDescriptionFieldIndex.ImhDefault, 0, 0, 0);
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImhDeleted", typeof(System.Boolean), false, false, false, false, (int)IncManSeverityDescriptionFieldIndex.ImhDeleted, 0, 0, 0);
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImhDesc", typeof(System.String), false, false, false, true, (int)IncManSeverityDescriptionFieldIndex.ImhDesc, 2000, 0, 0);
			// ImhId is the primary key, even though the entity also carries ImvId and ImcId as
			// Id-style columns.
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImhId", typeof(System.String), true, false, false, false, (int)IncManSeverityDescriptionFieldIndex.ImhId, 12, 0, 0);
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImhUpdatedBy", typeof(System.String), false, false, false, false, (int)IncManSeverityDescriptionFieldIndex.ImhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImhUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)IncManSeverityDescriptionFieldIndex.ImhUpdatedOn, 0, 0, 0);
			// ImvId is a required foreign key, so each description row must have an ImvId value.
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "ImvId", typeof(System.String), false, true, false, false, (int)IncManSeverityDescriptionFieldIndex.ImvId, 12, 0, 0);
			// Rowguid is optional here.
			AddElementFieldInfo("IncManSeverityDescriptionEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)IncManSeverityDescriptionFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManStatAnalEntity Entity. </summary>
		private void InitIncManStatAnalEntityInfos()
		{
			// Registers the enum for IncManStatAnalEntity, which has fifteen fields.
			AddFieldIndexEnumForElementName(typeof(IncManStatAnalFieldIndex), "IncManStatAnalEntity");
			// IadAbbr is required and capped at 5 characters.
			AddElementFieldInfo("IncManStatAnalEntity", "IadAbbr", typeof(System.String), false, false, false, false, (int)IncManStatAnalFieldIndex.IadAbbr, 5, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IadAddit", typeof(System.String), false, false, false, true, (int)IncManStatAnalFieldIndex.IadAddit, 10, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IadDeleted", typeof(System.Boolean), false, false, false, false, (int)IncManStatAnalFieldIndex.IadDeleted, 0, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IadDescr", typeof(System.String), false, false, false, false, (int)IncManStatAnalFieldIndex.IadDescr, 60, 0, 0);
			// IadDevision is required and limited to 6 characters. The name is used exactly as the
			// enum member spells it.
			AddElementFieldInfo("IncManStatAnalEntity", "IadDevision", typeof(System.String), false, false, false, false, (int)IncManStatAnalFieldIndex.IadDevision, 6, 0, 0);
			// IadId is the 12-character primary key.
			AddElementFieldInfo("IncManStatAnalEntity", "IadId", typeof(System.String), true, false, false, false, (int)IncManStatAnalFieldIndex.IadId, 12, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IadLngDescr", typeof(System.String), false, false, false, true, (int)IncManStatAnalFieldIndex.IadLngDescr, 250, 0, 0);
			// IadOrder is a required Int32 with precision 10, matching the other Int32 order
			// fields.
			AddElementFieldInfo("IncManStatAnalEntity", "IadOrder", typeof(System.Int32), false, false, false, false, (int)IncManStatAnalFieldIndex.IadOrder, 0, 0, 10);
			// IadReportTypeId allows 1000 characters, far wider than the 12 characters used for
			// single Id fields.
			AddElementFieldInfo("IncManStatAnalEntity", "IadReportTypeId", typeof(System.String), false, false, false, true, (int)IncManStatAnalFieldIndex.IadReportTypeId, 1000, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IadUpdatedBy", typeof(System.String), false, false, false, false, (int)IncManStatAnalFieldIndex.IadUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IadUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)IncManStatAnalFieldIndex.IadUpdatedOn, 0, 0, 0);
			// IdaHint and IdaParent use the Ida prefix, while the other fields use Iad. Each name
			// must match its enum member exactly.
			AddElementFieldInfo("IncManStatAnalEntity", "IdaHint", typeof(System.String), false, false, false, true, (int)IncManStatAnalFieldIndex.IdaHint, 150, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "IdaParent", typeof(System.String), false, false, false, true, (int)IncManStatAnalFieldIndex.IdaParent, 12, 0, 0);
			// ImdId has both the foreign key and nullable flags set. A row may leave it empty,
			// unlike the required foreign keys in IncManReportTypeStatusExclusionEntity.
			AddElementFieldInfo("IncManStatAnalEntity", "ImdId", typeof(System.String), false, true, false, true, (int)IncManStatAnalFieldIndex.ImdId, 12, 0, 0);
			AddElementFieldInfo("IncManStatAnalEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)IncManStatAnalFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManStatusEntity Entity. </summary>
		private void InitIncManStatusEntityInfos()
		{
			// Registers the enum for IncManStatusEntity.
			AddFieldIndexEnumForElementName(typeof(IncManStatusFieldIndex), "IncManStatusEntity");
			AddElementFieldInfo("IncManStatusEntity", "ImsDeleted", typeof(System.Boolean), false, false, false, false, (int)IncManStatusFieldIndex.ImsDeleted, 0, 0, 0);
			// ImsId is the 12-character primary key.
			AddElementFieldInfo("IncManStatusEntity", "ImsId", typeof(System.String), true, false, false, false, (int)IncManStatusFieldIndex.ImsId, 12, 0, 0);
			// ImsOrder is a required Int32 with precision 10.
			AddElementFieldInfo("IncManStatusEntity", "ImsOrder", typeof(System.Int32), false, false, false, false, (int)IncManStatusFieldIndex.ImsOrder, 0, 0, 10);
			// ImsRestricted is an optional Boolean.
			AddElementFieldInfo("IncManStatusEntity", "ImsRestricted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)IncManStatusFieldIndex.ImsRestricted, 0, 0, 0);
			AddElementFieldInfo("IncManStatusEntity", "ImsStatus", typeof(System.String), false, false, false, false, (int)IncManStatusFieldIndex.ImsStatus, 60, 0, 0);
			// ImsStatusCode is optional and uses the 12-character Id size, while ImsStatus above
			// is required and allows 60 characters.
			AddElementFieldInfo("IncManStatusEntity", "ImsStatusCode", typeof(System.String), false, false, false, true, (int)IncManStatusFieldIndex.ImsStatusCode, 12, 0, 0);
			AddElementFieldInfo("IncManStatusEntity", "ImsUpdatedBy", typeof(System.String), false, false, false, false, (int)IncManStatusFieldIndex.ImsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManStatusEntity", "ImsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)IncManStatusFieldIndex.ImsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManStatusEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)IncManStatusFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the IncManVRuleEntity Entity. </summary>
		private void InitIncManVRuleEntityInfos()
		{
			// Registers the enum for IncManVRuleEntity.
			AddFieldIndexEnumForElementName(typeof(IncManVRuleFieldIndex), "IncManVRuleEntity");
			// Entries are listed in alphabetical order of field name, which is why Rowguid comes
			// first. Each entry's slot comes from the enum cast passed in, not from the order of
			// calls.
			AddElementFieldInfo("IncManVRuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)IncManVRuleFieldIndex.Rowguid, 0, 0, 0);
			// The created fields (VrzCreatedBy, VrzCreatedOn) are required, while the updated
			// fields further down are optional. A row can therefore exist before any update is
			// recorded.
			AddElementFieldInfo("IncManVRuleEntity", "VrzCreatedBy", typeof(System.String), false, false, false, false, (int)IncManVRuleFieldIndex.VrzCreatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManVRuleEntity", "VrzCreatedOn", typeof(System.DateTime), false, false, false, false, (int)IncManVRuleFieldIndex.VrzCreatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManVRuleEntity", "VrzDesc", typeof(System.String), false, false, false, true, (int)IncManVRuleFieldIndex.VrzDesc, 150, 0, 0);
			// VrzIconUrl is optional and allows up to 150 characters, the same as VrzDesc.
			AddElementFieldInfo("IncManVRuleEntity", "VrzIconUrl", typeof(System.String), false, false, false, true, (int)IncManVRuleFieldIndex.VrzIconUrl, 150, 0, 0);
			// VrzId is the 12-character primary key.
			AddElementFieldInfo("IncManVRuleEntity", "VrzId", typeof(System.String), true, false, false, false, (int)IncManVRuleFieldIndex.VrzId, 12, 0, 0);
			// VrzIsCancelled is a required Boolean.
			AddElementFieldInfo("IncManVRuleEntity", "VrzIsCancelled", typeof(System.Boolean), false, false, false, false, (int)IncManVRuleFieldIndex.VrzIsCancelled, 0, 0, 0);
			AddElementFieldInfo("IncManVRuleEntity", "VrzName", typeof(System.String), false, false, false, true, (int)IncManVRuleFieldIndex.VrzName, 50, 0, 0);
			AddElementFieldInfo("IncManVRuleEntity", "VrzUpdatedBy", typeof(System.String), false, false, false, true, (int)IncManVRuleFieldIndex.VrzUpdatedBy, 20, 0, 0);
			// VrzUpdatedOn is Nullable<DateTime> with the nullable flag set, matching VrzUpdatedBy
			// above, which is also optional.
			AddElementFieldInfo("IncManVRuleEntity", "VrzUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)IncManVRuleFieldIndex.VrzUpdatedOn, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the MedManAuditLogEntity Entity. </summary>
		private void InitMedManAuditLogEntityInfos()
		{
			// Registers the enum for MedManAuditLogEntity.
			AddFieldIndexEnumForElementName(typeof(MedManAuditLogFieldIndex), "MedManAuditLogEntity");
			// MalId is the 12-character primary key.
			AddElementFieldInfo("MedManAuditLogEntity", "MalId", typeof(System.String), true, false, false, false, (int)MedManAuditLogFieldIndex.MalId, 12, 0, 0);
			// MalLog is required and allows up to 100 characters.
			AddElementFieldInfo("MedManAuditLogEntity", "MalLog", typeof(System.String), false, false, false, false, (int)MedManAuditLogFieldIndex.MalLog, 100, 0, 0);
			// MalNewValue and MalOldValue are both optional with 600 characters each, so either
			// side of a change can be absent.
			AddElementFieldInfo("MedManAuditLogEntity", "MalNewValue", typeof(System.String), false, false, false, true, (int)MedManAuditLogFieldIndex.MalNewValue, 600, 0, 0);
			AddElementFieldInfo("MedManAuditLogEntity", "MalOldValue", typeof(System.String), false, false, false, true, (int)MedManAuditLogFieldIndex.MalOldValue, 600, 0, 0);
			// MalUpdatedBy allows 100 characters, while most UpdatedBy fields in this file allow
			// 20.
			AddElementFieldInfo("MedManAuditLogEntity", "MalUpdatedBy", typeof(System.String), false, false, false, true, (int)MedManAuditLogFieldIndex.MalUpdatedBy, 100, 0, 0);
			AddElementFieldInfo("MedManAuditLogEntity", "MalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MedManAuditLogFieldIndex.MalUpdatedOn, 0, 0, 0);
			// MmrId is required but carries no foreign key flag here. In MedManVisitEntity, the
			// same name is flagged as a foreign key.
			AddElementFieldInfo("MedManAuditLogEntity", "MmrId", typeof(System.String), false, false, false, false, (int)MedManAuditLogFieldIndex.MmrId, 12, 0, 0);
			AddElementFieldInfo("MedManAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MedManAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the MedManReportEntity Entity. </summary>
		private void InitMedManReportEntityInfos()
		{
			// Registers the enum for MedManReportEntity, the largest entity in this file with 47
			// fields.
			AddFieldIndexEnumForElementName(typeof(MedManReportFieldIndex), "MedManReportEntity");
			// CrwId is optional and not flagged as a key. CrwIdTp on the next line is an optional
			// foreign key.
			AddElementFieldInfo("MedManReportEntity", "CrwId", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)MedManReportFieldIndex.CrwIdTp, 12, 0, 0);
			// ImcId and ImrId are optional foreign keys. All four foreign key fields in this
			// entity (CrwIdTp, ImcId, ImrId, MmrNature) are nullable.
			AddElementFieldInfo("MedManReportEntity", "ImcId", typeof(System.String), false, true, false, true, (int)MedManReportFieldIndex.ImcId, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "ImrId", typeof(System.String), false, true, false, true, (int)MedManReportFieldIndex.ImrId, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrAddress", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrAddress, 400, 0, 0);
			// MmrBody is an optional string limited to 12 characters.
			AddElementFieldInfo("MedManReportEntity", "MmrBody", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrBody, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrCbcode", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrCbcode, 50, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrChEng", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrChEng, 100, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrDateSignOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MedManReportFieldIndex.MmrDateSignOn, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MedManReportFieldIndex.MmrDeleted, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrDependents", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrDependents, 1500, 0, 0);
			// The length 2147483647 equals Int32.MaxValue. It is far above every other limit here,
			// so this metadata places no practical length cap on the field. The same value is used
			// for MmrDocReport, MmrFarText and MmrNiText.
			AddElementFieldInfo("MedManReportEntity", "MmrDescription", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrDescription, 2147483647, 0, 0);
			// MmrDisabDays is an optional Int32 with precision 10. MmrRestrDays below uses the
			// same setting.
			AddElementFieldInfo("MedManReportEntity", "MmrDisabDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)MedManReportFieldIndex.MmrDisabDays, 0, 0, 10);
			AddElementFieldInfo("MedManReportEntity", "MmrDob", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MedManReportFieldIndex.MmrDob, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrDocDet", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrDocDet, 400, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrDocName", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrDocName, 150, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrDocReport", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrDocReport, 2147483647, 0, 0);
			// MmrFar, MmrHospital and MmrNi are optional Booleans. Each has a paired text or
			// detail field with its own length.
			AddElementFieldInfo("MedManReportEntity", "MmrFar", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MedManReportFieldIndex.MmrFar, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrFarText", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrFarText, 2147483647, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrFirstName", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrFirstName, 100, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrHospital", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MedManReportFieldIndex.MmrHospital, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrHospitalDet", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrHospitalDet, 600, 0, 0);
			// MmrId is the primary key and the only required string in the entity apart from
			// VesId.
			AddElementFieldInfo("MedManReportEntity", "MmrId", typeof(System.String), true, false, false, false, (int)MedManReportFieldIndex.MmrId, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrLastName", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrLastName, 100, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrLimits", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrLimits, 400, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrMarStat", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrMarStat, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrMaster", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrMaster, 100, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrNationality", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrNationality, 12, 0, 0);
			// MmrNature is flagged as a foreign key and is optional.
			AddElementFieldInfo("MedManReportEntity", "MmrNature", typeof(System.String), false, true, false, true, (int)MedManReportFieldIndex.MmrNature, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrNi", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MedManReportFieldIndex.MmrNi, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrNiText", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrNiText, 2147483647, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrOccDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MedManReportFieldIndex.MmrOccDate, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrPortSignOn", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrPortSignOn, 100, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrRank", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrRank, 60, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrRankName", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrRankName, 255, 0, 0);
			// MmrRefNo allows only 10 characters.
			AddElementFieldInfo("MedManReportEntity", "MmrRefNo", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrRefNo, 10, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrRepDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MedManReportFieldIndex.MmrRepDate, 0, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrRestrDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)MedManReportFieldIndex.MmrRestrDays, 0, 0, 10);
			AddElementFieldInfo("MedManReportEntity", "MmrSafOff", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrSafOff, 100, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrSbnSin", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrSbnSin, 50, 0, 0);
			// MmrSex and MmrType are single-character optional strings.
			AddElementFieldInfo("MedManReportEntity", "MmrSex", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrSex, 1, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrStatus", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrStatus, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrType", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrType, 1, 0, 0);
			// MmrUpdatedBy allows 12 characters here, not the 20 used by most UpdatedBy fields.
			AddElementFieldInfo("MedManReportEntity", "MmrUpdatedBy", typeof(System.String), false, false, false, true, (int)MedManReportFieldIndex.MmrUpdatedBy, 12, 0, 0);
			AddElementFieldInfo("MedManReportEntity", "MmrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MedManReportFieldIndex.MmrUpdatedOn, 0, 0, 0);
			// Rowguid is a required Guid.
			AddElementFieldInfo("MedManReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MedManReportFieldIndex.Rowguid, 0, 0, 0);
			// VesId is required but carries no foreign key flag.
			AddElementFieldInfo("MedManReportEntity", "VesId", typeof(System.String), false, false, false, false, (int)MedManReportFieldIndex.VesId, 12, 0, 0);
		}


		/// <summary>Method which build the field info objects for the MedManVisitEntity Entity. </summary>
		private void InitMedManVisitEntityInfos()
		{
			// Registers the enum for MedManVisitEntity.
			AddFieldIndexEnumForElementName(typeof(MedManVisitFieldIndex), "MedManVisitEntity");
			// IadIdLimitation and IadIdVisitType are both required foreign keys of 12 characters,
			// so each visit row needs both values.
			AddElementFieldInfo("MedManVisitEntity", "IadIdLimitation", typeof(System.String), false, true, false, false, (int)MedManVisitFieldIndex.IadIdLimitation, 12, 0, 0);
			AddElementFieldInfo("MedManVisitEntity", "IadIdVisitType", typeof(System.String), false, true, false, false, (int)MedManVisitFieldIndex.IadIdVisitType, 12, 0, 0);
			// MmrId is a required foreign key here.
			AddElementFieldInfo("MedManVisitEntity", "MmrId", typeof(System.String), false, true, false, false, (int)MedManVisitFieldIndex.MmrId, 12, 0, 0);
			AddElementFieldInfo("MedManVisitEntity", "MmvCreatedBy", typeof(System.String), false, false, false, false, (int)MedManVisitFieldIndex.MmvCreatedBy, 20, 0, 0);
			// MmvCreatedOn and MmvUpdatedOn are both required plain DateTime values.
			AddElementFieldInfo("MedManVisitEntity", "MmvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MedManVisitFieldIndex.MmvCreatedOn, 0, 0, 0);
			AddElementFieldInfo("MedManVisitEntity", "MmvDeleted", typeof(System.Boolean), false, false, false, false, (int)MedManVisitFieldIndex.MmvDeleted, 0, 0, 0);
			// MmvId is the 12-character primary key.
			AddElementFieldInfo("MedManVisitEntity", "MmvId", typeof(System.String), true, false, false, false, (int)MedManVisitFieldIndex.MmvId, 12, 0, 0);
			AddElementFieldInfo("MedManVisitEntity", "MmvUpdatedBy", typeof(System.String), false, false, false, false, (int)MedManVisitFieldIndex.MmvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("MedManVisitEntity", "MmvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MedManVisitFieldIndex.MmvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("MedManVisitEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MedManVisitFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Method which build the field info objects for the WindForceEntity Entity. </summary>
		private void InitWindForceEntityInfos()
		{
			// Registers the enum for WindForceEntity.
			AddFieldIndexEnumForElementName(typeof(WindForceFieldIndex), "WindForceEntity");
			AddElementFieldInfo("WindForceEntity", "PwfDescription", typeof(System.String), false, false, false, true, (int)WindForceFieldIndex.PwfDescription, 50, 0, 0);
			// PwfId is the primary key but only 2 characters long, unlike the 12-character keys
			// elsewhere.
			AddElementFieldInfo("WindForceEntity", "PwfId", typeof(System.String), true, false, false, false, (int)WindForceFieldIndex.PwfId, 2, 0, 0);
			// For a Decimal, length stays 0 and the last two values are scale 2 and precision 18:
			// up to 18 digits in total, 2 of them after the point. For example, 12.50 fits.
			// PwfMinSpeed below has the same settings.
			AddElementFieldInfo("WindForceEntity", "PwfMaxSpeed", typeof(Nullable<System.Decimal>), false, false, false, true, (int)WindForceFieldIndex.PwfMaxSpeed, 0, 2, 18);
			AddElementFieldInfo("WindForceEntity", "PwfMinSpeed", typeof(Nullable<System.Decimal>), false, false, false, true, (int)WindForceFieldIndex.PwfMinSpeed, 0, 2, 18);
			AddElementFieldInfo("WindForceEntity", "PwfName", typeof(System.String), false, false, false, true, (int)WindForceFieldIndex.PwfName, 30, 0, 0);
			// PwfScale is an optional Int32 with precision 10.
			AddElementFieldInfo("WindForceEntity", "PwfScale", typeof(Nullable<System.Int32>), false, false, false, true, (int)WindForceFieldIndex.PwfScale, 0, 0, 10);
			AddElementFieldInfo("WindForceEntity", "PwfUpdatedBy", typeof(System.String), false, false, false, false, (int)WindForceFieldIndex.PwfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("WindForceEntity", "PwfUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)WindForceFieldIndex.PwfUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("WindForceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)WindForceFieldIndex.Rowguid, 0, 0, 0);
			// WavId is optional, limited to 1 character, and carries no foreign key flag.
			AddElementFieldInfo("WindForceEntity", "WavId", typeof(System.String), false, false, false, true, (int)WindForceFieldIndex.WavId, 1, 0, 0);
		}
	}
}
