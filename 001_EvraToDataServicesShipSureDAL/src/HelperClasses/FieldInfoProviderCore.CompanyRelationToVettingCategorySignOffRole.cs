/*
 * Registers LLBLGen Pro field metadata for thirteen entities, one private Init method per entity.
 * Each method first ties the entity's field-index enum to its element name and then adds one
 * descriptor per field. The positional arguments are: element name, field name, CLR type,
 * primary-key flag, foreign-key flag, read-only flag, nullable flag, field index, maximum length,
 * scale and precision. No field in this part is flagged read-only. Every entity has a non-nullable
 * Guid Rowguid and exactly one primary-key field, except CompservEntity, which has two.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitCompanyRelationEntityInfos()
		{
			// Registering the enum against the element name comes first. The field calls that
			// follow use the same name string, so a typo in either string would file the fields
			// under a different element. Each field's slot is set by its enum member cast to int,
			// not by where its call appears in this list.
			AddFieldIndexEnumForElementName(typeof(CompanyRelationFieldIndex), @"CompanyRelationEntity");
			// For an Int32, the maximum length is 0 because it does not apply, and the precision
			// is 10. Ten digits covers the Int32 range, whose largest value is 2,147,483,647.
			AddElementFieldInfo(@"CompanyRelationEntity", @"Attribute", typeof(System.Int32), false, false, false, false, (int)CompanyRelationFieldIndex.Attribute, 0, 0, 10);
			// CmpChild and CmpParent are required strings of at most 12 characters. Neither is
			// flagged as a foreign key, so nothing in this metadata links them to another entity.
			AddElementFieldInfo(@"CompanyRelationEntity", @"CmpChild", typeof(System.String), false, false, false, false, (int)CompanyRelationFieldIndex.CmpChild, 12, 0, 0);
			AddElementFieldInfo(@"CompanyRelationEntity", @"CmpParent", typeof(System.String), false, false, false, false, (int)CompanyRelationFieldIndex.CmpParent, 12, 0, 0);
			// FromDate and ToDate use Nullable<DateTime> and also set the nullable flag, so an
			// open-ended range can leave either bound empty. The CLR type and the flag must stay
			// in step if either is changed.
			AddElementFieldInfo(@"CompanyRelationEntity", @"FromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyRelationFieldIndex.FromDate, 0, 0, 0);
			// RelId is the only field flagged as primary key, so a CompanyRelationEntity is
			// identified by this single 12-character string.
			AddElementFieldInfo(@"CompanyRelationEntity", @"RelId", typeof(System.String), true, false, false, false, (int)CompanyRelationFieldIndex.RelId, 12, 0, 0);
			AddElementFieldInfo(@"CompanyRelationEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)CompanyRelationFieldIndex.Rowguid, 0, 0, 0);
			// RtyId is flagged as both a foreign key and nullable, so a relation row may exist
			// without that reference set.
			AddElementFieldInfo(@"CompanyRelationEntity", @"RtyId", typeof(System.String), false, true, false, true, (int)CompanyRelationFieldIndex.RtyId, 12, 0, 0);
			AddElementFieldInfo(@"CompanyRelationEntity", @"ToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyRelationFieldIndex.ToDate, 0, 0, 0);
			// This entity's audit pair differs from most others here. UpdatedBy is a required
			// string of at most 20 characters, and UpdatedOn is a plain DateTime, not nullable, so
			// both must be supplied when a row is saved.
			AddElementFieldInfo(@"CompanyRelationEntity", @"UpdatedBy", typeof(System.String), false, false, false, false, (int)CompanyRelationFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo(@"CompanyRelationEntity", @"UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CompanyRelationFieldIndex.UpdatedOn, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitCompanyVettingDetailEntityInfos()
		{
			// CompanyVettingDetailEntity uses the longer audit pattern: CreatedBy and UpdatedBy
			// allow 250 characters, and all four audit fields are nullable.
			AddFieldIndexEnumForElementName(typeof(CompanyVettingDetailFieldIndex), @"CompanyVettingDetailEntity");
			// CmpId is a required foreign key but not part of the key. Several detail rows could
			// therefore point at the same CmpId, unless a database constraint prevents it.
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"CmpId", typeof(System.String), false, true, false, false, (int)CompanyVettingDetailFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)CompanyVettingDetailFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyVettingDetailFieldIndex.CreatedOn, 0, 0, 0);
			// CvdId alone forms the primary key of this entity.
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"CvdId", typeof(System.String), true, false, false, false, (int)CompanyVettingDetailFieldIndex.CvdId, 12, 0, 0);
			// IsDeleted is a non-nullable Boolean, so every row carries an explicit true or false.
			// This differs from CompservEntity's CmsDeleted, which allows null.
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)CompanyVettingDetailFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)CompanyVettingDetailFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)CompanyVettingDetailFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyVettingDetailFieldIndex.UpdatedOn, 0, 0, 0);
			// VettingStatus is a nullable string of at most 12 characters. This metadata puts no
			// restriction on which values it holds.
			AddElementFieldInfo(@"CompanyVettingDetailEntity", @"VettingStatus", typeof(System.String), false, false, false, true, (int)CompanyVettingDetailFieldIndex.VettingStatus, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitCompanyVettingTitleAuditLogEntityInfos()
		{
			// The audit-log entity carries three 12-character references to other records: CmpId,
			// CvtId and VrId. Only CmpId and VrId are flagged as foreign keys.
			AddFieldIndexEnumForElementName(typeof(CompanyVettingTitleAuditLogFieldIndex), @"CompanyVettingTitleAuditLogEntity");
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"CmpId", typeof(System.String), false, true, false, false, (int)CompanyVettingTitleAuditLogFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.CreatedOn, 0, 0, 0);
			// CvtId is required, with a maximum length of 12, but it is not flagged as a foreign
			// key. Any link it represents is not expressed in this metadata.
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"CvtId", typeof(System.String), false, false, false, false, (int)CompanyVettingTitleAuditLogFieldIndex.CvtId, 12, 0, 0);
			// Description allows up to 500 characters and may be null.
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"Description", typeof(System.String), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.Description, 500, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"EventType", typeof(System.String), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.EventType, 12, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)CompanyVettingTitleAuditLogFieldIndex.IsDeleted, 0, 0, 0);
			// RoleIdentifier is a nullable foreign key of at most 20 characters. The same-named
			// field on VettingCategorySignOffRoleEntity has the same length but is required, so a
			// log row may omit the role where a sign-off row cannot.
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"RoleIdentifier", typeof(System.String), false, true, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)CompanyVettingTitleAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// TalId is the sole primary key of the audit-log entity.
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"TalId", typeof(System.String), true, false, false, false, (int)CompanyVettingTitleAuditLogFieldIndex.TalId, 12, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.UpdatedOn, 0, 0, 0);
			// UpdatedOnUtc is a separate nullable DateTime beside UpdatedOn. The metadata does not
			// tie the two values together, so code that sets one does not fill the other.
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"UpdatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompanyVettingTitleAuditLogFieldIndex.UpdatedOnUtc, 0, 0, 0);
			// VrId is both required and flagged as a foreign key, so every audit-log row must
			// carry it.
			AddElementFieldInfo(@"CompanyVettingTitleAuditLogEntity", @"VrId", typeof(System.String), false, true, false, false, (int)CompanyVettingTitleAuditLogFieldIndex.VrId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitCompservEntityInfos()
		{
			// CompservEntity is the only entity here with a composite key, formed by CmpId and
			// CmtId. The CompServHistory and CompServStaging entities repeat many of its fields
			// under their own single-field keys.
			AddFieldIndexEnumForElementName(typeof(CompservFieldIndex), @"CompservEntity");
			AddElementFieldInfo(@"CompservEntity", @"AddedBy", typeof(System.String), false, false, false, true, (int)CompservFieldIndex.AddedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"AddedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompservFieldIndex.AddedOn, 0, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"CloseCancelBy", typeof(System.String), false, false, false, true, (int)CompservFieldIndex.CloseCancelBy, 250, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"CloseCancelOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompservFieldIndex.CloseCancelOn, 0, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"CloseCancelReason", typeof(System.String), false, false, false, true, (int)CompservFieldIndex.CloseCancelReason, 500, 0, 0);
			// CmpId is flagged as both primary key and foreign key, and so is CmtId below. A
			// Compserv row is therefore identified by the pair. For example, CmpId X with CmtId A
			// and CmpId X with CmtId B are two distinct rows, while a second row with X and A
			// would collide.
			AddElementFieldInfo(@"CompservEntity", @"CmpId", typeof(System.String), true, true, false, false, (int)CompservFieldIndex.CmpId, 12, 0, 0);
			// For a Byte, the precision is 3 because the largest value, 255, has three digits.
			// CmsBlocked is non-nullable, so it always holds a number rather than a null.
			AddElementFieldInfo(@"CompservEntity", @"CmsBlocked", typeof(System.Byte), false, false, false, false, (int)CompservFieldIndex.CmsBlocked, 0, 0, 3);
			// CmsDeleted is a nullable Boolean. Unlike the IsDeleted fields elsewhere, it has
			// three states: true, false and null.
			AddElementFieldInfo(@"CompservEntity", @"CmsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CompservFieldIndex.CmsDeleted, 0, 0, 0);
			// CmsId is a nullable 12-character string that is not part of the key, even though the
			// key is formed by CmpId and CmtId.
			AddElementFieldInfo(@"CompservEntity", @"CmsId", typeof(System.String), false, false, false, true, (int)CompservFieldIndex.CmsId, 12, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"CmsUpdatedBy", typeof(System.String), false, false, false, false, (int)CompservFieldIndex.CmsUpdatedBy, 20, 0, 0);
			// CmsUpdatedBy (at most 20 characters) and CmsUpdatedOn are both required, so every
			// save must provide them.
			AddElementFieldInfo(@"CompservEntity", @"CmsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CompservFieldIndex.CmsUpdatedOn, 0, 0, 0);
			// CmtId is limited to 6 characters, the same length as ComptypeEntity's CmtId primary
			// key. Values copied between the two fit without truncation.
			AddElementFieldInfo(@"CompservEntity", @"CmtId", typeof(System.String), true, true, false, false, (int)CompservFieldIndex.CmtId, 6, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompservFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"Remarks", typeof(System.String), false, false, false, true, (int)CompservFieldIndex.Remarks, 500, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)CompservFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompservFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo(@"CompservEntity", @"Status", typeof(System.String), false, false, false, true, (int)CompservFieldIndex.Status, 12, 0, 0);
			// VcId is a nullable foreign key of at most 12 characters, so a Compserv row can exist
			// without that reference.
			AddElementFieldInfo(@"CompservEntity", @"VcId", typeof(System.String), false, true, false, true, (int)CompservFieldIndex.VcId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitCompServHistoryEntityInfos()
		{
			// CompServHistoryEntity mirrors CompservEntity's field list with the same types and
			// lengths. Its CshId is its own key, and CmpId, CmtId and VcId carry no key flags.
			AddFieldIndexEnumForElementName(typeof(CompServHistoryFieldIndex), @"CompServHistoryEntity");
			AddElementFieldInfo(@"CompServHistoryEntity", @"AddedBy", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.AddedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"AddedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServHistoryFieldIndex.AddedOn, 0, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CloseCancelBy", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.CloseCancelBy, 250, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CloseCancelOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServHistoryFieldIndex.CloseCancelOn, 0, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CloseCancelReason", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.CloseCancelReason, 500, 0, 0);
			// Here CmpId is neither primary key nor foreign key, unlike the same field on
			// CompservEntity. Several history rows can hold the same CmpId, and the metadata sets
			// no relation through it.
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmpId", typeof(System.String), false, false, false, false, (int)CompServHistoryFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmsBlocked", typeof(System.Byte), false, false, false, false, (int)CompServHistoryFieldIndex.CmsBlocked, 0, 0, 3);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CompServHistoryFieldIndex.CmsDeleted, 0, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmsId", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.CmsId, 12, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmsUpdatedBy", typeof(System.String), false, false, false, false, (int)CompServHistoryFieldIndex.CmsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CompServHistoryFieldIndex.CmsUpdatedOn, 0, 0, 0);
			// CmtId keeps the 6-character length of the Compserv field but drops both key flags.
			AddElementFieldInfo(@"CompServHistoryEntity", @"CmtId", typeof(System.String), false, false, false, false, (int)CompServHistoryFieldIndex.CmtId, 6, 0, 0);
			// CshId is the only primary key, so each history row stands on its own rather than
			// being keyed by CmpId and CmtId.
			AddElementFieldInfo(@"CompServHistoryEntity", @"CshId", typeof(System.String), true, false, false, false, (int)CompServHistoryFieldIndex.CshId, 12, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServHistoryFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"Remarks", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.Remarks, 500, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)CompServHistoryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServHistoryFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo(@"CompServHistoryEntity", @"Status", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.Status, 12, 0, 0);
			// VcId stays nullable with a maximum length of 12 but, unlike on CompservEntity, is
			// not flagged as a foreign key.
			AddElementFieldInfo(@"CompServHistoryEntity", @"VcId", typeof(System.String), false, false, false, true, (int)CompServHistoryFieldIndex.VcId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitCompServStagingEntityInfos()
		{
			// CompServStagingEntity combines Compserv-style fields with extra activation fields
			// and CreatedBy/CreatedOn/UpdatedBy/UpdatedOn audit fields. It has its own CssId key.
			AddFieldIndexEnumForElementName(typeof(CompServStagingFieldIndex), @"CompServStagingEntity");
			AddElementFieldInfo(@"CompServStagingEntity", @"AddedBy", typeof(System.String), false, false, false, true, (int)CompServStagingFieldIndex.AddedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"AddedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServStagingFieldIndex.AddedOn, 0, 0, 0);
			// CmpId and CmtId are required foreign keys here but not part of the primary key. A
			// staging row is therefore found by CssId, not by this pair.
			AddElementFieldInfo(@"CompServStagingEntity", @"CmpId", typeof(System.String), false, true, false, false, (int)CompServStagingFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"CmtId", typeof(System.String), false, true, false, false, (int)CompServStagingFieldIndex.CmtId, 6, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)CompServStagingFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServStagingFieldIndex.CreatedOn, 0, 0, 0);
			// CssId is the single primary key of the staging entity.
			AddElementFieldInfo(@"CompServStagingEntity", @"CssId", typeof(System.String), true, false, false, false, (int)CompServStagingFieldIndex.CssId, 12, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServStagingFieldIndex.EndDate, 0, 0, 0);
			// IsDeleted is a required Boolean. This replaces the nullable CmsDeleted used by the
			// Compserv and history entities.
			AddElementFieldInfo(@"CompServStagingEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)CompServStagingFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"Remarks", typeof(System.String), false, false, false, true, (int)CompServStagingFieldIndex.Remarks, 500, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)CompServStagingFieldIndex.Rowguid, 0, 0, 0);
			// ServiceActivated is a nullable Boolean and ServiceActivationDate is a nullable
			// DateTime. The metadata does not require one to be set when the other is.
			AddElementFieldInfo(@"CompServStagingEntity", @"ServiceActivated", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CompServStagingFieldIndex.ServiceActivated, 0, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"ServiceActivationDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServStagingFieldIndex.ServiceActivationDate, 0, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"StartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServStagingFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"Status", typeof(System.String), false, false, false, true, (int)CompServStagingFieldIndex.Status, 12, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)CompServStagingFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CompServStagingFieldIndex.UpdatedOn, 0, 0, 0);
			// VcId is a nullable foreign key, while VrId on the next line is a required one. A
			// staging row must carry VrId but may leave VcId empty.
			AddElementFieldInfo(@"CompServStagingEntity", @"VcId", typeof(System.String), false, true, false, true, (int)CompServStagingFieldIndex.VcId, 12, 0, 0);
			AddElementFieldInfo(@"CompServStagingEntity", @"VrId", typeof(System.String), false, true, false, false, (int)CompServStagingFieldIndex.VrId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitComptypeEntityInfos()
		{
			// ComptypeEntity is keyed by a 6-character CmtId and has no fields flagged as foreign
			// keys. Most of its flags are nullable Booleans.
			AddFieldIndexEnumForElementName(typeof(ComptypeFieldIndex), @"ComptypeEntity");
			// CmtDeleted, CmtIsRestricted, CmtShowInVix, IsCustomer and IsVettingRequired are all
			// Nullable<Boolean>. Each can be true, false or null, so readers must handle the null
			// case.
			AddElementFieldInfo(@"ComptypeEntity", @"CmtDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ComptypeFieldIndex.CmtDeleted, 0, 0, 0);
			// CmtDesc is a nullable string of at most 30 characters.
			AddElementFieldInfo(@"ComptypeEntity", @"CmtDesc", typeof(System.String), false, false, false, true, (int)ComptypeFieldIndex.CmtDesc, 30, 0, 0);
			// CmtId, the primary key, is limited to 6 characters. The same length is used by the
			// CmtId fields on CompservEntity, CompServHistoryEntity, CompServStagingEntity and
			// VettingCategoryServiceEntity.
			AddElementFieldInfo(@"ComptypeEntity", @"CmtId", typeof(System.String), true, false, false, false, (int)ComptypeFieldIndex.CmtId, 6, 0, 0);
			AddElementFieldInfo(@"ComptypeEntity", @"CmtIsRestricted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ComptypeFieldIndex.CmtIsRestricted, 0, 0, 0);
			AddElementFieldInfo(@"ComptypeEntity", @"CmtShowInVix", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ComptypeFieldIndex.CmtShowInVix, 0, 0, 0);
			// CmtUpdatedBy (at most 20 characters) and CmtUpdatedOn are both required, following
			// the same pattern as CompanyRelationEntity's audit pair.
			AddElementFieldInfo(@"ComptypeEntity", @"CmtUpdatedBy", typeof(System.String), false, false, false, false, (int)ComptypeFieldIndex.CmtUpdatedBy, 20, 0, 0);
			AddElementFieldInfo(@"ComptypeEntity", @"CmtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ComptypeFieldIndex.CmtUpdatedOn, 0, 0, 0);
			AddElementFieldInfo(@"ComptypeEntity", @"IsCustomer", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ComptypeFieldIndex.IsCustomer, 0, 0, 0);
			AddElementFieldInfo(@"ComptypeEntity", @"IsVettingRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ComptypeFieldIndex.IsVettingRequired, 0, 0, 0);
			AddElementFieldInfo(@"ComptypeEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)ComptypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitIBANRequestsHistoryEntityInfos()
		{
			// IBANRequestsHistoryEntity has no field flagged as a foreign key. Its references to
			// other records are plain strings with their own lengths.
			AddFieldIndexEnumForElementName(typeof(IBANRequestsHistoryFieldIndex), @"IBANRequestsHistoryEntity");
			// IarId is a nullable 12-character string without a foreign-key flag, so a history row
			// may exist without it.
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IarId", typeof(System.String), false, false, false, true, (int)IBANRequestsHistoryFieldIndex.IarId, 12, 0, 0);
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IbanvalidationStatusId", typeof(System.String), false, false, false, true, (int)IBANRequestsHistoryFieldIndex.IbanvalidationStatusId, 12, 0, 0);
			// IrhId is the sole primary key of this history entity.
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhId", typeof(System.String), true, false, false, false, (int)IBANRequestsHistoryFieldIndex.IrhId, 12, 0, 0);
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhRequestedById", typeof(System.String), false, false, false, true, (int)IBANRequestsHistoryFieldIndex.IrhRequestedById, 12, 0, 0);
			// IrhRequestedByName is a required string of up to 200 characters, while
			// IrhRequestedById above is nullable. A row can carry a name with no id.
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhRequestedByName", typeof(System.String), false, false, false, false, (int)IBANRequestsHistoryFieldIndex.IrhRequestedByName, 200, 0, 0);
			// IrhRequestedOn is a non-nullable DateTime, so every history row has a request time.
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhRequestedOn", typeof(System.DateTime), false, false, false, false, (int)IBANRequestsHistoryFieldIndex.IrhRequestedOn, 0, 0, 0);
			// IrhRequestSource is a required string of at most 60 characters.
			// IrhRequestSourceMatchedId below has the same length but may be null.
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhRequestSource", typeof(System.String), false, false, false, false, (int)IBANRequestsHistoryFieldIndex.IrhRequestSource, 60, 0, 0);
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhRequestSourceMatchedId", typeof(System.String), false, false, false, true, (int)IBANRequestsHistoryFieldIndex.IrhRequestSourceMatchedId, 60, 0, 0);
			// IrhRequestSourceTable allows up to 255 characters and is required.
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"IrhRequestSourceTable", typeof(System.String), false, false, false, false, (int)IBANRequestsHistoryFieldIndex.IrhRequestSourceTable, 255, 0, 0);
			AddElementFieldInfo(@"IBANRequestsHistoryEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)IBANRequestsHistoryFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitUserVettingCategoryEntityInfos()
		{
			// UserVettingCategoryEntity has its own UscId key and two required foreign keys, UsrId
			// and VcId.
			AddFieldIndexEnumForElementName(typeof(UserVettingCategoryFieldIndex), @"UserVettingCategoryEntity");
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)UserVettingCategoryFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserVettingCategoryFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)UserVettingCategoryFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)UserVettingCategoryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)UserVettingCategoryFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserVettingCategoryFieldIndex.UpdatedOn, 0, 0, 0);
			// UscId is the primary key. UsrId and VcId are not part of it, so the same UsrId and
			// VcId pair could appear on more than one row unless a database constraint prevents
			// it.
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"UscId", typeof(System.String), true, false, false, false, (int)UserVettingCategoryFieldIndex.UscId, 12, 0, 0);
			// UsrId is a required foreign key of at most 20 characters. It is longer than the
			// 12-character VcId on the next line.
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"UsrId", typeof(System.String), false, true, false, false, (int)UserVettingCategoryFieldIndex.UsrId, 20, 0, 0);
			// VcId keeps the 12-character length of VettingCategoryEntity's VcId primary key.
			AddElementFieldInfo(@"UserVettingCategoryEntity", @"VcId", typeof(System.String), false, true, false, false, (int)UserVettingCategoryFieldIndex.VcId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitVettingAttributeLookupEntityInfos()
		{
			// VettingAttributeLookupEntity holds lookup rows keyed by ValId, with a required
			// AttributeType and Name, optional display fields, a decimal sort key and an optional
			// default-category reference.
			AddFieldIndexEnumForElementName(typeof(VettingAttributeLookupFieldIndex), @"VettingAttributeLookupEntity");
			// AttributeType is required and allows up to 100 characters. ColorCode on the next
			// line has the same length but may be null.
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"AttributeType", typeof(System.String), false, false, false, false, (int)VettingAttributeLookupFieldIndex.AttributeType, 100, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"ColorCode", typeof(System.String), false, false, false, true, (int)VettingAttributeLookupFieldIndex.ColorCode, 100, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)VettingAttributeLookupFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingAttributeLookupFieldIndex.CreatedOn, 0, 0, 0);
			// DefaultCategoryId is a nullable foreign key of 12 characters, so a lookup row need
			// not name a default category.
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"DefaultCategoryId", typeof(System.String), false, true, false, true, (int)VettingAttributeLookupFieldIndex.DefaultCategoryId, 12, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"Description", typeof(System.String), false, false, false, true, (int)VettingAttributeLookupFieldIndex.Description, 500, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)VettingAttributeLookupFieldIndex.IsDeleted, 0, 0, 0);
			// Name is required and limited to 250 characters. ShortCode below is capped at 10
			// characters and may be null.
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"Name", typeof(System.String), false, false, false, false, (int)VettingAttributeLookupFieldIndex.Name, 250, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)VettingAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"ShortCode", typeof(System.String), false, false, false, true, (int)VettingAttributeLookupFieldIndex.ShortCode, 10, 0, 0);
			// SortOrder is a nullable Decimal with maximum length 0, scale 2 and precision 5. That
			// gives three digits before the point and two after, so the largest value is 999.99,
			// and a value such as 12.5 is held as 12.50.
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"SortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VettingAttributeLookupFieldIndex.SortOrder, 0, 2, 5);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)VettingAttributeLookupFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingAttributeLookupFieldIndex.UpdatedOn, 0, 0, 0);
			// ValId is the single primary key of the lookup entity.
			AddElementFieldInfo(@"VettingAttributeLookupEntity", @"ValId", typeof(System.String), true, false, false, false, (int)VettingAttributeLookupFieldIndex.ValId, 12, 0, 0);

		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitVettingCategoryEntityInfos()
		{
			// VettingCategoryEntity is keyed by a 12-character VcId and has no fields flagged as
			// foreign keys.
			AddFieldIndexEnumForElementName(typeof(VettingCategoryFieldIndex), @"VettingCategoryEntity");
			// CategoryName is required and limited to 50 characters.
			AddElementFieldInfo(@"VettingCategoryEntity", @"CategoryName", typeof(System.String), false, false, false, false, (int)VettingCategoryFieldIndex.CategoryName, 50, 0, 0);
			AddElementFieldInfo(@"VettingCategoryEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)VettingCategoryFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingCategoryEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingCategoryFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategoryEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)VettingCategoryFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategoryEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)VettingCategoryFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategoryEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)VettingCategoryFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingCategoryEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingCategoryFieldIndex.UpdatedOn, 0, 0, 0);
			// VcId, the primary key, is limited to 12 characters. This matches the VcId fields
			// flagged as foreign keys on UserVettingCategoryEntity, VettingCategoryServiceEntity
			// and VettingCategorySignOffRoleEntity.
			AddElementFieldInfo(@"VettingCategoryEntity", @"VcId", typeof(System.String), true, false, false, false, (int)VettingCategoryFieldIndex.VcId, 12, 0, 0);
			// VcIsSupCategoryRequired is a nullable Boolean, so its three states are true, false
			// and unset.
			AddElementFieldInfo(@"VettingCategoryEntity", @"VcIsSupCategoryRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VettingCategoryFieldIndex.VcIsSupCategoryRequired, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitVettingCategoryServiceEntityInfos()
		{
			// VettingCategoryServiceEntity pairs a 6-character CmtId with a 12-character VcId,
			// both required foreign keys, under its own VcsId key.
			AddFieldIndexEnumForElementName(typeof(VettingCategoryServiceFieldIndex), @"VettingCategoryServiceEntity");
			// CmtId is a required foreign key of 6 characters, the same length as ComptypeEntity's
			// CmtId primary key.
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"CmtId", typeof(System.String), false, true, false, false, (int)VettingCategoryServiceFieldIndex.CmtId, 6, 0, 0);
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)VettingCategoryServiceFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingCategoryServiceFieldIndex.CreatedOn, 0, 0, 0);
			// IsCreditControl is a nullable Boolean, while IsDeleted on the next line is required.
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"IsCreditControl", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VettingCategoryServiceFieldIndex.IsCreditControl, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)VettingCategoryServiceFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)VettingCategoryServiceFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)VettingCategoryServiceFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingCategoryServiceFieldIndex.UpdatedOn, 0, 0, 0);
			// VcId is a required foreign key, but neither it nor CmtId is part of the primary key.
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"VcId", typeof(System.String), false, true, false, false, (int)VettingCategoryServiceFieldIndex.VcId, 12, 0, 0);
			// VcsId is the sole primary key, so one row cannot be found from the CmtId and VcId
			// pair alone.
			AddElementFieldInfo(@"VettingCategoryServiceEntity", @"VcsId", typeof(System.String), true, false, false, false, (int)VettingCategoryServiceFieldIndex.VcsId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores for Entity/field information.</summary>
		private void InitVettingCategorySignOffRoleEntityInfos()
		{
			// VettingCategorySignOffRoleEntity links a 12-character VcId to a 20-character
			// RoleIdentifier, both required foreign keys, under its own CsrId key.
			AddFieldIndexEnumForElementName(typeof(VettingCategorySignOffRoleFieldIndex), @"VettingCategorySignOffRoleEntity");
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"CreatedBy", typeof(System.String), false, false, false, true, (int)VettingCategorySignOffRoleFieldIndex.CreatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingCategorySignOffRoleFieldIndex.CreatedOn, 0, 0, 0);
			// CsrId is the single primary key of the sign-off role entity.
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"CsrId", typeof(System.String), true, false, false, false, (int)VettingCategorySignOffRoleFieldIndex.CsrId, 12, 0, 0);
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"IsDeleted", typeof(System.Boolean), false, false, false, false, (int)VettingCategorySignOffRoleFieldIndex.IsDeleted, 0, 0, 0);
			// RoleIdentifier is a required foreign key of at most 20 characters. The same-named
			// field on the audit-log entity has the same length but is nullable.
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"RoleIdentifier", typeof(System.String), false, true, false, false, (int)VettingCategorySignOffRoleFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"Rowguid", typeof(System.Guid), false, false, false, false, (int)VettingCategorySignOffRoleFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"UpdatedBy", typeof(System.String), false, false, false, true, (int)VettingCategorySignOffRoleFieldIndex.UpdatedBy, 250, 0, 0);
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VettingCategorySignOffRoleFieldIndex.UpdatedOn, 0, 0, 0);
			// VcId is a required 12-character foreign key, matching VettingCategoryEntity's
			// primary key length.
			AddElementFieldInfo(@"VettingCategorySignOffRoleEntity", @"VcId", typeof(System.String), false, true, false, false, (int)VettingCategorySignOffRoleFieldIndex.VcId, 12, 0, 0);
		}
	}
}
