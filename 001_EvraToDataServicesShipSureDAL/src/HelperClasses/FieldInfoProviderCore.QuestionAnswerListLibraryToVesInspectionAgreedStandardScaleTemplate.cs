/*
 * Registers LLBLGen Pro field metadata for eleven entities in the tables that
 * FieldInfoProviderCore inherits from FieldInfoProviderBase. Each private Init method first ties
 * an entity's field-index enum to its element name. It then makes one AddElementFieldInfo call per
 * field with the field name, its .NET type, the primary-key, foreign-key, read-only and nullable
 * flags, the enum position as an int, and the maximum length, scale and precision. The methods
 * keep no state of their own and none calls another; every entry goes into the base class's
 * tables, keyed by the element name string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about entity fields. </summary>
	/// <remarks>Generated code.</remarks>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the hashtables for the entity type: QuestionAnswerListLibraryEntity</summary>
		private void InitQuestionAnswerListLibraryEntityInfos()
		{
			// Links the QuestionAnswerListLibraryFieldIndex enum to the element name string. Every
			// call below repeats that exact literal so the fields are filed under the same entity;
			// a spelling difference in any one call would put that field under a different element
			// name.
			this.AddFieldIndexEnumForElementName(typeof(QuestionAnswerListLibraryFieldIndex), "QuestionAnswerListLibraryEntity");

			// The booleans after the type read, in order, as isPrimaryKey, isForeignKey,
			// isReadOnly and isNullable, followed by the field index, maximum length, scale and
			// precision. So QalCreatedBy is a required, non-key string of at most 20 characters.
			// Length only applies to strings, which is why the date, bool, guid and numeric fields
			// pass 0 there. None of the fields registered in these methods passes true for
			// isReadOnly.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalCreatedBy", typeof(System.String), false, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.QalCreatedBy, 20, 0, 0);
			// The plain DateTime type goes with isNullable false. To change a field's nullability,
			// both the typeof argument and the fourth flag must change together, as the Nullable<>
			// fields further down show.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.QalCreatedOn, 0, 0, 0);
			// A nullable string capped at 2000 characters. System.String has no Nullable<> form,
			// so for strings nullability comes only from the flag.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalDescription", typeof(System.String), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalDescription, 2000, 0, 0);
			// QalId is the only field in this method with isPrimaryKey true, which gives the
			// entity a single-column key: a required string of 12 characters.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalId", typeof(System.String), true, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.QalId, 12, 0, 0);
			// QalIdParent is flagged as both a foreign key and nullable, so a row may have no
			// parent value. Its 12-character length matches QalId.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalIdParent", typeof(System.String), false, true, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalIdParent, 12, 0, 0);
			// Nullable<bool> with isNullable true allows three states: true, false or no value.
			// QalIsDeleted below is a plain bool and must always hold a value.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalIsCaptureRiskRating", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalIsCaptureRiskRating, 0, 0, 0);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.QalIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalIsFindingRequired", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalIsFindingRequired, 0, 0, 0);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalName", typeof(System.String), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalName, 200, 0, 0);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalParam1", typeof(System.String), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalParam1, 1000, 0, 0);
			// Scale 2 with precision 9 leaves 9 - 2 = 7 digits before the decimal point, so the
			// largest magnitude that fits is 9999999.99. maxLength stays 0 because length does not
			// apply to decimals.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalRiskRating", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalRiskRating, 0, 2, 9);
			// Integer fields pass precision 10 and scale 0. Ten digits covers any Int32, whose
			// maximum, 2147483647, has 10 digits.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalSequence", typeof(Nullable<System.Int32>), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.QalSequence, 0, 0, 10);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalUpdatedBy", typeof(System.String), false, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.QalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "QalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.QalUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid here. IncidentEntity, IncidentsDimensionEntity and
			// InspectionChapterReferenceEntity register it as Nullable<Guid> instead, so code that
			// handles Rowguid across entities has to allow both shapes.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)QuestionAnswerListLibraryFieldIndex.Rowguid, 0, 0, 0);
			// VlkIdColor is flagged as a foreign key, but VlkIdSource on the next line is not,
			// though both are nullable 12-character strings. The flag decides how each is
			// registered, not the shared name prefix.
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "VlkIdColor", typeof(System.String), false, true, false, true,  (int)QuestionAnswerListLibraryFieldIndex.VlkIdColor, 12, 0, 0);
			this.AddElementFieldInfo("QuestionAnswerListLibraryEntity", "VlkIdSource", typeof(System.String), false, false, false, true,  (int)QuestionAnswerListLibraryFieldIndex.VlkIdSource, 12, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: QuestionSystemAreaMappingEntity</summary>
		private void InitQuestionSystemAreaMappingEntityInfos()
		{
			// Registers the mapping entity. Three fields below are flagged as foreign keys (PgrId,
			// QudId, SyaId), and QsaId is the separate primary key.
			this.AddFieldIndexEnumForElementName(typeof(QuestionSystemAreaMappingFieldIndex), "QuestionSystemAreaMappingEntity");

			// The calls are listed in alphabetical order of field name. Each call passes its own
			// index from the enum, so a field's position comes from that enum value and not from
			// where its call sits in the list.
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "PgrId", typeof(System.String), false, true, false, true,  (int)QuestionSystemAreaMappingFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QsaCreatedBy", typeof(System.String), false, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QsaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QsaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QsaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QsaDeleted", typeof(System.Boolean), false, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QsaDeleted, 0, 0, 0);
			// QsaId is the only primary key here. Nothing registered in this method makes a
			// pairing of the foreign-key values unique.
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QsaId", typeof(System.String), true, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QsaId, 12, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QsaUpdatedBy", typeof(System.String), false, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QsaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QsaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QsaUpdatedOn, 0, 0, 0);
			// QudId is the only foreign key in this entity with isNullable false, so every row
			// needs it, while PgrId and SyaId may be null.
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "QudId", typeof(System.String), false, true, false, false,  (int)QuestionSystemAreaMappingFieldIndex.QudId, 12, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)QuestionSystemAreaMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("QuestionSystemAreaMappingEntity", "SyaId", typeof(System.String), false, true, false, true,  (int)QuestionSystemAreaMappingFieldIndex.SyaId, 12, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: QuestionVesTypeMappingEntity</summary>
		private void InitQuestionVesTypeMappingEntityInfos()
		{
			// Follows the same shape as the system-area mapping: QvtId as its own key, a required
			// QudId foreign key, and optional VgtId and VtyId foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(QuestionVesTypeMappingFieldIndex), "QuestionVesTypeMappingEntity");

			// QudId is registered as a required 12-character foreign key here as well, with the
			// same flags it has in QuestionSystemAreaMappingEntity.
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QudId", typeof(System.String), false, true, false, false,  (int)QuestionVesTypeMappingFieldIndex.QudId, 12, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QvtCreatedBy", typeof(System.String), false, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.QvtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QvtCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.QvtCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QvtDeleted", typeof(System.Boolean), false, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.QvtDeleted, 0, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QvtId", typeof(System.String), true, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.QvtId, 12, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QvtUpdatedBy", typeof(System.String), false, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.QvtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "QvtUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.QvtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)QuestionVesTypeMappingFieldIndex.Rowguid, 0, 0, 0);
			// VgtId is capped at 2 characters and VtyId at 6, far shorter than the 12-character
			// ids elsewhere. Any value longer than these caps does not fit the declared field
			// size.
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "VgtId", typeof(System.String), false, true, false, true,  (int)QuestionVesTypeMappingFieldIndex.VgtId, 2, 0, 0);
			this.AddElementFieldInfo("QuestionVesTypeMappingEntity", "VtyId", typeof(System.String), false, true, false, true,  (int)QuestionVesTypeMappingFieldIndex.VtyId, 6, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: VesselInspectionSectionListAnswerEntity</summary>
		private void InitVesselInspectionSectionListAnswerEntityInfos()
		{
			// Registers the section list-answer entity, with VlaId as its primary key, a required
			// VsdId foreign key and an optional QalId foreign key.
			this.AddFieldIndexEnumForElementName(typeof(VesselInspectionSectionListAnswerFieldIndex), "VesselInspectionSectionListAnswerEntity");

			// QalId here is a foreign key of the same 12-character width as the QalId primary key
			// registered for QuestionAnswerListLibraryEntity.
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "QalId", typeof(System.String), false, true, false, true,  (int)VesselInspectionSectionListAnswerFieldIndex.QalId, 12, 0, 0);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaCreatedBy", typeof(System.String), false, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaId", typeof(System.String), true, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaId, 12, 0, 0);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaIsDeleted, 0, 0, 0);
			// Uses the same scale 2, precision 9 decimal as QalRiskRating. A value such as 12.345
			// has more decimal places than the declared scale of 2.
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaRiskRatingValue", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaRiskRatingValue, 0, 2, 9);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VlaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedOn, 0, 0, 0);
			// VsdId passes isNullable false, while QalId at the top of this method may be null.
			this.AddElementFieldInfo("VesselInspectionSectionListAnswerEntity", "VsdId", typeof(System.String), false, true, false, false,  (int)VesselInspectionSectionListAnswerFieldIndex.VsdId, 12, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: IncidentEntity</summary>
		private void InitIncidentEntityInfos()
		{
			// IncidentEntity has no CreatedBy/UpdatedBy fields and no foreign-key flags. Its
			// identity comes from two columns, DocumentKey and QuestionNum.
			this.AddFieldIndexEnumForElementName(typeof(IncidentFieldIndex), "IncidentEntity");

			// DocumentKey and QuestionNum both pass isPrimaryKey true, so a row is identified by
			// the pair. For example, two rows may share the same DocumentKey as long as their
			// QuestionNum values differ.
			this.AddElementFieldInfo("IncidentEntity", "DocumentKey", typeof(System.String), true, false, false, false,  (int)IncidentFieldIndex.DocumentKey, 50, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "ElementKey", typeof(System.String), false, false, false, false,  (int)IncidentFieldIndex.ElementKey, 50, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest value the length parameter can hold. These
			// four text fields therefore declare no cap below that, unlike ResponseData, which is
			// limited to 1500.
			this.AddElementFieldInfo("IncidentEntity", "InspectorComments", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.InspectorComments, 2147483647, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "InspectorObservations", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.InspectorObservations, 2147483647, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "OperatorCommentsInitial", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.OperatorCommentsInitial, 2147483647, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "OperatorCommentsSubsequent", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.OperatorCommentsSubsequent, 2147483647, 0, 0);
			// QuestionNum is the second half of the composite key. As a key column it is
			// non-nullable and at most 10 characters, while most other fields of this entity are
			// nullable.
			this.AddElementFieldInfo("IncidentEntity", "QuestionNum", typeof(System.String), true, false, false, false,  (int)IncidentFieldIndex.QuestionNum, 10, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "ResponseData", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.ResponseData, 1500, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "ResponseDataType", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.ResponseDataType, 50, 0, 0);
			// Rowguid here is Nullable<Guid> with isNullable true, unlike the plain Guid used by
			// the question and inspection entities above.
			this.AddElementFieldInfo("IncidentEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)IncidentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "SireYesNoNotSeen", typeof(System.String), false, false, false, true,  (int)IncidentFieldIndex.SireYesNoNotSeen, 2, 0, 0);
			this.AddElementFieldInfo("IncidentEntity", "UploadedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)IncidentFieldIndex.UploadedOn, 0, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: IncidentsDimensionEntity</summary>
		private void InitIncidentsDimensionEntityInfos()
		{
			// Every field except DocumentKey is nullable and none is flagged as a foreign key, so
			// only DocumentKey must be set. DocumentKey alone is the primary key, in contrast to
			// the two-column key of IncidentEntity.
			this.AddFieldIndexEnumForElementName(typeof(IncidentsDimensionFieldIndex), "IncidentsDimensionEntity");

			// AcceptStatus, ChapterEight and UploadId are nullable ints with precision 10, the
			// same integer settings used in the other methods.
			this.AddElementFieldInfo("IncidentsDimensionEntity", "AcceptStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.AcceptStatus, 0, 0, 10);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "ChapterEight", typeof(Nullable<System.Int32>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.ChapterEight, 0, 0, 10);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Classification", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Classification, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "ClassificationSociety", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.ClassificationSociety, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Client", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Client, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Country", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Country, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Created", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Created, 0, 0, 0);
			// A required 50-character key, the same width as DocumentKey in IncidentEntity.
			this.AddElementFieldInfo("IncidentsDimensionEntity", "DocumentKey", typeof(System.String), true, false, false, false,  (int)IncidentsDimensionFieldIndex.DocumentKey, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "DocumentType", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.DocumentType, 10, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Dwt", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Dwt, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Flag", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Flag, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "HullType", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.HullType, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Imo", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Imo, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "InspectingCompany", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.InspectingCompany, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "InspectionDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.InspectionDate, 0, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "InspectionOperation", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.InspectionOperation, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "InspectorName", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.InspectorName, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Mso", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Mso, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Nationality2ndOfficer", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Nationality2ndOfficer, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "NationalityChiefEngineer", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.NationalityChiefEngineer, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "NationalityChiefOfficer", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.NationalityChiefOfficer, 50, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Office", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Office, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "OilMajor", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.OilMajor, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "OperatingCompany", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.OperatingCompany, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Port", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Port, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Status", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Status, 200, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "UploadDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.UploadDate, 0, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "UploadedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.UploadedOn, 0, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "UploadId", typeof(Nullable<System.Int32>), false, false, false, true,  (int)IncidentsDimensionFieldIndex.UploadId, 0, 0, 10);
			// Version allows only 4 characters, the shortest string limit in this entity.
			this.AddElementFieldInfo("IncidentsDimensionEntity", "Version", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.Version, 4, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "VesId", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "VesselName", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.VesselName, 150, 0, 0);
			this.AddElementFieldInfo("IncidentsDimensionEntity", "YearBuilt", typeof(System.String), false, false, false, true,  (int)IncidentsDimensionFieldIndex.YearBuilt, 50, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: InspectionChapterReferenceEntity</summary>
		private void InitInspectionChapterReferenceEntityInfos()
		{
			// Registers the chapter reference entity, with IcrId as its key and optional NtyId and
			// VrpId foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(InspectionChapterReferenceFieldIndex), "InspectionChapterReferenceEntity");

			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrCreatedBy", typeof(System.String), false, false, false, false,  (int)InspectionChapterReferenceFieldIndex.IcrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)InspectionChapterReferenceFieldIndex.IcrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrDeleted", typeof(System.Boolean), false, false, false, false,  (int)InspectionChapterReferenceFieldIndex.IcrDeleted, 0, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrDescription", typeof(System.String), false, false, false, true,  (int)InspectionChapterReferenceFieldIndex.IcrDescription, 2000, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrId", typeof(System.String), true, false, false, false,  (int)InspectionChapterReferenceFieldIndex.IcrId, 12, 0, 0);
			// Reference number (20), postfix (10) and prefix (5) are three separate nullable
			// strings. Because the listing is alphabetical, postfix is registered before prefix;
			// each carries its own enum index regardless.
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrReferenceNumber", typeof(System.String), false, false, false, true,  (int)InspectionChapterReferenceFieldIndex.IcrReferenceNumber, 20, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrReferencePostfix", typeof(System.String), false, false, false, true,  (int)InspectionChapterReferenceFieldIndex.IcrReferencePostfix, 10, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrReferencePrefix", typeof(System.String), false, false, false, true,  (int)InspectionChapterReferenceFieldIndex.IcrReferencePrefix, 5, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrUpdatedBy", typeof(System.String), false, false, false, false,  (int)InspectionChapterReferenceFieldIndex.IcrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "IcrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)InspectionChapterReferenceFieldIndex.IcrUpdatedOn, 0, 0, 0);
			// NtyId is 6 characters wide and VrpId is 2, matching the widths of VtyId and VgtId in
			// QuestionVesTypeMappingEntity.
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "NtyId", typeof(System.String), false, true, false, true,  (int)InspectionChapterReferenceFieldIndex.NtyId, 6, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)InspectionChapterReferenceFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("InspectionChapterReferenceEntity", "VrpId", typeof(System.String), false, true, false, true,  (int)InspectionChapterReferenceFieldIndex.VrpId, 2, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: MarineQuestionAnswerDetailEntity</summary>
		private void InitMarineQuestionAnswerDetailEntityInfos()
		{
			// Registers 24 fields for this entity, mixing Mqa-prefixed and Vsd-prefixed names.
			// MqaId is the only primary key, and five fields are flagged as foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(MarineQuestionAnswerDetailFieldIndex), "MarineQuestionAnswerDetailEntity");

			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "IalIdAnswerType", typeof(System.String), false, true, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.IalIdAnswerType, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaCreatedBy", typeof(System.String), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaCreatedOn, 0, 0, 0);
			// MqaDescription, VsdComment and VsdTextAnswer use the Int32.MaxValue length, like the
			// long text fields in IncidentEntity.
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaDescription", typeof(System.String), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.MqaDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaId", typeof(System.String), true, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaIsAllowMultiple", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.MqaIsAllowMultiple, 0, 0, 0);
			// MqaIsCommentRequired, MqaIsDeleted and MqaIsRequired are plain bools with isNullable
			// false. MqaIsAllowMultiple above is Nullable<bool>; in each case the flag matches the
			// .NET type.
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaIsCommentRequired", typeof(System.Boolean), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaIsCommentRequired, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaIsRequired", typeof(System.Boolean), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaIsRequired, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaQuestionReferenceNumber", typeof(System.String), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.MqaQuestionReferenceNumber, 20, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaSequence", typeof(Nullable<System.Int32>), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.MqaSequence, 0, 0, 10);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaSourceId", typeof(System.String), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.MqaSourceId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaUpdatedBy", typeof(System.String), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "MqaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.MqaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "QudId", typeof(System.String), false, true, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.QudId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "SclIdConditonRating", typeof(System.String), false, true, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.SclIdConditonRating, 12, 0, 0);
			// VesId is the only non-nullable field among the five foreign keys of this entity, so
			// every row must carry it.
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VesId", typeof(System.String), false, true, false, false,  (int)MarineQuestionAnswerDetailFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VlkIdSource", typeof(System.String), false, true, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.VlkIdSource, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VsdBoleanAnswer", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.VsdBoleanAnswer, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VsdComment", typeof(System.String), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.VsdComment, 2147483647, 0, 0);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VsdDateAnswer", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.VsdDateAnswer, 0, 0, 0);
			// Precision 18 with scale 2 allows 18 - 2 = 16 digits before the point. That is wider
			// than the precision-9 decimals registered in the other methods.
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VsdNumericAnswer", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.VsdNumericAnswer, 0, 2, 18);
			this.AddElementFieldInfo("MarineQuestionAnswerDetailEntity", "VsdTextAnswer", typeof(System.String), false, false, false, true,  (int)MarineQuestionAnswerDetailFieldIndex.VsdTextAnswer, 2147483647, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: MarineQuestionListAnswerEntity</summary>
		private void InitMarineQuestionListAnswerEntityInfos()
		{
			// Registers the marine list-answer entity. MqlId is its primary key, MqaId is a
			// required foreign key and QalId is an optional one.
			this.AddFieldIndexEnumForElementName(typeof(MarineQuestionListAnswerFieldIndex), "MarineQuestionListAnswerEntity");

			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqaCreatedBy", typeof(System.String), false, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqaCreatedOn, 0, 0, 0);
			// MqaId is a foreign key here, but the primary key in
			// MarineQuestionAnswerDetailEntity. The same field name carries different flags on
			// different elements, which is why every call names its element.
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqaId", typeof(System.String), false, true, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqaId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqaIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqaIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqaUpdatedBy", typeof(System.String), false, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqaUpdatedOn, 0, 0, 0);
			// The only field flagged as the primary key in this entity.
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "MqlId", typeof(System.String), true, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.MqlId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "QalId", typeof(System.String), false, true, false, true,  (int)MarineQuestionListAnswerFieldIndex.QalId, 12, 0, 0);
			this.AddElementFieldInfo("MarineQuestionListAnswerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MarineQuestionListAnswerFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: VesInspectionAgreedStandardScaleDetailEntity</summary>
		private void InitVesInspectionAgreedStandardScaleDetailEntityInfos()
		{
			// Registers the scale detail entity, with AsdId as its key and three optional foreign
			// keys: AsdIdParent, IssId and SecId.
			this.AddFieldIndexEnumForElementName(typeof(VesInspectionAgreedStandardScaleDetailFieldIndex), "VesInspectionAgreedStandardScaleDetailEntity");

			// Scale 2 with precision 9 allows at most 7 digits before the point, for example
			// 1234567.89.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdAgreedStandardScale", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdAgreedStandardScale, 0, 2, 9);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdCreatedBy", typeof(System.String), false, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdId", typeof(System.String), true, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdId, 12, 0, 0);
			// AsdIdParent is nullable, so a detail row with no parent value is allowed. This
			// mirrors QalIdParent in QuestionAnswerListLibraryEntity.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdIdParent", typeof(System.String), false, true, false, true,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdIdParent, 12, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdRemarks", typeof(System.String), false, false, false, true,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdRemarks, 1000, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "AsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedOn, 0, 0, 0);
			// IssId here is 12 characters, the same width as the IssId primary key that the next
			// method registers for the template entity.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "IssId", typeof(System.String), false, true, false, true,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.IssId, 12, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleDetailEntity", "SecId", typeof(System.String), false, true, false, true,  (int)VesInspectionAgreedStandardScaleDetailFieldIndex.SecId, 12, 0, 0);
		}

		/// <summary>Initializes the hashtables for the entity type: VesInspectionAgreedStandardScaleTemplateEntity</summary>
		private void InitVesInspectionAgreedStandardScaleTemplateEntityInfos()
		{
			// Registers the template entity. IssId is its key, TplId and VesId are required
			// foreign keys, and the optional start and end dates sit alongside a required
			// IssIsActive flag.
			this.AddFieldIndexEnumForElementName(typeof(VesInspectionAgreedStandardScaleTemplateFieldIndex), "VesInspectionAgreedStandardScaleTemplateEntity");

			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssCreatedBy", typeof(System.String), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssDeleted", typeof(System.Boolean), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssDeleted, 0, 0, 0);
			// IssEndDate and IssStartDate are both Nullable<DateTime>, so either end of the range
			// may be unset. Nothing in this metadata requires the start to come before the end.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssEndDate, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssId", typeof(System.String), true, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssId, 12, 0, 0);
			// IssIsActive is a plain bool with isNullable false, so every template row must state
			// whether it is active. This is set independently of the nullable date range.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssIsActive", typeof(System.Boolean), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssIsActive, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssStartDate, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssUpdatedBy", typeof(System.String), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "IssUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.Rowguid, 0, 0, 0);
			// TplId and VesId are both foreign keys with isNullable false, so both must be set.
			// Most of the other foreign keys registered in these methods are nullable.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "TplId", typeof(System.String), false, true, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.TplId, 12, 0, 0);
			// VesId is the last field for this entity. It is registered as a required 12-character
			// foreign key, as it is in MarineQuestionAnswerDetailEntity.
			this.AddElementFieldInfo("VesInspectionAgreedStandardScaleTemplateEntity", "VesId", typeof(System.String), false, true, false, false,  (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.VesId, 12, 0, 0);
		}
	}
}
