/*
 * Registers field metadata for twelve entity types with the LLBLGen Pro field info provider, one
 * private method per entity. Each method first ties the entity's field-index enum type to its
 * element name string. It then adds one entry per field, giving the field's CLR type, key flags,
 * nullability, field index, maximum length, scale and precision. All the methods feed the same
 * registry inherited from FieldInfoProviderBase, each under its own element name, and they share
 * no other state. None of the fields in this file is marked read-only, and each entity has exactly
 * one primary-key field.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Provides the metadata / predefined structural information about the fields of the entities defined in the project in an organized way.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCargoHold persistent class</summary>
		private void InitVesselCargoHoldEntityInfos()
		{
			// Pairs the enum type with the element name "VesselCertificateCargoHold"-style string
			// used by every following call in this method, so the element name text must match
			// exactly between this call and each AddElementFieldInfo call below.
			this.AddFieldIndexEnumForElementName(typeof(VesselCargoHoldFieldIndex), "VesselCargoHoldEntity");
			// Arguments after the field name and CLR type are, in order: primary key, foreign key,
			// read-only, nullable, field index, max length, scale, precision; Rowguid is index 0,
			// not a key and not nullable, and carries zeros for every size value because a Guid
			// has a fixed size.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			// The nullable flag (true) agrees with the Nullable<Single> type; Single fields in
			// this file record a precision of 24 and no scale or length.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchBale", typeof(Nullable<System.Single>), false, false, false, true, 1, 0, 0, 24);
			// Scale 2 and precision 18 allow 18 digits in total with two after the decimal point,
			// so the largest magnitude is 9999999999999999.99; VchLength below uses the same pair.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchBreadth", typeof(Nullable<System.Decimal>), false, false, false, true, 2, 0, 2, 18);
			// For strings only the max length is set, here 20 characters, and scale and precision
			// stay 0.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchCompart", typeof(System.String), false, false, false, true, 3, 20, 0, 0);
			// Integer precisions record the digit count of the type's maximum: Int16 gets 5
			// (32767), while VchContain45 below is Int32 and gets 10 (2147483647), unlike the two
			// Int16 container counts.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchContain20", typeof(Nullable<System.Int16>), false, false, false, true, 4, 0, 0, 5);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchContain40", typeof(Nullable<System.Int16>), false, false, false, true, 5, 0, 0, 5);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchContain45", typeof(Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);
			// Boolean and DateTime fields carry no length, scale or precision, so all four size
			// values are 0.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, 7, 0, 0, 0);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchGrain", typeof(Nullable<System.Single>), false, false, false, true, 8, 0, 0, 24);
			// VchId is the primary key: the first flag is true and nullable is false, with a
			// 12-character limit.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchId", typeof(System.String), true, false, false, false, 9, 12, 0, 0);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchLength", typeof(Nullable<System.Decimal>), false, false, false, true, 10, 0, 2, 18);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchReeferPlugs", typeof(Nullable<System.Int32>), false, false, false, true, 11, 0, 0, 10);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchRemarks", typeof(System.String), false, false, false, true, 12, 200, 0, 0);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchUpdatedBy", typeof(System.String), false, false, false, true, 13, 20, 0, 0);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 14, 0, 0, 0);
			// VchUwtf is a non-nullable Byte with precision 3, the digit count of 255, so unlike
			// most fields here it must hold a value.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchUwtf", typeof(System.Byte), false, false, false, false, 15, 0, 0, 3);
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VchVolume", typeof(Nullable<System.Single>), false, false, false, true, 16, 0, 0, 24);
			// VesId is flagged as a foreign key and is not nullable, so each cargo hold row needs
			// a vessel id; its index 17 closes the run 0 to 17, which follows the alphabetical
			// order of the field names.
			this.AddElementFieldInfo("VesselCargoHoldEntity", "VesId", typeof(System.String), false, true, false, false, 17, 12, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateAlert persistent class</summary>
		private void InitVesselCertificateAlertEntityInfos()
		{
			// In this entity ScrId is the primary key and no field carries the foreign-key flag,
			// including VesId.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateAlertFieldIndex), "VesselCertificateAlertEntity");
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "AloStatus", typeof(Nullable<System.Int32>), false, false, false, true, 0, 0, 0, 10);
			// CreatedOn uses a plain DateTime with nullable false, so it needs a value, unlike
			// ScrExpiryDate and ScrIssueDate, which are nullable.
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, 1, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "CrtDesc", typeof(System.String), false, false, false, true, 2, 255, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "CrtId", typeof(System.String), false, false, false, true, 3, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "CrtSectionN", typeof(System.String), false, false, false, true, 4, 3, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "CrtType", typeof(System.String), false, false, false, true, 5, 150, 0, 0);
			// Days is a decimal with scale 0 and precision 18, so it holds whole numbers only,
			// unlike the scale-2 decimals elsewhere in this file.
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "Days", typeof(Nullable<System.Decimal>), false, false, false, true, 6, 0, 0, 18);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "EmailAddress", typeof(System.String), false, false, false, true, 7, 200, 0, 0);
			// EmailSent and Valid (index 15) are non-nullable booleans, while other flags in this
			// entity allow null.
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "EmailSent", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "FleetName", typeof(System.String), false, false, false, true, 9, 60, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "ScrExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true, 10, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "ScrId", typeof(System.String), true, false, false, false, 11, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "ScrIssueDate", typeof(Nullable<System.DateTime>), false, false, false, true, 12, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "ScrIssuedBy", typeof(System.String), false, false, false, true, 13, 60, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "ScrWindow", typeof(Nullable<System.Int32>), false, false, false, true, 14, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "Valid", typeof(System.Boolean), false, false, false, false, 15, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "VesContTech", typeof(System.String), false, false, false, true, 16, 20, 0, 0);
			// VesGroup here is a required string of up to 12 characters; the summary entity
			// records a nullable VesGroup of only 8.
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "VesGroup", typeof(System.String), false, false, false, false, 17, 12, 0, 0);
			// VesId is a required string but not a foreign key in this entity, unlike in the cargo
			// hold entity.
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "VesId", typeof(System.String), false, false, false, false, 18, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAlertEntity", "VesName", typeof(System.String), false, false, false, true, 19, 100, 0, 0);
		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateAuditEventType persistent class</summary>
		private void InitVesselCertificateAuditEventTypeEntityInfos()
		{
			// Registers the audit event type entity, whose primary key is typed as a shared enum
			// rather than a string.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateAuditEventTypeFieldIndex), "VesselCertificateAuditEventTypeEntity");
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "VetCreatedBy", typeof(System.String), false, false, false, true, 1, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "VetCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			// VetId's CLR type is the shared VesselCertificateAuditEventType enum, yet a max
			// length of 12 is still recorded with it.
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "VetId", typeof(EvraTo.DataServices.Shared.Enumerations.Common.VesselCertificateAuditEventType), true, false, false, false, 3, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "VetName", typeof(System.String), false, false, false, true, 4, 100, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "VetUpdatedBy", typeof(System.String), false, false, false, true, 5, 20, 0, 0);
			// VetUpdatedOn is a required DateTime while VetCreatedOn above is nullable.
			this.AddElementFieldInfo("VesselCertificateAuditEventTypeEntity", "VetUpdatedOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateAuditLog persistent class</summary>
		private void InitVesselCertificateAuditLogEntityInfos()
		{
			// Registers the certificate audit log, which has three foreign-key fields:
			// Roleidentifier, VesId and VetId.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateAuditLogFieldIndex), "VesselCertificateAuditLogEntity");
			// Roleidentifier is a foreign key but nullable, so an audit row can exist without it;
			// length limit 20.
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "Roleidentifier", typeof(System.String), false, true, false, true, 0, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ScrId", typeof(System.String), false, false, false, true, 2, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValCreatedBy", typeof(System.String), false, false, false, true, 3, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 4, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValEvent", typeof(System.String), false, false, false, true, 5, 500, 0, 0);
			// ValId is the primary key, sitting at index 6 because fields are ordered by name, not
			// by key status.
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValRemark", typeof(System.String), false, false, false, true, 7, 250, 0, 0);
			// ValUpdatedBy is a required string even though ValCreatedBy above is nullable, so an
			// update user must be supplied for each row.
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValUpdatedBy", typeof(System.String), false, false, false, false, 8, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValUpdatedOn", typeof(System.DateTime), false, false, false, false, 9, 0, 0, 0);
			// ValUpdatedUtc is a separate nullable timestamp next to the required ValUpdatedOn.
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "ValUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true, 10, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "VesId", typeof(System.String), false, true, false, true, 11, 12, 0, 0);
			// VetId is a required foreign key typed with the same enum as the primary key
			// registered at index 3 of the event type entity, so both sides hold one CLR type.
			this.AddElementFieldInfo("VesselCertificateAuditLogEntity", "VetId", typeof(EvraTo.DataServices.Shared.Enumerations.Common.VesselCertificateAuditEventType), false, true, false, false, 12, 12, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateImpactType persistent class</summary>
		private void InitVesselCertificateImpactTypeEntityInfos()
		{
			// Registers the impact type lookup, whose primary key is CrtImpid at index 4.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateImpactTypeFieldIndex), "VesselCertificateImpactTypeEntity");
			// CrtImpactTypeName is required, up to 50 characters.
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpactTypeName", typeof(System.String), false, false, false, false, 0, 50, 0, 0);
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpCreatedBy", typeof(System.String), false, false, false, true, 1, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			// CrtImpdeleted is a required boolean, where the cargo hold's VchDeleted is nullable.
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpdeleted", typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpid", typeof(System.String), true, false, false, false, 4, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpUpdatedBy", typeof(System.String), false, false, false, true, 5, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "CrtImpUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 6, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateImpactTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateLog persistent class</summary>
		private void InitVesselCertificateLogEntityInfos()
		{
			// Registers the certificate log; compare it with the VesselCertLog registration at the
			// end of this file, whose fields and indexes differ.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateLogFieldIndex), "VesselCertificateLogEntity");
			this.AddElementFieldInfo("VesselCertificateLogEntity", "Roleidentifier", typeof(System.String), false, true, false, true, 0, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			// ScrId is a required foreign key here, while in VesselCertLog the same name is a
			// nullable foreign key.
			this.AddElementFieldInfo("VesselCertificateLogEntity", "ScrId", typeof(System.String), false, true, false, false, 2, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgActive", typeof(Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgCertNo", typeof(System.String), false, false, false, true, 4, 50, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgCreatedBy", typeof(System.String), false, false, false, true, 5, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 6, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgId", typeof(System.String), true, false, false, false, 8, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgIssuedBy", typeof(System.String), false, false, false, true, 9, 30, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgIssuedById", typeof(System.String), false, false, false, true, 10, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgIssuedDate", typeof(Nullable<System.DateTime>), false, false, false, true, 11, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgIssuedWhere", typeof(System.String), false, false, false, true, 12, 30, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgIssuedWhereId", typeof(System.String), false, false, false, true, 13, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgRemarks", typeof(System.String), false, false, false, true, 14, 250, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgType", typeof(System.String), false, false, false, true, 15, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgUpdatedBy", typeof(System.String), false, false, false, true, 16, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgUpdatedByDisplayName", typeof(System.String), false, false, false, true, 17, 100, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 18, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateLogEntity", "SlgUpdatedUtcdate", typeof(Nullable<System.DateTime>), false, false, false, true, 19, 0, 0, 0);
			// VesId is required but not flagged as a foreign key here, unlike the VesselCertLog
			// entry for the same name.
			this.AddElementFieldInfo("VesselCertificateLogEntity", "VesId", typeof(System.String), false, false, false, false, 20, 12, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateMasterTypeRelation persistent class</summary>
		private void InitVesselCertificateMasterTypeRelationEntityInfos()
		{
			// Registers a relation entity with CrtTypeid as primary key and three nullable foreign
			// keys: CrtId, VgtId and VtyId.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateMasterTypeRelationFieldIndex), "VesselCertificateMasterTypeRelationEntity");
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtId", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtIsPartial", typeof(Nullable<System.Boolean>), false, false, false, true, 1, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtTypeCreatedBy", typeof(System.String), false, false, false, true, 2, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtTypeCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtTypeDelete", typeof(Nullable<System.Boolean>), false, false, false, true, 4, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtTypeid", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtTypeUpdatedBy", typeof(System.String), false, false, false, true, 6, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "CrtTypeUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 8, 0, 0, 0);
			// VgtId is limited to 2 characters and VtyId below to 6; the restriction entity
			// records the same limits for these names.
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "VgtId", typeof(System.String), false, true, false, true, 9, 2, 0, 0);
			this.AddElementFieldInfo("VesselCertificateMasterTypeRelationEntity", "VtyId", typeof(System.String), false, true, false, true, 10, 6, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateRelation persistent class</summary>
		private void InitVesselCertificateRelationEntityInfos()
		{
			// ChildCrtId and ParentCrtId are required 12-character strings, but neither is flagged
			// as a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateRelationFieldIndex), "VesselCertificateRelationEntity");
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "ChildCrtId", typeof(System.String), false, false, false, false, 0, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "ParentCrtId", typeof(System.String), false, false, false, false, 1, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 2, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "VcrCreatedBy", typeof(System.String), false, false, false, true, 3, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "VcrCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 4, 0, 0, 0);
			// VcrId is the primary key; the three audit timestamps around it are all nullable.
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "VcrId", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "VcrUpdatedBy", typeof(System.String), false, false, false, true, 6, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "VcrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRelationEntity", "VcrUpdatedUtcdate", typeof(Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateRestriction persistent class</summary>
		private void InitVesselCertificateRestrictionEntityInfos()
		{
			// Registers the restriction entity with CrtRestId as primary key and nullable foreign
			// keys CrtId, VgtId and VtyId.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateRestrictionFieldIndex), "VesselCertificateRestrictionEntity");
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtId", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRestCreatedBy", typeof(System.String), false, false, false, true, 1, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRestCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtrestDate", typeof(Nullable<System.DateTime>), false, false, false, true, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRestDelete", typeof(Nullable<System.Boolean>), false, false, false, true, 4, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRestId", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRestUpdatedBy", typeof(System.String), false, false, false, true, 6, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRestUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
			// CrtRstId is a different field from the primary key CrtRestId at index 5: it is a
			// nullable, non-key string of up to 20 characters, while the restriction type's key
			// CrtRstid allows only 12.
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "CrtRstId", typeof(System.String), false, false, false, true, 8, 20, 0, 0);
			// Operator holds up to 6 characters and may be null.
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "Operator", typeof(System.String), false, false, false, true, 9, 6, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 10, 0, 0, 0);
			// Units uses scale 2 and precision 18, the same range as the cargo hold's length and
			// breadth.
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "Units", typeof(Nullable<System.Decimal>), false, false, false, true, 11, 0, 2, 18);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "VgtId", typeof(System.String), false, true, false, true, 12, 2, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionEntity", "VtyId", typeof(System.String), false, true, false, true, 13, 6, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateRestrictionType persistent class</summary>
		private void InitVesselCertificateRestrictionTypeEntityInfos()
		{
			// Registers the restriction type lookup, laid out like the impact type lookup with its
			// key CrtRstid at index 4.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateRestrictionTypeFieldIndex), "VesselCertificateRestrictionTypeEntity");
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRestrictionTypeName", typeof(System.String), false, false, false, false, 0, 50, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRstCreatedBy", typeof(System.String), false, false, false, true, 1, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRstCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRstdeleted", typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRstid", typeof(System.String), true, false, false, false, 4, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRstUpdatedBy", typeof(System.String), false, false, false, true, 5, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "CrtRstUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 6, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificateRestrictionTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertificateSummary persistent class</summary>
		private void InitVesselCertificateSummaryEntityInfos()
		{
			// Registers a per-vessel summary whose primary key is VesId, with three nullable count
			// fields.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateSummaryFieldIndex), "VesselCertificateSummaryEntity");
			// The three counts are nullable Int32 with precision 10, so a row may carry no count
			// at all rather than zero.
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "CertificatesInRange", typeof(Nullable<System.Int32>), false, false, false, true, 0, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "CertificatesOverDue", typeof(Nullable<System.Int32>), false, false, false, true, 1, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "TotalCertificates", typeof(Nullable<System.Int32>), false, false, false, true, 2, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VesGroup", typeof(System.String), false, false, false, true, 3, 8, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VesId", typeof(System.String), true, false, false, false, 4, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VesName", typeof(System.String), false, false, false, false, 5, 60, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VesOffTech", typeof(System.String), false, false, false, true, 6, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VesOwnerGrp", typeof(System.String), false, false, false, true, 7, 12, 0, 0);
			// VssId is a required 2-character string, while its companion VssName is nullable.
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VssId", typeof(System.String), false, false, false, false, 8, 2, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VssName", typeof(System.String), false, false, false, true, 9, 30, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VtyDesc", typeof(System.String), false, false, false, true, 10, 60, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryEntity", "VtyId", typeof(System.String), false, false, false, false, 11, 6, 0, 0);

		}
		/// <summary>Initializes all EntityFieldInfoObjects for the VesselCertLog persistent class</summary>
		private void InitVesselCertLogEntityInfos()
		{
			// Compared with VesselCertificateLog, this entity has no SlgCreatedBy or SlgCreatedOn,
			// so every later field sits two indexes lower, for example SlgExpiryDate at 5 instead
			// of 7.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertLogFieldIndex), "VesselCertLogEntity");
			this.AddElementFieldInfo("VesselCertLogEntity", "Roleidentifier", typeof(System.String), false, true, false, true, 0, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			// ScrId is a nullable foreign key here, whereas VesselCertificateLog requires it.
			this.AddElementFieldInfo("VesselCertLogEntity", "ScrId", typeof(System.String), false, true, false, true, 2, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgActive", typeof(Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgCertNo", typeof(System.String), false, false, false, true, 4, 50, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true, 5, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgIssuedBy", typeof(System.String), false, false, false, true, 7, 30, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgIssuedById", typeof(System.String), false, false, false, true, 8, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgIssuedDate", typeof(Nullable<System.DateTime>), false, false, false, true, 9, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgIssuedWhere", typeof(System.String), false, false, false, true, 10, 30, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgIssuedWhereId", typeof(System.String), false, false, false, true, 11, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgRemarks", typeof(System.String), false, false, false, true, 12, 250, 0, 0);
			// SlgType is limited to 12 characters here against 20 in VesselCertificateLog.
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgType", typeof(System.String), false, false, false, true, 13, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgUpdatedBy", typeof(System.String), false, false, false, true, 14, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgUpdatedByDisplayName", typeof(System.String), false, false, false, true, 15, 100, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 16, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertLogEntity", "SlgUpdatedUtcdate", typeof(Nullable<System.DateTime>), false, false, false, true, 17, 0, 0, 0);
			// VesId is a nullable foreign key in this entity, closing the index run at 18.
			this.AddElementFieldInfo("VesselCertLogEntity", "VesId", typeof(System.String), false, true, false, true, 18, 12, 0, 0);

		}
	}
}
