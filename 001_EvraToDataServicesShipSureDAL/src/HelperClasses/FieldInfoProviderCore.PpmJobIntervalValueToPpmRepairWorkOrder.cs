/*
 * Registers column metadata for ten PPM entities in the LLBLGen Pro field-info store that
 * FieldInfoProviderCore inherits from FieldInfoProviderBase. Each private Init method first binds
 * the entity's field-index enum to its element name with AddFieldIndexEnumForElementName. It then
 * adds one descriptor per field: name, .NET type, the flags primary key, foreign key, read-only
 * and nullable, the enum index, then maximum length, scale and precision. The methods share only
 * the base-class registry, and none reads what another writes. In every entity exactly one field
 * is the primary key, no field is read-only, and each primary key is non-nullable.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General base class for the FieldInfoProvider classes on the various targets</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the job interval value entity. PjvId is its only primary key, and PjbId and
		/// PjiId are the foreign keys, both nullable. Every column except PjvId and Rowguid accepts
		/// nulls, and the value-typed columns use Nullable&lt;T&gt; to match that flag.
		/// </summary>
		private void InitPpmJobIntervalValueEntityInfos()
		{
			// The element name string given here is repeated literally in every following call of
			// this method. Renaming the entity means changing all of these strings together, or
			// the descriptors will be filed under a name that has no enum bound to it.
			base.AddFieldIndexEnumForElementName(typeof(PpmJobIntervalValueFieldIndex), "PpmJobIntervalValueEntity");
			// Reading the arguments for this line: String type, not a primary key, a foreign key,
			// not read-only, nullable. The enum index is PjbId, the maximum length is 12
			// characters, and scale and precision are 0. The position of each field comes from its
			// enum value, not from the order of these calls, so the alphabetical listing here need
			// not match the enum order.
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjbId", typeof(System.String), false, true, false, true, (int)PpmJobIntervalValueFieldIndex.PjbId, 12, 0, 0);
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjiId", typeof(System.String), false, true, false, true, (int)PpmJobIntervalValueFieldIndex.PjiId, 12, 0, 0);
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PpmJobIntervalValueFieldIndex.PjvDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvDescription", typeof(System.String), false, false, false, true, (int)PpmJobIntervalValueFieldIndex.PjvDescription, 255, 0, 0);
			// PjvId is the primary key: the first flag is true and nullable is false. It has the
			// same 12-character length as the PjbId and PjiId keys above.
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvId", typeof(System.String), true, false, false, false, (int)PpmJobIntervalValueFieldIndex.PjvId, 12, 0, 0);
			// Int32 columns carry precision 10 and scale 0 because an Int32 holds at most ten
			// decimal digits (2147483647). Length stays 0, since length only limits strings and
			// binary data. The same 0, 0, 10 triple recurs for every nullable integer in this
			// file.
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvIntervalToValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmJobIntervalValueFieldIndex.PjvIntervalToValue, 0, 0, 10);
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmJobIntervalValueFieldIndex.PjvIntervalValue, 0, 0, 10);
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvUpdatedBy", typeof(System.String), false, false, false, true, (int)PpmJobIntervalValueFieldIndex.PjvUpdatedBy, 20, 0, 0);
			// Date, boolean and Guid columns pass 0 for length, scale and precision, because none
			// of those sizes applies to them.
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "PjvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmJobIntervalValueFieldIndex.PjvUpdatedOn, 0, 0, 0);
			// Rowguid is a plain Guid with nullable false, while PjvUpdatedOn above is
			// Nullable<DateTime> with nullable true. For value types the nullable flag follows
			// whether the declared .NET type is Nullable<T>.
			this.AddElementFieldInfo("PpmJobIntervalValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmJobIntervalValueFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the job layout entity. PjlId is the key and FormId is the only field flagged
		/// as a foreign key. PgrId and VesId are nullable 12-character strings without the
		/// foreign-key flag.
		/// </summary>
		private void InitPpmJobLayoutEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmJobLayoutFieldIndex), "PpmJobLayoutEntity");
			this.AddElementFieldInfo("PpmJobLayoutEntity", "FormId", typeof(System.String), false, true, false, true, (int)PpmJobLayoutFieldIndex.FormId, 12, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PgrId", typeof(System.String), false, false, false, true, (int)PpmJobLayoutFieldIndex.PgrId, 12, 0, 0);
			// PjlColNo, PjlFixedColNo and PjlRowNo are nullable integers with precision 10.
			// Nothing in this metadata relates their values to one another.
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlColNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmJobLayoutFieldIndex.PjlColNo, 0, 0, 10);
			// PjlDeleted is a plain Boolean with nullable false, unlike PjvDeleted in the interval
			// value entity. A row of this type therefore always carries a definite true or false
			// here.
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmJobLayoutFieldIndex.PjlDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlFixedColNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmJobLayoutFieldIndex.PjlFixedColNo, 0, 0, 10);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlId", typeof(System.String), true, false, false, false, (int)PpmJobLayoutFieldIndex.PjlId, 12, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlName", typeof(System.String), false, false, false, true, (int)PpmJobLayoutFieldIndex.PjlName, 100, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlReportPath", typeof(System.String), false, false, false, true, (int)PpmJobLayoutFieldIndex.PjlReportPath, 255, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlRowNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmJobLayoutFieldIndex.PjlRowNo, 0, 0, 10);
			// Both audit columns here are required. PjlUpdatedBy is a 20-character string with
			// nullable false, and PjlUpdatedOn is a plain DateTime.
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmJobLayoutFieldIndex.PjlUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "PjlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmJobLayoutFieldIndex.PjlUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmJobLayoutFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PpmJobLayoutEntity", "VesId", typeof(System.String), false, false, false, true, (int)PpmJobLayoutFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the job parameter mapping entity. PjpId is the key, and JslId and PjbId are
		/// nullable foreign keys. MlaId and SourceId are nullable strings without the key flag.
		/// Both created and updated audit pairs, plus the deleted flag, are non-nullable.
		/// </summary>
		private void InitPPMJobParameterMappingEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMJobParameterMappingFieldIndex), "PPMJobParameterMappingEntity");
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "JslId", typeof(System.String), false, true, false, true, (int)PPMJobParameterMappingFieldIndex.JslId, 12, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "MlaId", typeof(System.String), false, false, false, true, (int)PPMJobParameterMappingFieldIndex.MlaId, 12, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjbId", typeof(System.String), false, true, false, true, (int)PPMJobParameterMappingFieldIndex.PjbId, 12, 0, 0);
			// The created pair mirrors the updated pair below: the By column is a 20-character
			// string and the On column a plain DateTime, all four declared required.
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjpCreatedBy", typeof(System.String), false, false, false, false, (int)PPMJobParameterMappingFieldIndex.PjpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMJobParameterMappingFieldIndex.PjpCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjpDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMJobParameterMappingFieldIndex.PjpDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjpId", typeof(System.String), true, false, false, false, (int)PPMJobParameterMappingFieldIndex.PjpId, 12, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjpUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMJobParameterMappingFieldIndex.PjpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "PjpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMJobParameterMappingFieldIndex.PjpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMJobParameterMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PPMJobParameterMappingEntity", "SourceId", typeof(System.String), false, false, false, true, (int)PPMJobParameterMappingFieldIndex.SourceId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the job status entity, which has no foreign-key fields. PjsId is the key.
		/// PjsStatusCode may be null, but PjsStatusDescription, with up to 100 characters, may not.
		/// </summary>
		private void InitPpmJobStatusEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmJobStatusFieldIndex), "PpmJobStatusEntity");
			// These audit fields use the Pjb prefix rather than Pjs. The name strings and the
			// PpmJobStatusFieldIndex members are written separately, so both must stay spelled the
			// same as each other.
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjbUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmJobStatusFieldIndex.PjbUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjbUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmJobStatusFieldIndex.PjbUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjsDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmJobStatusFieldIndex.PjsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjsId", typeof(System.String), true, false, false, false, (int)PpmJobStatusFieldIndex.PjsId, 12, 0, 0);
			// PjsSortOrder is a required Decimal with scale 1 and precision 10, so it holds at
			// most nine digits before the point and one after, for example 123456789.9. It is the
			// only decimal in this file with a non-zero scale below 2.
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjsSortOrder", typeof(System.Decimal), false, false, false, false, (int)PpmJobStatusFieldIndex.PjsSortOrder, 0, 1, 10);
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjsStatusCode", typeof(System.String), false, false, false, true, (int)PpmJobStatusFieldIndex.PjsStatusCode, 12, 0, 0);
			this.AddElementFieldInfo("PpmJobStatusEntity", "PjsStatusDescription", typeof(System.String), false, false, false, false, (int)PpmJobStatusFieldIndex.PjsStatusDescription, 100, 0, 0);
			this.AddElementFieldInfo("PpmJobStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmJobStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the landing form basket entity. LfbId is the key, and seven fields are flagged
		/// as foreign keys: LfiId, MlaIdReason, MlaIdSource, MlaIdStatus, MlaIdUisource, PilId and
		/// VesId. Of these, only VesId is non-nullable.
		/// </summary>
		private void InitPPMLandingFormBasketEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMLandingFormBasketFieldIndex), "PPMLandingFormBasketEntity");
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbCreatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormBasketFieldIndex.LfbCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormBasketFieldIndex.LfbCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbId", typeof(System.String), true, false, false, false, (int)PPMLandingFormBasketFieldIndex.LfbId, 12, 0, 0);
			// The deletion flag here is named LfbIsDeleted, not LfbDeleted. It is still a required
			// Boolean, as in the other entities that use the Deleted suffix.
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbIsDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMLandingFormBasketFieldIndex.LfbIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormBasketFieldIndex.LfbQuantity, 0, 0, 10);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbReceiveApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PPMLandingFormBasketFieldIndex.LfbReceiveApplicable, 0, 0, 0);
			// LfbRemark allows up to 2000 characters, a longer limit than the 12-character keys
			// and 20-character audit names around it.
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbRemark", typeof(System.String), false, false, false, true, (int)PPMLandingFormBasketFieldIndex.LfbRemark, 2000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbSourceId", typeof(System.String), false, false, false, true, (int)PPMLandingFormBasketFieldIndex.LfbSourceId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormBasketFieldIndex.LfbUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfbUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormBasketFieldIndex.LfbUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "LfiId", typeof(System.String), false, true, false, true, (int)PPMLandingFormBasketFieldIndex.LfiId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "MlaIdReason", typeof(System.String), false, true, false, true, (int)PPMLandingFormBasketFieldIndex.MlaIdReason, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "MlaIdSource", typeof(System.String), false, true, false, true, (int)PPMLandingFormBasketFieldIndex.MlaIdSource, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "MlaIdStatus", typeof(System.String), false, true, false, true, (int)PPMLandingFormBasketFieldIndex.MlaIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "MlaIdUisource", typeof(System.String), false, true, false, true, (int)PPMLandingFormBasketFieldIndex.MlaIdUisource, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "PilId", typeof(System.String), false, true, false, true, (int)PPMLandingFormBasketFieldIndex.PilId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMLandingFormBasketFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a foreign key with nullable false, so every basket row must reference a
			// value. All the other foreign keys in this entity may be left null.
			this.AddElementFieldInfo("PPMLandingFormBasketEntity", "VesId", typeof(System.String), false, true, false, false, (int)PPMLandingFormBasketFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the landing form detail entity. LfdId is the key, and ten fields are nullable
		/// foreign keys: CmpIdFwdTo, CmpIdLandedWith, CrwId, CrwIdTp, MlaIdStatus, MlaIdType,
		/// PrtId, RnkId, UsrIdAckByReceievingCompany and VesId. PosId is a nullable string without
		/// the key flag.
		/// </summary>
		private void InitPPMLandingFormDetailEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMLandingFormDetailFieldIndex), "PPMLandingFormDetailEntity");
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "CmpIdFwdTo", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.CmpIdFwdTo, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "CmpIdLandedWith", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.CmpIdLandedWith, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "CrwId", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.CrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdAcknowledgedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdAcknowledgedDate, 0, 0, 0);
			// Field names such as LfdAkcnowledgementComment are passed exactly as they are spelled
			// in the enum. The string and the enum member are separate tokens, so renaming one
			// without the other puts them out of step. The comment columns allow 4000 characters.
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdAkcnowledgementComment", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdAkcnowledgementComment, 4000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdCancellationDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdCancellationDate, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdCancellationRemarks", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdCancellationRemarks, 2000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdCancelledBy", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdCancelledBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdComment", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdComment, 4000, 0, 0);
			// The created and updated pairs and LfdDeleted are all non-nullable. The cancellation,
			// acknowledgement and landing dates above are Nullable<DateTime>, so they may stay
			// empty.
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdCreatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormDetailFieldIndex.LfdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormDetailFieldIndex.LfdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMLandingFormDetailFieldIndex.LfdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdDescription", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdDescription, 1000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdFwdToAgentName", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdFwdToAgentName, 1000, 0, 0);
			// LfdId is the only primary key. It is also the name of a foreign-key field in the
			// landing form item entity below.
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdId", typeof(System.String), true, false, false, false, (int)PPMLandingFormDetailFieldIndex.LfdId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdLandedPosition", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdLandedPosition, 1000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdLandedWithAgentName", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdLandedWithAgentName, 1000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdLandingDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdLandingDate, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdReferenceNumber", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdReferenceNumber, 50, 0, 0);
			// LfdTotalPackages is a nullable integer, precision 10. No rule in this metadata
			// relates it to the item-level LfiPackageNo.
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdTotalPackages", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.LfdTotalPackages, 0, 0, 10);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormDetailFieldIndex.LfdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "LfdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormDetailFieldIndex.LfdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "MlaIdStatus", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.MlaIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "MlaIdType", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.MlaIdType, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "PosId", typeof(System.String), false, false, false, true, (int)PPMLandingFormDetailFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "PrtId", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "RnkId", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMLandingFormDetailFieldIndex.Rowguid, 0, 0, 0);
			// This foreign key has a length of 20 instead of 12, the same length the file gives to
			// the CreatedBy and UpdatedBy columns.
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "UsrIdAckByReceievingCompany", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)PPMLandingFormDetailFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the landing form item entity. LfiId is the key, and eight fields are nullable
		/// foreign keys: EnzId, LfdId, MlaIdReason, MlaIdReceiveStatus, MlaIdSource, PilId,
		/// RodIdOrderLine and VesId. LfiIdInward and LfiSourceId are nullable strings without the
		/// key flag.
		/// </summary>
		private void InitPPMLandingFormItemEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMLandingFormItemFieldIndex), "PPMLandingFormItemEntity");
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "EnzId", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.EnzId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfdId", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.LfdId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiCancellationRemark", typeof(System.String), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiCancellationRemark, 4000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiCreatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormItemFieldIndex.LfiCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormItemFieldIndex.LfiCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMLandingFormItemFieldIndex.LfiDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiId", typeof(System.String), true, false, false, false, (int)PPMLandingFormItemFieldIndex.LfiId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiIdInward", typeof(System.String), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiIdInward, 12, 0, 0);
			// The three component flags are Nullable<Boolean> with nullable true, so each has
			// three states: true, false or null.
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiIsComponentActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiIsComponentActive, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiIsComponentMeterResetToZero", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiIsComponentMeterResetToZero, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiIsReplacementComponent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiIsReplacementComponent, 0, 0, 0);
			// The landed, received and remaining quantities are separate nullable integers of
			// precision 10. This metadata only sizes them and does not compute one from the
			// others.
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiLandedQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiLandedQuantity, 0, 0, 10);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiName", typeof(System.String), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiName, 1000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiPackageNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiPackageNo, 0, 0, 10);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiReceievedQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiReceievedQuantity, 0, 0, 10);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiReceiveApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiReceiveApplicable, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiReceivedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiReceivedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiRemainingQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiRemainingQuantity, 0, 0, 10);
			// The length 2147483647 is Int32.MaxValue and marks a column with no practical length
			// limit. The same value sizes the PppPicture byte array in the part picture entity.
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiReplacementRemarks", typeof(System.String), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiReplacementRemarks, 2147483647, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiSourceId", typeof(System.String), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiSourceId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormItemFieldIndex.LfiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormItemFieldIndex.LfiUpdatedOn, 0, 0, 0);
			// LfiVolume and LfiWidth use scale 2 and precision 18, which allows sixteen digits
			// before the decimal point and two after. For example, 1234.56 fits, but a third
			// decimal place does not.
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiVolume, 0, 2, 18);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "LfiWidth", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PPMLandingFormItemFieldIndex.LfiWidth, 0, 2, 18);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "MlaIdReason", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.MlaIdReason, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "MlaIdReceiveStatus", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.MlaIdReceiveStatus, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "MlaIdSource", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.MlaIdSource, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "PilId", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.PilId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "RodIdOrderLine", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.RodIdOrderLine, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMLandingFormItemFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemEntity", "VesId", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the landing form item history entity. LihId is the key. LfiIdLanding is a
		/// foreign key with nullable false, so every history row needs it. LfiIdReceived,
		/// MlaIdReason and MlaIdType are foreign keys that may be null.
		/// </summary>
		private void InitPPMLandingFormItemHistoryEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PPMLandingFormItemHistoryFieldIndex), "PPMLandingFormItemHistoryEntity");
			// This is the only non-nullable foreign key in this entity. All four of its
			// foreign-key fields are 12-character strings.
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LfiIdLanding", typeof(System.String), false, true, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LfiIdLanding, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LfiIdReceived", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemHistoryFieldIndex.LfiIdReceived, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihCreatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LihCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LihCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihId", typeof(System.String), true, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LihId, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihIsDeleted", typeof(System.Boolean), false, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LihIsDeleted, 0, 0, 0);
			// LihQuantity is a nullable integer and LihRemark a nullable string of up to 2000
			// characters. The audit pair and LihIsDeleted are required.
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PPMLandingFormItemHistoryFieldIndex.LihQuantity, 0, 0, 10);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihRemark", typeof(System.String), false, false, false, true, (int)PPMLandingFormItemHistoryFieldIndex.LihRemark, 2000, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihUpdatedBy", typeof(System.String), false, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LihUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "LihUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.LihUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "MlaIdReason", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemHistoryFieldIndex.MlaIdReason, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "MlaIdType", typeof(System.String), false, true, false, true, (int)PPMLandingFormItemHistoryFieldIndex.MlaIdType, 12, 0, 0);
			this.AddElementFieldInfo("PPMLandingFormItemHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PPMLandingFormItemHistoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the part picture entity. PppId is the key, and ParId and VivId are nullable
		/// foreign keys. PppPicture holds image bytes of unbounded length. Its audit columns may be
		/// null, unlike most entities in this file.
		/// </summary>
		private void InitPpmPartPictureEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmPartPictureFieldIndex), "PpmPartPictureEntity");
			this.AddElementFieldInfo("PpmPartPictureEntity", "ParId", typeof(System.String), false, true, false, true, (int)PpmPartPictureFieldIndex.ParId, 12, 0, 0);
			this.AddElementFieldInfo("PpmPartPictureEntity", "PppCode", typeof(System.String), false, false, false, true, (int)PpmPartPictureFieldIndex.PppCode, 12, 0, 0);
			this.AddElementFieldInfo("PpmPartPictureEntity", "PppId", typeof(System.String), true, false, false, false, (int)PpmPartPictureFieldIndex.PppId, 12, 0, 0);
			// Binary data is typed System.Byte[] and uses the Int32.MaxValue length. Scale and
			// precision stay 0 because they do not apply to byte arrays.
			this.AddElementFieldInfo("PpmPartPictureEntity", "PppPicture", typeof(System.Byte[]), false, false, false, true, (int)PpmPartPictureFieldIndex.PppPicture, 2147483647, 0, 0);
			this.AddElementFieldInfo("PpmPartPictureEntity", "PppSubCode", typeof(System.String), false, false, false, true, (int)PpmPartPictureFieldIndex.PppSubCode, 12, 0, 0);
			this.AddElementFieldInfo("PpmPartPictureEntity", "PppUpdatedBy", typeof(System.String), false, false, false, true, (int)PpmPartPictureFieldIndex.PppUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmPartPictureEntity", "PppUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmPartPictureFieldIndex.PppUpdatedOn, 0, 0, 0);
			// Rowguid here is Nullable<Guid> with nullable true. This entity is the only one in
			// the file whose Rowguid may be null.
			this.AddElementFieldInfo("PpmPartPictureEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)PpmPartPictureFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PpmPartPictureEntity", "VivId", typeof(System.String), false, true, false, true, (int)PpmPartPictureFieldIndex.VivId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the repair work order entity. RwoId is the key, and PwoId is the only foreign
		/// key and may be null. AccId, CmpId and CurId are nullable strings without the key flag,
		/// while RwpId is required.
		/// </summary>
		private void InitPpmRepairWorkOrderEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PpmRepairWorkOrderFieldIndex), "PpmRepairWorkOrderEntity");
			// AccId is limited to 10 characters and CurId to 3. These lengths differ from the 12
			// used for most identifier columns in this file.
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "AccId", typeof(System.String), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.AccId, 10, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "CmpId", typeof(System.String), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "CurId", typeof(System.String), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "PwoId", typeof(System.String), false, true, false, true, (int)PpmRepairWorkOrderFieldIndex.PwoId, 12, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmRepairWorkOrderFieldIndex.Rowguid, 0, 0, 0);
			// The cost columns are nullable decimals with scale 0. RwoActCost, RwoEstCost and
			// RwoRevCost give precision 19, and RwoCommCost below gives 18.
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoActCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoActCost, 0, 0, 19);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoAddJobNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoAddJobNo, 0, 0, 10);
			// RwoApproved is a nullable Boolean. It sits beside RwoApprovedBy (20 characters) and
			// RwoApprovedOn, all three allowing null, and this metadata does not require them to
			// be filled together.
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoApproved", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoApproved, 0, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoApprovedBy", typeof(System.String), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoApprovedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoCommCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoCommCost, 0, 0, 18);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoEstCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoEstCost, 0, 0, 19);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoEstEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoEstEndDate, 0, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoId", typeof(System.String), true, false, false, false, (int)PpmRepairWorkOrderFieldIndex.RwoId, 12, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoNo", typeof(System.String), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoNo, 12, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoRevCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoRevCost, 0, 0, 19);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoUpdatedBy", typeof(System.String), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwoUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PpmRepairWorkOrderFieldIndex.RwoUpdatedOn, 0, 0, 0);
			// RwpId is the last field registered for this entity. It is a required 12-character
			// string with the foreign-key flag false.
			this.AddElementFieldInfo("PpmRepairWorkOrderEntity", "RwpId", typeof(System.String), false, false, false, false, (int)PpmRepairWorkOrderFieldIndex.RwpId, 12, 0, 0);
		}
	}
}
