/*
 * Registers LLBLGen Pro field metadata for eight entities on the FieldInfoProviderCore partial
 * class, with one private Init method per entity. Each method first binds the entity's field-index
 * enum type to an element name string, then adds one field info per field: its CLR type, key
 * flags, read-only and nullable flags, index, maximum length, scale and precision. The element
 * name string is the only link between the enum registration and the field calls of the same
 * method, so it has to be spelled identically in all of them. Within each method the indexes run
 * from 0 upward without gaps, in the order the calls are listed. All the metadata is handed to the
 * base class, which collects it.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the Core library.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes VettingRequestEntity with 23 fields, indexes 0 to 22. VrId is the only field
		/// flagged as primary key. CmpId, SignOffRoleId and VtId are the only fields flagged as
		/// foreign keys.
		/// </summary>
		private void InitVettingRequestEntityInfos()
		{
			// Binds VettingRequestFieldIndex to the element name first. Every following call uses
			// the same name, so a typo in any of these strings would file that field under a
			// separate element.
			base.AddFieldIndexEnumForElementName(typeof(VettingRequestFieldIndex), "VettingRequestEntity");
			// Arguments after the CLR type are, in order: primary key, foreign key, read-only,
			// nullable, field index, max length, scale, precision. So CmpId is a nullable foreign
			// key at index 0, at most 12 characters, with no scale or precision.
			base.AddElementFieldInfo("VettingRequestEntity", "CmpId", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "CreatedBy", typeof(System.String), false, false, false, true, 1, 250, 0, 0);
			// Date fields pass 0 as the length because the length argument only applies to
			// character data. The nullable flag is true, matching the Nullable<DateTime> type.
			base.AddElementFieldInfo("VettingRequestEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "DocumentTemplateId", typeof(System.String), false, false, false, true, 3, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "EffectiveRenewalDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 4, 0, 0, 0);
			// A plain Boolean with the nullable flag false. Here the CLR type and the flag agree,
			// as they do on every line of this file, so changing a field's nullability means
			// changing both arguments.
			base.AddElementFieldInfo("VettingRequestEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "ParentVrId", typeof(System.String), false, false, false, true, 6, 12, 0, 0);
			// The longest string in this entity, at 500 characters. Most id-like strings here are
			// capped at 12.
			base.AddElementFieldInfo("VettingRequestEntity", "RejectReason", typeof(System.String), false, false, false, true, 7, 500, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "RequestedBy", typeof(System.String), false, false, false, true, 8, 100, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "RequestSource", typeof(System.String), false, false, false, true, 9, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "RequestValidatedBy", typeof(System.String), false, false, false, true, 10, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "RequestValidatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 11, 0, 0, 0);
			// Rowguid is a non-nullable Guid that is not flagged as a key. The same holds for
			// every entity in this file.
			base.AddElementFieldInfo("VettingRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 12, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "SignOffBy", typeof(System.String), false, false, false, true, 13, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "SignOffOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 14, 0, 0, 0);
			// Unlike the other foreign keys in this method, which hold 12 characters,
			// SignOffRoleId holds up to 20.
			base.AddElementFieldInfo("VettingRequestEntity", "SignOffRoleId", typeof(System.String), false, true, false, true, 15, 20, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "UpdatedBy", typeof(System.String), false, false, false, true, 16, 250, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 17, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "VettingRequestType", typeof(System.String), false, false, false, true, 18, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "VettingStatus", typeof(System.String), false, false, false, true, 19, 12, 0, 0);
			base.AddElementFieldInfo("VettingRequestEntity", "VixRequestId", typeof(System.String), false, false, false, true, 20, 12, 0, 0);
			// The primary key sits at index 21 rather than 0, because the index follows this
			// list's order and not key status. It is the only field here with the first flag true,
			// and it is not nullable.
			base.AddElementFieldInfo("VettingRequestEntity", "VrId", typeof(System.String), true, false, false, false, 21, 12, 0, 0);
			// The highest index, 22, so the entity has 23 fields. Adding a field after this one
			// would take index 23.
			base.AddElementFieldInfo("VettingRequestEntity", "VtId", typeof(System.String), false, true, false, true, 22, 12, 0, 0);
		}

		/// <summary>
		/// Describes VettingRequestCategoryEntity with 9 fields, indexes 0 to 8. VrcId is the
		/// primary key. VcId and VrId are required but carry no foreign-key flag in this metadata.
		/// </summary>
		private void InitVettingRequestCategoryEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(VettingRequestCategoryFieldIndex), "VettingRequestCategoryEntity");
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "CreatedBy", typeof(System.String), false, false, false, true, 0, 250, 0, 0);
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 1, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 3, 0, 0, 0);
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "UpdatedBy", typeof(System.String), false, false, false, true, 4, 250, 0, 0);
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 5, 0, 0, 0);
			// Not nullable, so a category row always carries a VcId value. It is not flagged as a
			// foreign key.
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "VcId", typeof(System.String), false, false, false, false, 6, 12, 0, 0);
			// The only primary key of this entity. It is a 12-character string like the other ids.
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "VrcId", typeof(System.String), true, false, false, false, 7, 12, 0, 0);
			// Same length as VettingRequestEntity's primary key VrId, but recorded here as a plain
			// non-nullable field.
			base.AddElementFieldInfo("VettingRequestCategoryEntity", "VrId", typeof(System.String), false, false, false, false, 8, 12, 0, 0);
		}

		/// <summary>
		/// Describes VettingTemplateEntity with 13 fields, indexes 0 to 12. VtId is the primary
		/// key, and SubmittedBy and SubmittedByRoleId are flagged as foreign keys.
		/// </summary>
		private void InitVettingTemplateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(VettingTemplateFieldIndex), "VettingTemplateEntity");
			base.AddElementFieldInfo("VettingTemplateEntity", "CreatedBy", typeof(System.String), false, false, false, true, 0, 250, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 1, 0, 0, 0);
			// Non-nullable Boolean, so every template carries an explicit active state.
			base.AddElementFieldInfo("VettingTemplateEntity", "IsActive", typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			// One of the few required strings in this method, at up to 250 characters.
			base.AddElementFieldInfo("VettingTemplateEntity", "Name", typeof(System.String), false, false, false, false, 3, 250, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 4, 0, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "Status", typeof(System.String), false, false, false, true, 5, 12, 0, 0);
			// Flagged as a foreign key while still nullable. The same holds for SubmittedByRoleId
			// on the next line; both allow 20 characters.
			base.AddElementFieldInfo("VettingTemplateEntity", "SubmittedBy", typeof(System.String), false, true, false, true, 6, 20, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "SubmittedByRoleId", typeof(System.String), false, true, false, true, 7, 20, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "SubmittedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "UpdatedBy", typeof(System.String), false, false, false, true, 9, 250, 0, 0);
			base.AddElementFieldInfo("VettingTemplateEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 10, 0, 0, 0);
			// Decimal metadata: length 0, scale 2, precision 5. That means five digits in total
			// with two after the point, so 999.99 is the largest value that fits and 1000.00 needs
			// six digits.
			base.AddElementFieldInfo("VettingTemplateEntity", "Version", typeof(System.Nullable<System.Decimal>), false, false, false, true, 11, 0, 2, 5);
			// The primary key comes last in this entity, at index 12.
			base.AddElementFieldInfo("VettingTemplateEntity", "VtId", typeof(System.String), true, false, false, false, 12, 12, 0, 0);
		}

		/// <summary>
		/// Describes ViXcompanyEntity, the largest entity here, with 75 fields at indexes 0 to 74.
		/// VixId is the only primary key, and no field carries a foreign-key flag, including CmpId
		/// and VcId.
		/// </summary>
		private void InitViXcompanyEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ViXcompanyFieldIndex), "ViXcompanyEntity");
			// Nearly all Cmp fields are nullable strings, and only their lengths vary. The calls
			// whose nullable flag is false are the ones worth noting when mapping rows.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpAddr", typeof(System.String), false, false, false, true, 0, 200, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpAlternateCode", typeof(System.String), false, false, false, true, 1, 20, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpAuxcode", typeof(System.String), false, false, false, true, 2, 6, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpAuxiliaryCode", typeof(System.String), false, false, false, true, 3, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpCoyId", typeof(System.String), false, false, false, true, 4, 4, 0, 0);
			// Byte fields use precision 3 because the largest byte, 255, has three digits. This
			// one is nullable.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpCurrent", typeof(System.Nullable<System.Byte>), false, false, false, true, 5, 0, 0, 3);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpDateActive", typeof(System.Nullable<System.DateTime>), false, false, false, true, 6, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpDateExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, true, 7, 0, 0, 0);
			// A required Boolean, unlike the nullable Boolean flags further down this method.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpDeleted", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpEmail", typeof(System.String), false, false, false, true, 9, 50, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpFax", typeof(System.String), false, false, false, true, 10, 30, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpHeadOffice", typeof(System.String), false, false, false, true, 11, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpHoldingCoy", typeof(System.String), false, false, false, true, 12, 4, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpId", typeof(System.String), false, false, false, true, 13, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpImonumber", typeof(System.String), false, false, false, true, 14, 20, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpInvoiceNo", typeof(System.String), false, false, false, true, 15, 50, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpInvTravelType", typeof(System.String), false, false, false, true, 16, 1, 0, 0);
			// Same type and precision as CmpCurrent, but a plain non-nullable Byte.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpIso9000", typeof(System.Byte), false, false, false, false, 17, 0, 0, 3);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpLocaloffice", typeof(System.String), false, false, false, true, 18, 4, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpLocCode", typeof(System.String), false, false, false, true, 19, 4, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpLogoName", typeof(System.String), false, false, false, true, 20, 60, 0, 0);
			// Sits at index 21 between CmpLogoName and CmpMgmtType. Indexes follow this call
			// order, so moving the line would shift every index after it.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpBelvito", typeof(System.Boolean), false, false, false, false, 21, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpMgmtType", typeof(System.String), false, false, false, true, 22, 1, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpMobile", typeof(System.String), false, false, false, true, 23, 30, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpName", typeof(System.String), false, false, false, true, 24, 100, 0, 0);
			// 2147483647 is Int32.MaxValue, so the metadata puts no practical length limit on this
			// text. The same value is used for the four Details fields below.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpNote", typeof(System.String), false, false, false, true, 25, 2147483647, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpParentId", typeof(System.String), false, false, false, true, 26, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpPostCode", typeof(System.String), false, false, false, true, 27, 15, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpPreferredCom", typeof(System.String), false, false, false, true, 28, 6, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpRatingId", typeof(System.String), false, false, false, true, 29, 2, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpRegno", typeof(System.String), false, false, false, true, 30, 50, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpShortname", typeof(System.String), false, false, false, true, 31, 50, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpState", typeof(System.String), false, false, false, true, 32, 30, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpSuptype", typeof(System.String), false, false, false, true, 33, 1, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpTaxnumber", typeof(System.String), false, false, false, true, 34, 20, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpTelephone", typeof(System.String), false, false, false, true, 35, 30, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpTelex", typeof(System.String), false, false, false, true, 36, 20, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpTitle", typeof(System.String), false, false, false, true, 37, 128, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpTown", typeof(System.String), false, false, false, true, 38, 60, 0, 0);
			// Unlike the nullable UpdatedBy fields of the other entities, CmpUpdatedBy and
			// CmpUpdatedOn are required, and CmpUpdatedOn is a plain DateTime.
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpUpdatedBy", typeof(System.String), false, false, false, false, 39, 20, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpUpdatedOn", typeof(System.DateTime), false, false, false, false, 40, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpVesselCostCentre", typeof(System.String), false, false, false, true, 41, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "CmpWww", typeof(System.String), false, false, false, true, 42, 50, 0, 0);
			// Required four-character string. Like CmpUpdatedBy, CmpUpdatedOn and CmpDeleted, it
			// must hold a value.
			base.AddElementFieldInfo("ViXcompanyEntity", "CntId", typeof(System.String), false, false, false, false, 43, 4, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "DocumentDetails", typeof(System.String), false, false, false, true, 44, 2147483647, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ExtraDetails", typeof(System.String), false, false, false, true, 45, 2147483647, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "FinancialDetails", typeof(System.String), false, false, false, true, 46, 2147483647, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "GroupCompanyDetails", typeof(System.String), false, false, false, true, 47, 2147483647, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "IsOneTimeSupplier", typeof(System.Nullable<System.Boolean>), false, false, false, true, 48, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "NonMarine", typeof(System.Nullable<System.Boolean>), false, false, false, true, 49, 0, 0, 0);
			// Int32 fields use precision 10 because Int32.MaxValue, 2147483647, has ten digits.
			// This one is nullable.
			base.AddElementFieldInfo("ViXcompanyEntity", "PriorityOfRequest", typeof(System.Nullable<System.Int32>), false, false, false, true, 50, 0, 0, 10);
			base.AddElementFieldInfo("ViXcompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 51, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "SupportInformation", typeof(System.String), false, false, false, true, 52, 500, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "VcId", typeof(System.String), false, false, false, true, 53, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXapproverId", typeof(System.String), false, false, false, true, 54, 30, 0, 0);
			// One of five nullable Boolean ViXB2B flags at indexes 55 to 59, so each can be true,
			// false or unset.
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXB2Baccess", typeof(System.Nullable<System.Boolean>), false, false, false, true, 55, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXB2Bcatering", typeof(System.Nullable<System.Boolean>), false, false, false, true, 56, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXB2Bfreight", typeof(System.Nullable<System.Boolean>), false, false, false, true, 57, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXB2Binvoice", typeof(System.Nullable<System.Boolean>), false, false, false, true, 58, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXB2Bquotes", typeof(System.Nullable<System.Boolean>), false, false, false, true, 59, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXcompServType", typeof(System.String), false, false, false, true, 60, 6, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXdateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, 61, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXfriendlyUserName", typeof(System.String), false, false, false, true, 62, 50, 0, 0);
			// The primary key at index 63, a 12-character string. It is the only key flag set in
			// this method.
			base.AddElementFieldInfo("ViXcompanyEntity", "VixId", typeof(System.String), true, false, false, false, 63, 12, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXnewRequest", typeof(System.Nullable<System.Boolean>), false, false, false, true, 64, 0, 0, 0);
			// Capped at 8000 characters, unlike the Int32.MaxValue length used for the Details
			// fields.
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXnotes", typeof(System.String), false, false, false, true, 65, 8000, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXReason", typeof(System.String), false, false, false, true, 66, 500, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXRfqreference", typeof(System.String), false, false, false, true, 67, 50, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXsanctionsChecked", typeof(System.Nullable<System.Boolean>), false, false, false, true, 68, 0, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXsanctionsPassed", typeof(System.Nullable<System.Boolean>), false, false, false, true, 69, 0, 0, 0);
			// Same Int32 metadata as PriorityOfRequest but not nullable, so every company row
			// carries a status number.
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXstatus", typeof(System.Int32), false, false, false, false, 70, 0, 0, 10);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXuser", typeof(System.String), false, false, false, true, 71, 20, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXuserEmail", typeof(System.String), false, false, false, true, 72, 100, 0, 0);
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXuserName", typeof(System.String), false, false, false, true, 73, 30, 0, 0);
			// The last field, at index 74, so the entity has 75 fields.
			base.AddElementFieldInfo("ViXcompanyEntity", "ViXuserTelephone", typeof(System.String), false, false, false, true, 74, 100, 0, 0);
		}

		/// <summary>
		/// Describes ViXCompServEntity with 15 fields, indexes 0 to 14. Two fields, CmpId and
		/// CmtId, are flagged as primary key, so a row is identified by that pair and not by either
		/// value alone.
		/// </summary>
		private void InitViXCompServEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ViXCompServFieldIndex), "ViXCompServEntity");
			// First half of the composite key, a 12-character string.
			base.AddElementFieldInfo("ViXCompServEntity", "CmpId", typeof(System.String), true, false, false, false, 0, 12, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "CmsAddedby", typeof(System.String), false, false, false, true, 1, 250, 0, 0);
			// A required Byte, with precision 3 as for the other Byte fields. CmsDeleted on the
			// next line is a nullable Boolean.
			base.AddElementFieldInfo("ViXCompServEntity", "CmsBlocked", typeof(System.Byte), false, false, false, false, 2, 0, 0, 3);
			base.AddElementFieldInfo("ViXCompServEntity", "CmsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
			// Despite its name, CmsId is neither a key nor required. It is a nullable 12-character
			// string.
			base.AddElementFieldInfo("ViXCompServEntity", "CmsId", typeof(System.String), false, false, false, true, 4, 12, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "CmsUpdatedBy", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "CmsUpdatedOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			// Second half of the composite key, limited to 6 characters, shorter than CmpId's 12.
			base.AddElementFieldInfo("ViXCompServEntity", "CmtId", typeof(System.String), true, false, false, false, 7, 6, 0, 0);
			// EndDate and StartDate are both nullable, so a row may have either bound, both, or
			// neither.
			base.AddElementFieldInfo("ViXCompServEntity", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "ExistingInSs", typeof(System.Nullable<System.Boolean>), false, false, false, true, 9, 0, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "Remarks", typeof(System.String), false, false, false, true, 10, 500, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 11, 0, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 12, 0, 0, 0);
			base.AddElementFieldInfo("ViXCompServEntity", "Status", typeof(System.String), false, false, false, true, 13, 12, 0, 0);
			// Recorded as a plain nullable string with no foreign-key flag.
			base.AddElementFieldInfo("ViXCompServEntity", "VcId", typeof(System.String), false, false, false, true, 14, 12, 0, 0);
		}

		/// <summary>
		/// Describes ViXrequestAuditEntity with 14 fields, indexes 0 to 13. VraId is the only
		/// primary key, and no foreign-key flags are set.
		/// </summary>
		private void InitViXrequestAuditEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ViXrequestAuditFieldIndex), "ViXrequestAuditEntity");
			base.AddElementFieldInfo("ViXrequestAuditEntity", "ApprovedBy", typeof(System.String), false, false, false, true, 0, 30, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "ApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 1, 0, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "FriendlyUserName", typeof(System.String), false, false, false, true, 2, 50, 0, 0);
			// A nullable Boolean, so it has three states: true, false and unset.
			base.AddElementFieldInfo("ViXrequestAuditEntity", "IsVettingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "RequestorEmail", typeof(System.String), false, false, false, true, 4, 50, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "RequestTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, 5, 0, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "ValidatedBy", typeof(System.String), false, false, false, true, 7, 30, 0, 0);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "ValidatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			// VixId here is a nullable string with no key flag, while on ViXcompanyEntity it is
			// the primary key. Both are limited to 12 characters.
			base.AddElementFieldInfo("ViXrequestAuditEntity", "VixId", typeof(System.String), false, false, false, true, 9, 12, 0, 0);
			// Nullable Int32 with precision 10, matching the other Int32 fields in this file.
			base.AddElementFieldInfo("ViXrequestAuditEntity", "ViXstatusCode", typeof(System.Nullable<System.Int32>), false, false, false, true, 10, 0, 0, 10);
			base.AddElementFieldInfo("ViXrequestAuditEntity", "ViXuser", typeof(System.String), false, false, false, true, 11, 20, 0, 0);
			// The primary key sits at index 12, not first.
			base.AddElementFieldInfo("ViXrequestAuditEntity", "VraId", typeof(System.String), true, false, false, false, 12, 12, 0, 0);
			// The only 10-character limit in this method.
			base.AddElementFieldInfo("ViXrequestAuditEntity", "VrtId", typeof(System.String), false, false, false, true, 13, 10, 0, 0);
		}

		/// <summary>
		/// Describes CrewTrainingMatrixComplianceEntity with 18 fields, indexes 0 to 17. Id is the
		/// primary key, and there are no foreign-key flags.
		/// </summary>
		private void InitCrewTrainingMatrixComplianceEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixComplianceFieldIndex), "CrewTrainingMatrixComplianceEntity");
			// Required Boolean at index 0. CreatedBy and CreatedDate are also required here, while
			// UpdatedBy and UpdatedDate are nullable.
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Active", typeof(System.Boolean), false, false, false, false, 0, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "CheckExpiry", typeof(System.Nullable<System.Boolean>), false, false, false, true, 1, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Colour", typeof(System.String), false, false, false, true, 2, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "CreatedBy", typeof(System.String), false, false, false, false, 3, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			// One of the required strings of this entity, together with ShortCode and Value, all
			// at index positions listed in this method.
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Description", typeof(System.String), false, false, false, false, 5, 100, 0, 0);
			// Nullable Int32. SortOrder, ValidityPeriod and Weighting use the same type, flags and
			// precision 10.
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "GracePeriodWeeks", typeof(System.Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);
			// The primary key at index 7, a 12-character string.
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Id", typeof(System.String), true, false, false, false, 7, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Mandatory", typeof(System.Boolean), false, false, false, false, 8, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 9, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "ShortCode", typeof(System.String), false, false, false, false, 10, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, 11, 0, 0, 10);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "UpdatedBy", typeof(System.String), false, false, false, true, 12, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "UpdatedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 13, 0, 0, 0);
			// Nullable Boolean, as is CheckExpiry, so each can be left unset.
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "ValidityCheckOnIssue", typeof(System.Nullable<System.Boolean>), false, false, false, true, 14, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "ValidityPeriod", typeof(System.Nullable<System.Int32>), false, false, false, true, 15, 0, 0, 10);
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Value", typeof(System.String), false, false, false, false, 16, 12, 0, 0);
			// The last index, 17, so the entity has 18 fields.
			base.AddElementFieldInfo("CrewTrainingMatrixComplianceEntity", "Weighting", typeof(System.Nullable<System.Int32>), false, false, false, true, 17, 0, 0, 10);
		}

		/// <summary>
		/// Describes CrewTrainingMatrixDocumentEquivalentEntity with 9 fields, indexes 0 to 8. Id
		/// is the primary key, and the two DocumentIdEquivalent fields are its only foreign keys.
		/// </summary>
		private void InitCrewTrainingMatrixDocumentEquivalentEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixDocumentEquivalentFieldIndex), "CrewTrainingMatrixDocumentEquivalentEntity");
			// A required Boolean, registered with the same metadata as Active in the compliance
			// entity above.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "Active", typeof(System.Boolean), false, false, false, false, 0, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "CreatedBy", typeof(System.String), false, false, false, false, 1, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false, 2, 0, 0, 0);
			// A nullable foreign key of up to 12 characters. DocumentIdEquivalent2 on the next
			// line has identical metadata, so either side of the pair may be left empty.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "DocumentIdEquivalent1", typeof(System.String), false, true, false, true, 3, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "DocumentIdEquivalent2", typeof(System.String), false, true, false, true, 4, 12, 0, 0);
			// Primary key at index 5, between the two foreign keys and Rowguid.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "Id", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "UpdatedBy", typeof(System.String), false, false, false, true, 7, 12, 0, 0);
			// The last index, 8. Both update fields are nullable, while the two created fields
			// above are required.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentEquivalentEntity", "UpdatedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
		}
	}
}
