/*
 * Registers field metadata for sixteen entities with the LLBLGen Pro field info provider base.
 * Each Init method first ties an entity's element name to its field-index enum, then adds one
 * field info per field. Each AddElementFieldInfo call passes, in order: the element name, the
 * field name and the CLR type; the primary-key, foreign-key, read-only and nullable flags; the
 * index taken from the enum; and the maximum length, scale and precision. The element name literal
 * joins the enum registration to the field calls of the same method.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field info provider class which produces the tuples for all the fields of all the entities in the project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitClientChartDetailEntityInfos()
		{
			// Registers ClientChartDetailFieldIndex under the element name that every call below
			// repeats. The compiler does not check that these string literals agree, so renaming
			// the entity means changing every literal in this method together with the enum.
			AddFieldIndexEnumForElementName(typeof(ClientChartDetailFieldIndex), "ClientChartDetailEntity");
			// Value-type fields that can be null are typed Nullable<T> and have the fourth flag
			// set, as here. Numeric fields pass 0 as length, and precision 10 is the digit count
			// of the largest Int32, 2147483647.
			AddElementFieldInfo("ClientChartDetailEntity", "CldAccOrder", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)ClientChartDetailFieldIndex.CldAccOrder, 0, 0, 10);
			AddElementFieldInfo("ClientChartDetailEntity", "CldAccReportLevel", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)ClientChartDetailFieldIndex.CldAccReportLevel, 0, 0, 10);
			AddElementFieldInfo("ClientChartDetailEntity", "CldAccReportSeq", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)ClientChartDetailFieldIndex.CldAccReportSeq, 0, 0, 10);
			// A plain Byte with the nullable flag off. Precision 3 is the digit count of the
			// largest byte value, 255.
			AddElementFieldInfo("ClientChartDetailEntity", "CldBudgetSuff", typeof(global::System.Byte), false, false, false, false, (int)ClientChartDetailFieldIndex.CldBudgetSuff, 0, 0, 3);
			// String fields put their limit in the length slot and 0 in scale and precision, so
			// this value may hold at most 12 characters. With the last flag false, it is
			// registered as not nullable.
			AddElementFieldInfo("ClientChartDetailEntity", "CldClientAccNo", typeof(global::System.String), false, false, false, false, (int)ClientChartDetailFieldIndex.CldClientAccNo, 12, 0, 0);
			// For strings, nullability shows only in the flag, because typeof(string) looks the
			// same either way. This one is nullable and holds up to 30 characters.
			AddElementFieldInfo("ClientChartDetailEntity", "CldDesc", typeof(global::System.String), false, false, false, true, (int)ClientChartDetailFieldIndex.CldDesc, 30, 0, 0);
			// This entity's primary key has the first flag true and the nullable flag false. It is
			// a 12-character string, the same shape as most key fields in this file.
			AddElementFieldInfo("ClientChartDetailEntity", "CldId", typeof(global::System.String), true, false, false, false, (int)ClientChartDetailFieldIndex.CldId, 12, 0, 0);
			AddElementFieldInfo("ClientChartDetailEntity", "CldLevel", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)ClientChartDetailFieldIndex.CldLevel, 0, 0, 10);
			AddElementFieldInfo("ClientChartDetailEntity", "CldParent", typeof(global::System.String), false, false, false, true, (int)ClientChartDetailFieldIndex.CldParent, 12, 0, 0);
			// Registered with a maximum length of 1 and as nullable.
			AddElementFieldInfo("ClientChartDetailEntity", "CldPosting", typeof(global::System.String), false, false, false, true, (int)ClientChartDetailFieldIndex.CldPosting, 1, 0, 0);
			AddElementFieldInfo("ClientChartDetailEntity", "CldReversecheck", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)ClientChartDetailFieldIndex.CldReversecheck, 0, 0, 3);
			AddElementFieldInfo("ClientChartDetailEntity", "CldSeq", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)ClientChartDetailFieldIndex.CldSeq, 0, 0, 10);
			AddElementFieldInfo("ClientChartDetailEntity", "CldType", typeof(global::System.String), false, false, false, true, (int)ClientChartDetailFieldIndex.CldType, 1, 0, 0);
			AddElementFieldInfo("ClientChartDetailEntity", "CldUpdatedBy", typeof(global::System.String), false, false, false, false, (int)ClientChartDetailFieldIndex.CldUpdatedBy, 20, 0, 0);
			// DateTime and Guid fields pass 0 for length, scale and precision, because none of
			// these limits apply to them.
			AddElementFieldInfo("ClientChartDetailEntity", "CldUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)ClientChartDetailFieldIndex.CldUpdatedOn, 0, 0, 0);
			// The only field of this entity with the foreign-key flag set. Its type and length
			// (string, 12) match ClhId, which InitClientChartHeaderEntityInfos registers as a
			// primary key. A change to one should be made to the other as well.
			AddElementFieldInfo("ClientChartDetailEntity", "ClhId", typeof(global::System.String), false, true, false, false, (int)ClientChartDetailFieldIndex.ClhId, 12, 0, 0);
			// Rowguid is registered as a non-nullable Guid that is neither key. It has this form
			// in every entity of this file except DataloyIntegrationMsgEntity, which has no
			// Rowguid.
			AddElementFieldInfo("ClientChartDetailEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ClientChartDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitClientChartEventTypeEntityInfos()
		{
			// The event-type entity has five fields: one string primary key, one required name of
			// up to 100 characters, and audit fields.
			AddFieldIndexEnumForElementName(typeof(ClientChartEventTypeFieldIndex), "ClientChartEventTypeEntity");
			// The primary key: flags true, false, false, false, and up to 12 characters.
			AddElementFieldInfo("ClientChartEventTypeEntity", "CceId", typeof(global::System.String), true, false, false, false, (int)ClientChartEventTypeFieldIndex.CceId, 12, 0, 0);
			AddElementFieldInfo("ClientChartEventTypeEntity", "CceName", typeof(global::System.String), false, false, false, false, (int)ClientChartEventTypeFieldIndex.CceName, 100, 0, 0);
			AddElementFieldInfo("ClientChartEventTypeEntity", "CceUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)ClientChartEventTypeFieldIndex.CceUpdatedOn, 0, 0, 0);
			// The only nullable field of this entity. The field name and the enum member on this
			// line are used as they stand, and they must stay paired.
			AddElementFieldInfo("ClientChartEventTypeEntity", "OceUpdatedBy", typeof(global::System.String), false, false, false, true, (int)ClientChartEventTypeFieldIndex.OceUpdatedBy, 20, 0, 0);
			// Rowguid follows the same pattern as in the other entities here: a Guid that is not
			// null and not a key.
			AddElementFieldInfo("ClientChartEventTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ClientChartEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitClientChartHeaderEntityInfos()
		{
			// Registers ClientChartHeaderFieldIndex so the header's fields can be added under this
			// element name.
			AddFieldIndexEnumForElementName(typeof(ClientChartHeaderFieldIndex), "ClientChartHeaderEntity");
			// A nullable Int32 with precision 10, registered independently of CldBudgetSuff in the
			// detail entity, which has its own type and flags.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhBudgetSuff", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhBudgetSuff, 0, 0, 10);
			// One of three single-character nullable strings registered with identical metadata.
			// Only their names and enum indexes differ.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhBudgetSuffixE", typeof(global::System.String), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhBudgetSuffixE, 1, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhBudgetSuffixL", typeof(global::System.String), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhBudgetSuffixL, 1, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhBudgetSuffixS", typeof(global::System.String), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhBudgetSuffixS, 1, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhCoyGroup", typeof(global::System.String), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhCoyGroup, 1, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhCoyType", typeof(global::System.String), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhCoyType, 1, 0, 0);
			// Boolean fields pass 0 for length, scale and precision. This one is registered as not
			// nullable.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhDeleted", typeof(global::System.Boolean), false, false, false, false, (int)ClientChartHeaderFieldIndex.ClhDeleted, 0, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhDesc", typeof(global::System.String), false, false, false, true, (int)ClientChartHeaderFieldIndex.ClhDesc, 30, 0, 0);
			// The header's primary key, a 12-character string. ClientChartDetailEntity registers a
			// foreign-key field of the same name, type and length.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhId", typeof(global::System.String), true, false, false, false, (int)ClientChartHeaderFieldIndex.ClhId, 12, 0, 0);
			// A second non-nullable Boolean, with the same metadata shape as ClhDeleted.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhRebuildRequired", typeof(global::System.Boolean), false, false, false, false, (int)ClientChartHeaderFieldIndex.ClhRebuildRequired, 0, 0, 0);
			// A non-nullable Byte, so precision 3 as for CldBudgetSuff.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhRenumber", typeof(global::System.Byte), false, false, false, false, (int)ClientChartHeaderFieldIndex.ClhRenumber, 0, 0, 3);
			// Registered as not nullable, with up to 20 characters, like the other UpdatedBy
			// fields that have the last flag false.
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhUpdatedBy", typeof(global::System.String), false, false, false, false, (int)ClientChartHeaderFieldIndex.ClhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "ClhUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)ClientChartHeaderFieldIndex.ClhUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ClientChartHeaderEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ClientChartHeaderFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitCompanyBankAuditLogEntityInfos()
		{
			// The company-bank audit log has nine fields. Two of them carry the foreign-key flag,
			// and both timestamps may be null.
			AddFieldIndexEnumForElementName(typeof(CompanyBankAuditLogFieldIndex), "CompanyBankAuditLogEntity");
			// A required string of up to 500 characters, the longest non-key string of this
			// entity.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CbaEventDesc", typeof(global::System.String), false, false, false, false, (int)CompanyBankAuditLogFieldIndex.CbaEventDesc, 500, 0, 0);
			// The primary key is a 12-character string, which is not nullable and not a foreign
			// key.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CbaId", typeof(global::System.String), true, false, false, false, (int)CompanyBankAuditLogFieldIndex.CbaId, 12, 0, 0);
			// Registered as not nullable, unlike CaUpdatedBy in the controller audit log, which
			// otherwise mirrors this entity.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CbaUpdatedBy", typeof(global::System.String), false, false, false, false, (int)CompanyBankAuditLogFieldIndex.CbaUpdatedBy, 20, 0, 0);
			// Both this and the next field are Nullable<DateTime> with the nullable flag set, so
			// neither timestamp must be present.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CbaUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyBankAuditLogFieldIndex.CbaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CbaUpdatedUtc", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyBankAuditLogFieldIndex.CbaUpdatedUtc, 0, 0, 0);
			// A foreign key of string type with length 12. It matches CbeId, which
			// InitCompanyBankEventTypeEntityInfos registers as a primary key.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CbeId", typeof(global::System.String), false, true, false, false, (int)CompanyBankAuditLogFieldIndex.CbeId, 12, 0, 0);
			// A required 4-character string. Here the foreign-key flag is off, while in
			// ExchangeRevalBatchDetailEntity a CoyId of the same length has it on.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "CoyId", typeof(global::System.String), false, false, false, false, (int)CompanyBankAuditLogFieldIndex.CoyId, 4, 0, 0);
			// Both the foreign-key and the nullable flags are set, so this metadata allows a row
			// without a RoleIdentifier value.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "RoleIdentifier", typeof(global::System.String), false, true, false, true, (int)CompanyBankAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// The Guid row identifier is registered as in the other entities.
			AddElementFieldInfo("CompanyBankAuditLogEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)CompanyBankAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitCompanyBankEventTypeEntityInfos()
		{
			// The company-bank event type has five fields. Its key CbeId is the value that the
			// audit log's CbeId foreign key carries.
			AddFieldIndexEnumForElementName(typeof(CompanyBankEventTypeFieldIndex), "CompanyBankEventTypeEntity");
			// The primary key, 12 characters, with the same type and length as the referencing
			// field in CompanyBankAuditLogEntity.
			AddElementFieldInfo("CompanyBankEventTypeEntity", "CbeId", typeof(global::System.String), true, false, false, false, (int)CompanyBankEventTypeFieldIndex.CbeId, 12, 0, 0);
			// The name is required and allows up to 100 characters.
			AddElementFieldInfo("CompanyBankEventTypeEntity", "CbeName", typeof(global::System.String), false, false, false, false, (int)CompanyBankEventTypeFieldIndex.CbeName, 100, 0, 0);
			// Nullable, while CbeUpdatedOn below is a non-nullable DateTime.
			AddElementFieldInfo("CompanyBankEventTypeEntity", "CbeUpdatedBy", typeof(global::System.String), false, false, false, true, (int)CompanyBankEventTypeFieldIndex.CbeUpdatedBy, 20, 0, 0);
			// A non-nullable DateTime, so no length, scale or precision.
			AddElementFieldInfo("CompanyBankEventTypeEntity", "CbeUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)CompanyBankEventTypeFieldIndex.CbeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CompanyBankEventTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)CompanyBankEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitControllerAuditLogEntityInfos()
		{
			// The controller audit log has the same nine-field layout as the company-bank audit
			// log, with Ca and Ce prefixes. The metadata differs only in CaUpdatedBy, which is
			// nullable here.
			AddFieldIndexEnumForElementName(typeof(ControllerAuditLogFieldIndex), "ControllerAuditLogEntity");
			// A required event description of up to 500 characters.
			AddElementFieldInfo("ControllerAuditLogEntity", "CaEventDesc", typeof(global::System.String), false, false, false, false, (int)ControllerAuditLogFieldIndex.CaEventDesc, 500, 0, 0);
			// The primary key, a 12-character string.
			AddElementFieldInfo("ControllerAuditLogEntity", "CaId", typeof(global::System.String), true, false, false, false, (int)ControllerAuditLogFieldIndex.CaId, 12, 0, 0);
			// The nullable flag is true here, whereas CbaUpdatedBy is registered with it false.
			AddElementFieldInfo("ControllerAuditLogEntity", "CaUpdatedBy", typeof(global::System.String), false, false, false, true, (int)ControllerAuditLogFieldIndex.CaUpdatedBy, 20, 0, 0);
			// A nullable timestamp pair, like the company-bank audit log.
			AddElementFieldInfo("ControllerAuditLogEntity", "CaUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)ControllerAuditLogFieldIndex.CaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ControllerAuditLogEntity", "CaUpdatedUtc", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)ControllerAuditLogFieldIndex.CaUpdatedUtc, 0, 0, 0);
			// A foreign key, string of length 12. It matches CeId, which
			// InitControllerEventTypeEntityInfos registers as a primary key.
			AddElementFieldInfo("ControllerAuditLogEntity", "CeId", typeof(global::System.String), false, true, false, false, (int)ControllerAuditLogFieldIndex.CeId, 12, 0, 0);
			// A required 4-character string without the foreign-key flag.
			AddElementFieldInfo("ControllerAuditLogEntity", "CoyId", typeof(global::System.String), false, false, false, false, (int)ControllerAuditLogFieldIndex.CoyId, 4, 0, 0);
			// Both foreign-key and nullable, as in CompanyBankAuditLogEntity.
			AddElementFieldInfo("ControllerAuditLogEntity", "RoleIdentifier", typeof(global::System.String), false, true, false, true, (int)ControllerAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("ControllerAuditLogEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ControllerAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitControllerEventTypeEntityInfos()
		{
			// The controller event type has five fields. Unlike CompanyBankEventTypeEntity, its
			// update timestamp is nullable.
			AddFieldIndexEnumForElementName(typeof(ControllerEventTypeFieldIndex), "ControllerEventTypeEntity");
			// The primary key referenced by ControllerAuditLogEntity.CeId, 12 characters.
			AddElementFieldInfo("ControllerEventTypeEntity", "CeId", typeof(global::System.String), true, false, false, false, (int)ControllerEventTypeFieldIndex.CeId, 12, 0, 0);
			AddElementFieldInfo("ControllerEventTypeEntity", "CeName", typeof(global::System.String), false, false, false, false, (int)ControllerEventTypeFieldIndex.CeName, 100, 0, 0);
			// A nullable string of up to 20 characters.
			AddElementFieldInfo("ControllerEventTypeEntity", "CeUpdatedBy", typeof(global::System.String), false, false, false, true, (int)ControllerEventTypeFieldIndex.CeUpdatedBy, 20, 0, 0);
			// Nullable<DateTime> with the nullable flag true, whereas CbeUpdatedOn is a plain
			// DateTime.
			AddElementFieldInfo("ControllerEventTypeEntity", "CeUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)ControllerEventTypeFieldIndex.CeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ControllerEventTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ControllerEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitCrewServiceTypeEntityInfos()
		{
			// The crew service type has nine fields. Its created and updated fields are all
			// registered as not nullable, and only FcsIsHob may be null.
			AddFieldIndexEnumForElementName(typeof(CrewServiceTypeFieldIndex), "CrewServiceTypeEntity");
			// A non-nullable Boolean, with no length, scale or precision.
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsActive", typeof(global::System.Boolean), false, false, false, false, (int)CrewServiceTypeFieldIndex.FcsActive, 0, 0, 0);
			// Both creator and updater are required strings of up to 20 characters.
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsCreatedBy", typeof(global::System.String), false, false, false, false, (int)CrewServiceTypeFieldIndex.FcsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsCreatedOn", typeof(global::System.DateTime), false, false, false, false, (int)CrewServiceTypeFieldIndex.FcsCreatedOn, 0, 0, 0);
			// A required description of up to 100 characters.
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsDescription", typeof(global::System.String), false, false, false, false, (int)CrewServiceTypeFieldIndex.FcsDescription, 100, 0, 0);
			// The primary key, 12 characters.
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsId", typeof(global::System.String), true, false, false, false, (int)CrewServiceTypeFieldIndex.FcsId, 12, 0, 0);
			// The only nullable field here, a Nullable<bool> with the nullable flag set.
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsIsHob", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)CrewServiceTypeFieldIndex.FcsIsHob, 0, 0, 0);
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsUpdatedBy", typeof(global::System.String), false, false, false, false, (int)CrewServiceTypeFieldIndex.FcsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewServiceTypeEntity", "FcsUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)CrewServiceTypeFieldIndex.FcsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewServiceTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)CrewServiceTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitDataloyIntegrationMsgEntityInfos()
		{
			// This entity has three fields and no Rowguid. It is the only entity in this file
			// whose primary key is an integer instead of a string.
			AddFieldIndexEnumForElementName(typeof(DataloyIntegrationMsgFieldIndex), "DataloyIntegrationMsgEntity");
			// Typed Int32 rather than Boolean, so it takes precision 10 and length 0 like the
			// other integers.
			AddElementFieldInfo("DataloyIntegrationMsgEntity", "Deleted", typeof(global::System.Int32), false, false, false, false, (int)DataloyIntegrationMsgFieldIndex.Deleted, 0, 0, 10);
			// A required string whose maximum length is 4000 characters.
			AddElementFieldInfo("DataloyIntegrationMsgEntity", "Msg", typeof(global::System.String), false, false, false, false, (int)DataloyIntegrationMsgFieldIndex.Msg, 4000, 0, 0);
			// An Int32 primary key with precision 10. As for every field in this file, the third
			// (read-only) flag is false.
			AddElementFieldInfo("DataloyIntegrationMsgEntity", "MsgId", typeof(global::System.Int32), true, false, false, false, (int)DataloyIntegrationMsgFieldIndex.MsgId, 0, 0, 10);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitDepreciationTypeEntityInfos()
		{
			// The depreciation type has five fields: a 12-character key, an optional description
			// and required audit fields.
			AddFieldIndexEnumForElementName(typeof(DepreciationTypeFieldIndex), "DepreciationTypeEntity");
			// A nullable description of up to 30 characters.
			AddElementFieldInfo("DepreciationTypeEntity", "DprDesc", typeof(global::System.String), false, false, false, true, (int)DepreciationTypeFieldIndex.DprDesc, 30, 0, 0);
			// The primary key, string of length 12.
			AddElementFieldInfo("DepreciationTypeEntity", "DprId", typeof(global::System.String), true, false, false, false, (int)DepreciationTypeFieldIndex.DprId, 12, 0, 0);
			// Registered as not nullable, with the same shape as the other required UpdatedBy
			// fields.
			AddElementFieldInfo("DepreciationTypeEntity", "DprUpdatedBy", typeof(global::System.String), false, false, false, false, (int)DepreciationTypeFieldIndex.DprUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DepreciationTypeEntity", "DprUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)DepreciationTypeFieldIndex.DprUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("DepreciationTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)DepreciationTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitElectronicPaymentXmlEntityInfos()
		{
			// The electronic payment entity has sixteen fields. All of them except EpxId and
			// Rowguid are nullable, and none carries the foreign-key flag.
			AddFieldIndexEnumForElementName(typeof(ElectronicPaymentXmlFieldIndex), "ElectronicPaymentXmlEntity");
			// A nullable 12-character string. The foreign-key flag is off, so this metadata
			// relates it to no other entity.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "BptId", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.BptId, 12, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EbsId", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EbsId, 12, 0, 0);
			// A nullable 4-character string, the same length as the CoyId fields elsewhere in this
			// file.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxCoyId", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxCoyId, 4, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxCreatedBy", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxCreatedOn, 0, 0, 0);
			// The primary key, and together with Rowguid the only non-nullable field of this
			// entity.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxId", typeof(global::System.String), true, false, false, false, (int)ElectronicPaymentXmlFieldIndex.EpxId, 12, 0, 0);
			// A nullable Boolean, so three states are possible: true, false or null.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxIsFileDownloaded", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxIsFileDownloaded, 0, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxPayRunNo", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxPayRunNo, 12, 0, 0);
			// A nullable string of up to 60 characters.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxServerName", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxServerName, 60, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxUpdatedBy", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxUpdatedOn, 0, 0, 0);
			// The length 2147483647 equals Int32.MaxValue, the largest value the length parameter
			// can hold, so no practical character limit is registered.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxXml", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxXml, 2147483647, 0, 0);
			// A nullable string of up to 1000 characters.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "EpxXmlerror", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.EpxXmlerror, 1000, 0, 0);
			// A nullable string of up to 500 characters.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "FileValidationMessage", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.FileValidationMessage, 500, 0, 0);
			// Also registered with Int32.MaxValue as its length, like EpxXml.
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "NonXmlpaymentFileContent", typeof(global::System.String), false, false, false, true, (int)ElectronicPaymentXmlFieldIndex.NonXmlpaymentFileContent, 2147483647, 0, 0);
			AddElementFieldInfo("ElectronicPaymentXmlEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ElectronicPaymentXmlFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitEntityAuxiliaryTypeEntityInfos()
		{
			// The auxiliary type has five fields, keyed by a two-character AuxCodeType instead of
			// the usual 12-character id.
			AddFieldIndexEnumForElementName(typeof(EntityAuxiliaryTypeFieldIndex), "EntityAuxiliaryTypeEntity");
			// A nullable description of up to 50 characters.
			AddElementFieldInfo("EntityAuxiliaryTypeEntity", "AutDesc", typeof(global::System.String), false, false, false, true, (int)EntityAuxiliaryTypeFieldIndex.AutDesc, 50, 0, 0);
			AddElementFieldInfo("EntityAuxiliaryTypeEntity", "AutUpdatedBy", typeof(global::System.String), false, false, false, false, (int)EntityAuxiliaryTypeFieldIndex.AutUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntityAuxiliaryTypeEntity", "AutUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)EntityAuxiliaryTypeFieldIndex.AutUpdatedOn, 0, 0, 0);
			// The primary key, with a maximum length of 2.
			AddElementFieldInfo("EntityAuxiliaryTypeEntity", "AuxCodeType", typeof(global::System.String), true, false, false, false, (int)EntityAuxiliaryTypeFieldIndex.AuxCodeType, 2, 0, 0);
			AddElementFieldInfo("EntityAuxiliaryTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)EntityAuxiliaryTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitEntityGeneralAuxiliaryEntityInfos()
		{
			// Registers the general auxiliary entity with twenty-one fields. Most of them are
			// nullable, and none carries the foreign-key flag.
			AddFieldIndexEnumForElementName(typeof(EntityGeneralAuxiliaryFieldIndex), "EntityGeneralAuxiliaryEntity");
			// A nullable Byte with precision 3. The other byte fields of this entity share this
			// shape, except AuxPublic.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxActive", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxActive, 0, 0, 3);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxBalanced", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxBalanced, 0, 0, 3);
			// A nullable string of up to 255 characters, like AuxCharterOwner.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxCharterer", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxCharterer, 255, 0, 0);
			// The charter start and end dates are separate nullable DateTimes. This metadata sets
			// no relation or order between them.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxCharterFrom", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxCharterFrom, 0, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxCharterOwner", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxCharterOwner, 255, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxCharterStatus", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxCharterStatus, 0, 0, 3);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxCharterTo", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxCharterTo, 0, 0, 0);
			// It has the same name and length 2 as the primary key of EntityAuxiliaryTypeEntity.
			// Here only the nullable flag is off, and it is not a key.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxCodeType", typeof(global::System.String), false, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.AuxCodeType, 2, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxDesc", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxDesc, 50, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxDesc2", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxDesc2, 50, 0, 0);
			// A nullable 12-character string.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxEntity", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxEntity, 12, 0, 0);
			// The primary key, 12 characters.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxId", typeof(global::System.String), true, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.AuxId, 12, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxInOutStatus", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxInOutStatus, 0, 0, 3);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxLocation", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxLocation, 100, 0, 0);
			// A nullable string of up to 200 characters.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxNotes", typeof(global::System.String), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxNotes, 200, 0, 0);
			// A Byte that is not nullable, unlike the other byte fields of this entity.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxPublic", typeof(global::System.Byte), false, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.AuxPublic, 0, 0, 3);
			// A required string of up to 12 characters, but not a key.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxShortCode", typeof(global::System.String), false, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.AuxShortCode, 12, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxUpdatedBy", typeof(global::System.String), false, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.AuxUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.AuxUpdatedOn, 0, 0, 0);
			// A nullable Int32 with precision 10.
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "AuxVoyageNumber", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)EntityGeneralAuxiliaryFieldIndex.AuxVoyageNumber, 0, 0, 10);
			AddElementFieldInfo("EntityGeneralAuxiliaryEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)EntityGeneralAuxiliaryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitEntityInvoiceAccrualHistoryEntityInfos()
		{
			// The accrual history entity has nine fields. Its accrual date and company are
			// required, and the commit flag and audit fields may be null.
			AddFieldIndexEnumForElementName(typeof(EntityInvoiceAccrualHistoryFieldIndex), "EntityInvoiceAccrualHistoryEntity");
			// A non-nullable DateTime, unlike the created and updated timestamps of this entity.
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadAccrualDate", typeof(global::System.DateTime), false, false, false, false, (int)EntityInvoiceAccrualHistoryFieldIndex.EadAccrualDate, 0, 0, 0);
			// A required 4-character string.
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadCoy", typeof(global::System.String), false, false, false, false, (int)EntityInvoiceAccrualHistoryFieldIndex.EadCoy, 4, 0, 0);
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadCreatedBy", typeof(global::System.String), false, false, false, true, (int)EntityInvoiceAccrualHistoryFieldIndex.EadCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)EntityInvoiceAccrualHistoryFieldIndex.EadCreatedOn, 0, 0, 0);
			// The primary key, 12 characters.
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadId", typeof(global::System.String), true, false, false, false, (int)EntityInvoiceAccrualHistoryFieldIndex.EadId, 12, 0, 0);
			// A nullable Boolean, so it may be true, false or null.
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadIsCommit", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)EntityInvoiceAccrualHistoryFieldIndex.EadIsCommit, 0, 0, 0);
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadUpdatedBy", typeof(global::System.String), false, false, false, true, (int)EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "EadUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntityInvoiceAccrualHistoryEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)EntityInvoiceAccrualHistoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitEntityInvoiceDepreciationHistoryEntityInfos()
		{
			// The depreciation history entity has the same layout as the accrual history entity,
			// with Eid prefixes and a depreciation date in place of the accrual date.
			AddFieldIndexEnumForElementName(typeof(EntityInvoiceDepreciationHistoryFieldIndex), "EntityInvoiceDepreciationHistoryEntity");
			// A required 4-character string.
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidCoy", typeof(global::System.String), false, false, false, false, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidCoy, 4, 0, 0);
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidCreatedBy", typeof(global::System.String), false, false, false, true, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidCreatedOn, 0, 0, 0);
			// The only required date of this entity, a plain DateTime.
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidDepreciationDate", typeof(global::System.DateTime), false, false, false, false, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidDepreciationDate, 0, 0, 0);
			// The primary key, 12 characters.
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidId", typeof(global::System.String), true, false, false, false, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidId, 12, 0, 0);
			// A nullable Boolean, like EadIsCommit.
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidIsCommit", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidIsCommit, 0, 0, 0);
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidUpdatedBy", typeof(global::System.String), false, false, false, true, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "EidUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)EntityInvoiceDepreciationHistoryFieldIndex.EidUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntityInvoiceDepreciationHistoryEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)EntityInvoiceDepreciationHistoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes all the data containers for the fields of the entities found in this model</summary>
		private void InitExchangeRevalBatchDetailEntityInfos()
		{
			// The batch detail entity has eight fields. Three of them carry the foreign-key flag,
			// and all three are registered as not nullable.
			AddFieldIndexEnumForElementName(typeof(ExchangeRevalBatchDetailFieldIndex), "ExchangeRevalBatchDetailEntity");
			// A foreign key, 12-character string, not nullable.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "BsmId", typeof(global::System.String), false, true, false, false, (int)ExchangeRevalBatchDetailFieldIndex.BsmId, 12, 0, 0);
			// A foreign key of 4 characters, unlike the CoyId fields of the audit logs, which have
			// the flag off.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "CoyId", typeof(global::System.String), false, true, false, false, (int)ExchangeRevalBatchDetailFieldIndex.CoyId, 4, 0, 0);
			// The creator and creation time are both required.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "RbdCreatedBy", typeof(global::System.String), false, false, false, false, (int)ExchangeRevalBatchDetailFieldIndex.RbdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "RbdCreatedOn", typeof(global::System.DateTime), false, false, false, false, (int)ExchangeRevalBatchDetailFieldIndex.RbdCreatedOn, 0, 0, 0);
			// A nullable description of up to 500 characters.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "RbdDescription", typeof(global::System.String), false, false, false, true, (int)ExchangeRevalBatchDetailFieldIndex.RbdDescription, 500, 0, 0);
			// The primary key, 12 characters, with no foreign-key flag.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "RbdId", typeof(global::System.String), true, false, false, false, (int)ExchangeRevalBatchDetailFieldIndex.RbdId, 12, 0, 0);
			// A third required foreign key, string of length 12.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "RbrId", typeof(global::System.String), false, true, false, false, (int)ExchangeRevalBatchDetailFieldIndex.RbrId, 12, 0, 0);
			// The Guid row identifier, registered as in the other entities.
			AddElementFieldInfo("ExchangeRevalBatchDetailEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)ExchangeRevalBatchDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
