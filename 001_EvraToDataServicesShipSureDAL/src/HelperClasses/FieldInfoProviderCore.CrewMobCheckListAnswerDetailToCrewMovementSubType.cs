/*
 * Registers ORM field metadata with the LLBLGen Pro field info provider base for eleven entities:
 * the crew mobilisation checklist entities and the crew movement subtype. Each private method
 * first pairs one entity's field index enum with its element name string. It then adds one
 * descriptor per field, giving the CLR type, the primary key, foreign key, read-only and nullable
 * flags, the field's enum position, the maximum length, the scale and the precision. Within a
 * method, the element name literal is the key that ties every call together, so it must be spelled
 * identically in each one. The only state the methods share is the provider registry inherited
 * from the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the entities in ShipSure</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes FieldInfoProvider for the CrewMobCheckListAnswerDetailEntity</summary>
		private void InitCrewMobCheckListAnswerDetailEntityInfos()
		{
			// Pairs the field index enum with the element name before any field is added. Every
			// later call casts a member of this same enum to int for its position, so a field's
			// slot comes from the enum value and not from the order of the calls. In each call the
			// booleans after the type are, in order: primary key, foreign key, read-only and
			// nullable. The three ints after the index are max length, scale and precision.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobCheckListAnswerDetailFieldIndex), "CrewMobCheckListAnswerDetailEntity");
			// HtmId is flagged as a foreign key and nullable, with a 12-character cap. That is the
			// same length as the HtmId primary key registered for the header template mapping
			// entity below, so any key of that entity fits here.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "HtmId", typeof(System.String), false, true, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.HtmId, 12, 0, 0);
			// Precision 10 on an Int32 covers its full range, because int.MaxValue (2147483647)
			// has ten digits. Scale 0 follows from integers having no fractional part. The type is
			// Nullable<Int32> and the nullable flag is true, so the two agree.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaAnswerDataType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaAnswerDataType, 0, 0, 10);
			// Free-text answer fields on this entity (notes, value, auto-fill value and auto-fill
			// remarks) all share a 2000-character cap and are nullable.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaAnswerNotes", typeof(System.String), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaAnswerNotes, 2000, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaAnswerValue", typeof(System.String), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaAnswerValue, 2000, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaAutoFillAnswerValue", typeof(System.String), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaAutoFillAnswerValue, 2000, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaAutoFillRemarks", typeof(System.String), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaAutoFillRemarks, 2000, 0, 0);
			// McaCancelled is Nullable<Boolean> here, while McqCancelled on the question entity is
			// a plain Boolean. Code that tests this flag must treat null as a third state,
			// distinct from both true and false.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaCancelled, 0, 0, 0);
			// The audit fields are registered as non-nullable, unlike the answer fields above.
			// They are a 20-character CreatedBy and UpdatedBy plus plain DateTime CreatedOn and
			// UpdatedOn, so the metadata expects a value in each.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobCheckListAnswerDetailFieldIndex.McaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobCheckListAnswerDetailFieldIndex.McaCreatedOn, 0, 0, 0);
			// McaId is the only field of this entity with the primary key flag set, giving a
			// single-column string key of at most 12 characters.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaId", typeof(System.String), true, false, false, false, (int)CrewMobCheckListAnswerDetailFieldIndex.McaId, 12, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaQuestionDescription", typeof(System.String), false, false, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McaQuestionDescription, 2000, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobCheckListAnswerDetailFieldIndex.McaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobCheckListAnswerDetailFieldIndex.McaUpdatedOn, 0, 0, 0);
			// McqId is the second foreign key of this entity and is also nullable. Its
			// 12-character cap matches the McqId primary key of the question entity.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "McqId", typeof(System.String), false, true, false, true, (int)CrewMobCheckListAnswerDetailFieldIndex.McqId, 12, 0, 0);
			// Rowguid is a non-nullable Guid but is not flagged as a key. Row identity in this
			// metadata rests on McaId alone.
			AddElementFieldInfo("CrewMobCheckListAnswerDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobCheckListAnswerDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobCheckListHeaderTemplateMappingEntity</summary>
		private void InitCrewMobCheckListHeaderTemplateMappingEntityInfos()
		{
			// Both links of this mapping, MchId and MctId, are nullable foreign keys, and its only
			// primary key is HtmId.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobCheckListHeaderTemplateMappingFieldIndex), "CrewMobCheckListHeaderTemplateMappingEntity");
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "HtmCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "HtmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "HtmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedOn, 0, 0, 0);
			// HtmId is the 12-character key that the answer detail entity's HtmId foreign key
			// points at by name and length.
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "HtmId", typeof(System.String), true, false, false, false, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmId, 12, 0, 0);
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "HtmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "HtmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedOn, 0, 0, 0);
			// MchId and MctId each carry the 12-character cap shared by the header and template
			// primary keys registered in this file.
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "MchId", typeof(System.String), false, true, false, true, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MchId, 12, 0, 0);
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "MctId", typeof(System.String), false, true, false, true, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MctId, 12, 0, 0);
			AddElementFieldInfo("CrewMobCheckListHeaderTemplateMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobChecklistQuestionEntity</summary>
		private void InitCrewMobChecklistQuestionEntityInfos()
		{
			// In the question entity, McqAnswerDataType and McqCancelled are non-nullable value
			// types. The answer detail entity declares its counterparts as nullable.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobChecklistQuestionFieldIndex), "CrewMobChecklistQuestionEntity");
			// McqAnswerDataType is a plain Int32 here, while McaAnswerDataType is Nullable<Int32>.
			// Moving a value from this entity to the detail entity always fits; moving one back
			// needs handling for null.
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqAnswerDataType", typeof(System.Int32), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqAnswerDataType, 0, 0, 10);
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqCreatedOn, 0, 0, 0);
			// McqDescription is non-nullable with a 2000-character cap. That is the same cap as
			// the nullable McaQuestionDescription on the detail entity, so a description of either
			// fits the other.
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqDescription", typeof(System.String), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqDescription, 2000, 0, 0);
			// McqId is the primary key referenced by two foreign keys: McqId on the answer detail
			// entity (nullable) and McqId on the template question entity (non-nullable).
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqId", typeof(System.String), true, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqId, 12, 0, 0);
			// McqNaapplicable is the only nullable boolean on this entity, next to the
			// non-nullable McqCancelled.
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqNaapplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobChecklistQuestionFieldIndex.McqNaapplicable, 0, 0, 0);
			// McqShortCode is nullable and capped at 256 characters, a different cap from the 2000
			// used for the description.
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqShortCode", typeof(System.String), false, false, false, true, (int)CrewMobChecklistQuestionFieldIndex.McqShortCode, 256, 0, 0);
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "McqUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.McqUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistQuestionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobChecklistQuestionFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobChecklistTemplateEntity</summary>
		private void InitCrewMobChecklistTemplateEntityInfos()
		{
			// The template entity has no foreign keys. MctActive and MctDefault are plain
			// non-nullable booleans, so every row carries a definite true or false.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobChecklistTemplateFieldIndex), "CrewMobChecklistTemplateEntity");
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctActive", typeof(System.Boolean), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctActive, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctDefault", typeof(System.Boolean), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctDefault, 0, 0, 0);
			// MctId is referenced by four foreign keys in this file. Two are nullable, on the
			// header template mapping and vessel template mapping entities. Two are non-nullable,
			// on the nat map and template question entities.
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctId", typeof(System.String), true, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctId, 12, 0, 0);
			// MctName is the only descriptive field and is non-nullable, with a cap of 512
			// characters.
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctName", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctName, 512, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "MctUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.MctUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobChecklistTemplateFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobChecklistTemplateNatMapEntity</summary>
		private void InitCrewMobChecklistTemplateNatMapEntityInfos()
		{
			// Unlike the header and vessel mapping entities, both foreign keys here (MctId and
			// NatId) are non-nullable, so every row must name a template and a NatId. The row's
			// own key is MtnId.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobChecklistTemplateNatMapFieldIndex), "CrewMobChecklistTemplateNatMapEntity");
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MctId", typeof(System.String), false, true, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MctId, 12, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MtnCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MtnCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MtnCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MtnId", typeof(System.String), true, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MtnId, 12, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MtnUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "MtnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedOn, 0, 0, 0);
			// NatId is capped at 6 characters, not the 12 used by the other id fields of this
			// file; a value of 7 or more characters exceeds the recorded length.
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "NatId", typeof(System.String), false, true, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateNatMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobChecklistTemplateNatMapFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobChecklistTemplateQuestionEntity</summary>
		private void InitCrewMobChecklistTemplateQuestionEntityInfos()
		{
			// The template question entity carries two non-nullable foreign keys, McqId and MctId,
			// plus its own MtqId primary key. It therefore has a separate identity rather than
			// using the pair of foreign keys as its key.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobChecklistTemplateQuestionFieldIndex), "CrewMobChecklistTemplateQuestionEntity");
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "McqId", typeof(System.String), false, true, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.McqId, 12, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MctId", typeof(System.String), false, true, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MctId, 12, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqId", typeof(System.String), true, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqId, 12, 0, 0);
			// MtqIsMandatory is Nullable<Boolean>, so a row may leave it unset, while MtqCancelled
			// above is a plain Boolean.
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqIsMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqIsMandatory, 0, 0, 0);
			// Precision 8 with scale 4 allows four digits before the decimal point and four after,
			// for a maximum of 9999.9999. For example, 12.5 fits, but 12345 has five integer
			// digits and exceeds 8 minus 4. The field is non-nullable here; MltSortOrder uses the
			// same 8 and 4 but is nullable.
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqSortOrder", typeof(System.Decimal), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqSortOrder, 0, 4, 8);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "MtqUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobChecklistTemplateQuestionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobChecklistTemplateQuestionFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobCheckListVesselTemplateMappingEntity</summary>
		private void InitCrewMobCheckListVesselTemplateMappingEntityInfos()
		{
			// Like the header template mapping, this entity links through nullable foreign keys,
			// here MctId and VesId, and has its own MvtId primary key.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobCheckListVesselTemplateMappingFieldIndex), "CrewMobCheckListVesselTemplateMappingEntity");
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MctId", typeof(System.String), false, true, false, true, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MctId, 12, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MvtCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MvtCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MvtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MvtId", typeof(System.String), true, false, false, false, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtId, 12, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MvtUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "MvtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key capped at 12 characters. It is registered last,
			// matching the alphabetical order of the calls rather than the enum position it
			// passes.
			AddElementFieldInfo("CrewMobCheckListVesselTemplateMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewMobCheckListVesselTemplateMappingFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobilisationCheckListHeaderEntity</summary>
		private void InitCrewMobilisationCheckListHeaderEntityInfos()
		{
			// The header entity has two nullable foreign keys, CrwId and SetId. Its completion,
			// signing, status and reject fields are all nullable, while its audit fields and
			// Rowguid are not.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobilisationCheckListHeaderFieldIndex), "CrewMobilisationCheckListHeaderEntity");
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchCancelled, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchCompletedBy", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchCompletedBy, 20, 0, 0);
			// MchCompletedOn and MchSignedOn are Nullable<DateTime>, whereas MchCreatedOn and
			// MchUpdatedOn are plain DateTime. Readers of the former must handle a missing value.
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchCompletedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchCompletedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListHeaderFieldIndex.MchCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobilisationCheckListHeaderFieldIndex.MchCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchId", typeof(System.String), true, false, false, false, (int)CrewMobilisationCheckListHeaderFieldIndex.MchId, 12, 0, 0);
			// MchRejectReason is nullable with a 1024-character cap, shorter than the 2000 used
			// for answer text and longer than the 20 used for user fields.
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchRejectReason", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchRejectReason, 1024, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchSignedBy", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedBy, 20, 0, 0);
			// A max length of 2147483647 is int.MaxValue, so no practical length cap is recorded
			// for MchSignedIp. The same value is used for MchSignedServer.
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchSignedIp", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedIp, 2147483647, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchSignedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchSignedServer", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedServer, 2147483647, 0, 0);
			// MchStatus is a nullable string of at most 12 characters, the same length as the id
			// fields.
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchStatus", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.MchStatus, 12, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "MchUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobilisationCheckListHeaderFieldIndex.Rowguid, 0, 0, 0);
			// SetId is the second nullable foreign key of the header, with the same 12-character
			// cap as CrwId.
			AddElementFieldInfo("CrewMobilisationCheckListHeaderEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewMobilisationCheckListHeaderFieldIndex.SetId, 12, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobilisationCheckListSnapshotEntity</summary>
		private void InitCrewMobilisationCheckListSnapshotEntityInfos()
		{
			// The snapshot entity has two nullable foreign keys: MchId to the header entity and
			// MltId to the type entity. Several of its detail fields have no practical length cap.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobilisationCheckListSnapshotFieldIndex), "CrewMobilisationCheckListSnapshotEntity");
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MchId", typeof(System.String), false, true, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MchId, 12, 0, 0);
			// MlsBackgroundColor is a nullable string capped at 9 characters.
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsBackgroundColor", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsBackgroundColor, 9, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCancelled, 0, 0, 0);
			// MlsComplianceDetails, MlsConfirmationDetails, MlsDetails and MlsNavParameters all
			// use int.MaxValue as their length, so no practical cap is recorded for any of them.
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsComplianceDetails", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsComplianceDetails, 2147483647, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsConfirmationDetails", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationDetails, 2147483647, 0, 0);
			// Precision 3 on Nullable<Byte> covers the full byte range, because 255 has three
			// digits. MlsConfirmationStatus2 uses the same settings.
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsConfirmationStatus1", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus1, 0, 0, 3);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsConfirmationStatus2", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsConfirmationStatus2, 0, 0, 3);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsCreatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsDetails", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsDetails, 2147483647, 0, 0);
			// MlsGangwayStatusId is a plain nullable string of 12 characters and is not flagged as
			// a foreign key.
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsGangwayStatusId", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsGangwayStatusId, 12, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsId", typeof(System.String), true, false, false, false, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsId, 12, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsIsValid", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsIsValid, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsNavParameters", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsNavParameters, 2147483647, 0, 0);
			// MlsRemarks is capped at 1000 characters and MlsStatusDesc at 60. Both are nullable.
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsRemarks", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsRemarks, 1000, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsStatusDesc", typeof(System.String), false, false, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsStatusDesc, 60, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MlsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobilisationCheckListSnapshotFieldIndex.MlsUpdatedOn, 0, 0, 0);
			// MltId is capped at 12 characters, matching the MltId primary key registered for the
			// type entity below.
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "MltId", typeof(System.String), false, true, false, true, (int)CrewMobilisationCheckListSnapshotFieldIndex.MltId, 12, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListSnapshotEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobilisationCheckListSnapshotFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMobilisationCheckListTypeEntity</summary>
		private void InitCrewMobilisationCheckListTypeEntityInfos()
		{
			// The type entity has no foreign keys. Its flag fields (MltActive,
			// MltExcludeForMapping and MltShowGangwayStatus) are non-nullable booleans, while its
			// layout and ordering fields are nullable.
			this.AddFieldIndexEnumForElementName(typeof(CrewMobilisationCheckListTypeFieldIndex), "CrewMobilisationCheckListTypeEntity");
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltActive", typeof(System.Boolean), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltActive, 0, 0, 0);
			// MltColumnSpan is Nullable<Int32> with precision 10, the digit count of int.MaxValue.
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltColumnSpan", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewMobilisationCheckListTypeFieldIndex.MltColumnSpan, 0, 0, 10);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltCreatedBy", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltCreatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltCreatedOn, 0, 0, 0);
			// MltDescription is non-nullable and capped at 250 characters.
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltDescription", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltDescription, 250, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltExcludeForMapping", typeof(System.Boolean), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltExcludeForMapping, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltId", typeof(System.String), true, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltId, 12, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltShowGangwayStatus", typeof(System.Boolean), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltShowGangwayStatus, 0, 0, 0);
			// MltSortOrder uses precision 8 and scale 4, the same as MtqSortOrder, allowing at
			// most 9999.9999, but it is nullable where that one is not.
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltSortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrewMobilisationCheckListTypeFieldIndex.MltSortOrder, 0, 4, 8);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "MltUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.MltUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("CrewMobilisationCheckListTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewMobilisationCheckListTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes FieldInfoProvider for the CrewMovementSubTypeEntity</summary>
		private void InitCrewMovementSubTypeEntityInfos()
		{
			// Unlike the other ten entities here, CrewMovementSubType registers no CreatedBy,
			// CreatedOn or Rowguid field, only StxUpdatedBy and StxUpdatedOn.
			this.AddFieldIndexEnumForElementName(typeof(CrewMovementSubTypeFieldIndex), "CrewMovementSubTypeEntity");
			// StsId is a non-nullable foreign key capped at 6 characters, the same short length as
			// NatId.
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StsId", typeof(System.String), false, true, false, false, (int)CrewMovementSubTypeFieldIndex.StsId, 6, 0, 0);
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxCancelled, 0, 0, 0);
			// StxCode (32 characters) and StxDescription (128 characters) are both non-nullable.
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxCode", typeof(System.String), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxCode, 32, 0, 0);
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxDefaultforstatus", typeof(System.Boolean), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxDefaultforstatus, 0, 0, 0);
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxDescription", typeof(System.String), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxDescription, 128, 0, 0);
			// StxId is this entity's single primary key, a string of at most 12 characters.
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxId", typeof(System.String), true, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxId, 12, 0, 0);
			// Precision 18 with scale 2 allows sixteen integer digits and two decimals. For
			// example, 1.5 fits, but 1.125 has three decimals, more than the scale allows.
			// StxPaymultiplier uses the same settings.
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxLeavemultiplier", typeof(System.Decimal), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxLeavemultiplier, 0, 2, 18);
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxPaymultiplier", typeof(System.Decimal), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxPaymultiplier, 0, 2, 18);
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("CrewMovementSubTypeEntity", "StxUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewMovementSubTypeFieldIndex.StxUpdatedOn, 0, 0, 0);
		}
	
	}
}
