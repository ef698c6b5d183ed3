/*
 * Registers ORM field metadata for twelve entity types with the LLBLGen Pro FieldInfoProviderBase
 * that FieldInfoProviderCore extends. Each private Init method follows the same pattern. It first
 * ties a field-index enum type to an element name. It then calls AddElementFieldInfo once per
 * field, passing that element name, the field's name and CLR type, four flags (primary key,
 * foreign key, read-only, nullable), the enum value cast to int, and the maximum length, scale and
 * precision. Nothing is returned; the result is state kept inside the base class, and none of
 * these methods reads what another one adds.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Info provider core for the FieldInfoProvider singleton.</summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {				
		/// <summary>
		/// Registers the nine fields of CrwmobilisationCheckListTypeExclusionEntity. MceId is the
		/// only field passed true as the primary-key flag, and MltId and VesId are the two fields
		/// passed true as the foreign-key flag. All nine pass false as the nullable flag, so no
		/// field in this entity is described as accepting null. String fields carry a maximum
		/// length: 12 for the key columns and 20 for the CreatedBy/UpdatedBy pair. The Boolean,
		/// DateTime and Guid fields pass 0, since a length does not apply to them.
		/// </summary>
		private void InitCrwmobilisationCheckListTypeExclusionEntityInfos()
		{
			// The element name string here is repeated verbatim in every AddElementFieldInfo call
			// below, and that text is the only thing tying the enum registration to the field
			// entries. If it is renamed in one place but not the others, fields are filed under an
			// element name the enum was never registered for.
			base.AddFieldIndexEnumForElementName(typeof(CrwmobilisationCheckListTypeExclusionFieldIndex), "CrwmobilisationCheckListTypeExclusionEntity");			
			// Argument order, shared by every call in the file: element name, field name, CLR
			// type, isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, max length,
			// scale, precision. MceCancelled is a non-nullable Boolean, so length, scale and
			// precision are all 0. The read-only flag is false on every call in this file.
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MceCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MceCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MceCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedOn, 0, 0, 0);
			// The slot a field fills comes from the enum cast, not from the call's position. The
			// calls run alphabetically by field name, and each entry goes to its own enum value
			// wherever the call sits. Reordering these lines therefore does not move a field to a
			// different index.
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MceId", typeof(System.String), true, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceId, 12, 0, 0);
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MceUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MceUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedOn, 0, 0, 0);
			// MltId and VesId are both foreign keys with nullable set to false, so the metadata
			// describes each exclusion row as always carrying both references. Both use the same
			// 12-character length as the MceId primary key.
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "MltId", typeof(System.String), false, true, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MltId, 12, 0, 0);
			// Every entity in this file registers a Rowguid field of type Guid, with every flag
			// false. It is never a key and never nullable.
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwmobilisationCheckListTypeExclusionEntity", "VesId", typeof(System.String), false, true, false, false,  (int)CrwmobilisationCheckListTypeExclusionFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fourteen fields of CrwNTBRReasonEntity. NtnId is the primary key. Five
		/// fields are flagged as foreign keys: CrsId, CrwId, NtbId, NtnParentId and SetId. Of
		/// these, only CrwId and SetId are non-nullable. In total, seven fields are nullable.
		/// NtbNotes allows up to 2000 characters, the largest length in this entity.
		/// </summary>
		private void InitCrwNTBRReasonEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwNTBRReasonFieldIndex), "CrwNTBRReasonEntity");			
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "CrsId", typeof(System.String), false, true, false, true,  (int)CrwNTBRReasonFieldIndex.CrsId, 12, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrwNTBRReasonFieldIndex.CrwId, 12, 0, 0);
			// NtbId is a nullable foreign key with length 50, not the 12 used by the other keys.
			// The 50 matches the length given to NtbId as the primary key of
			// CrwNTBRReasonTypeEntity, so a value that fits one side fits the other. If one length
			// is changed, the other needs the same change.
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtbId", typeof(System.String), false, true, false, true,  (int)CrwNTBRReasonFieldIndex.NtbId, 50, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtbNotes", typeof(System.String), false, false, false, true,  (int)CrwNTBRReasonFieldIndex.NtbNotes, 2000, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwNTBRReasonFieldIndex.NtnCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnCreatedBy", typeof(System.String), false, false, false, true,  (int)CrwNTBRReasonFieldIndex.NtnCreatedBy, 20, 0, 0);
			// The CLR type and the nullable flag move together here and in every other call in the
			// file: where a value type is wrapped in Nullable, the flag is true. NtnCreatedOn is
			// nullable, while NtnUpdatedOn further down is a plain DateTime with the flag false.
			// Likewise NtnCreatedBy is nullable but NtnUpdatedBy is not.
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwNTBRReasonFieldIndex.NtnCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnDecisionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwNTBRReasonFieldIndex.NtnDecisionDate, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnId", typeof(System.String), true, false, false, false,  (int)CrwNTBRReasonFieldIndex.NtnId, 12, 0, 0);
			// NtnParentId is flagged as a foreign key and is nullable, so a reason row may have no
			// parent value at all. Its length of 12 equals that of the NtnId key.
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnParentId", typeof(System.String), false, true, false, true,  (int)CrwNTBRReasonFieldIndex.NtnParentId, 12, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwNTBRReasonFieldIndex.NtnUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "NtnUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwNTBRReasonFieldIndex.NtnUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwNTBRReasonFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonEntity", "SetId", typeof(System.String), false, true, false, false,  (int)CrwNTBRReasonFieldIndex.SetId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the eight fields of CrwNTBRReasonTypeEntity. NtbId is the primary key. No
		/// field is flagged as a foreign key, and none is nullable. The two Boolean flags,
		/// NtbDismiss and NtbReverse, therefore always hold true or false and never null. NtbId and
		/// NtbSecNo are both 50 characters long, and NtbDescription is 70.
		/// </summary>
		private void InitCrwNTBRReasonTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwNTBRReasonTypeFieldIndex), "CrwNTBRReasonTypeEntity");			
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbDescription", typeof(System.String), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbDescription, 70, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbDismiss", typeof(System.Boolean), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbDismiss, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbId", typeof(System.String), true, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbId, 50, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbReverse", typeof(System.Boolean), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbReverse, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbSecNo", typeof(System.String), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbSecNo, 50, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "NtbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.NtbUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwNTBRReasonTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwNTBRReasonTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the twenty fields of CRWPersonalDetailsForeignEntity. CrfId is the primary
		/// key, and CrwId and LanId are non-nullable foreign keys. Eleven fields are nullable: the
		/// name parts, the place fields, CrfRank, CrfMarks, CrfEyeColor, CrfHeight and CntId. The
		/// audit fields (created/updated by and on) and CrfCancelled are required.
		/// </summary>
		private void InitCRWPersonalDetailsForeignEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CRWPersonalDetailsForeignFieldIndex), "CRWPersonalDetailsForeignEntity");			
			// CntId is nullable with a maximum length of only 4, the shortest string in the file.
			// It is not flagged as a foreign key, so the metadata records no relation for it.
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CntId", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CntId, 4, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfCancelled", typeof(System.Boolean), false, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrfCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfCountry", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfCountry, 256, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfCreatedBy", typeof(System.String), false, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrfCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrfCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfEyeColor", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfEyeColor, 20, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfForeName", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfForeName, 60, 0, 0);
			// Integer fields pass 0 for scale and 10 for precision. The 10 matches the ten digits
			// of Int32's largest value, 2,147,483,647. CrfHeight is the only numeric field in this
			// entity and may be null.
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfHeight", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfHeight, 0, 0, 10);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfId", typeof(System.String), true, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrfId, 12, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfMarks", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfMarks, 100, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfMiddleName", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfMiddleName, 60, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfRank", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfRank, 256, 0, 0);
			// CrfRegion and CrfTown are limited to 255 characters, while CrfCountry and CrfRank
			// allow 256. Each is passed exactly as written, so input length checks based on this
			// metadata will differ by one between these fields.
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfRegion", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfRegion, 255, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfSurName", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfSurName, 60, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfTown", typeof(System.String), false, false, false, true,  (int)CRWPersonalDetailsForeignFieldIndex.CrfTown, 255, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfUpdatedBy", typeof(System.String), false, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrfUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrfUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "LanId", typeof(System.String), false, true, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.LanId, 12, 0, 0);
			base.AddElementFieldInfo("CRWPersonalDetailsForeignEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CRWPersonalDetailsForeignFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the thirteen fields of CrwportAirportMappingEntity. CpaId is the primary key,
		/// and AicId and PrtId are non-nullable foreign keys. The three free-text fields,
		/// CpaBestRoute, CpaImmigrationRequirements and CpaRemarks, are each nullable with a limit
		/// of 256. CpaDefault and CpaCancelled are non-nullable Booleans.
		/// </summary>
		private void InitCrwportAirportMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwportAirportMappingFieldIndex), "CrwportAirportMappingEntity");			
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "AicId", typeof(System.String), false, true, false, false,  (int)CrwportAirportMappingFieldIndex.AicId, 12, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaBestRoute", typeof(System.String), false, false, false, true,  (int)CrwportAirportMappingFieldIndex.CpaBestRoute, 256, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaDefault", typeof(System.Boolean), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaDefault, 0, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaId", typeof(System.String), true, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaId, 12, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaImmigrationRequirements", typeof(System.String), false, false, false, true,  (int)CrwportAirportMappingFieldIndex.CpaImmigrationRequirements, 256, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaRemarks", typeof(System.String), false, false, false, true,  (int)CrwportAirportMappingFieldIndex.CpaRemarks, 256, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "CpaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.CpaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "PrtId", typeof(System.String), false, true, false, false,  (int)CrwportAirportMappingFieldIndex.PrtId, 12, 0, 0);
			base.AddElementFieldInfo("CrwportAirportMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwportAirportMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the thirteen fields of CrwproficiencyStatusRootGroupEntity. SrgId is the
		/// primary key, and no field is flagged as a foreign key. CrwPid is a plain 20-character
		/// string without a relation flag. No field is nullable, so the five Int32 counts, the
		/// coverage figure and both timestamps always carry values.
		/// </summary>
		private void InitCrwproficiencyStatusRootGroupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwproficiencyStatusRootGroupFieldIndex), "CrwproficiencyStatusRootGroupEntity");			
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "CrwPid", typeof(System.String), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.CrwPid, 20, 0, 0);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgCompetenceGroupName", typeof(System.String), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgCompetenceGroupName, 100, 0, 0);
			// SrgCoverage is the only Decimal in the file, with scale 4 and precision 18. That
			// allows up to 18 significant digits, 4 of them after the decimal point and so at most
			// 14 before it. For example, 12.3456 fits, while 12.34567 has one decimal place too
			// many.
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgCoverage", typeof(System.Decimal), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgCoverage, 0, 4, 18);
			// SrgDisapproved, SrgNotAttempted, SrgOutdated, SrgPending and SrgTotal are all
			// non-nullable Int32 values with precision 10. The metadata holds no relation between
			// them; any rule linking the counts to SrgTotal would have to be enforced outside this
			// registration.
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgDisapproved", typeof(System.Int32), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgDisapproved, 0, 0, 10);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgId", typeof(System.String), true, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgId, 12, 0, 0);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgLastReplicatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgLastReplicatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgLastUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgLastUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgNextRank", typeof(System.Boolean), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgNextRank, 0, 0, 0);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgNotAttempted", typeof(System.Int32), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgNotAttempted, 0, 0, 10);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgOutdated", typeof(System.Int32), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgOutdated, 0, 0, 10);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgPending", typeof(System.Int32), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgPending, 0, 0, 10);
			base.AddElementFieldInfo("CrwproficiencyStatusRootGroupEntity", "SrgTotal", typeof(System.Int32), false, false, false, false,  (int)CrwproficiencyStatusRootGroupFieldIndex.SrgTotal, 0, 0, 10);
		}
		/// <summary>
		/// Registers the thirty-two fields of CrwPromotionHeaderEntity, the largest entity here.
		/// CprId is the primary key. Four fields are flagged as foreign keys: CprPromotionRank,
		/// CriId, CrwId and CrwRnkId. Only CrwId is non-nullable, so a header must name a crew
		/// reference but may leave the other three empty. Most date, assessor and experience fields
		/// are nullable.
		/// </summary>
		private void InitCrwPromotionHeaderEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwPromotionHeaderFieldIndex), "CrwPromotionHeaderEntity");			
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprApprovalDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprApprovalDate, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprApprover", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprApprover, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprAssessmentDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprAssessmentDate, 0, 0, 0);
			// CprAssessmentStatus is a nullable Int32, whereas CprStatus further down is a
			// non-nullable Int32. A header always has a status, but its assessment status may be
			// absent.
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprAssessmentStatus", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprAssessmentStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprAssessor", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprAssessor, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprCrewExcluded", typeof(System.Boolean), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprCrewExcluded, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprEngineType", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprEngineType, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprEngineTypeExp", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprEngineTypeExp, 0, 0, 10);
			// CprExcludedRemarks and CprRejectionReasonNotes each allow up to 2000 characters and
			// may be null. CprCrewExcluded, by contrast, is a required Boolean.
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprExcludedRemarks", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprExcludedRemarks, 2000, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprId", typeof(System.String), true, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprInitiatedBy", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprInitiatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprInitiatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprInitiatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprNextAssessmentDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprNextAssessmentDate, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprPromotionRank", typeof(System.String), false, true, false, true,  (int)CrwPromotionHeaderFieldIndex.CprPromotionRank, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprRejectionReason", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprRejectionReason, 0, 0, 10);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprRejectionReasonNotes", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprRejectionReasonNotes, 2000, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprReviewEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprReviewEnd, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprReviewStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprReviewStart, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprSeaTimeExp", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprSeaTimeExp, 0, 0, 10);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprStatus", typeof(System.Int32), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprStatus, 0, 0, 10);
			// CprStcwavailable is a Nullable<Boolean> flagged nullable, so it can hold true, false
			// or null. The only other three-valued Boolean in the file is RrtIsActive.
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprStcwavailable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprStcwavailable, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.CprUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprVesselType", typeof(System.String), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprVesselType, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CprVesselTypeExp", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwPromotionHeaderFieldIndex.CprVesselTypeExp, 0, 0, 10);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CriId", typeof(System.String), false, true, false, true,  (int)CrwPromotionHeaderFieldIndex.CriId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrwPromotionHeaderFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "CrwRnkId", typeof(System.String), false, true, false, true,  (int)CrwPromotionHeaderFieldIndex.CrwRnkId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwPromotionHeaderFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the nine fields of CrwPromotionMemoEntity. PrmId is the primary key. CprId is
		/// a non-nullable foreign key of length 12, the same type and length that
		/// CrwPromotionHeaderEntity uses for its CprId primary key, so each memo always carries a
		/// header identifier. PrmNotes is a nullable 2000-character field.
		/// </summary>
		private void InitCrwPromotionMemoEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwPromotionMemoFieldIndex), "CrwPromotionMemoEntity");			
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "CprId", typeof(System.String), false, true, false, false,  (int)CrwPromotionMemoFieldIndex.CprId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwPromotionMemoFieldIndex.PrmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwPromotionMemoFieldIndex.PrmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwPromotionMemoFieldIndex.PrmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmId", typeof(System.String), true, false, false, false,  (int)CrwPromotionMemoFieldIndex.PrmId, 12, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmNotes", typeof(System.String), false, false, false, true,  (int)CrwPromotionMemoFieldIndex.PrmNotes, 2000, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwPromotionMemoFieldIndex.PrmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "PrmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwPromotionMemoFieldIndex.PrmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwPromotionMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwPromotionMemoFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the nine fields of CrwrankIndustryTypesMappingEntity. RimId is the primary
		/// key. RnkId is flagged as a foreign key but is nullable. IndustryTypeId is also nullable,
		/// yet it is not flagged as a foreign key, so only the RnkId side carries relation
		/// metadata.
		/// </summary>
		private void InitCrwrankIndustryTypesMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwrankIndustryTypesMappingFieldIndex), "CrwrankIndustryTypesMappingEntity");			
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "IndustryTypeId", typeof(System.String), false, false, false, true,  (int)CrwrankIndustryTypesMappingFieldIndex.IndustryTypeId, 12, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RimCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.RimCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RimCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.RimCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RimCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.RimCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RimId", typeof(System.String), true, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.RimId, 12, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RimUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.RimUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RimUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.RimUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)CrwrankIndustryTypesMappingFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("CrwrankIndustryTypesMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwrankIndustryTypesMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the three fields of CrwrecruitmentTagEntity: the CrtId primary key, a nullable
		/// CrtTagName of up to 250 characters, and Rowguid. It has no foreign keys and no
		/// created/updated fields.
		/// </summary>
		private void InitCrwrecruitmentTagEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwrecruitmentTagFieldIndex), "CrwrecruitmentTagEntity");			
			base.AddElementFieldInfo("CrwrecruitmentTagEntity", "CrtId", typeof(System.String), true, false, false, false,  (int)CrwrecruitmentTagFieldIndex.CrtId, 12, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTagEntity", "CrtTagName", typeof(System.String), false, false, false, true,  (int)CrwrecruitmentTagFieldIndex.CrtTagName, 250, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTagEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwrecruitmentTagFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Registers the sixteen fields of CrwrecruitmentTrackingEntity. RchId is the primary key.
		/// CplIdRecruiter, CrwId and SetId are flagged as foreign keys, and only CrwId is
		/// non-nullable. RecruiterId is a separate nullable 20-character string with no foreign-key
		/// flag, so it carries no relation metadata, unlike CplIdRecruiter.
		/// </summary>
		private void InitCrwrecruitmentTrackingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwrecruitmentTrackingFieldIndex), "CrwrecruitmentTrackingEntity");			
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "CplIdRecruiter", typeof(System.String), false, true, false, true,  (int)CrwrecruitmentTrackingFieldIndex.CplIdRecruiter, 12, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrwrecruitmentTrackingFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchCreatedOn, 0, 0, 0);
			// RchEndDate and RchJoinedDate are nullable. RchStartDate and RchStatusChangedOn are
			// required DateTime values, so every tracking row has a start date but may have no end
			// or join date.
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwrecruitmentTrackingFieldIndex.RchEndDate, 0, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchId", typeof(System.String), true, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchId, 12, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchJoinedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwrecruitmentTrackingFieldIndex.RchJoinedDate, 0, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchStartDate", typeof(System.DateTime), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchStartDate, 0, 0, 0);
			// RchStatus is a nullable Int32 with precision 10, so a tracking row may have no
			// status value. This differs from CprStatus on the promotion header, which is
			// required.
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchStatus", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrwrecruitmentTrackingFieldIndex.RchStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchStatusChangedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchStatusChangedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RchUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.RchUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "RecruiterId", typeof(System.String), false, false, false, true,  (int)CrwrecruitmentTrackingFieldIndex.RecruiterId, 20, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwrecruitmentTrackingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwrecruitmentTrackingEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrwrecruitmentTrackingFieldIndex.SetId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the nine fields of CrwReliefRulesTemplateEntity. RrtId is the primary key, and
		/// no field is flagged as a foreign key. Unlike the other entities with audit fields, all
		/// four created/updated fields here are nullable. RrtName, at 60 characters, is the only
		/// required text field besides the key. RrtIsActive may be true, false or null.
		/// </summary>
		private void InitCrwReliefRulesTemplateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwReliefRulesTemplateFieldIndex), "CrwReliefRulesTemplateEntity");			
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwReliefRulesTemplateFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtCreatedBy", typeof(System.String), false, false, false, true,  (int)CrwReliefRulesTemplateFieldIndex.RrtCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwReliefRulesTemplateFieldIndex.RrtCreatedOn, 0, 0, 0);
			// RrtDesc is a nullable text field of up to 200 characters. RrtName two lines below is
			// required, so a template may lack a description but not a name.
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtDesc", typeof(System.String), false, false, false, true,  (int)CrwReliefRulesTemplateFieldIndex.RrtDesc, 200, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtId", typeof(System.String), true, false, false, false,  (int)CrwReliefRulesTemplateFieldIndex.RrtId, 12, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrwReliefRulesTemplateFieldIndex.RrtIsActive, 0, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtName", typeof(System.String), false, false, false, false,  (int)CrwReliefRulesTemplateFieldIndex.RrtName, 60, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrwReliefRulesTemplateFieldIndex.RrtUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwReliefRulesTemplateEntity", "RrtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrwReliefRulesTemplateFieldIndex.RrtUpdatedOn, 0, 0, 0);
		}
    }
}
