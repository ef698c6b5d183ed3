/*
 * Registers LLBLGen Pro field metadata for twelve entities, one private method per entity. Each
 * method first binds the entity's FieldIndex enum type to a literal element name, then calls
 * AddElementFieldInfo once per field. Each call gives the field name, CLR type, four flags, the
 * field's enum slot as an int, and the maximum length, scale and precision. The methods read
 * nothing from each other and share only the registry inherited from FieldInfoProviderBase that
 * they fill. Being private, they can only be invoked from other parts of the partial
 * FieldInfoProviderCore class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the PropertyInfoProvider. This class is thread-safe.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses
		/// <summary>Inits PpmRepairWorkOrderPriority's FieldInfo objects</summary>
		private void InitPpmRepairWorkOrderPriorityEntityInfos()
		{
			// Binding the enum to the element name comes before the field calls in every method
			// here. The same literal string is repeated in each following call, so renaming the
			// entity means changing every occurrence together with the enum type.
			AddFieldIndexEnumForElementName(typeof(PpmRepairWorkOrderPriorityFieldIndex), "PpmRepairWorkOrderPriorityEntity");
			// Arguments run as follows: element name, field name, CLR type, then the flags
			// is-primary-key, is-foreign-key, is-read-only and is-nullable, then the enum index
			// cast to int, maximum length, scale and precision. Guid, Boolean and DateTime fields
			// are fixed-size, so all three size slots are 0.
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "RwpDeleted", typeof(System.Boolean), false, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.RwpDeleted, 0, 0, 0);
			// For string fields only the length slot is used: 50 here, with scale and precision
			// left at 0.
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "RwpDesc", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.RwpDesc, 50, 0, 0);
			// RwpId is the only field in this method with the primary-key flag set, so the entity
			// has a single string key of up to 50 characters rather than a numeric one.
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "RwpId", typeof(System.String), true, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.RwpId, 50, 0, 0);
			// The length of 3 bounds the short code to at most three characters. A value such as
			// "ABCD" exceeds the declared size.
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "RwpShortCode", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.RwpShortCode, 3, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "RwpUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedBy, 50, 0, 0);
			// The nullable flag is false, matching the non-Nullable DateTime type. Fields declared
			// as Nullable<T> elsewhere in this file carry true in that slot instead.
			AddElementFieldInfo("PpmRepairWorkOrderPriorityEntity", "RwpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits PpmRepairWorkOrderRequisition's FieldInfo objects</summary>
		private void InitPpmRepairWorkOrderRequisitionEntityInfos()
		{
			// Same two-step pattern as above: the element name bound here must equal the first
			// argument of each call below.
			AddFieldIndexEnumForElementName(typeof(PpmRepairWorkOrderRequisitionFieldIndex), "PpmRepairWorkOrderRequisitionEntity");
			// OrdId and PwoId are 12-character strings with both key flags false, so this metadata
			// records them as plain columns rather than foreign keys.
			AddElementFieldInfo("PpmRepairWorkOrderRequisitionEntity", "OrdId", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderRequisitionFieldIndex.OrdId, 12, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderRequisitionEntity", "PwoId", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderRequisitionFieldIndex.PwoId, 12, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderRequisitionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmRepairWorkOrderRequisitionFieldIndex.Rowguid, 0, 0, 0);
			// The key here is 12 characters, unlike the 50 allowed for the key in the priority
			// entity. Each entity's key length is set independently.
			AddElementFieldInfo("PpmRepairWorkOrderRequisitionEntity", "WrqId", typeof(System.String), true, false, false, false,  (int)PpmRepairWorkOrderRequisitionFieldIndex.WrqId, 12, 0, 0);
			// Audit user names in this entity allow 20 characters, while the priority entity
			// allowed 50. Lengths are copied per column, not shared.
			AddElementFieldInfo("PpmRepairWorkOrderRequisitionEntity", "WrqUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderRequisitionEntity", "WrqUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits PpmRepairWorkOrderSpecification's FieldInfo objects</summary>
		private void InitPpmRepairWorkOrderSpecificationEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PpmRepairWorkOrderSpecificationFieldIndex), "PpmRepairWorkOrderSpecificationEntity");
			// PwoId has the foreign-key and nullable flags set but not the primary-key flag, so a
			// specification row may exist without a linked value.
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "PwoId", typeof(System.String), false, true, false, true,  (int)PpmRepairWorkOrderSpecificationFieldIndex.PwoId, 12, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.Rowguid, 0, 0, 0);
			// A required Boolean; the nullable flag stays false because System.Boolean cannot hold
			// null.
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjCanceled", typeof(System.Boolean), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjCanceled, 0, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjCreatedBy", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjDate", typeof(System.DateTime), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjDate, 0, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjId", typeof(System.String), true, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjId, 12, 0, 0);
			// The length 2147483647 equals Int32.MaxValue, the largest value the int length slot
			// can carry. No practical size limit is declared for RwjJob.
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjJob", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjJob, 2147483647, 0, 0);
			// RwjNo is a string capped at two characters, so it is stored as text rather than as
			// an Int32 with a precision.
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjNo", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjNo, 2, 0, 0);
			// The title allows up to 100 characters and is not nullable.
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjTitle", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjTitle, 100, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PpmRepairWorkOrderSpecificationEntity", "RwjUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits PPMRescheduleLinkedWorkOrder's FieldInfo objects</summary>
		private void InitPPMRescheduleLinkedWorkOrderEntityInfos()
		{
			// The element name starts with the upper-case "PPM" spelling, matching
			// PPMRescheduleLinkedWorkOrderFieldIndex. The literal must keep that exact casing.
			AddFieldIndexEnumForElementName(typeof(PPMRescheduleLinkedWorkOrderFieldIndex), "PPMRescheduleLinkedWorkOrderEntity");
			// JjdId and PwhId are nullable foreign keys. PorId and VesId below are foreign keys
			// with the nullable flag false, so they are required on every row.
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "JjdId", typeof(System.String), false, true, false, true,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.JjdId, 12, 0, 0);
			// PorId is a foreign key with the nullable flag false, so unlike the two nullable keys
			// beside it, it must always hold a value.
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "PorId", typeof(System.String), false, true, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.PorId, 12, 0, 0);
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.PwhId, 12, 0, 0);
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "RlwCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedBy, 20, 0, 0);
			// Creation and update timestamps are both non-nullable DateTime fields in this entity.
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "RlwCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "RlwDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwDeleted, 0, 0, 0);
			// RlwId is this entity's sole primary-key field: a 12-character string.
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "RlwId", typeof(System.String), true, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwId, 12, 0, 0);
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "RlwUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "RlwUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key here. The same field name in PPMRoundJobHistory is
			// flagged nullable, so nullability is per entity, not per name.
			AddElementFieldInfo("PPMRescheduleLinkedWorkOrderEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMRescheduleLinkedWorkOrderFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits PPMRiskAssessment's FieldInfo objects</summary>
		private void InitPPMRiskAssessmentEntityInfos()
		{
			// Registers the risk-assessment entity, which has sixteen fields — the second-largest
			// set in this file.
			AddFieldIndexEnumForElementName(typeof(PPMRiskAssessmentFieldIndex), "PPMRiskAssessmentEntity");
			// MlaIdSource is a non-nullable foreign key, while RagId below is a nullable one.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "MlaIdSource", typeof(System.String), false, true, false, false,  (int)PPMRiskAssessmentFieldIndex.MlaIdSource, 12, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RagId", typeof(System.String), false, true, false, true,  (int)PPMRiskAssessmentFieldIndex.RagId, 12, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraDeleted, 0, 0, 0);
			// RraId is the primary key; both foreign-key flags are false on it.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraId", typeof(System.String), true, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraId, 12, 0, 0);
			// A Nullable<Int32> carries the nullable flag and precision 10. Int32.MaxValue,
			// 2147483647, has ten digits, so precision 10 covers the whole range, and scale 0
			// means no fractional digits.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PPMRiskAssessmentFieldIndex.RraInterval, 0, 0, 10);
			// A nullable string of at most one character.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraOriginator", typeof(System.String), false, false, false, true,  (int)PPMRiskAssessmentFieldIndex.RraOriginator, 1, 0, 0);
			// Same integer shape as RraInterval: nullable, scale 0, precision 10.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraRefNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PPMRiskAssessmentFieldIndex.RraRefNo, 0, 0, 10);
			// RraSourceId is a required 12-character string without the foreign-key flag, unlike
			// MlaIdSource above.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraSourceId", typeof(System.String), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraSourceId, 12, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraSystemAreaId", typeof(System.String), false, false, false, true,  (int)PPMRiskAssessmentFieldIndex.RraSystemAreaId, 12, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraUpdatedOn, 0, 0, 0);
			// A required one-character string. The same shape appears for PrzUpdatedSite in the
			// hazard entity.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraUpdatedSite", typeof(System.String), false, false, false, false,  (int)PPMRiskAssessmentFieldIndex.RraUpdatedSite, 1, 0, 0);
			// The free-text activity description allows up to 150 characters and may be null.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraWorkActivityDescription", typeof(System.String), false, false, false, true,  (int)PPMRiskAssessmentFieldIndex.RraWorkActivityDescription, 150, 0, 0);
			AddElementFieldInfo("PPMRiskAssessmentEntity", "RraWorkActivityId", typeof(System.String), false, false, false, true,  (int)PPMRiskAssessmentFieldIndex.RraWorkActivityId, 12, 0, 0);
			// A required foreign key, as in the reschedule entity.
			AddElementFieldInfo("PPMRiskAssessmentEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMRiskAssessmentFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits PPMRiskHazard's FieldInfo objects</summary>
		private void InitPPMRiskHazardEntityInfos()
		{
			// Registers the hazard entity, the largest in this file with twenty-four fields.
			AddFieldIndexEnumForElementName(typeof(PPMRiskHazardFieldIndex), "PPMRiskHazardEntity");
			AddElementFieldInfo("PPMRiskHazardEntity", "MlaIdSource", typeof(System.String), false, true, false, false,  (int)PPMRiskHazardFieldIndex.MlaIdSource, 12, 0, 0);
			// PrzActive is a required Boolean, so a hazard row always has a definite true or false
			// value.
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzActive", typeof(System.Boolean), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzActive, 0, 0, 0);
			// The consequences, controls and description texts each allow 2000 characters and are
			// nullable.
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzConsequences", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzConsequences, 2000, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzControls", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzControls, 2000, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzCreatedBy", typeof(System.String), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzDeleted, 0, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzDescription", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzDescription, 2000, 0, 0);
			// PrzId is the only primary-key field of the hazard entity.
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzId", typeof(System.String), true, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzId, 12, 0, 0);
			// The likelihood and severity fields, both initial and current, are nullable
			// 12-character strings, not numbers.
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzInitialLikelihood", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzInitialLikelihood, 12, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzInitialSeverity", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzInitialSeverity, 12, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzIsAdditionalHazard", typeof(System.Boolean), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzIsAdditionalHazard, 0, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzLikelihood", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzLikelihood, 12, 0, 0);
			// PrzNo is a plain Int32 with the nullable flag false. It still declares precision 10,
			// the digit count of Int32.MaxValue.
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzNo", typeof(System.Int32), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzNo, 0, 0, 10);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzSeverity", typeof(System.String), false, false, false, true,  (int)PPMRiskHazardFieldIndex.PrzSeverity, 12, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzSourceId", typeof(System.String), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzSourceId, 12, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzUpdatedBy", typeof(System.String), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "PrzUpdatedSite", typeof(System.String), false, false, false, false,  (int)PPMRiskHazardFieldIndex.PrzUpdatedSite, 1, 0, 0);
			// RagId, RghId and RraId are all nullable foreign keys, so a hazard may stand without
			// any of them set.
			AddElementFieldInfo("PPMRiskHazardEntity", "RagId", typeof(System.String), false, true, false, true,  (int)PPMRiskHazardFieldIndex.RagId, 12, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "RghId", typeof(System.String), false, true, false, true,  (int)PPMRiskHazardFieldIndex.RghId, 12, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMRiskHazardFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PPMRiskHazardEntity", "RraId", typeof(System.String), false, true, false, true,  (int)PPMRiskHazardFieldIndex.RraId, 12, 0, 0);
			// VesId is again a non-nullable foreign key here.
			AddElementFieldInfo("PPMRiskHazardEntity", "VesId", typeof(System.String), false, true, false, false,  (int)PPMRiskHazardFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits PPMRoundJobHistory's FieldInfo objects</summary>
		private void InitPPMRoundJobHistoryEntityInfos()
		{
			// In this entity every field except Rowguid and the key RwhId has the nullable flag
			// set.
			AddFieldIndexEnumForElementName(typeof(PPMRoundJobHistoryFieldIndex), "PPMRoundJobHistoryEntity");
			// The field name uses the casing "MlaIdDatatype". The round-job parameter entity uses
			// "MlaIdDataType", so each string must match its own enum member exactly.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "MlaIdDatatype", typeof(System.String), false, true, false, true,  (int)PPMRoundJobHistoryFieldIndex.MlaIdDatatype, 12, 0, 0);
			// PwhId and RjpId are nullable foreign keys.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobHistoryFieldIndex.PwhId, 12, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RjpId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobHistoryFieldIndex.RjpId, 12, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMRoundJobHistoryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhCreatedBy", typeof(System.String), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhCreatedBy, 20, 0, 0);
			// Unlike most entities here, the creation and update timestamps are
			// Nullable<DateTime>, with the nullable flag set to match.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhId", typeof(System.String), true, false, false, false,  (int)PPMRoundJobHistoryFieldIndex.RwhId, 12, 0, 0);
			// Deletion and read-only markers are Nullable<Boolean> here. The parameter entity
			// declares its equivalents as plain, required Booleans.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhIsReadOnly", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhIsReadOnly, 0, 0, 0);
			// Parameter name and value each allow 500 characters.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhParameterName", typeof(System.String), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhParameterName, 500, 0, 0);
			// A nullable integer with precision 10 and scale 0, the same shape as the other
			// Nullable<Int32> fields.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhSequenceNo", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhSequenceNo, 0, 0, 10);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhUpdatedBy", typeof(System.String), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "RwhValue", typeof(System.String), false, false, false, true,  (int)PPMRoundJobHistoryFieldIndex.RwhValue, 500, 0, 0);
			// VesId is a nullable foreign key in this entity, in contrast to the reschedule,
			// risk-assessment and hazard entities.
			AddElementFieldInfo("PPMRoundJobHistoryEntity", "VesId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobHistoryFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits PPMRoundJobParameter's FieldInfo objects</summary>
		private void InitPPMRoundJobParameterEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PPMRoundJobParameterFieldIndex), "PPMRoundJobParameterEntity");
			// Same field as MlaIdDatatype in the history entity, but spelled "MlaIdDataType". The
			// literal must stay aligned with PPMRoundJobParameterFieldIndex.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "MlaIdDataType", typeof(System.String), false, true, false, true,  (int)PPMRoundJobParameterFieldIndex.MlaIdDataType, 12, 0, 0);
			// PjbId is a nullable foreign key.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "PjbId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobParameterFieldIndex.PjbId, 12, 0, 0);
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpCreatedBy", typeof(System.String), false, false, false, true,  (int)PPMRoundJobParameterFieldIndex.RjpCreatedBy, 20, 0, 0);
			// Audit fields here are nullable: Nullable<DateTime> for the timestamps and nullable
			// strings of 20 for the user names.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMRoundJobParameterFieldIndex.RjpCreatedOn, 0, 0, 0);
			// RjpId is this entity's primary key. It appears as a foreign key in the history and
			// schedule-task entities, flagged there with the second flag.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpId", typeof(System.String), true, false, false, false,  (int)PPMRoundJobParameterFieldIndex.RjpId, 12, 0, 0);
			// Both markers are required Booleans, unlike the Nullable<Boolean> equivalents in the
			// history entity.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMRoundJobParameterFieldIndex.RjpIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpIsReadOnly", typeof(System.Boolean), false, false, false, false,  (int)PPMRoundJobParameterFieldIndex.RjpIsReadOnly, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpParameterName", typeof(System.String), false, false, false, true,  (int)PPMRoundJobParameterFieldIndex.RjpParameterName, 500, 0, 0);
			// The sequence number is a Nullable<Int32> with precision 10.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PPMRoundJobParameterFieldIndex.RjpSequenceNumber, 0, 0, 10);
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpUpdatedBy", typeof(System.String), false, false, false, true,  (int)PPMRoundJobParameterFieldIndex.RjpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRoundJobParameterEntity", "RjpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMRoundJobParameterFieldIndex.RjpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMRoundJobParameterFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable foreign key.
			AddElementFieldInfo("PPMRoundJobParameterEntity", "VesId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobParameterFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits PPMRoundJobScheduleTask's FieldInfo objects</summary>
		private void InitPPMRoundJobScheduleTaskEntityInfos()
		{
			// This entity pairs PstId with RjpId, each a nullable foreign key.
			AddFieldIndexEnumForElementName(typeof(PPMRoundJobScheduleTaskFieldIndex), "PPMRoundJobScheduleTaskEntity");
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RjpId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.RjpId, 12, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PPMRoundJobScheduleTaskFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstCreatedBy", typeof(System.String), false, false, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.RstCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.RstCreatedOn, 0, 0, 0);
			// RstId is the single primary-key field.
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstId", typeof(System.String), true, false, false, false,  (int)PPMRoundJobScheduleTaskFieldIndex.RstId, 12, 0, 0);
			// A required Boolean, although the surrounding audit fields are nullable.
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)PPMRoundJobScheduleTaskFieldIndex.RstIsDeleted, 0, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstUpdatedBy", typeof(System.String), false, false, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.RstUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.RstUpdatedOn, 0, 0, 0);
			// RstValue is a nullable string of up to 500 characters, the same size as RwhValue.
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "RstValue", typeof(System.String), false, false, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.RstValue, 500, 0, 0);
			AddElementFieldInfo("PPMRoundJobScheduleTaskEntity", "VesId", typeof(System.String), false, true, false, true,  (int)PPMRoundJobScheduleTaskFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits PpmScheduleTaskCbmThresholdValue's FieldInfo objects</summary>
		private void InitPpmScheduleTaskCbmThresholdValueEntityInfos()
		{
			// Four of this entity's fields carry the foreign-key flag, and all four are nullable.
			AddFieldIndexEnumForElementName(typeof(PpmScheduleTaskCbmThresholdValueFieldIndex), "PpmScheduleTaskCbmThresholdValueEntity");
			// CjpId, PstId, PttId and TcmId are the foreign-key fields; each is a nullable
			// 12-character string.
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "CjpId", typeof(System.String), false, true, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.CjpId, 12, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "PttId", typeof(System.String), false, true, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.PttId, 12, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "StvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvDeleted, 0, 0, 0);
			// A Nullable<Decimal> with scale 2 and precision 5: five digits in total, two after
			// the point. The largest magnitude is therefore 999.99, while 1000.00 needs six
			// digits.
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "StvFromValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvFromValue, 0, 2, 5);
			// StvId is the primary key.
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "StvId", typeof(System.String), true, false, false, false,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvId, 12, 0, 0);
			// Same decimal bounds as StvFromValue: values from -999.99 to 999.99 with two
			// fractional digits.
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "StvToValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvToValue, 0, 2, 5);
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "StvUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedBy, 20, 0, 0);
			// The update timestamp is required here, while the deletion marker above is
			// Nullable<Boolean>.
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "StvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskCbmThresholdValueEntity", "TcmId", typeof(System.String), false, true, false, true,  (int)PpmScheduleTaskCbmThresholdValueFieldIndex.TcmId, 12, 0, 0);
		}
		/// <summary>Inits PpmScheduleTaskDocument's FieldInfo objects</summary>
		private void InitPpmScheduleTaskDocumentEntityInfos()
		{
			// Document entity with two nullable foreign keys, MlaId and PstId.
			AddFieldIndexEnumForElementName(typeof(PpmScheduleTaskDocumentFieldIndex), "PpmScheduleTaskDocumentEntity");
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "MlaId", typeof(System.String), false, true, false, true,  (int)PpmScheduleTaskDocumentFieldIndex.MlaId, 12, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PpmScheduleTaskDocumentFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmScheduleTaskDocumentFieldIndex.Rowguid, 0, 0, 0);
			// StdDeleted is a Nullable<Boolean> with the nullable flag set.
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "StdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PpmScheduleTaskDocumentFieldIndex.StdDeleted, 0, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "StdId", typeof(System.String), true, false, false, false,  (int)PpmScheduleTaskDocumentFieldIndex.StdId, 12, 0, 0);
			// The document title allows 250 characters and may be null.
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "StdTitle", typeof(System.String), false, false, false, true,  (int)PpmScheduleTaskDocumentFieldIndex.StdTitle, 250, 0, 0);
			// Audit user name and timestamp are required, as in the threshold-value entity.
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "StdUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmScheduleTaskDocumentFieldIndex.StdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PpmScheduleTaskDocumentEntity", "StdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmScheduleTaskDocumentFieldIndex.StdUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits PpmscheduleTaskExtraInfo's FieldInfo objects</summary>
		private void InitPpmscheduleTaskExtraInfoEntityInfos()
		{
			// The element name uses the casing "PpmscheduleTaskExtraInfo", with a lower-case s. It
			// matches PpmscheduleTaskExtraInfoFieldIndex and must be kept exactly as written.
			AddFieldIndexEnumForElementName(typeof(PpmscheduleTaskExtraInfoFieldIndex), "PpmscheduleTaskExtraInfoEntity");
			// Seven fields in this method carry the foreign-key flag (CbtId, CmpId, GrdId,
			// MlaIdSource, PstId, PttId and TtcId), and each is nullable.
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.CbtId, 12, 0, 0);
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "GrdId", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.GrdId, 12, 0, 0);
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "MlaIdSource", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.MlaIdSource, 12, 0, 0);
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "PttId", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.PttId, 12, 0, 0);
			// Rowguid sits in this method's calls in alphabetical position. Each field's slot
			// comes from its explicit enum argument, not from where the call appears.
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PpmscheduleTaskExtraInfoFieldIndex.Rowguid, 0, 0, 0);
			// SteId is the single primary-key field, a 12-character string.
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "SteId", typeof(System.String), true, false, false, false,  (int)PpmscheduleTaskExtraInfoFieldIndex.SteId, 12, 0, 0);
			// The job code is a nullable string of up to 100 characters without the foreign-key
			// flag.
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "SteJobCode", typeof(System.String), false, false, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.SteJobCode, 100, 0, 0);
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "SteUpdatedBy", typeof(System.String), false, false, false, false,  (int)PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedBy, 20, 0, 0);
			// Required DateTime, like the other non-Nullable timestamps in this file.
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "SteUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedOn, 0, 0, 0);
			// TtcId comes last in alphabetical order but is still registered with the foreign-key
			// and nullable flags like the other six foreign keys.
			AddElementFieldInfo("PpmscheduleTaskExtraInfoEntity", "TtcId", typeof(System.String), false, true, false, true,  (int)PpmscheduleTaskExtraInfoFieldIndex.TtcId, 12, 0, 0);
		}
		#endregion

	}
}
