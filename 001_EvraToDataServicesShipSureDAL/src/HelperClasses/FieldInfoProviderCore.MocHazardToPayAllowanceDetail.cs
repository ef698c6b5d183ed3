/*
 * Registers column metadata for ten entities with the ORM's field-info store, one private method
 * per entity. Each method names the entity, ties it to its field-index enum, then adds one record
 * per field. Each record gives the .NET type, whether the field is primary key, foreign key,
 * read-only or nullable, its enum index, and its length, scale and precision. The methods take no
 * arguments, return nothing and read no state of their own. All they share is the element name
 * strings and the enum types they pass to the base class.
 */
using System;
using System.Data.Common;


using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the ElementFieldInfoProvider. This class is read-only and thread-safe.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitMocHazardEntityInfos
		/// <summary>Inits MocHazardEntity's FieldInfo objects</summary>
		private void InitMocHazardEntityInfos()
		{
			// Links the MocHazardFieldIndex enum to the element name before any field is added, as
			// every method here does. Each following call repeats the same name string, so a
			// misspelt copy would file that field under a different element.
			this.AddFieldIndexEnumForElementName(typeof(MocHazardFieldIndex), "MocHazardEntity");
			// In LLBLGen's AddElementFieldInfo the four flags are, in order, isPrimaryKey,
			// isForeignKey, isReadOnly and isNullable. ModId is therefore a nullable foreign key
			// with a maximum length of 12, and scale and precision are 0 because it is not
			// numeric.
			this.AddElementFieldInfo("MocHazardEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocHazardFieldIndex.ModId, 12, 0, 0);
			// The Nullable<Boolean> type and the trailing true nullable flag agree. Where a bit
			// field is plain Boolean, as MsaDeleted is further down, the flag is false.
			this.AddElementFieldInfo("MocHazardEntity", "MohActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocHazardFieldIndex.MohActive, 0, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohConsequences", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohConsequences, 2000, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohControls", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohControls, 2000, 0, 0);
			// The CreatedBy/CreatedOn and UpdatedBy/UpdatedOn pairs are declared non-nullable in
			// every entity except CrwseagullCategoryEntity. The user-name columns hold up to 20
			// characters, and the timestamps use plain, non-nullable DateTime.
			this.AddElementFieldInfo("MocHazardEntity", "MohCreatedBy", typeof(System.String), false, false, false, false, (int)MocHazardFieldIndex.MohCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocHazardFieldIndex.MohCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocHazardFieldIndex.MohDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohDescription", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohDescription, 2000, 0, 0);
			// MohId is the only field in this method with the primary-key flag set, and it is
			// non-nullable. Every method in this class declares exactly one primary key, always a
			// string of length 12.
			this.AddElementFieldInfo("MocHazardEntity", "MohId", typeof(System.String), true, false, false, false, (int)MocHazardFieldIndex.MohId, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohInitialLikelihood", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohInitialLikelihood, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohInitialSeverity", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohInitialSeverity, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohIsAdditionalHazard", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocHazardFieldIndex.MohIsAdditionalHazard, 0, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohLikelihood", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohLikelihood, 12, 0, 0);
			// For Int32 fields the precision is 10 and the length 0. Ten digits is enough to hold
			// Int32.MaxValue, 2147483647.
			this.AddElementFieldInfo("MocHazardEntity", "MohNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)MocHazardFieldIndex.MohNo, 0, 0, 10);
			this.AddElementFieldInfo("MocHazardEntity", "MohSeverity", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohSeverity, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohUpdatedBy", typeof(System.String), false, false, false, false, (int)MocHazardFieldIndex.MohUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "MohUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocHazardFieldIndex.MohUpdatedOn, 0, 0, 0);
			// The UpdatedSite fields in this class all have a maximum length of 1, so they hold a
			// single character or null.
			this.AddElementFieldInfo("MocHazardEntity", "MohUpdatedSite", typeof(System.String), false, false, false, true, (int)MocHazardFieldIndex.MohUpdatedSite, 1, 0, 0);
			// MrkId is flagged as a foreign key here, and it is also the name of the primary key
			// of MocRiskAssessmentEntity, which is registered next.
			this.AddElementFieldInfo("MocHazardEntity", "MrkId", typeof(System.String), false, true, false, true, (int)MocHazardFieldIndex.MrkId, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "RagId", typeof(System.String), false, true, false, true, (int)MocHazardFieldIndex.RagId, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "RahId", typeof(System.String), false, true, false, true, (int)MocHazardFieldIndex.RahId, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "RavId", typeof(System.String), false, true, false, true, (int)MocHazardFieldIndex.RavId, 12, 0, 0);
			this.AddElementFieldInfo("MocHazardEntity", "RghId", typeof(System.String), false, true, false, true, (int)MocHazardFieldIndex.RghId, 12, 0, 0);
			// Rowguid is a non-nullable Guid here and in most entities. CrwseagullCategoryEntity
			// is the one exception, where it is Nullable<Guid>.
			this.AddElementFieldInfo("MocHazardEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocHazardFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		
		#region InitMocRiskAssessmentEntityInfos
		/// <summary>Inits MocRiskAssessmentEntity's FieldInfo objects</summary>
		private void InitMocRiskAssessmentEntityInfos()
		{
			// The MocRiskAssessmentFieldIndex enum supplies the index for every field below. An
			// index comes from the enum member cast to int, not from the order of the calls, so
			// the calls can be reordered without changing any index.
			this.AddFieldIndexEnumForElementName(typeof(MocRiskAssessmentFieldIndex), "MocRiskAssessmentEntity");
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocRiskAssessmentFieldIndex.ModId, 12, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkCreatedBy", typeof(System.String), false, false, false, false, (int)MocRiskAssessmentFieldIndex.MrkCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocRiskAssessmentFieldIndex.MrkCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkDeleted, 0, 0, 0);
			// MrkId is the primary key: the first flag is set and the nullable flag is cleared.
			// The other identifier fields in this method are foreign keys or plain strings.
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkId", typeof(System.String), true, false, false, false, (int)MocRiskAssessmentFieldIndex.MrkId, 12, 0, 0);
			// MrkInterval and MrkRefNo are both nullable Int32 fields with precision 10, so a
			// missing value is stored as null rather than 0.
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkInterval", typeof(Nullable<System.Int32>), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkInterval, 0, 0, 10);
			// MrkLastAss and MrkNextAss are nullable DateTime fields, and nothing here links their
			// values. Any rule such as the next date following the last is not expressed in this
			// metadata.
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkLastAss", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkLastAss, 0, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkNextAss", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkNextAss, 0, 0, 0);
			// MrkOriginator has a maximum length of 1, the same as the UpdatedSite fields.
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkOriginator", typeof(System.String), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkOriginator, 1, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkRefNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkRefNo, 0, 0, 10);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkSystemAreaId", typeof(System.String), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkSystemAreaId, 12, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkUpdatedBy", typeof(System.String), false, false, false, false, (int)MocRiskAssessmentFieldIndex.MrkUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocRiskAssessmentFieldIndex.MrkUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkUpdatedSite", typeof(System.String), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkUpdatedSite, 1, 0, 0);
			// MrkWorkActivityDescription allows 150 characters, far less than the 2000 used for
			// most description fields in this class.
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkWorkActivityDescription", typeof(System.String), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkWorkActivityDescription, 150, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "MrkWorkActivityId", typeof(System.String), false, false, false, true, (int)MocRiskAssessmentFieldIndex.MrkWorkActivityId, 12, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "RagId", typeof(System.String), false, true, false, true, (int)MocRiskAssessmentFieldIndex.RagId, 12, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "RavId", typeof(System.String), false, true, false, true, (int)MocRiskAssessmentFieldIndex.RavId, 12, 0, 0);
			this.AddElementFieldInfo("MocRiskAssessmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocRiskAssessmentFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		
		#region InitMocSpecificAttributeEntityInfos
		/// <summary>Inits MocSpecificAttributeEntity's FieldInfo objects</summary>
		private void InitMocSpecificAttributeEntityInfos()
		{
			// MocSpecificAttributeEntity is registered with no nullable Deleted flag. Its
			// MsaDeleted is a plain Boolean, so unlike in the three entities above it must always
			// have a value.
			this.AddFieldIndexEnumForElementName(typeof(MocSpecificAttributeFieldIndex), "MocSpecificAttributeEntity");
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MoaId", typeof(System.String), false, true, false, true, (int)MocSpecificAttributeFieldIndex.MoaId, 12, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MoaIdStatus", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MoaIdStatus, 12, 0, 0);
			// The Mod-prefixed text fields here are ordinary nullable strings with lengths from
			// 100 to 500. None of them sets the foreign-key flag.
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "ModCompany", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.ModCompany, 500, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "ModCrewName", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.ModCrewName, 500, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "ModIdentityNo", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.ModIdentityNo, 100, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "ModPosition", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.ModPosition, 200, 0, 0);
			// A maximum length of 2147483647 equals Int32.MaxValue and is far larger than any
			// other length here. The same value appears on MsaValueText, MtaAction and
			// MtpDescription.
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaComments", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MsaComments, 2147483647, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaCreatedBy", typeof(System.String), false, false, false, false, (int)MocSpecificAttributeFieldIndex.MsaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocSpecificAttributeFieldIndex.MsaCreatedOn, 0, 0, 0);
			// MsaDeleted is a non-nullable Boolean with the nullable flag false, unlike MohDeleted
			// and MrkDeleted, which are nullable.
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaDeleted", typeof(System.Boolean), false, false, false, false, (int)MocSpecificAttributeFieldIndex.MsaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaId", typeof(System.String), true, false, false, false, (int)MocSpecificAttributeFieldIndex.MsaId, 12, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaRefId", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MsaRefId, 12, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaUpdatedBy", typeof(System.String), false, false, false, false, (int)MocSpecificAttributeFieldIndex.MsaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocSpecificAttributeFieldIndex.MsaUpdatedOn, 0, 0, 0);
			// The four MsaValue fields have different types: Boolean, DateTime, Int32 and String.
			// All are nullable, and this metadata imposes nothing on how many of them are filled.
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaValueBit", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MsaValueBit, 0, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaValueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MsaValueDate, 0, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaValueInt", typeof(Nullable<System.Int32>), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MsaValueInt, 0, 0, 10);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "MsaValueText", typeof(System.String), false, false, false, true, (int)MocSpecificAttributeFieldIndex.MsaValueText, 2147483647, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocSpecificAttributeFieldIndex.Rowguid, 0, 0, 0);
			// SsmId and VesId are the only foreign keys in this entity besides MoaId, and all
			// three are nullable strings of length 12.
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "SsmId", typeof(System.String), false, true, false, true, (int)MocSpecificAttributeFieldIndex.SsmId, 12, 0, 0);
			this.AddElementFieldInfo("MocSpecificAttributeEntity", "VesId", typeof(System.String), false, true, false, true, (int)MocSpecificAttributeFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		
		#region InitMOCTaskActionEntityInfos
		/// <summary>Inits MOCTaskActionEntity's FieldInfo objects</summary>
		private void InitMOCTaskActionEntityInfos()
		{
			// MOCTaskActionEntity's registration uses the upper-case MOC spelling in both the enum
			// type and the element name. The two must keep matching each other exactly.
			this.AddFieldIndexEnumForElementName(typeof(MOCTaskActionFieldIndex), "MOCTaskActionEntity");
			// MtaAction is non-nullable yet has the Int32.MaxValue length. Every field of this
			// entity has its nullable flag cleared.
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaAction", typeof(System.String), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaAction, 2147483647, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaActionDate", typeof(System.DateTime), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaActionDate, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaCreatedBy", typeof(System.String), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaDeleted", typeof(System.Boolean), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaId", typeof(System.String), true, false, false, false, (int)MOCTaskActionFieldIndex.MtaId, 12, 0, 0);
			// MtaIsClear is a plain, non-nullable Boolean, like MtaDeleted, so both always carry
			// true or false.
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaIsClear", typeof(System.Boolean), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaIsClear, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaUpdatedBy", typeof(System.String), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtaUserId", typeof(System.String), false, false, false, false, (int)MOCTaskActionFieldIndex.MtaUserId, 20, 0, 0);
			// MtdId and VesId are foreign keys with the nullable flag false, so a task action
			// always carries both. MtdId is also the primary key name of MocTaskBreakDownEntity.
			this.AddElementFieldInfo("MOCTaskActionEntity", "MtdId", typeof(System.String), false, true, false, false, (int)MOCTaskActionFieldIndex.MtdId, 12, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MOCTaskActionFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskActionEntity", "VesId", typeof(System.String), false, true, false, false, (int)MOCTaskActionFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		
		#region InitMocTaskBreakDownEntityInfos
		/// <summary>Inits MocTaskBreakDownEntity's FieldInfo objects</summary>
		private void InitMocTaskBreakDownEntityInfos()
		{
			// MocTaskBreakDownEntity is the largest registration in this class, with 33 fields.
			// Its primary key, MtdId, is the name the task action, checklist and permit entities
			// flag as a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(MocTaskBreakDownFieldIndex), "MocTaskBreakDownEntity");
			// CrwId and CrwIdTp are separate nullable foreign keys of length 12. A row may have
			// either, both or neither set.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "CrwId", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.CrwIdTp, 12, 0, 0);
			// DepId has a maximum length of 6, and RoleId further down has length 12. Neither sets
			// the foreign-key flag, unlike most other Id-suffixed fields here.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "DepId", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.DepId, 6, 0, 0);
			// MoaIdStaffType and MoaIdStatus are foreign keys in this entity. In
			// MocSpecificAttributeEntity, by contrast, MoaIdStatus is a plain string.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MoaIdStaffType", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.MoaIdStaffType, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MoaIdStatus", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.MoaIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "ModId", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.ModId, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdComment", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdComment, 2000, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdCompanyName", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdCompanyName, 1000, 0, 0);
			// MtdCompletedOn, MtdCompletionDateTime and MtdStartDateTime are independent nullable
			// DateTime fields. No ordering between them is recorded here.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdCompletedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdCompletedOn, 0, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdCompletionDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdCompletionDateTime, 0, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdCompletionDescription", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdCompletionDescription, 2000, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdCreatedBy", typeof(System.String), false, false, false, false, (int)MocTaskBreakDownFieldIndex.MtdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocTaskBreakDownFieldIndex.MtdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdDescription", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdDescription, 2000, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdForename", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdForename, 100, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdId", typeof(System.String), true, false, false, false, (int)MocTaskBreakDownFieldIndex.MtdId, 12, 0, 0);
			// MtdIdParent is a nullable foreign key with the same length as MtdId. Null is
			// permitted, so a row need not have a value for it.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdIdParent", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.MtdIdParent, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdStartDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdStartDateTime, 0, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdStep", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdStep, 200, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdSurname", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdSurname, 100, 0, 0);
			// MtdTaskOrderSequence has scale 2 and precision 18, so under the usual decimal
			// reading it keeps 16 digits before the point and 2 after. For example, 3.25 fits,
			// while 3.125 has one digit too many for the scale.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdTaskOrderSequence", typeof(Nullable<System.Decimal>), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdTaskOrderSequence, 0, 2, 18);
			// MtdTaskSequenceNumber is a string of up to 20 characters, separate from the decimal
			// order field above. Its values are text rather than numbers as far as this metadata
			// goes.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdTaskSequenceNumber", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdTaskSequenceNumber, 20, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdThirdPartyRankDescription", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdThirdPartyRankDescription, 255, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdUpdatedBy", typeof(System.String), false, false, false, false, (int)MocTaskBreakDownFieldIndex.MtdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocTaskBreakDownFieldIndex.MtdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "MtdUpdatedSite", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.MtdUpdatedSite, 1, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "RnkId", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "RoleId", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.RoleId, 12, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocTaskBreakDownFieldIndex.Rowguid, 0, 0, 0);
			// UsrIdCompletedBy is a plain nullable string of length 20, while UsrIdResponsible
			// just below has the same length but also sets the foreign-key flag.
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "UsrIdCompletedBy", typeof(System.String), false, false, false, true, (int)MocTaskBreakDownFieldIndex.UsrIdCompletedBy, 20, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "UsrIdResponsible", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.UsrIdResponsible, 20, 0, 0);
			this.AddElementFieldInfo("MocTaskBreakDownEntity", "VrtId", typeof(System.String), false, true, false, true, (int)MocTaskBreakDownFieldIndex.VrtId, 12, 0, 0);
		}
		#endregion
		
		#region InitMOCTaskDocumentChecklistEntityInfos
		/// <summary>Inits MOCTaskDocumentChecklistEntity's FieldInfo objects</summary>
		private void InitMOCTaskDocumentChecklistEntityInfos()
		{
			// MOCTaskDocumentChecklistEntity has 13 fields, and only MoaIdChecklistStatus among
			// them is nullable.
			this.AddFieldIndexEnumForElementName(typeof(MOCTaskDocumentChecklistFieldIndex), "MOCTaskDocumentChecklistEntity");
			// MoaIdChecklist is a foreign key with the nullable flag false, so every checklist row
			// needs it. Its status sibling, MoaIdChecklistStatus, may be null.
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MoaIdChecklist", typeof(System.String), false, true, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklist, 12, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MoaIdChecklistStatus", typeof(System.String), false, true, false, true, (int)MOCTaskDocumentChecklistFieldIndex.MoaIdChecklistStatus, 12, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcCreatedBy", typeof(System.String), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcDeleted", typeof(System.Boolean), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcDeleted, 0, 0, 0);
			// MtcDescription is non-nullable with length 2000, whereas the other 2000-length
			// description fields in this class allow null.
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcDescription", typeof(System.String), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcDescription, 2000, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcId", typeof(System.String), true, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcId, 12, 0, 0);
			// MtcIsRequired is a plain Boolean, so every checklist row records true or false.
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcIsRequired", typeof(System.Boolean), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcIsRequired, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcUpdatedBy", typeof(System.String), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtcUpdatedOn, 0, 0, 0);
			// MtdId and VesId are again non-nullable foreign keys, as in MOCTaskActionEntity.
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "MtdId", typeof(System.String), false, true, false, false, (int)MOCTaskDocumentChecklistFieldIndex.MtdId, 12, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MOCTaskDocumentChecklistFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskDocumentChecklistEntity", "VesId", typeof(System.String), false, true, false, false, (int)MOCTaskDocumentChecklistFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		
		#region InitMOCTaskPermitEntityInfos
		/// <summary>Inits MOCTaskPermitEntity's FieldInfo objects</summary>
		private void InitMOCTaskPermitEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(MOCTaskPermitFieldIndex), "MOCTaskPermitEntity");
			// MOCTaskPermitEntity has three non-nullable foreign keys: MoaId, MtdId and VesId.
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MoaId", typeof(System.String), false, true, false, false, (int)MOCTaskPermitFieldIndex.MoaId, 12, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtdId", typeof(System.String), false, true, false, false, (int)MOCTaskPermitFieldIndex.MtdId, 12, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpCreatedBy", typeof(System.String), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpDeleted", typeof(System.Boolean), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpDescription", typeof(System.String), false, false, false, true, (int)MOCTaskPermitFieldIndex.MtpDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpId", typeof(System.String), true, false, false, false, (int)MOCTaskPermitFieldIndex.MtpId, 12, 0, 0);
			// MtpPermitNumber is a required string of up to 100 characters. MtpPermitRequestDate
			// below is a required DateTime.
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpPermitNumber", typeof(System.String), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpPermitNumber, 100, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpPermitRequestDate", typeof(System.DateTime), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpPermitRequestDate, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpUpdatedBy", typeof(System.String), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MOCTaskPermitFieldIndex.MtpUpdatedOn, 0, 0, 0);
			// The validity dates are nullable, so a permit may have a start, an end, both or
			// neither. Nothing here checks that the from date precedes the to date.
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpValidityFromDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MOCTaskPermitFieldIndex.MtpValidityFromDate, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "MtpValidityToDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)MOCTaskPermitFieldIndex.MtpValidityToDate, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MOCTaskPermitFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MOCTaskPermitEntity", "VesId", typeof(System.String), false, true, false, false, (int)MOCTaskPermitFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		
		#region InitCrwOBPeriodHeaderEntityInfos
		/// <summary>Inits CrwOBPeriodHeaderEntity's FieldInfo objects</summary>
		private void InitCrwOBPeriodHeaderEntityInfos()
		{
			// CrwOBPeriodHeaderEntity has twelve fields and uses the Oph prefix for its own
			// columns.
			this.AddFieldIndexEnumForElementName(typeof(CrwOBPeriodHeaderFieldIndex), "CrwOBPeriodHeaderEntity");
			// CoyId has a maximum length of 4 and is neither a key nor a foreign key in this
			// metadata.
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "CoyId", typeof(System.String), false, false, false, true, (int)CrwOBPeriodHeaderFieldIndex.CoyId, 4, 0, 0);
			// OblIdEarningStatus and OblIdStatus are both nullable foreign keys, so either status
			// may be missing.
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OblIdEarningStatus", typeof(System.String), false, true, false, true, (int)CrwOBPeriodHeaderFieldIndex.OblIdEarningStatus, 12, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OblIdStatus", typeof(System.String), false, true, false, true, (int)CrwOBPeriodHeaderFieldIndex.OblIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphCreatedBy", typeof(System.String), false, false, false, false, (int)CrwOBPeriodHeaderFieldIndex.OphCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwOBPeriodHeaderFieldIndex.OphCreatedOn, 0, 0, 0);
			// OphFromDate and OphToDate are nullable DateTime fields with no recorded relation
			// between them.
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphFromDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwOBPeriodHeaderFieldIndex.OphFromDate, 0, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphId", typeof(System.String), true, false, false, false, (int)CrwOBPeriodHeaderFieldIndex.OphId, 12, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphToDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwOBPeriodHeaderFieldIndex.OphToDate, 0, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwOBPeriodHeaderFieldIndex.OphUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "OphUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwOBPeriodHeaderFieldIndex.OphUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwOBPeriodHeaderFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key here, whereas in the task action, checklist and
			// permit entities it is required.
			this.AddElementFieldInfo("CrwOBPeriodHeaderEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrwOBPeriodHeaderFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		
		#region InitCrwseagullCategoryEntityInfos
		/// <summary>Inits CrwseagullCategoryEntity's FieldInfo objects</summary>
		private void InitCrwseagullCategoryEntityInfos()
		{
			// CrwseagullCategoryEntity has no field with the foreign-key flag set. Its primary
			// key, SccId, is its only key.
			this.AddFieldIndexEnumForElementName(typeof(CrwseagullCategoryFieldIndex), "CrwseagullCategoryEntity");
			// Rowguid is Nullable<Guid> with the nullable flag true here, the one case in this
			// class where it may be null.
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)CrwseagullCategoryFieldIndex.Rowguid, 0, 0, 0);
			// SccActive and SccCategory are required, and the category text is limited to 20
			// characters.
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccActive", typeof(System.Boolean), false, false, false, false, (int)CrwseagullCategoryFieldIndex.SccActive, 0, 0, 0);
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccCategory", typeof(System.String), false, false, false, false, (int)CrwseagullCategoryFieldIndex.SccCategory, 20, 0, 0);
			// The audit fields of this entity, SccCreatedBy, SccCreatedOn, SccUpdatedBy and
			// SccUpdatedOn, are all nullable, unlike the audit fields of every other entity here.
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccCreatedBy", typeof(System.String), false, false, false, true, (int)CrwseagullCategoryFieldIndex.SccCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwseagullCategoryFieldIndex.SccCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccId", typeof(System.String), true, false, false, false, (int)CrwseagullCategoryFieldIndex.SccId, 12, 0, 0);
			// SccScoreFrom and SccScoreTo have scale 1 and precision 5, which under the usual
			// decimal reading allows 4 digits before the point and 1 after. The largest value is
			// therefore 9999.9, and 12.34 would need a second fractional digit.
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccScoreFrom", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrwseagullCategoryFieldIndex.SccScoreFrom, 0, 1, 5);
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccScoreTo", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrwseagullCategoryFieldIndex.SccScoreTo, 0, 1, 5);
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwseagullCategoryFieldIndex.SccUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrwseagullCategoryEntity", "SccUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwseagullCategoryFieldIndex.SccUpdatedOn, 0, 0, 0);
		}
		#endregion
		
		#region InitPayAllowanceDetailEntityInfos
		/// <summary>Inits PayAllowanceDetailEntity's FieldInfo objects</summary>
		private void InitPayAllowanceDetailEntityInfos()
		{
			// PayAllowanceDetailEntity is the last registration in this class, with eleven fields.
			// AdtId is its primary key.
			this.AddFieldIndexEnumForElementName(typeof(PayAllowanceDetailFieldIndex), "PayAllowanceDetailEntity");
			// AdtActive is a required plain Boolean, unlike the nullable MohActive in
			// MocHazardEntity.
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtActive", typeof(System.Boolean), false, false, false, false, (int)PayAllowanceDetailFieldIndex.AdtActive, 0, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtCreatedBy", typeof(System.String), false, false, false, false, (int)PayAllowanceDetailFieldIndex.AdtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PayAllowanceDetailFieldIndex.AdtCreatedOn, 0, 0, 0);
			// AdtDefRank is a nullable foreign key of length 12, and AdtNotes below allows up to
			// 255 characters.
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtDefRank", typeof(System.String), false, true, false, true, (int)PayAllowanceDetailFieldIndex.AdtDefRank, 12, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtId", typeof(System.String), true, false, false, false, (int)PayAllowanceDetailFieldIndex.AdtId, 12, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtNotes", typeof(System.String), false, false, false, true, (int)PayAllowanceDetailFieldIndex.AdtNotes, 255, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtUpdatedBy", typeof(System.String), false, false, false, false, (int)PayAllowanceDetailFieldIndex.AdtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PayAllowanceDetailFieldIndex.AdtUpdatedOn, 0, 0, 0);
			// AdtValue uses the same scale 2 and precision 18 as MtdTaskOrderSequence. A value
			// such as 1500.75 fits, while 1500.755 needs a third fractional digit.
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AdtValue", typeof(Nullable<System.Decimal>), false, false, false, true, (int)PayAllowanceDetailFieldIndex.AdtValue, 0, 2, 18);
			// AlhId is a foreign key with the nullable flag false, so every allowance detail row
			// must carry it.
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "AlhId", typeof(System.String), false, true, false, false, (int)PayAllowanceDetailFieldIndex.AlhId, 12, 0, 0);
			this.AddElementFieldInfo("PayAllowanceDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PayAllowanceDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
	}
}
