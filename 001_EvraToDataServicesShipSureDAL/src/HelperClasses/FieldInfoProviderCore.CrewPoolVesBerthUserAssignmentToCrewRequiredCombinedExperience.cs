/*
 * Registers column metadata with LLBLGen's field-info base class for fourteen crew-related
 * entities, one private method per entity. Each method first links the entity's field-index enum
 * to a name string. It then adds one entry per field, giving the field name, CLR type, the
 * primary-key, foreign-key, read-only and nullable flags, the enum index, maximum length, scale
 * and precision. The name string is the only key tying an entity's enum registration to its field
 * entries, so it must be spelled identically in every call inside a method. Each method passes
 * only its own entity name, and all state they build lives in the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info provider for the entities and the fields inside it.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits CrewPoolVesBerthUserAssignmentEntity's FieldInfo objects</summary>
		private void InitCrewPoolVesBerthUserAssignmentEntityInfos()
		{
			// Links the enum type to the element name, so field lookups by enum value resolve to
			// this entity. Every cast index in the calls below comes from this same enum. Adding a
			// field therefore takes both a new enum member and a new call that passes that member
			// as its index; one without the other leaves the enum and the registered field list
			// out of step.
			this.AddFieldIndexEnumForElementName(typeof(CrewPoolVesBerthUserAssignmentFieldIndex), "CrewPoolVesBerthUserAssignmentEntity");
			// After the CLR type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, then field index, maximum length, scale and precision. Here CplId has
			// the foreign-key flag (second true) and the nullable flag (fourth true), and is a
			// string capped at 12 characters. Scale and precision stay 0, as for every string
			// field in these methods.
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CplId", typeof(System.String), false, true, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CplId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCancelled, 0, 0, 0);
			// A Nullable<bool> pairs with isNullable true. Every value-type field in these methods
			// keeps the CLR type and the flag in step: Nullable<T> always goes with true, and
			// plain T always goes with false. Making a value column optional therefore means
			// changing both. Maximum length is 0 for all non-string types.
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvCellDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCellDefault, 0, 0, 0);
			// The created-by and updated-by strings are capped at 20 characters, as in every other
			// entity here. For this entity they and their dates are nullable, whereas most other
			// entities mark their audit fields as required.
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvCreatedBy", typeof(System.String), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvCrewCoordinatorPotId", typeof(System.String), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvCrewCoordinatorPotId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvEndDate, 0, 0, 0);
			// CpvId is the only field of this entity with the primary-key flag set. It is a
			// required 12-character string, the key shape used by most entities in these methods.
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvId", typeof(System.String), true, false, false, false, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvStartDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "CpvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.CpvUpdatedOn, 0, 0, 0);
			// PotId and SvlId are foreign keys that allow null, while VesId further down is a
			// foreign key marked not nullable. The metadata therefore lets a row lack the first
			// two references but not the third.
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "PotId", typeof(System.String), false, true, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.PotId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPoolVesBerthUserAssignmentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "SvlId", typeof(System.String), false, true, false, true, (int)CrewPoolVesBerthUserAssignmentFieldIndex.SvlId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPoolVesBerthUserAssignmentEntity", "VesId", typeof(System.String), false, true, false, false, (int)CrewPoolVesBerthUserAssignmentFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits CrewPreviousExperienceEntity's FieldInfo objects</summary>
		private void InitCrewPreviousExperienceEntityInfos()
		{
			// Previous-experience rows carry many optional descriptive columns around a small set
			// of required keys and dates.
			this.AddFieldIndexEnumForElementName(typeof(CrewPreviousExperienceFieldIndex), "CrewPreviousExperienceEntity");
			// CrwId, RnkId and StsId are required foreign keys, while VesId and VtyId are optional
			// ones. StsId and VtyId are capped at 6 characters instead of the 12 used by most key
			// columns.
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPreviousExperienceFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPreviousExperienceFieldIndex.PreCancelled, 0, 0, 0);
			// PreComments allows up to 256 characters and PreCompany up to 128. These lengths are
			// what the metadata reports for the columns, so longer strings exceed the registered
			// size.
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreComments", typeof(System.String), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreComments, 256, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreCompany", typeof(System.String), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreCompany, 128, 0, 0);
			// PreDwt, PreEnginePower and PreGt are nullable Int32 fields with precision 10. That
			// matches Int32.MaxValue, 2147483647, which has ten digits. The same 10 appears on
			// every Int32 field in these methods.
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreDwt", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreDwt, 0, 0, 10);
			// PreStartDate and PreEndDate are plain DateTime values with isNullable false. So,
			// unlike the optional Cpv dates above, every experience row must carry both dates.
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreEndDate", typeof(System.DateTime), false, false, false, false, (int)CrewPreviousExperienceFieldIndex.PreEndDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreEnginePower", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreEnginePower, 0, 0, 10);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreFlag", typeof(System.String), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreFlag, 3, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreGt", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreGt, 0, 0, 10);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreId", typeof(System.String), true, false, false, false, (int)CrewPreviousExperienceFieldIndex.PreId, 12, 0, 0);
			// PreImonumber is registered as a string of at most 8 characters rather than as a
			// number, and PreFlag above is capped at 3.
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreImonumber", typeof(System.String), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreImonumber, 8, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreStartDate", typeof(System.DateTime), false, false, false, false, (int)CrewPreviousExperienceFieldIndex.PreStartDate, 0, 0, 0);
			// PreUpdatedBy and PreUpdatedOn are both required. This entity registers no created-by
			// or created-on pair, so these are its only audit columns.
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPreviousExperienceFieldIndex.PreUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPreviousExperienceFieldIndex.PreUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreVesselEngine", typeof(System.String), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreVesselEngine, 64, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "PreVesselName", typeof(System.String), false, false, false, true, (int)CrewPreviousExperienceFieldIndex.PreVesselName, 128, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "RnkId", typeof(System.String), false, true, false, false, (int)CrewPreviousExperienceFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPreviousExperienceFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "StsId", typeof(System.String), false, true, false, false, (int)CrewPreviousExperienceFieldIndex.StsId, 6, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewPreviousExperienceFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPreviousExperienceEntity", "VtyId", typeof(System.String), false, true, false, true, (int)CrewPreviousExperienceFieldIndex.VtyId, 6, 0, 0);
		}
		/// <summary>Inits CrewProcessedEntity's FieldInfo objects</summary>
		private void InitCrewProcessedEntityInfos()
		{
			// A small entity whose key is also a reference, plus a required status reference and
			// two optional vessel references.
			this.AddFieldIndexEnumForElementName(typeof(CrewProcessedFieldIndex), "CrewProcessedEntity");
			// CpdAvailableFromCalculated is optional, while CpdDate below is a plain DateTime
			// marked not nullable, so every row must have the date but may lack the calculated
			// one.
			this.AddElementFieldInfo("CrewProcessedEntity", "CpdAvailableFromCalculated", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewProcessedFieldIndex.CpdAvailableFromCalculated, 0, 0, 0);
			// CpdCurrentStatus is a required 6-character foreign key.
			this.AddElementFieldInfo("CrewProcessedEntity", "CpdCurrentStatus", typeof(System.String), false, true, false, false, (int)CrewProcessedFieldIndex.CpdCurrentStatus, 6, 0, 0);
			this.AddElementFieldInfo("CrewProcessedEntity", "CpdDate", typeof(System.DateTime), false, false, false, false, (int)CrewProcessedFieldIndex.CpdDate, 0, 0, 0);
			// CrwId has both the primary-key and the foreign-key flag set. It is the only field in
			// these methods flagged as both, so this entity's key is itself a reference, and
			// primary-key uniqueness allows at most one row per referenced value.
			this.AddElementFieldInfo("CrewProcessedEntity", "CrwId", typeof(System.String), true, true, false, false, (int)CrewProcessedFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewProcessedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewProcessedFieldIndex.Rowguid, 0, 0, 0);
			// VesIdCurrent and VesIdLast are two separate optional foreign keys, so a row can hold
			// either, both or neither.
			this.AddElementFieldInfo("CrewProcessedEntity", "VesIdCurrent", typeof(System.String), false, true, false, true, (int)CrewProcessedFieldIndex.VesIdCurrent, 12, 0, 0);
			this.AddElementFieldInfo("CrewProcessedEntity", "VesIdLast", typeof(System.String), false, true, false, true, (int)CrewProcessedFieldIndex.VesIdLast, 12, 0, 0);
		}
		/// <summary>Inits CrewProcessedExperienceEntity's FieldInfo objects</summary>
		private void InitCrewProcessedExperienceEntityInfos()
		{
			// Stores month counts per referenced pair, with one required count and two optional
			// ones.
			this.AddFieldIndexEnumForElementName(typeof(CrewProcessedExperienceFieldIndex), "CrewProcessedExperienceEntity");
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CpxDate", typeof(System.DateTime), false, false, false, false, (int)CrewProcessedExperienceFieldIndex.CpxDate, 0, 0, 0);
			// CpxExperienceMonths is a required Int32 (precision 10), whereas the last-X-months
			// and overall counts registered after it are nullable. A row must always have the
			// first count, but the other two may be absent.
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CpxExperienceMonths", typeof(System.Int32), false, false, false, false, (int)CrewProcessedExperienceFieldIndex.CpxExperienceMonths, 0, 0, 10);
			// CpxFkMatchedId has all four flags false. Whatever its name, the metadata treats it
			// as a required 12-character column with no key role.
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CpxFkMatchedId", typeof(System.String), false, false, false, false, (int)CrewProcessedExperienceFieldIndex.CpxFkMatchedId, 12, 0, 0);
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CpxId", typeof(System.String), true, false, false, false, (int)CrewProcessedExperienceFieldIndex.CpxId, 12, 0, 0);
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CpxLastXmonthsExperience", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewProcessedExperienceFieldIndex.CpxLastXmonthsExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CpxOverallExperienceMonths", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewProcessedExperienceFieldIndex.CpxOverallExperienceMonths, 0, 0, 10);
			// CrwId and CxtId are both required foreign keys, so every row references one of each.
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewProcessedExperienceFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "CxtId", typeof(System.String), false, true, false, false, (int)CrewProcessedExperienceFieldIndex.CxtId, 12, 0, 0);
			this.AddElementFieldInfo("CrewProcessedExperienceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewProcessedExperienceFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewPromotionStatusEntity's FieldInfo objects</summary>
		private void InitCrewPromotionStatusEntityInfos()
		{
			// Every field of this entity is non-nullable and none carries the foreign-key flag, so
			// it is a standalone lookup row whose columns must all be filled.
			this.AddFieldIndexEnumForElementName(typeof(CrewPromotionStatusFieldIndex), "CrewPromotionStatusEntity");
			// CpsActive, CpsCancelled, CpsDefaultSearch and CpsExcluded are required Booleans.
			// Required here means a row cannot leave them null, not that they must be true.
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsDefaultSearch", typeof(System.Boolean), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsDefaultSearch, 0, 0, 0);
			// CpsDesc is a required string of up to 255 characters.
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsDesc", typeof(System.String), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsDesc, 255, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsExcluded", typeof(System.Boolean), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsExcluded, 0, 0, 0);
			// CpsId is an Int32 primary key with precision 10, unlike the 12-character string keys
			// used by most entities here. Code that builds keys for this entity must pass an
			// integer.
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsId", typeof(System.Int32), true, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsId, 0, 0, 10);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "CpsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPromotionStatusFieldIndex.CpsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPromotionStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPromotionStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewRankEntity's FieldInfo objects</summary>
		private void InitCrewRankEntityInfos()
		{
			// The rank entity has the most fields in these methods, mixing required and optional
			// references, several required Booleans, and numeric fields of three different integer
			// widths.
			this.AddFieldIndexEnumForElementName(typeof(CrewRankFieldIndex), "CrewRankEntity");
			// CcaId is a required foreign key, while CrsId and DepId are optional. DepId is capped
			// at 6 characters, CcaId and CrsId at 12.
			this.AddElementFieldInfo("CrewRankEntity", "CcaId", typeof(System.String), false, true, false, false, (int)CrewRankFieldIndex.CcaId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "CrsId", typeof(System.String), false, true, false, true, (int)CrewRankFieldIndex.CrsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "DepId", typeof(System.String), false, true, false, true, (int)CrewRankFieldIndex.DepId, 6, 0, 0);
			// RnkActive is a required Byte with precision 3 (Byte.MaxValue 255 has three digits).
			// Many other entities here register their active fields as Boolean instead.
			this.AddElementFieldInfo("CrewRankEntity", "RnkActive", typeof(System.Byte), false, false, false, false, (int)CrewRankFieldIndex.RnkActive, 0, 0, 3);
			this.AddElementFieldInfo("CrewRankEntity", "RnkDescription", typeof(System.String), false, false, false, false, (int)CrewRankFieldIndex.RnkDescription, 255, 0, 0);
			// RnkEquivalentRank, RnkPromoteToRange and RnkRecruitmentId are optional 12-character
			// strings with the foreign-key flag false, so the metadata gives them no key role.
			this.AddElementFieldInfo("CrewRankEntity", "RnkEquivalentRank", typeof(System.String), false, false, false, true, (int)CrewRankFieldIndex.RnkEquivalentRank, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkFamily", typeof(System.Boolean), false, false, false, false, (int)CrewRankFieldIndex.RnkFamily, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkId", typeof(System.String), true, false, false, false, (int)CrewRankFieldIndex.RnkId, 12, 0, 0);
			// RnkIdOneDown and RnkIdOneUp are both optional foreign keys, so a rank row may have
			// neither, one or both set.
			this.AddElementFieldInfo("CrewRankEntity", "RnkIdOneDown", typeof(System.String), false, true, false, true, (int)CrewRankFieldIndex.RnkIdOneDown, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkIdOneUp", typeof(System.String), false, true, false, true, (int)CrewRankFieldIndex.RnkIdOneUp, 12, 0, 0);
			// RnkIsHod is a nullable Boolean, whereas RnkFamily, RnkTrainee and the RnkValid flags
			// are required Booleans.
			this.AddElementFieldInfo("CrewRankEntity", "RnkIsHod", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewRankFieldIndex.RnkIsHod, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkNid", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRankFieldIndex.RnkNid, 0, 0, 10);
			this.AddElementFieldInfo("CrewRankEntity", "RnkPromoteToRange", typeof(System.String), false, false, false, true, (int)CrewRankFieldIndex.RnkPromoteToRange, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkRecruitmentId", typeof(System.String), false, false, false, true, (int)CrewRankFieldIndex.RnkRecruitmentId, 12, 0, 0);
			// RnkSequenceNumber is a required Int64 with precision 19, because Int64.MaxValue,
			// 9223372036854775807, has nineteen digits.
			this.AddElementFieldInfo("CrewRankEntity", "RnkSequenceNumber", typeof(System.Int64), false, false, false, false, (int)CrewRankFieldIndex.RnkSequenceNumber, 0, 0, 19);
			// RnkShortCode is required and capped at 15 characters, while RnkShortName below is
			// optional and capped at 50.
			this.AddElementFieldInfo("CrewRankEntity", "RnkShortCode", typeof(System.String), false, false, false, false, (int)CrewRankFieldIndex.RnkShortCode, 15, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkShortName", typeof(System.String), false, false, false, true, (int)CrewRankFieldIndex.RnkShortName, 50, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkTrainee", typeof(System.Boolean), false, false, false, false, (int)CrewRankFieldIndex.RnkTrainee, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRankFieldIndex.RnkUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRankFieldIndex.RnkUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkValidApplicant", typeof(System.Boolean), false, false, false, false, (int)CrewRankFieldIndex.RnkValidApplicant, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkValidAppraiser", typeof(System.Boolean), false, false, false, false, (int)CrewRankFieldIndex.RnkValidAppraiser, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkValidSupn", typeof(System.Boolean), false, false, false, false, (int)CrewRankFieldIndex.RnkValidSupn, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "RnkWatchKeeping", typeof(System.Boolean), false, false, false, false, (int)CrewRankFieldIndex.RnkWatchKeeping, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRankFieldIndex.Rowguid, 0, 0, 0);
			// VggId is an optional 6-character string with the foreign-key flag false.
			this.AddElementFieldInfo("CrewRankEntity", "VggId", typeof(System.String), false, false, false, true, (int)CrewRankFieldIndex.VggId, 6, 0, 0);
		}
		/// <summary>Inits CrewRankCategoryEntity's FieldInfo objects</summary>
		private void InitCrewRankCategoryEntityInfos()
		{
			// Category rows hold one optional reference, two required officer flags and a few
			// optional display and ordering values.
			this.AddFieldIndexEnumForElementName(typeof(CrewRankCategoryFieldIndex), "CrewRankCategoryEntity");
			// AliId is the only foreign key on this entity and it is nullable.
			this.AddElementFieldInfo("CrewRankCategoryEntity", "AliId", typeof(System.String), false, true, false, true, (int)CrewRankCategoryFieldIndex.AliId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaDescription", typeof(System.String), false, false, false, true, (int)CrewRankCategoryFieldIndex.CcaDescription, 60, 0, 0);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaId", typeof(System.String), true, false, false, false, (int)CrewRankCategoryFieldIndex.CcaId, 12, 0, 0);
			// CcaIsOfficer and CcaIsSenOfficer are separate required Booleans. The metadata
			// imposes no relation between them.
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaIsOfficer", typeof(System.Boolean), false, false, false, false, (int)CrewRankCategoryFieldIndex.CcaIsOfficer, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaIsSenOfficer", typeof(System.Boolean), false, false, false, false, (int)CrewRankCategoryFieldIndex.CcaIsSenOfficer, 0, 0, 0);
			// CcaPcngroup is a nullable Int16 with precision 5, since Int16.MaxValue, 32767, has
			// five digits. CcaSequenceNumber below is a nullable Int32 with precision 10.
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaPcngroup", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)CrewRankCategoryFieldIndex.CcaPcngroup, 0, 0, 5);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewRankCategoryFieldIndex.CcaSequenceNumber, 0, 0, 10);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaShortName", typeof(System.String), false, false, false, true, (int)CrewRankCategoryFieldIndex.CcaShortName, 6, 0, 0);
			// CcaUpdatedBy and CcaUpdatedOn are required even though CcaDescription and
			// CcaShortName are optional.
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRankCategoryFieldIndex.CcaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "CcaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRankCategoryFieldIndex.CcaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRankCategoryFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewRankGroupEntity's FieldInfo objects</summary>
		private void InitCrewRankGroupEntityInfos()
		{
			// No field of this entity is a foreign key, and only RgsId and Rowguid are marked not
			// nullable. Every other column may be left null.
			this.AddFieldIndexEnumForElementName(typeof(CrewRankGroupFieldIndex), "CrewRankGroupEntity");
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewRankGroupFieldIndex.RgsActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsId", typeof(System.String), true, false, false, false, (int)CrewRankGroupFieldIndex.RgsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsName", typeof(System.String), false, false, false, true, (int)CrewRankGroupFieldIndex.RgsName, 50, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsSystemGroup", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewRankGroupFieldIndex.RgsSystemGroup, 0, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewRankGroupFieldIndex.RgsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRankGroupFieldIndex.RgsUpdatedOn, 0, 0, 0);
			// RgsUsrId is an optional 20-character string with no key flag, the same length as the
			// audit user columns.
			this.AddElementFieldInfo("CrewRankGroupEntity", "RgsUsrId", typeof(System.String), false, false, false, true, (int)CrewRankGroupFieldIndex.RgsUsrId, 20, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRankGroupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewRankGroupRankEntity's FieldInfo objects</summary>
		private void InitCrewRankGroupRankEntityInfos()
		{
			// Group-to-rank link rows. The two references are registered as nullable foreign keys,
			// so the metadata accepts a link row that lacks either side.
			this.AddFieldIndexEnumForElementName(typeof(CrewRankGroupRankFieldIndex), "CrewRankGroupRankEntity");
			// RgrId is the link row's own 12-character string key, independent of the two
			// references it carries.
			this.AddElementFieldInfo("CrewRankGroupRankEntity", "RgrId", typeof(System.String), true, false, false, false, (int)CrewRankGroupRankFieldIndex.RgrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupRankEntity", "RgrUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewRankGroupRankFieldIndex.RgrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupRankEntity", "RgrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewRankGroupRankFieldIndex.RgrUpdatedOn, 0, 0, 0);
			// RgsId and RnkId use the same names and 12-character length as the primary keys of
			// the rank group and rank entities registered above.
			this.AddElementFieldInfo("CrewRankGroupRankEntity", "RgsId", typeof(System.String), false, true, false, true, (int)CrewRankGroupRankFieldIndex.RgsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupRankEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewRankGroupRankFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRankGroupRankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRankGroupRankFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewRanksSeagullEntity's FieldInfo objects</summary>
		private void InitCrewRanksSeagullEntityInfos()
		{
			// Every field of this entity is non-nullable and none has the foreign-key flag, so
			// each row must be fully populated.
			this.AddFieldIndexEnumForElementName(typeof(CrewRanksSeagullFieldIndex), "CrewRanksSeagullEntity");
			// CrsActive is a Byte with precision 3, the same shape as RnkActive on the rank
			// entity.
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsActive", typeof(System.Byte), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsActive, 0, 0, 3);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsCreatedBy", typeof(System.String), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsId", typeof(System.String), true, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsUpdatedOn, 0, 0, 0);
			// CrsURankId is a required Guid separate from Rowguid. Both are registered with
			// identical flags, so only the name and index distinguish them.
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsURankId", typeof(System.Guid), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsURankId, 0, 0, 0);
			// CrsVRankName is capped at 25 characters and CrsVRankShort below at 7.
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsVRankName", typeof(System.String), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsVRankName, 25, 0, 0);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "CrsVRankShort", typeof(System.String), false, false, false, false, (int)CrewRanksSeagullFieldIndex.CrsVRankShort, 7, 0, 0);
			this.AddElementFieldInfo("CrewRanksSeagullEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRanksSeagullFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewRecruitmentTrackingStatusEntity's FieldInfo objects</summary>
		private void InitCrewRecruitmentTrackingStatusEntityInfos()
		{
			// Same set of field shapes as the promotion-status entity: required flags, audit
			// fields, a 255-character description and an Int32 key, with no nullable fields and no
			// foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(CrewRecruitmentTrackingStatusFieldIndex), "CrewRecruitmentTrackingStatusEntity");
			// Within each method the calls run in alphabetical order by field name, which is why
			// Rowguid comes first here. Each call passes its own enum index, so a field's slot
			// comes from the enum value rather than from where the call sits.
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsActive", typeof(System.Boolean), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsCreatedBy", typeof(System.String), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedOn, 0, 0, 0);
			// RtsDesc is a required string of up to 255 characters, matching CpsDesc on the
			// promotion-status entity.
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsDesc", typeof(System.String), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsDesc, 255, 0, 0);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsExcluded", typeof(System.Boolean), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsExcluded, 0, 0, 0);
			// RtsId is an Int32 primary key with precision 10, so keys for this entity are
			// integers rather than strings.
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsId", typeof(System.Int32), true, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsId, 0, 0, 10);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRecruitmentTrackingStatusEntity", "RtsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits CrewRelationshipTypeEntity's FieldInfo objects</summary>
		private void InitCrewRelationshipTypeEntityInfos()
		{
			// Relationship-type rows have a short string key, an optional description and a
			// required family flag.
			this.AddFieldIndexEnumForElementName(typeof(CrewRelationshipTypeFieldIndex), "CrewRelationshipTypeEntity");
			// RelDesc is optional and capped at 60 characters, while RelShortCode below is
			// required and capped at 15.
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "RelDesc", typeof(System.String), false, false, false, true, (int)CrewRelationshipTypeFieldIndex.RelDesc, 60, 0, 0);
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "RelFamily", typeof(System.Boolean), false, false, false, false, (int)CrewRelationshipTypeFieldIndex.RelFamily, 0, 0, 0);
			// RelId is a 6-character primary key, shorter than the 12-character string keys used
			// by most entities here. Key values longer than 6 exceed the registered size.
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "RelId", typeof(System.String), true, false, false, false, (int)CrewRelationshipTypeFieldIndex.RelId, 6, 0, 0);
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "RelShortCode", typeof(System.String), false, false, false, false, (int)CrewRelationshipTypeFieldIndex.RelShortCode, 15, 0, 0);
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "RelUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRelationshipTypeFieldIndex.RelUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "RelUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRelationshipTypeFieldIndex.RelUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewRelationshipTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRelationshipTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewReliefRuleEntity's FieldInfo objects</summary>
		private void InitCrewReliefRuleEntityInfos()
		{
			// Each relief-rule row carries two required rank references, an optional third
			// reference, and a required whole-day figure.
			this.AddFieldIndexEnumForElementName(typeof(CrewReliefRuleFieldIndex), "CrewReliefRuleEntity");
			// RnkIdOne and RnkIdTwo are both required foreign keys, so every relief-rule row
			// references two rows. The metadata does not require the two values to differ.
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RnkIdOne", typeof(System.String), false, true, false, false, (int)CrewReliefRuleFieldIndex.RnkIdOne, 12, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RnkIdTwo", typeof(System.String), false, true, false, false, (int)CrewReliefRuleFieldIndex.RnkIdTwo, 12, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewReliefRuleFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewReliefRuleFieldIndex.RrcCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcCreatedBy", typeof(System.String), false, false, false, false, (int)CrewReliefRuleFieldIndex.RrcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewReliefRuleFieldIndex.RrcCreatedOn, 0, 0, 0);
			// RrcDaysDifference is a required Int32 with precision 10. As an Int32 it can hold
			// negative values, and the metadata sets no range for it.
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcDaysDifference", typeof(System.Int32), false, false, false, false, (int)CrewReliefRuleFieldIndex.RrcDaysDifference, 0, 0, 10);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcId", typeof(System.String), true, false, false, false, (int)CrewReliefRuleFieldIndex.RrcId, 12, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewReliefRuleFieldIndex.RrcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewReliefRuleFieldIndex.RrcUpdatedOn, 0, 0, 0);
			// RrtId is the only nullable foreign key on this entity.
			this.AddElementFieldInfo("CrewReliefRuleEntity", "RrtId", typeof(System.String), false, true, false, true, (int)CrewReliefRuleFieldIndex.RrtId, 12, 0, 0);
		}
		/// <summary>Inits CrewRequiredCombinedExperienceEntity's FieldInfo objects</summary>
		private void InitCrewRequiredCombinedExperienceEntityInfos()
		{
			// Each row records a required experience figure against two required references and
			// one optional one, plus the usual cancelled flag and audit fields.
			this.AddFieldIndexEnumForElementName(typeof(CrewRequiredCombinedExperienceFieldIndex), "CrewRequiredCombinedExperienceEntity");
			// CetId is a nullable foreign key, while CxtId and MteId after it are required foreign
			// keys. CxtId has the same name and length as the required reference on the
			// processed-experience entity.
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "CetId", typeof(System.String), false, true, false, true, (int)CrewRequiredCombinedExperienceFieldIndex.CetId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "CxtId", typeof(System.String), false, true, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.CxtId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "MteId", typeof(System.String), false, true, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.MteId, 12, 0, 0);
			// RcxCancelled is a required Boolean, so every row states its cancelled value
			// explicitly.
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxCreatedBy", typeof(System.String), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxCreatedOn, 0, 0, 0);
			// RcxExpRequired is a required Int32 with precision 10. The metadata fixes only the
			// type and nullability, not a unit or range.
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxExpRequired", typeof(System.Int32), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxExpRequired, 0, 0, 10);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxId", typeof(System.String), true, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxId, 12, 0, 0);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "RcxUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedOn, 0, 0, 0);
			// Rowguid is registered as a required Guid on every one of the fourteen entities,
			// always with all four flags false.
			this.AddElementFieldInfo("CrewRequiredCombinedExperienceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewRequiredCombinedExperienceFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
