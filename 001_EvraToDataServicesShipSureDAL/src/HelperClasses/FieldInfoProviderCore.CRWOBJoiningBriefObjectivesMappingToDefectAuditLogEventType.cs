/*
 * Registers the column metadata for twelve entity types with the LLBLGen Pro field-info provider
 * base, starting with the CRWOB joining-brief objectives mapping and ending with the defect
 * audit-log event type. Each private Init method does the same two things. It first ties a
 * FieldIndex enum to an entity name string. It then adds one field info per column: field name,
 * .NET type, primary-key, foreign-key, read-only and nullable flags, enum slot, maximum length,
 * scale and precision. The entity name string is the key that groups an enum with its fields, so
 * it must be spelled the same in every call of a method. No field in any method is flagged
 * read-only.
 */
using System;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBJoiningBriefObjectivesMappingEntityInfos()
		{
			// The enum registered here supplies the slot numbers that the calls below cast to int.
			// The literal "CRWOBJoiningBriefObjectivesMappingEntity" must match the element name
			// in each AddElementFieldInfo call exactly, or those fields would be stored under a
			// different key from this enum.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBJoiningBriefObjectivesMappingFieldIndex), "CRWOBJoiningBriefObjectivesMappingEntity");
			// After the type, the arguments follow LLBLGen's AddElementFieldInfo order: primary
			// key, foreign key, read-only, nullable, field index, maximum length, scale,
			// precision. This field is therefore a non-nullable string of at most 20 characters
			// with no key role.
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CboCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedBy, 20, 0, 0);
			// Scale and precision are 0 for DateTime and the other non-numeric types, because
			// those settings only carry meaning for decimal and integer columns. Length is 0
			// because it applies only to strings.
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CboCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedOn, 0, 0, 0);
			// CboId is the single field of this entity whose first flag is true, making it the
			// primary key. It is a non-nullable 12-character string.
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CboId", typeof(System.String), true, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CboIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CboUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CboUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedOn, 0, 0, 0);
			// CjbId and CojId have both the foreign-key and nullable flags set, so the metadata
			// allows a mapping row with either reference left null.
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CjbId", typeof(System.String), false, true, false, true,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CjbId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "CojId", typeof(System.String), false, true, false, true,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.CojId, 12, 0, 0);
			// Rowguid is a non-nullable Guid. Every entity in this class registers one in the same
			// form.
			this.AddElementFieldInfo("CRWOBJoiningBriefObjectivesMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBJoiningBriefObjectivesMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBTeamBerthAccessEntityInfos()
		{
			// The field calls below run in alphabetical order of field name, not in enum order.
			// Each field's slot comes from its cast enum value, so reordering these lines leaves
			// the slots unchanged.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBTeamBerthAccessFieldIndex), "CRWOBTeamBerthAccessEntity");
			// CthId, SvlId and VesId are the three foreign keys of this entity, and all three are
			// nullable.
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "CthId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.CthId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "SvlId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.SvlId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.TbaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.TbaCreatedOn, 0, 0, 0);
			// TbaId is the primary key: a non-nullable 12-character string.
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaId", typeof(System.String), true, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.TbaId, 12, 0, 0);
			// TbaIsAppraiser and the four Tbl flags further down are Nullable<bool> with the
			// nullable flag set, so null is a third state beside true and false. TbaIsDeleted, by
			// contrast, is a plain non-nullable bool.
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaIsAppraiser", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.TbaIsAppraiser, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.TbaIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.TbaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TbaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamBerthAccessFieldIndex.TbaUpdatedOn, 0, 0, 0);
			// This field and the three after it use a Tbl prefix where the rest of the entity uses
			// Tba. The field name string and the enum member are spelled alike, so a rename has to
			// change both together.
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TblIsApprover", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.TblIsApprover, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TblIsSignOff", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.TblIsSignOff, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TblWkrapprover", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.TblWkrapprover, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "TblWkrdataAdmin", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.TblWkrdataAdmin, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamBerthAccessEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamBerthAccessFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBTeamCrewDetailEntityInfos()
		{
			// The crew-detail entity carries six foreign keys: CrwId, CrwIdTp, CtdId, CthId, SetId
			// and VesId. Each is a nullable 12-character string.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBTeamCrewDetailFieldIndex), "CRWOBTeamCrewDetailEntity");
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.CrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "CtdId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.CtdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "CthId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.CthId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.SetId, 12, 0, 0);
			// TcdActive is a required bool, so the metadata gives it no null state.
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdActive", typeof(System.Boolean), false, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.TcdActive, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.TcdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.TcdCreatedOn, 0, 0, 0);
			// A maximum length of 2147483647 is int.MaxValue. Unlike the 20-character audit
			// columns, no practical length cap is recorded for this description.
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdDescription", typeof(System.String), false, false, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.TcdDescription, 2147483647, 0, 0);
			// TcdId is the primary key. It is the only field in this entity with the first flag
			// set.
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdId", typeof(System.String), true, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.TcdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.TcdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "TcdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamCrewDetailFieldIndex.TcdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamCrewDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamCrewDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBTeamDetailEntityInfos()
		{
			// The team-detail entity follows the same pattern: enum first, then one call per field
			// in alphabetical order.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBTeamDetailFieldIndex), "CRWOBTeamDetailEntity");
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdActive", typeof(System.Boolean), false, false, false, false,  (int)CRWOBTeamDetailFieldIndex.CtdActive, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamDetailFieldIndex.CtdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamDetailFieldIndex.CtdCreatedOn, 0, 0, 0);
			// CtdId is the primary key here. In the crew-detail entity above, a field with the
			// same name is registered as a nullable foreign key.
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdId", typeof(System.String), true, false, false, false,  (int)CRWOBTeamDetailFieldIndex.CtdId, 12, 0, 0);
			// CtdSequence is a nullable decimal with scale 2 and precision 18. That allows 18
			// digits in total with 2 after the point, so the largest magnitude is
			// 9999999999999999.99 (16 integer digits). A value such as 12.345 has more fractional
			// digits than the recorded scale.
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdSequence", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CRWOBTeamDetailFieldIndex.CtdSequence, 0, 2, 18);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamDetailFieldIndex.CtdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CtdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamDetailFieldIndex.CtdUpdatedOn, 0, 0, 0);
			// CthId, SvlId and VesId are nullable foreign keys, the same three that the
			// berth-access entity registers.
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "CthId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamDetailFieldIndex.CthId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBTeamDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "SvlId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamDetailFieldIndex.SvlId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamDetailFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBTeamHierarchyEntityInfos()
		{
			// The hierarchy entity registers a parent reference next to its own key and one vessel
			// foreign key.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBTeamHierarchyFieldIndex), "CRWOBTeamHierarchyEntity");
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthActive", typeof(System.Boolean), false, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.CthActive, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.CthCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.CthCreatedOn, 0, 0, 0);
			// CthDescription is capped at 2000 characters and may be null.
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthDescription", typeof(System.String), false, false, false, true,  (int)CRWOBTeamHierarchyFieldIndex.CthDescription, 2000, 0, 0);
			// CthId is the primary key of this entity. Other entities in this class register it as
			// a foreign key.
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthId", typeof(System.String), true, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.CthId, 12, 0, 0);
			// CthIdParent is a nullable 12-character string, but its foreign-key flag is false,
			// unlike VesId below. The metadata therefore records no key relation for it.
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthIdParent", typeof(System.String), false, false, false, true,  (int)CRWOBTeamHierarchyFieldIndex.CthIdParent, 12, 0, 0);
			// CthTeamLevel is a string with length int.MaxValue, so the metadata puts no practical
			// limit on it.
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthTeamLevel", typeof(System.String), false, false, false, true,  (int)CRWOBTeamHierarchyFieldIndex.CthTeamLevel, 2147483647, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthTeamName", typeof(System.String), false, false, false, true,  (int)CRWOBTeamHierarchyFieldIndex.CthTeamName, 500, 0, 0);
			// CthTeamSequenceNo is a nullable Int32 with precision 10, which is the digit count of
			// int.MaxValue (2147483647).
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthTeamSequenceNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CRWOBTeamHierarchyFieldIndex.CthTeamSequenceNo, 0, 0, 10);
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.CthUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "CthUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.CthUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBTeamHierarchyFieldIndex.Rowguid, 0, 0, 0);
			// VesId is this entity's only flagged foreign key, and it is nullable.
			this.AddElementFieldInfo("CRWOBTeamHierarchyEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CRWOBTeamHierarchyFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBTransactionAccountCodeMappingEntityInfos()
		{
			// The transaction-account-code mapping has only one flagged foreign key,
			// OblIdTransactionType. The other Id-named strings are plain nullable columns.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBTransactionAccountCodeMappingFieldIndex), "CRWOBTransactionAccountCodeMappingEntity");
			// ChdId and ChhId are nullable 12-character strings whose foreign-key flag is false.
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "ChdId", typeof(System.String), false, false, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.ChdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "ChhId", typeof(System.String), false, false, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.ChhId, 12, 0, 0);
			// CoyId is limited to 4 characters and JrnType to 2, both far narrower than the
			// 12-character Ids. A longer value exceeds the recorded maximum length.
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "JrnType", typeof(System.String), false, false, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.JrnType, 2, 0, 0);
			// OblIdTransactionType is a nullable foreign key. The vessel-transaction mapping below
			// registers a field with the same name in the same way.
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OblIdTransactionType", typeof(System.String), false, true, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OblIdTransactionType, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedOn, 0, 0, 0);
			// OtaDeleted and OtaSplitTransaction are Nullable<bool>. Deletion flags such as
			// CboIsDeleted and OvtDeleted in other entities are plain non-nullable bools.
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaDeleted, 0, 0, 0);
			// OtaId is the primary key of the mapping.
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaId", typeof(System.String), true, false, false, false,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaId, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaSplitTransaction", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaSplitTransaction, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "OtaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBTransactionAccountCodeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBTransactionAccountCodeMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitCRWOBVesselTransactionMappingEntityInfos()
		{
			// The vessel-transaction mapping has three foreign keys. Only VesId is required; the
			// two Obl references are nullable.
			this.AddFieldIndexEnumForElementName(typeof(CRWOBVesselTransactionMappingFieldIndex), "CRWOBVesselTransactionMappingEntity");
			// OblIdAccountType and OblIdTransactionType both have the foreign-key and nullable
			// flags set.
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OblIdAccountType", typeof(System.String), false, true, false, true,  (int)CRWOBVesselTransactionMappingFieldIndex.OblIdAccountType, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OblIdTransactionType", typeof(System.String), false, true, false, true,  (int)CRWOBVesselTransactionMappingFieldIndex.OblIdTransactionType, 12, 0, 0);
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtCreatedOn, 0, 0, 0);
			// OvtDeleted is a required bool, unlike the nullable OtaDeleted above.
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtDeleted", typeof(System.Boolean), false, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtDeleted, 0, 0, 0);
			// OvtId is the primary key.
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtId", typeof(System.String), true, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtId, 12, 0, 0);
			// OvtSortOrder is a nullable Int32 with precision 10 and scale 0. The same settings
			// are used for CthTeamSequenceNo and DalSortOrder.
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtSortOrder, 0, 0, 10);
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "OvtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.Rowguid, 0, 0, 0);
			// VesId has the foreign-key flag set but the nullable flag cleared, so the metadata
			// requires a value in every row of this entity. Elsewhere VesId is usually registered
			// as nullable.
			this.AddElementFieldInfo("CRWOBVesselTransactionMappingEntity", "VesId", typeof(System.String), false, true, false, false,  (int)CRWOBVesselTransactionMappingFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitDaughterCraftMovementDetailEntityInfos()
		{
			// The daughter-craft movement entity has no field with the foreign-key flag set,
			// including its two vessel references.
			this.AddFieldIndexEnumForElementName(typeof(DaughterCraftMovementDetailFieldIndex), "DaughterCraftMovementDetailEntity");
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmCreatedBy", typeof(System.String), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmCreatedOn, 0, 0, 0);
			// DcmEndDate and DcmStartDate are Nullable<DateTime>, so either end of the period may
			// be absent at the metadata level.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)DaughterCraftMovementDetailFieldIndex.DcmEndDate, 0, 0, 0);
			// DcmId is the primary key.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmId", typeof(System.String), true, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmId, 12, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmIsActive", typeof(System.Boolean), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmIsActive, 0, 0, 0);
			// DcmRemarks is a nullable string capped at 2000 characters.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmRemarks", typeof(System.String), false, false, false, true,  (int)DaughterCraftMovementDetailFieldIndex.DcmRemarks, 2000, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)DaughterCraftMovementDetailFieldIndex.DcmStartDate, 0, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmUpdatedBy", typeof(System.String), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedOn, 0, 0, 0);
			// DcmUpdatedOnUtc is a separate required DateTime kept alongside DcmUpdatedOn. Both
			// must hold values.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "DcmUpdatedOnUtc", typeof(System.DateTime), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedOnUtc, 0, 0, 0);
			// RoleIdentifier is nullable here but required in the defect audit-log entity below,
			// even though both are 20-character strings.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)DaughterCraftMovementDetailFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.Rowguid, 0, 0, 0);
			// VesId and VesIdAssignedTo are required 12-character strings. Neither has the
			// foreign-key flag set.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "VesId", typeof(System.String), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "VesIdAssignedTo", typeof(System.String), false, false, false, false,  (int)DaughterCraftMovementDetailFieldIndex.VesIdAssignedTo, 12, 0, 0);
			// VlkIdAssignmentType and VlkIdReason are nullable and carry no key flags.
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "VlkIdAssignmentType", typeof(System.String), false, false, false, true,  (int)DaughterCraftMovementDetailFieldIndex.VlkIdAssignmentType, 12, 0, 0);
			this.AddElementFieldInfo("DaughterCraftMovementDetailEntity", "VlkIdReason", typeof(System.String), false, false, false, true,  (int)DaughterCraftMovementDetailFieldIndex.VlkIdReason, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitDefectActionTakenEntityInfos()
		{
			// The defect-action entity has one required foreign key, DwoId, and a required action
			// text.
			this.AddFieldIndexEnumForElementName(typeof(DefectActionTakenFieldIndex), "DefectActionTakenEntity");
			// DatAction is non-nullable and capped at 1000 characters.
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatAction", typeof(System.String), false, false, false, false,  (int)DefectActionTakenFieldIndex.DatAction, 1000, 0, 0);
			// DatActionDate may be null, while DatCreatedOn and DatUpdatedOn are required.
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatActionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)DefectActionTakenFieldIndex.DatActionDate, 0, 0, 0);
			// DatCleared is a required bool. DatIsSystemInput further down is Nullable<bool>.
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatCleared", typeof(System.Boolean), false, false, false, false,  (int)DefectActionTakenFieldIndex.DatCleared, 0, 0, 0);
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatCreatedBy", typeof(System.String), false, false, false, false,  (int)DefectActionTakenFieldIndex.DatCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DefectActionTakenFieldIndex.DatCreatedOn, 0, 0, 0);
			// DatId is the primary key.
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatId", typeof(System.String), true, false, false, false,  (int)DefectActionTakenFieldIndex.DatId, 12, 0, 0);
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatIsSystemInput", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)DefectActionTakenFieldIndex.DatIsSystemInput, 0, 0, 0);
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatUpdatedBy", typeof(System.String), false, false, false, false,  (int)DefectActionTakenFieldIndex.DatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectActionTakenEntity", "DatUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DefectActionTakenFieldIndex.DatUpdatedOn, 0, 0, 0);
			// DwoId is a foreign key whose nullable flag is cleared, so every action row must
			// reference a value.
			this.AddElementFieldInfo("DefectActionTakenEntity", "DwoId", typeof(System.String), false, true, false, false,  (int)DefectActionTakenFieldIndex.DwoId, 12, 0, 0);
			this.AddElementFieldInfo("DefectActionTakenEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DefectActionTakenFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitDefectAttributeLookupEntityInfos()
		{
			// The attribute-lookup entity has no created-by or created-on fields. Its update
			// fields are nullable, unlike those of the other entities in this class.
			this.AddFieldIndexEnumForElementName(typeof(DefectAttributeLookupFieldIndex), "DefectAttributeLookupEntity");
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalActive", typeof(System.Boolean), false, false, false, false,  (int)DefectAttributeLookupFieldIndex.DalActive, 0, 0, 0);
			// The text columns here have different caps: description 500, lookup code and name
			// 250, short code 100. All of them are nullable.
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalDescription", typeof(System.String), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalDescription, 500, 0, 0);
			// DalId is the primary key. It has no foreign keys next to it.
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalId", typeof(System.String), true, false, false, false,  (int)DefectAttributeLookupFieldIndex.DalId, 12, 0, 0);
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalLookupCode", typeof(System.String), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalLookupCode, 250, 0, 0);
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalName", typeof(System.String), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalName, 250, 0, 0);
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalShortCode", typeof(System.String), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalShortCode, 100, 0, 0);
			// DalSortOrder is a nullable Int32 with precision 10.
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalSortOrder, 0, 0, 10);
			// DalUpdatedBy is a nullable string, and DalUpdatedOn is Nullable<DateTime> with the
			// nullable flag set.
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalUpdatedBy", typeof(System.String), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "DalUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)DefectAttributeLookupFieldIndex.DalUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DefectAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DefectAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitDefectAuditLogEntityInfos()
		{
			// The defect audit-log entity has three required foreign keys: DaeId, DwoId and VesId.
			this.AddFieldIndexEnumForElementName(typeof(DefectAuditLogFieldIndex), "DefectAuditLogEntity");
			// AppId is nullable and has no key flags.
			this.AddElementFieldInfo("DefectAuditLogEntity", "AppId", typeof(System.String), false, false, false, true,  (int)DefectAuditLogFieldIndex.AppId, 12, 0, 0);
			// DaeId is a required foreign key. It shares its name and 12-character width with the
			// primary key of DefectAuditLogEventTypeEntity, which is registered last.
			this.AddElementFieldInfo("DefectAuditLogEntity", "DaeId", typeof(System.String), false, true, false, false,  (int)DefectAuditLogFieldIndex.DaeId, 12, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflCreatedBy", typeof(System.String), false, false, false, false,  (int)DefectAuditLogFieldIndex.DflCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DefectAuditLogFieldIndex.DflCreatedOn, 0, 0, 0);
			// DflDescription is required and capped at 250 characters.
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflDescription", typeof(System.String), false, false, false, false,  (int)DefectAuditLogFieldIndex.DflDescription, 250, 0, 0);
			// DflId is the primary key.
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflId", typeof(System.String), true, false, false, false,  (int)DefectAuditLogFieldIndex.DflId, 12, 0, 0);
			// DflNewId and DflOldId are nullable 12-character strings. DflNewValue and DflOldValue
			// are nullable strings with length int.MaxValue, so only the value columns are
			// effectively unbounded.
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflNewId", typeof(System.String), false, false, false, true,  (int)DefectAuditLogFieldIndex.DflNewId, 12, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflNewValue", typeof(System.String), false, false, false, true,  (int)DefectAuditLogFieldIndex.DflNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflOldId", typeof(System.String), false, false, false, true,  (int)DefectAuditLogFieldIndex.DflOldId, 12, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflOldValue", typeof(System.String), false, false, false, true,  (int)DefectAuditLogFieldIndex.DflOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflUpdatedBy", typeof(System.String), false, false, false, false,  (int)DefectAuditLogFieldIndex.DflUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DefectAuditLogFieldIndex.DflUpdatedOn, 0, 0, 0);
			// DflUpdatedUtc is a required DateTime stored beside DflUpdatedOn.
			this.AddElementFieldInfo("DefectAuditLogEntity", "DflUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)DefectAuditLogFieldIndex.DflUpdatedUtc, 0, 0, 0);
			// DwoId is a required foreign key, registered the same way as in the defect-action
			// entity.
			this.AddElementFieldInfo("DefectAuditLogEntity", "DwoId", typeof(System.String), false, true, false, false,  (int)DefectAuditLogFieldIndex.DwoId, 12, 0, 0);
			// RoleIdentifier is required here, with a limit of 20 characters.
			this.AddElementFieldInfo("DefectAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  (int)DefectAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DefectAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key, so an audit row cannot leave the vessel reference
			// null.
			this.AddElementFieldInfo("DefectAuditLogEntity", "VesId", typeof(System.String), false, true, false, false,  (int)DefectAuditLogFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Method which initializes the sorted list with the fields of the FieldInfos. All fieldinfos of all elements are stored under their element name</summary>
		private void InitDefectAuditLogEventTypeEntityInfos()
		{
			// The event-type entity is registered last. All seven of its fields are non-nullable,
			// and none has the foreign-key flag set.
			this.AddFieldIndexEnumForElementName(typeof(DefectAuditLogEventTypeFieldIndex), "DefectAuditLogEventTypeEntity");
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "DaeCreatedBy", typeof(System.String), false, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.DaeCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "DaeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.DaeCreatedOn, 0, 0, 0);
			// DaeId is the primary key. The audit-log entity above registers a foreign key of the
			// same name.
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "DaeId", typeof(System.String), true, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.DaeId, 12, 0, 0);
			// DaeName is a required string of at most 100 characters.
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "DaeName", typeof(System.String), false, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.DaeName, 100, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "DaeUpdatedBy", typeof(System.String), false, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.DaeUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "DaeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.DaeUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DefectAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DefectAuditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
