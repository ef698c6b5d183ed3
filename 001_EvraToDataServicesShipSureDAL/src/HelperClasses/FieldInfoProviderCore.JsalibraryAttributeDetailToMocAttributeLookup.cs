/*
 * Builds ORM field metadata for eleven entities by filling in a partial FieldInfoProviderCore
 * class, whose base is the LLBLGen FieldInfoProviderBase. Each private Init method first ties a
 * field-index enum to an entity element name. It then records one entry per field under that same
 * name string, giving the .NET type, four flags, the enum index, the maximum length, the scale and
 * the precision. The methods take no input and return nothing, and their only statements are these
 * base-class calls. Element names and field names are plain string literals, so they have to match
 * the entity and enum member names exactly.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits JsalibraryAttributeDetailEntity's FieldInfo objects</summary>
		private void InitJsalibraryAttributeDetailEntityInfos()
		{
			// The enum type registered here supplies the integers cast below. The string
			// "JsalibraryAttributeDetailEntity" must be spelled the same way here and in every
			// AddElementFieldInfo call that follows, because each entry is filed under whatever
			// name string it is given.
			this.AddFieldIndexEnumForElementName(typeof(JsalibraryAttributeDetailFieldIndex), "JsalibraryAttributeDetailEntity");
			// Arguments follow the base-class order: element name, field name, .NET type, then the
			// flags isPrimaryKey, isForeignKey, isReadOnly and isNullable, then field index,
			// maximum length, scale and precision. This entry is therefore a non-key, writable,
			// non-nullable string of at most 20 characters. Scale and precision stay 0 because
			// they only matter for numeric types.
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadCreatedBy", typeof(System.String), false, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.JadCreatedBy, 20, 0, 0);
			// Value types such as DateTime carry a maximum length of 0, since length applies only
			// to strings. The false nullable flag matches the plain DateTime type, unlike the
			// Nullable<DateTime> fields in later entities.
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.JadCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadDeleted", typeof(System.Boolean), false, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.JadDeleted, 0, 0, 0);
			// The first flag is true for this field alone in the method, so JadId is the entity's
			// single-column primary key. In every method here, the key field is a 12-character,
			// non-nullable string.
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadId", typeof(System.String), true, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.JadId, 12, 0, 0);
			// A String can be null without a Nullable<> wrapper, so only the last flag records
			// that JadOther may be null. Its 2000-character limit is the longest text length in
			// this entity.
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadOther", typeof(System.String), false, false, false, true,  (int)JsalibraryAttributeDetailFieldIndex.JadOther, 2000, 0, 0);
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadUpdatedBy", typeof(System.String), false, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.JadUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JadUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.JadUpdatedOn, 0, 0, 0);
			// JjdId and JslId are 12-character nullable strings, the same shape as the key
			// columns, but their foreign-key flag stays false here. JsaRiskAssessmentEntity and
			// JsaTaskBreakDownEntity do set that flag for their JjdId.
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JjdId", typeof(System.String), false, false, false, true,  (int)JsalibraryAttributeDetailFieldIndex.JjdId, 12, 0, 0);
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "JslId", typeof(System.String), false, false, false, true,  (int)JsalibraryAttributeDetailFieldIndex.JslId, 12, 0, 0);
			// Every entity in this file registers a non-nullable Guid field named Rowguid with
			// exactly these flags and a length of 0.
			this.AddElementFieldInfo("JsalibraryAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)JsalibraryAttributeDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits JsalibraryJobDetailEntity's FieldInfo objects</summary>
		private void InitJsalibraryJobDetailEntityInfos()
		{
			// This method registers fifteen fields, from JjdCreatedBy through Rowguid, each cast
			// from JsalibraryJobDetailFieldIndex and filed under the same element-name string.
			this.AddFieldIndexEnumForElementName(typeof(JsalibraryJobDetailFieldIndex), "JsalibraryJobDetailEntity");
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdCreatedBy", typeof(System.String), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdDeleted", typeof(System.Boolean), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdDeleted, 0, 0, 0);
			// JjdDetail and JjdReason both allow 2000 characters and may be null, while JjdName
			// below is capped at 200.
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdDetail", typeof(System.String), false, false, false, true,  (int)JsalibraryJobDetailFieldIndex.JjdDetail, 2000, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdId", typeof(System.String), true, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdId, 12, 0, 0);
			// JjdIsActive and JjdIsCritical are plain Booleans with a false nullable flag, so
			// every row must carry a value for both. The text fields in this entity, by contrast,
			// allow null.
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdIsActive", typeof(System.Boolean), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdIsActive, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdIsCritical", typeof(System.Boolean), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdIsCritical, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdName", typeof(System.String), false, false, false, true,  (int)JsalibraryJobDetailFieldIndex.JjdName, 200, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdReason", typeof(System.String), false, false, false, true,  (int)JsalibraryJobDetailFieldIndex.JjdReason, 2000, 0, 0);
			// JjdRefNo is stored as text of at most 10 characters, whereas JsaRiskAssessmentEntity
			// keeps its reference number JraRefNo as a nullable Int32.
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdRefNo", typeof(System.String), false, false, false, true,  (int)JsalibraryJobDetailFieldIndex.JjdRefNo, 10, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdUpdatedBy", typeof(System.String), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "JjdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.JjdUpdatedOn, 0, 0, 0);
			// NtyId and NtyIdPax share a 6-character length, shorter than the 12 used by the other
			// identifier columns. Both may be null, and neither is flagged as a foreign key.
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "NtyId", typeof(System.String), false, false, false, true,  (int)JsalibraryJobDetailFieldIndex.NtyId, 6, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "NtyIdPax", typeof(System.String), false, false, false, true,  (int)JsalibraryJobDetailFieldIndex.NtyIdPax, 6, 0, 0);
			this.AddElementFieldInfo("JsalibraryJobDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)JsalibraryJobDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits JsalibraryTaskBreakDownEntity's FieldInfo objects</summary>
		private void InitJsalibraryTaskBreakDownEntityInfos()
		{
			// This entity and JsaTaskBreakDownEntity use the same Jtd field names. Each is filed
			// under its own element-name string, and each cast uses the enum of the entity it
			// belongs to.
			this.AddFieldIndexEnumForElementName(typeof(JsalibraryTaskBreakDownFieldIndex), "JsalibraryTaskBreakDownEntity");
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JjdId", typeof(System.String), false, false, false, true,  (int)JsalibraryTaskBreakDownFieldIndex.JjdId, 12, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdCreatedBy", typeof(System.String), false, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.JtdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.JtdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdDeleted", typeof(System.Boolean), false, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.JtdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdDescription", typeof(System.String), false, false, false, true,  (int)JsalibraryTaskBreakDownFieldIndex.JtdDescription, 2000, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdId", typeof(System.String), true, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.JtdId, 12, 0, 0);
			// For Nullable<Int32>, the length is 0 and the precision is 10, matching the ten
			// digits of Int32.MaxValue (2147483647). Scale stays 0 because the type has no
			// fractional part.
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdSequenceNumber", typeof(Nullable<System.Int32>), false, false, false, true,  (int)JsalibraryTaskBreakDownFieldIndex.JtdSequenceNumber, 0, 0, 10);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdStep", typeof(System.String), false, false, false, true,  (int)JsalibraryTaskBreakDownFieldIndex.JtdStep, 200, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdUpdatedBy", typeof(System.String), false, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.JtdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "JtdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.JtdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("JsalibraryTaskBreakDownEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)JsalibraryTaskBreakDownFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits JsaRiskAssessmentEntity's FieldInfo objects</summary>
		private void InitJsaRiskAssessmentEntityInfos()
		{
			// Unlike the Jsalibrary entities, this one records no CreatedBy or CreatedOn fields.
			// It has only the Updated pair plus JraUpdatedSite, so no creation audit data is part
			// of its field set.
			this.AddFieldIndexEnumForElementName(typeof(JsaRiskAssessmentFieldIndex), "JsaRiskAssessmentEntity");
			// Here the second flag is true, marking JjdId as a foreign key that still allows null.
			// RagId and RavId below carry the same pair of flags.
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JjdId", typeof(System.String), false, true, false, true,  (int)JsaRiskAssessmentFieldIndex.JjdId, 12, 0, 0);
			// JraDeleted is declared Nullable<Boolean> with the nullable flag set. Unlike
			// JadDeleted and the other plain Boolean delete markers, it can hold a third, null
			// state.
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraDeleted, 0, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraId", typeof(System.String), true, false, false, false,  (int)JsaRiskAssessmentFieldIndex.JraId, 12, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraInterval", typeof(Nullable<System.Int32>), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraInterval, 0, 0, 10);
			// JraLastAss and JraNextAss are both Nullable<DateTime>, and this metadata records no
			// link between them and JraInterval.
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraLastAss", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraLastAss, 0, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraNextAss", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraNextAss, 0, 0, 0);
			// A length of 1 limits JraOriginator to a single character, the same limit used for
			// JraUpdatedSite.
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraOriginator", typeof(System.String), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraOriginator, 1, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraRefNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraRefNo, 0, 0, 10);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraSystemAreaId", typeof(System.String), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraSystemAreaId, 12, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraUpdatedBy", typeof(System.String), false, false, false, false,  (int)JsaRiskAssessmentFieldIndex.JraUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsaRiskAssessmentFieldIndex.JraUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraUpdatedSite", typeof(System.String), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraUpdatedSite, 1, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraWorkActivityDescription", typeof(System.String), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraWorkActivityDescription, 150, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "JraWorkActivityId", typeof(System.String), false, false, false, true,  (int)JsaRiskAssessmentFieldIndex.JraWorkActivityId, 12, 0, 0);
			// RagId and RavId are nullable 12-character foreign keys, so a risk assessment row may
			// have neither reference set.
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "RagId", typeof(System.String), false, true, false, true,  (int)JsaRiskAssessmentFieldIndex.RagId, 12, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "RavId", typeof(System.String), false, true, false, true,  (int)JsaRiskAssessmentFieldIndex.RavId, 12, 0, 0);
			this.AddElementFieldInfo("JsaRiskAssessmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)JsaRiskAssessmentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits JsaTaskBreakDownEntity's FieldInfo objects</summary>
		private void InitJsaTaskBreakDownEntityInfos()
		{
			// This entity flags four fields as foreign keys (CrwId, CrwIdTp, JjdId and RnkId),
			// more than any other entity in this file. Like JsaRiskAssessmentEntity, it records no
			// creation audit fields.
			this.AddFieldIndexEnumForElementName(typeof(JsaTaskBreakDownFieldIndex), "JsaTaskBreakDownEntity");
			// CrwId and CrwIdTp are two separate nullable foreign-key strings of the same length,
			// so a row can hold two different references, or both can be null at once.
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)JsaTaskBreakDownFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)JsaTaskBreakDownFieldIndex.CrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JjdId", typeof(System.String), false, true, false, true,  (int)JsaTaskBreakDownFieldIndex.JjdId, 12, 0, 0);
			// JtdCompletionDateTime has no counterpart in JsalibraryTaskBreakDownEntity. Being
			// Nullable<DateTime>, it accepts null as a stored value.
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdCompletionDateTime", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)JsaTaskBreakDownFieldIndex.JtdCompletionDateTime, 0, 0, 0);
			// JtdDeleted is nullable here but a plain Boolean in JsalibraryTaskBreakDownEntity.
			// Code that copies values between the two entities therefore has to decide what a null
			// becomes.
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)JsaTaskBreakDownFieldIndex.JtdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdDescription", typeof(System.String), false, false, false, true,  (int)JsaTaskBreakDownFieldIndex.JtdDescription, 2000, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdId", typeof(System.String), true, false, false, false,  (int)JsaTaskBreakDownFieldIndex.JtdId, 12, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdSequenceNumber", typeof(Nullable<System.Int32>), false, false, false, true,  (int)JsaTaskBreakDownFieldIndex.JtdSequenceNumber, 0, 0, 10);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdStep", typeof(System.String), false, false, false, true,  (int)JsaTaskBreakDownFieldIndex.JtdStep, 200, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdUpdatedBy", typeof(System.String), false, false, false, false,  (int)JsaTaskBreakDownFieldIndex.JtdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)JsaTaskBreakDownFieldIndex.JtdUpdatedOn, 0, 0, 0);
			// JtdUpdatedSite follows the one-character site pattern also used by JraUpdatedSite
			// and MoaUpdatedSite.
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "JtdUpdatedSite", typeof(System.String), false, false, false, true,  (int)JsaTaskBreakDownFieldIndex.JtdUpdatedSite, 1, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)JsaTaskBreakDownFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("JsaTaskBreakDownEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)JsaTaskBreakDownFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits MaintainerFurtherControlMeasureEntity's FieldInfo objects</summary>
		private void InitMaintainerFurtherControlMeasureEntityInfos()
		{
			// Twelve fields are registered under MaintainerFurtherControlMeasureEntity, each cast
			// from its own enum, and none sets the foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(MaintainerFurtherControlMeasureFieldIndex), "MaintainerFurtherControlMeasureEntity");
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcActionDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcActionDate, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcCreatedBy", typeof(System.String), false, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcDeleted", typeof(System.Boolean), false, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcFurtherRisk", typeof(System.String), false, false, false, true,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcFurtherRisk, 2000, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcId", typeof(System.String), true, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcId, 12, 0, 0);
			// MfcNo uses the same nullable Int32 shape (length 0, precision 10) as MrhNo, MraRefNo
			// and the sequence numbers.
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcNo, 0, 0, 10);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcReviewDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcReviewDate, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcUpdatedBy", typeof(System.String), false, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MfcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedOn, 0, 0, 0);
			// MrhId here has the same 12-character string shape as MaintainerHazardEntity's
			// primary key MrhId. Its foreign-key flag is false, though, so this metadata records
			// no key relation for it.
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "MrhId", typeof(System.String), false, false, false, true,  (int)MaintainerFurtherControlMeasureFieldIndex.MrhId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerFurtherControlMeasureEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MaintainerFurtherControlMeasureFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits MaintainerHazardEntity's FieldInfo objects</summary>
		private void InitMaintainerHazardEntityInfos()
		{
			// Twenty-two fields are registered for MaintainerHazardEntity, the largest set in this
			// file, and none of them sets the foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(MaintainerHazardFieldIndex), "MaintainerHazardEntity");
			this.AddElementFieldInfo("MaintainerHazardEntity", "MraId", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MraId, 12, 0, 0);
			// MrhActive and MrhIsAdditionalHazard are non-nullable Booleans, so every hazard row
			// must give both a value. The likelihood and severity text fields, by contrast, may be
			// null.
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhActive", typeof(System.Boolean), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhActive, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhConsequences", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhConsequences, 2000, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhControls", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhControls, 2000, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhCreatedBy", typeof(System.String), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhDeleted", typeof(System.Boolean), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhDescription", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhDescription, 2000, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhId", typeof(System.String), true, false, false, false,  (int)MaintainerHazardFieldIndex.MrhId, 12, 0, 0);
			// MrhInitialLikelihood, MrhInitialSeverity, MrhLikelihood and MrhSeverity are four
			// separate nullable 12-character strings, so the initial pair and the other pair are
			// stored independently of each other.
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhInitialLikelihood", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhInitialLikelihood, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhInitialSeverity", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhInitialSeverity, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhIsAdditionalHazard", typeof(System.Boolean), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhIsAdditionalHazard, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhLikelihood", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhLikelihood, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhNo, 0, 0, 10);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhSeverity", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.MrhSeverity, 12, 0, 0);
			// MrhSourceId is a 12-character string with every flag false, which makes it required.
			// MraId and RagId in this entity may be null, while VlkIdSource at the end has the
			// same required shape as this field.
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhSourceId", typeof(System.String), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhSourceId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhUpdatedBy", typeof(System.String), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "MrhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaintainerHazardFieldIndex.MrhUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "RagId", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.RagId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "RghId", typeof(System.String), false, false, false, true,  (int)MaintainerHazardFieldIndex.RghId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MaintainerHazardFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerHazardEntity", "VlkIdSource", typeof(System.String), false, false, false, false,  (int)MaintainerHazardFieldIndex.VlkIdSource, 12, 0, 0);
		}

		/// <summary>Inits MaintainerRiskAssessmentEntity's FieldInfo objects</summary>
		private void InitMaintainerRiskAssessmentEntityInfos()
		{
			// MaintainerRiskAssessmentEntity has fields parallel to JsaRiskAssessmentEntity under
			// Mra names. It differs in several ways: it adds CreatedBy and CreatedOn, keeps
			// MraDeleted as a plain Boolean, has no last or next assessment dates and flags no
			// field as a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(MaintainerRiskAssessmentFieldIndex), "MaintainerRiskAssessmentEntity");
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraCreatedBy", typeof(System.String), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraDeleted", typeof(System.Boolean), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraId", typeof(System.String), true, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraInterval", typeof(Nullable<System.Int32>), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.MraInterval, 0, 0, 10);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraOriginator", typeof(System.String), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.MraOriginator, 1, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraRefNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.MraRefNo, 0, 0, 10);
			// MraSourceId and VlkIdSource are required 12-character strings, the same pair of
			// required source fields that MaintainerHazardEntity registers.
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraSourceId", typeof(System.String), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraSourceId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraSystemAreaId", typeof(System.String), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.MraSystemAreaId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraUpdatedBy", typeof(System.String), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.MraUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraWorkActivityDescription", typeof(System.String), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.MraWorkActivityDescription, 150, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "MraWorkActivityId", typeof(System.String), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.MraWorkActivityId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "RagId", typeof(System.String), false, false, false, true,  (int)MaintainerRiskAssessmentFieldIndex.RagId, 12, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("MaintainerRiskAssessmentEntity", "VlkIdSource", typeof(System.String), false, false, false, false,  (int)MaintainerRiskAssessmentFieldIndex.VlkIdSource, 12, 0, 0);
		}

		/// <summary>Inits MarineMaintainerAssociationEntity's FieldInfo objects</summary>
		private void InitMarineMaintainerAssociationEntityInfos()
		{
			// Both sides of an association are stored as an id plus a table name: MmaSourceId with
			// MmaSourceTableName, and MmaRelatedId with MmaRelatedToTableName. All four of these
			// fields may be null.
			this.AddFieldIndexEnumForElementName(typeof(MarineMaintainerAssociationFieldIndex), "MarineMaintainerAssociationEntity");
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaCreatedBy", typeof(System.String), false, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.MmaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.MmaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaDeleted", typeof(System.Boolean), false, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.MmaDeleted, 0, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaId", typeof(System.String), true, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.MmaId, 12, 0, 0);
			// A maximum length of 2147483647 equals Int32.MaxValue, the largest value the length
			// argument can hold, so MmaParam1 has no practical length limit in this metadata.
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaParam1", typeof(System.String), false, false, false, true,  (int)MarineMaintainerAssociationFieldIndex.MmaParam1, 2147483647, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaRelatedId", typeof(System.String), false, false, false, true,  (int)MarineMaintainerAssociationFieldIndex.MmaRelatedId, 12, 0, 0);
			// The table-name fields allow up to 255 characters, while the id fields paired with
			// them keep the 12-character identifier length.
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaRelatedToTableName", typeof(System.String), false, false, false, true,  (int)MarineMaintainerAssociationFieldIndex.MmaRelatedToTableName, 255, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaSourceId", typeof(System.String), false, false, false, true,  (int)MarineMaintainerAssociationFieldIndex.MmaSourceId, 12, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaSourceTableName", typeof(System.String), false, false, false, true,  (int)MarineMaintainerAssociationFieldIndex.MmaSourceTableName, 255, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaUpdatedBy", typeof(System.String), false, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.MmaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "MmaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.MmaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)MarineMaintainerAssociationFieldIndex.Rowguid, 0, 0, 0);
			// VlkIdAssociationType is the only field in this entity with the foreign-key flag set.
			// Because it is nullable, an association row may have no type.
			this.AddElementFieldInfo("MarineMaintainerAssociationEntity", "VlkIdAssociationType", typeof(System.String), false, true, false, true,  (int)MarineMaintainerAssociationFieldIndex.VlkIdAssociationType, 12, 0, 0);
		}

        /// <summary>Inits VesselTorvalixJobApproverRoleMappingEntity's FieldInfo objects</summary>
        private void InitVesselTorvalixJobApproverRoleMappingEntityInfos()
        {
            // Nine fields are registered here in alphabetical order, which puts the primary key
            // VjrId between the audit fields. Each index comes from its enum member, not from the
            // call's place in the list.
            this.AddFieldIndexEnumForElementName(typeof(VesselTorvalixJobApproverRoleMappingFieldIndex), "VesselTorvalixJobApproverRoleMappingEntity");
            // RoleIdentifier is a nullable 20-character foreign key, longer than the 12-character
            // VesId foreign key below, so the two references do not share one identifier length.
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.RoleIdentifier, 20, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.Rowguid, 0, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VesId, 12, 0, 0);
            // VjrCancelled is a required Boolean, and this entity has no Deleted field, so
            // VjrCancelled is its only Boolean field.
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VjrCancelled", typeof(System.Boolean), false, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCancelled, 0, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VjrCreatedBy", typeof(System.String), false, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VjrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VjrId", typeof(System.String), true, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrId, 12, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VjrUpdatedBy", typeof(System.String), false, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("VesselTorvalixJobApproverRoleMappingEntity", "VjrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedOn, 0, 0, 0);
        }

        /// <summary>Inits MocAttributeLookupEntity's FieldInfo objects</summary>
        private void InitMocAttributeLookupEntityInfos()
        {
            // Fifteen fields are registered for MocAttributeLookupEntity, including the only
            // Decimal field in this file.
            this.AddFieldIndexEnumForElementName(typeof(MocAttributeLookupFieldIndex), "MocAttributeLookupEntity");
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaCreatedBy", typeof(System.String), false, false, false, false, (int)MocAttributeLookupFieldIndex.MoaCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)MocAttributeLookupFieldIndex.MoaCreatedOn, 0, 0, 0);
            // MoaDeleted is Nullable<Boolean>, as JraDeleted is in JsaRiskAssessmentEntity, so
            // code reading this flag must handle null as well as true and false.
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaDeleted, 0, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaDescription", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaDescription, 500, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaId", typeof(System.String), true, false, false, false, (int)MocAttributeLookupFieldIndex.MoaId, 12, 0, 0);
            // MoaIdParent has the same 12-character shape as the key MoaId but no foreign-key
            // flag, so the metadata records no key relation for it.
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaIdParent", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaIdParent, 12, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaLookupCode", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaLookupCode, 200, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaName", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaName, 200, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaParam1", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaParam1, 1000, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaShortCode", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaShortCode, 10, 0, 0);
            // For Nullable<Decimal>, the last two numbers are scale 2 and precision 18. Eighteen
            // significant digits with two after the point leaves sixteen before it, so a value
            // like 12.50 fits and magnitudes must stay below 10^16.
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaSortOrder", typeof(Nullable<System.Decimal>), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaSortOrder, 0, 2, 18);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaUpdatedBy", typeof(System.String), false, false, false, false, (int)MocAttributeLookupFieldIndex.MoaUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)MocAttributeLookupFieldIndex.MoaUpdatedOn, 0, 0, 0);
            // MoaUpdatedSite uses the single-character length shared by the other UpdatedSite
            // fields in this file.
            this.AddElementFieldInfo("MocAttributeLookupEntity", "MoaUpdatedSite", typeof(System.String), false, false, false, true, (int)MocAttributeLookupFieldIndex.MoaUpdatedSite, 1, 0, 0);
            // As in each earlier method, Rowguid is a required Guid with neither key flag set.
            this.AddElementFieldInfo("MocAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)MocAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
        }
    }
}
