/*
 * Registers column metadata with the LLBLGen Pro field-info provider for sixteen entity elements:
 * a plan-restriction history, a set of crew policy elements and a set of crew pool elements. Each
 * Init method first binds a field-index enum to an element name string. It then adds one entry per
 * field. Each entry gives the field's .NET type, four flags (primary key, foreign key, read-only,
 * nullable), its enum index, and its max length, scale and precision. The methods share no state
 * of their own; they fill the provider's registry through the base class, and none of the fields
 * here is flagged read-only.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    
    
    /// <summary>Implementation of the core FieldInfoProvider</summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        #region InitClasses
        /// <summary>Inits the CrewPlanRestrictHistoryEntityInfos</summary>
        private void InitCrewPlanRestrictHistoryEntityInfos()
        {
            // Binds CrewPlanRestrictHistoryFieldIndex to the element name
            // "CrewPlanRestrictHistoryEntity". The integer indexes cast from that enum below then
            // resolve against this element. The name is matched as a plain string, so it must be
            // spelt the same in every call for this entity.
            this.AddFieldIndexEnumForElementName(typeof(CrewPlanRestrictHistoryFieldIndex), "CrewPlanRestrictHistoryEntity");
            // Arguments after the type read: primary key, foreign key, read-only, nullable, enum
            // index, max length, scale, precision. Here that gives a required, non-key string of
            // at most 20 characters.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPlanRestrictHistoryFieldIndex.CprCreatedBy, 20, 0, 0);
            // DateTime fields pass 0 for length, scale and precision because none of those limits
            // applies. With the nullable flag false, a row must carry a creation time.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPlanRestrictHistoryFieldIndex.CprCreatedOn, 0, 0, 0);
            // The nullable flag is true, so the description may be absent. Its 4000-character
            // limit is the widest text limit of this entity.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprDescription", typeof(System.String), false, false, false, true, (int)CrewPlanRestrictHistoryFieldIndex.CprDescription, 4000, 0, 0);
            // This is a nullable string capped at 255 characters. Each call passes its own enum
            // index, so the alphabetical call order need not match the enum's member order.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprEvent", typeof(System.String), false, false, false, true, (int)CrewPlanRestrictHistoryFieldIndex.CprEvent, 255, 0, 0);
            // The first flag is true, which makes CprId the single primary-key field of this
            // element. It is a 12-character string, the width used for most ids in this file.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprId", typeof(System.String), true, false, false, false, (int)CrewPlanRestrictHistoryFieldIndex.CprId, 12, 0, 0);
            // Old and new values are both nullable and limited to 12 characters. A longer value
            // would exceed the registered maximum length.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprNewValue", typeof(System.String), false, false, false, true, (int)CrewPlanRestrictHistoryFieldIndex.CprNewValue, 12, 0, 0);
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CprOldValue", typeof(System.String), false, false, false, true, (int)CrewPlanRestrictHistoryFieldIndex.CprOldValue, 12, 0, 0);
            // The foreign-key flag is on and the nullable flag is off, so every history row must
            // hold a CrwId value of up to 12 characters.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPlanRestrictHistoryFieldIndex.CrwId, 12, 0, 0);
            // Rowguid is a required Guid with no length, scale or precision. Every element in this
            // file registers one, except CrewPolicyTypeEntity.
            this.AddElementFieldInfo("CrewPlanRestrictHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanRestrictHistoryFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits the CrewPolicyAccessKeyEntityInfos</summary>
        private void InitCrewPolicyAccessKeyEntityInfos()
        {
            // Binds CrewPolicyAccessKeyFieldIndex to its element name before any of that element's
            // fields are added.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyAccessKeyFieldIndex), "CrewPolicyAccessKeyEntity");
            // CrwId is a required foreign key, registered the same way as in the history element:
            // 12 characters, not nullable.
            this.AddElementFieldInfo("CrewPolicyAccessKeyEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPolicyAccessKeyFieldIndex.CrwId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAccessKeyEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyAccessKeyFieldIndex.Rowguid, 0, 0, 0);
            // The access-key value is required but carries no key flags. Identity comes from SfkId
            // alone.
            this.AddElementFieldInfo("CrewPolicyAccessKeyEntity", "SfkAccessKey", typeof(System.String), false, false, false, false, (int)CrewPolicyAccessKeyFieldIndex.SfkAccessKey, 12, 0, 0);
            // SfkId is the primary key for this element, a 12-character string.
            this.AddElementFieldInfo("CrewPolicyAccessKeyEntity", "SfkId", typeof(System.String), true, false, false, false, (int)CrewPolicyAccessKeyFieldIndex.SfkId, 12, 0, 0);
            // The updater is a nullable string of up to 20 characters. Unlike the required updater
            // fields elsewhere in this file, a row may leave it empty.
            this.AddElementFieldInfo("CrewPolicyAccessKeyEntity", "SfkUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPolicyAccessKeyFieldIndex.SfkUpdatedBy, 20, 0, 0);
            // Nullable<DateTime> goes together with the nullable flag true. Nullable value types
            // here always carry that flag, so the CLR type and the metadata agree.
            this.AddElementFieldInfo("CrewPolicyAccessKeyEntity", "SfkUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPolicyAccessKeyFieldIndex.SfkUpdatedOn, 0, 0, 0);
        }

        /// <summary>Inits the CrewPolicyAssignmentEntityInfos</summary>
        private void InitCrewPolicyAssignmentEntityInfos()
        {
            // Binds CrewPolicyAssignmentFieldIndex to "CrewPolicyAssignmentEntity". This element
            // has two foreign keys, CrwId and SfsId, both required.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyAssignmentFieldIndex), "CrewPolicyAssignmentEntity");
            // CrwId is a required foreign key of 12 characters. An assignment row cannot exist
            // without it.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPolicyAssignmentFieldIndex.CrwId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.Rowguid, 0, 0, 0);
            // SetId is a nullable 12-character string with no foreign-key flag. The metadata
            // therefore declares no relation on it.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SetId", typeof(System.String), false, false, false, true, (int)CrewPolicyAssignmentFieldIndex.SetId, 12, 0, 0);
            // This is a nullable string of up to 50 characters, recorded together with the
            // nullable completion date on the next line.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaAssignmentCompletedFromIp", typeof(System.String), false, false, false, true, (int)CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedFromIp, 50, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaAssignmentCompletedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPolicyAssignmentFieldIndex.SfaAssignmentCompletedOn, 0, 0, 0);
            // The creator here is limited to 12 characters, while the history element's creator
            // allows 20. Values are checked against the limit of the element they belong to.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaCreatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPolicyAssignmentFieldIndex.SfaDueDate, 0, 0, 0);
            // SfaId is the primary key. Its name matches the SfaId foreign key registered for
            // CrewPolicyDetailEntity.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaId", typeof(System.String), true, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaId, 12, 0, 0);
            // SfaIsActive is a plain Boolean with the nullable flag off, so it is always true or
            // false.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaIsActive, 0, 0, 0);
            // SfaIsCancelled is Nullable<Boolean>, so it can hold true, false or null. Code
            // reading it must handle the null case separately from false.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaIsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPolicyAssignmentFieldIndex.SfaIsCancelled, 0, 0, 0);
            // SfaIsEmailSent is required like SfaIsActive and has no null state.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaIsEmailSent", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaIsEmailSent, 0, 0, 0);
            // The remark is nullable and capped at 256 characters.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaRemark", typeof(System.String), false, false, false, true, (int)CrewPolicyAssignmentFieldIndex.SfaRemark, 256, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaUpdatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyAssignmentFieldIndex.SfaUpdatedOn, 0, 0, 0);
            // SfsId is a required foreign key that shares its name and 12-character width with the
            // primary key registered for CrewPolicyStatuEntity.
            this.AddElementFieldInfo("CrewPolicyAssignmentEntity", "SfsId", typeof(System.String), false, true, false, false, (int)CrewPolicyAssignmentFieldIndex.SfsId, 12, 0, 0);
        }

        /// <summary>Inits the CrewPolicyCategoryEntityInfos</summary>
        private void InitCrewPolicyCategoryEntityInfos()
        {
            // Binds CrewPolicyCategoryFieldIndex to "CrewPolicyCategoryEntity". Its fields follow
            // the same audit pattern of created and updated by and on.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyCategoryFieldIndex), "CrewPolicyCategoryEntity");
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.Rowguid, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcCreatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcCreatedOn, 0, 0, 0);
            // SfcDeleted is a nullable Boolean, so a row may have no deleted value at all. That
            // state is distinct from false.
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPolicyCategoryFieldIndex.SfcDeleted, 0, 0, 0);
            // SfcId is the primary key. The same name appears as a foreign key in the
            // category-type mapping and header elements.
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcId", typeof(System.String), true, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcIsActive, 0, 0, 0);
            // The name is required and may be up to 100 characters, the common name width for the
            // policy elements here.
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcName", typeof(System.String), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcName, 100, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcUpdatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryEntity", "SfcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyCategoryFieldIndex.SfcUpdatedOn, 0, 0, 0);
        }

        /// <summary>Inits the CrewPolicyCategoryTypeMappingEntityInfos</summary>
        private void InitCrewPolicyCategoryTypeMappingEntityInfos()
        {
            // Binds CrewPolicyCategoryTypeMappingFieldIndex to its element name. Its Ctm-prefixed
            // fields share names with those of CrewPolicyMgmtTypeMappingEntity, but each set is
            // registered under its own element.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyCategoryTypeMappingFieldIndex), "CrewPolicyCategoryTypeMappingEntity");
            // The creator allows 20 characters, unlike the 12-character creators of the category
            // and assignment elements.
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "CtmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "CtmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyCategoryTypeMappingFieldIndex.CtmCreatedOn, 0, 0, 0);
            // CtmId is the primary key of this mapping element.
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "CtmId", typeof(System.String), true, false, false, false, (int)CrewPolicyCategoryTypeMappingFieldIndex.CtmId, 12, 0, 0);
            // CtmIsCancelled is a nullable Boolean here. The same field name in the
            // management-type mapping is registered as a required Boolean.
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "CtmIsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPolicyCategoryTypeMappingFieldIndex.CtmIsCancelled, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "CtmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "CtmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyCategoryTypeMappingFieldIndex.CtmUpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyCategoryTypeMappingFieldIndex.Rowguid, 0, 0, 0);
            // The foreign-key and nullable flags are both true, so a mapping row may reference an
            // SfcId or leave it null. The two flags can be combined.
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "SfcId", typeof(System.String), false, true, false, true, (int)CrewPolicyCategoryTypeMappingFieldIndex.SfcId, 12, 0, 0);
            // Nullable<Int32> passes length 0, scale 0 and precision 10. Every Int32 field in this
            // file uses precision 10, the digit count of a 32-bit integer.
            this.AddElementFieldInfo("CrewPolicyCategoryTypeMappingEntity", "SfcType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPolicyCategoryTypeMappingFieldIndex.SfcType, 0, 0, 10);
        }

        /// <summary>Inits the CrewPolicyDetailEntityInfos</summary>
        private void InitCrewPolicyDetailEntityInfos()
        {
            // Binds CrewPolicyDetailFieldIndex to "CrewPolicyDetailEntity". This element carries
            // two required foreign keys, SfaId and SfpId.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyDetailFieldIndex), "CrewPolicyDetailEntity");
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyDetailFieldIndex.Rowguid, 0, 0, 0);
            // SfaId is a required foreign key whose name and width match the primary key of
            // CrewPolicyAssignmentEntity.
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfaId", typeof(System.String), false, true, false, false, (int)CrewPolicyDetailFieldIndex.SfaId, 12, 0, 0);
            // SfiId is the primary key, a 12-character string.
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfiId", typeof(System.String), true, false, false, false, (int)CrewPolicyDetailFieldIndex.SfiId, 12, 0, 0);
            // SfiIsPolicyAgreed is a required Boolean. The matching IP and time fields on the next
            // lines are nullable, so they can stay empty while this flag is false.
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfiIsPolicyAgreed", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyDetailFieldIndex.SfiIsPolicyAgreed, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfiPolicyAgreedFromIp", typeof(System.String), false, false, false, true, (int)CrewPolicyDetailFieldIndex.SfiPolicyAgreedFromIp, 50, 0, 0);
            // The agreement time is Nullable<DateTime> with the nullable flag set, so it may be
            // null.
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfiPolicyAgreedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPolicyDetailFieldIndex.SfiPolicyAgreedOn, 0, 0, 0);
            // The assignment time is also nullable, unlike the required audit dates of the other
            // elements.
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfiPolicyAssignedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPolicyDetailFieldIndex.SfiPolicyAssignedOn, 0, 0, 0);
            // SfpId is a required foreign key of 12 characters, the same name and width as
            // CrewPolicyHeaderEntity's primary key.
            this.AddElementFieldInfo("CrewPolicyDetailEntity", "SfpId", typeof(System.String), false, true, false, false, (int)CrewPolicyDetailFieldIndex.SfpId, 12, 0, 0);
        }

        /// <summary>Inits the CrewPolicyDocumentEntityInfos</summary>
        private void InitCrewPolicyDocumentEntityInfos()
        {
            // Binds CrewPolicyDocumentFieldIndex to "CrewPolicyDocumentEntity" before its thirteen
            // fields are added.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyDocumentFieldIndex), "CrewPolicyDocumentEntity");
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.Rowguid, 0, 0, 0);
            // The automatic version number is a nullable string of up to 25 characters. It is
            // stored as text, not as a number.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffAutoVersionNumber", typeof(System.String), false, false, false, true, (int)CrewPolicyDocumentFieldIndex.SffAutoVersionNumber, 25, 0, 0);
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffCreatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffCreatedOn, 0, 0, 0);
            // SffDeleted is a nullable Boolean, with the same three states as the other deleted
            // fields in this file.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPolicyDocumentFieldIndex.SffDeleted, 0, 0, 0);
            // SffId is the primary key of this element.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffId", typeof(System.String), true, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffIsActive, 0, 0, 0);
            // The name is required, at most 100 characters.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffName", typeof(System.String), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffName, 100, 0, 0);
            // SffParentId is flagged as a nullable foreign key, so a document row may have no
            // value here. It shares the SffId prefix and 12-character width.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffParentId", typeof(System.String), false, true, false, true, (int)CrewPolicyDocumentFieldIndex.SffParentId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffUpdatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyDocumentFieldIndex.SffUpdatedOn, 0, 0, 0);
            // The upload path is nullable and capped at 256 characters.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffUploadPath", typeof(System.String), false, false, false, true, (int)CrewPolicyDocumentFieldIndex.SffUploadPath, 256, 0, 0);
            // The version number is a nullable 25-character string, registered separately from the
            // automatic one.
            this.AddElementFieldInfo("CrewPolicyDocumentEntity", "SffVersionNumber", typeof(System.String), false, false, false, true, (int)CrewPolicyDocumentFieldIndex.SffVersionNumber, 25, 0, 0);
        }

        /// <summary>Inits the CrewPolicyHeaderEntityInfos</summary>
        private void InitCrewPolicyHeaderEntityInfos()
        {
            // Binds CrewPolicyHeaderFieldIndex to "CrewPolicyHeaderEntity". This element has four
            // foreign-key fields.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyHeaderFieldIndex), "CrewPolicyHeaderEntity");
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.Rowguid, 0, 0, 0);
            // SfcId is a required foreign key, while SffId and SfgId below are nullable foreign
            // keys. A header row must therefore carry an SfcId value, but may leave the other two
            // empty.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfcId", typeof(System.String), false, true, false, false, (int)CrewPolicyHeaderFieldIndex.SfcId, 12, 0, 0);
            // SffId is a nullable foreign key whose name matches CrewPolicyDocumentEntity's
            // primary key.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SffId", typeof(System.String), false, true, false, true, (int)CrewPolicyHeaderFieldIndex.SffId, 12, 0, 0);
            // SfgId is a nullable foreign key whose name matches CrewPolicyTypeEntity's primary
            // key.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfgId", typeof(System.String), false, true, false, true, (int)CrewPolicyHeaderFieldIndex.SfgId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpAutoVersionNumber", typeof(System.String), false, false, false, true, (int)CrewPolicyHeaderFieldIndex.SfpAutoVersionNumber, 25, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpCreatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpCreatedOn, 0, 0, 0);
            // SfpDeleted is a nullable Boolean, like the deleted fields of the category, document
            // and template elements.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPolicyHeaderFieldIndex.SfpDeleted, 0, 0, 0);
            // The max length 2147483647 is Int32.MaxValue. The registered length therefore sets no
            // practical cap on the description.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpDescription", typeof(System.String), false, false, false, true, (int)CrewPolicyHeaderFieldIndex.SfpDescription, 2147483647, 0, 0);
            // SfpId is the primary key. The detail and management-type mapping elements reference
            // it by the same name.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpId", typeof(System.String), true, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpIsActive, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpName", typeof(System.String), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpName, 100, 0, 0);
            // SfpParentId is a nullable foreign key, so a header may have no value here. This
            // mirrors SffParentId in the document element.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpParentId", typeof(System.String), false, true, false, true, (int)CrewPolicyHeaderFieldIndex.SfpParentId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpUpdatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyHeaderFieldIndex.SfpUpdatedOn, 0, 0, 0);
            // The version number is a nullable string of up to 25 characters, matching the
            // document element's version fields.
            this.AddElementFieldInfo("CrewPolicyHeaderEntity", "SfpVersionNumber", typeof(System.String), false, false, false, true, (int)CrewPolicyHeaderFieldIndex.SfpVersionNumber, 25, 0, 0);
        }

        /// <summary>Inits the CrewPolicyMgmtTypeMappingEntityInfos</summary>
        private void InitCrewPolicyMgmtTypeMappingEntityInfos()
        {
            // Binds CrewPolicyMgmtTypeMappingFieldIndex to its element name. The field names
            // repeat those of the category-type mapping, but they are tied to this element's enum.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyMgmtTypeMappingFieldIndex), "CrewPolicyMgmtTypeMappingEntity");
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "CtmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "CtmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.CtmCreatedOn, 0, 0, 0);
            // CtmId is the primary key for this element.
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "CtmId", typeof(System.String), true, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.CtmId, 12, 0, 0);
            // CtmIsCancelled is a required Boolean here, so every row holds true or false. That
            // differs from the nullable field of the same name in the category-type mapping.
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "CtmIsCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.CtmIsCancelled, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "CtmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "CtmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.CtmUpdatedOn, 0, 0, 0);
            // PmgmtType is a nullable Int32 with precision 10 and scale 0.
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "PmgmtType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPolicyMgmtTypeMappingFieldIndex.PmgmtType, 0, 0, 10);
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyMgmtTypeMappingFieldIndex.Rowguid, 0, 0, 0);
            // SfpId is a nullable foreign key here, whereas the detail element registers it as
            // required.
            this.AddElementFieldInfo("CrewPolicyMgmtTypeMappingEntity", "SfpId", typeof(System.String), false, true, false, true, (int)CrewPolicyMgmtTypeMappingFieldIndex.SfpId, 12, 0, 0);
        }

        /// <summary>Inits the CrewPolicyStatuEntityInfos</summary>
        private void InitCrewPolicyStatuEntityInfos()
        {
            // Binds CrewPolicyStatuFieldIndex to "CrewPolicyStatuEntity". The element name is
            // matched as a string, so it must be used exactly as spelt here.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyStatuFieldIndex), "CrewPolicyStatuEntity");
            this.AddElementFieldInfo("CrewPolicyStatuEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyStatuFieldIndex.Rowguid, 0, 0, 0);
            // SfsId is the primary key. The assignment element references it as a required foreign
            // key.
            this.AddElementFieldInfo("CrewPolicyStatuEntity", "SfsId", typeof(System.String), true, false, false, false, (int)CrewPolicyStatuFieldIndex.SfsId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyStatuEntity", "SfsIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyStatuFieldIndex.SfsIsActive, 0, 0, 0);
            // The status name is required and limited to 50 characters, narrower than the
            // 100-character names elsewhere.
            this.AddElementFieldInfo("CrewPolicyStatuEntity", "SfsName", typeof(System.String), false, false, false, false, (int)CrewPolicyStatuFieldIndex.SfsName, 50, 0, 0);
            // SfsOrder is a required Int32 with precision 10. Unlike the Nullable<Int32> fields,
            // it always holds a number.
            this.AddElementFieldInfo("CrewPolicyStatuEntity", "SfsOrder", typeof(System.Int32), false, false, false, false, (int)CrewPolicyStatuFieldIndex.SfsOrder, 0, 0, 10);
        }

        /// <summary>Inits the CrewPolicyTemplateEntityInfos</summary>
        private void InitCrewPolicyTemplateEntityInfos()
        {
            // Binds CrewPolicyTemplateFieldIndex to "CrewPolicyTemplateEntity". Its fields follow
            // the same layout as the category element, with an Sft prefix.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyTemplateFieldIndex), "CrewPolicyTemplateEntity");
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.Rowguid, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftCreatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftCreatedOn, 0, 0, 0);
            // SftDeleted is a nullable Boolean, so null, false and true are all possible values.
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPolicyTemplateFieldIndex.SftDeleted, 0, 0, 0);
            // SftId is the primary key, a 12-character string.
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftId", typeof(System.String), true, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftIsActive, 0, 0, 0);
            // The template name is required and at most 100 characters.
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftName", typeof(System.String), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftName, 100, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftUpdatedBy, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTemplateEntity", "SftUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPolicyTemplateFieldIndex.SftUpdatedOn, 0, 0, 0);
        }

        /// <summary>Inits the CrewPolicyTypeEntityInfos</summary>
        private void InitCrewPolicyTypeEntityInfos()
        {
            // Binds CrewPolicyTypeFieldIndex to "CrewPolicyTypeEntity". With four fields and no
            // Rowguid, this is the smallest element registered in this file.
            this.AddFieldIndexEnumForElementName(typeof(CrewPolicyTypeFieldIndex), "CrewPolicyTypeEntity");
            // SfgId is the primary key. The header element references it as a nullable foreign
            // key.
            this.AddElementFieldInfo("CrewPolicyTypeEntity", "SfgId", typeof(System.String), true, false, false, false, (int)CrewPolicyTypeFieldIndex.SfgId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTypeEntity", "SfgIsActive", typeof(System.Boolean), false, false, false, false, (int)CrewPolicyTypeFieldIndex.SfgIsActive, 0, 0, 0);
            this.AddElementFieldInfo("CrewPolicyTypeEntity", "SfgName", typeof(System.String), false, false, false, false, (int)CrewPolicyTypeFieldIndex.SfgName, 100, 0, 0);
            // SfgOrder is a required Int32 with precision 10, the same as SfsOrder in the status
            // element.
            this.AddElementFieldInfo("CrewPolicyTypeEntity", "SfgOrder", typeof(System.Int32), false, false, false, false, (int)CrewPolicyTypeFieldIndex.SfgOrder, 0, 0, 10);
        }

        /// <summary>Inits the CrewPoolEntityInfos</summary>
        private void InitCrewPoolEntityInfos()
        {
            // Binds CrewPoolFieldIndex to "CrewPoolEntity". Most of its flags and type fields are
            // nullable.
            this.AddFieldIndexEnumForElementName(typeof(CrewPoolFieldIndex), "CrewPoolEntity");
            // CplActive and CplCancelled are nullable Booleans. Readers must treat null as its own
            // state rather than as false.
            this.AddElementFieldInfo("CrewPoolEntity", "CplActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolFieldIndex.CplActive, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolEntity", "CplCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolFieldIndex.CplCancelled, 0, 0, 0);
            // The description is required, up to 255 characters, while most other descriptions in
            // this file are nullable.
            this.AddElementFieldInfo("CrewPoolEntity", "CplDescription", typeof(System.String), false, false, false, false, (int)CrewPoolFieldIndex.CplDescription, 255, 0, 0);
            // The email address is nullable and limited to 256 characters.
            this.AddElementFieldInfo("CrewPoolEntity", "CplEmailAddress", typeof(System.String), false, false, false, true, (int)CrewPoolFieldIndex.CplEmailAddress, 256, 0, 0);
            // CplId is the primary key. CrewPoolNatMapEntity references it as a required foreign
            // key.
            this.AddElementFieldInfo("CrewPoolEntity", "CplId", typeof(System.String), true, false, false, false, (int)CrewPoolFieldIndex.CplId, 12, 0, 0);
            // This nullable string allows up to 1024 characters, the widest limit in this element.
            this.AddElementFieldInfo("CrewPoolEntity", "CplTeamsAddress", typeof(System.String), false, false, false, true, (int)CrewPoolFieldIndex.CplTeamsAddress, 1024, 0, 0);
            // CplTeamType and CplType are nullable Int32 fields with precision 10 and scale 0.
            this.AddElementFieldInfo("CrewPoolEntity", "CplTeamType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPoolFieldIndex.CplTeamType, 0, 0, 10);
            this.AddElementFieldInfo("CrewPoolEntity", "CplType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPoolFieldIndex.CplType, 0, 0, 10);
            this.AddElementFieldInfo("CrewPoolEntity", "CplUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPoolFieldIndex.CplUpdatedBy, 20, 0, 0);
            // CplUpdateOn is spelt without a "d", and the enum member must match that spelling. It
            // is a required DateTime.
            this.AddElementFieldInfo("CrewPoolEntity", "CplUpdateOn", typeof(System.DateTime), false, false, false, false, (int)CrewPoolFieldIndex.CplUpdateOn, 0, 0, 0);
            // CplVesAllocRestricted is nullable here, while CrewPoolTypeEntity registers its own
            // field of this kind as a required Boolean.
            this.AddElementFieldInfo("CrewPoolEntity", "CplVesAllocRestricted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolFieldIndex.CplVesAllocRestricted, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPoolFieldIndex.Rowguid, 0, 0, 0);
            // SitId is a nullable 12-character string with no foreign-key flag.
            this.AddElementFieldInfo("CrewPoolEntity", "SitId", typeof(System.String), false, false, false, true, (int)CrewPoolFieldIndex.SitId, 12, 0, 0);
        }

        /// <summary>Inits the CrewPoolNatMapEntityInfos</summary>
        private void InitCrewPoolNatMapEntityInfos()
        {
            // Binds CrewPoolNatMapFieldIndex to "CrewPoolNatMapEntity". Its two foreign keys are
            // both required.
            this.AddFieldIndexEnumForElementName(typeof(CrewPoolNatMapFieldIndex), "CrewPoolNatMapEntity");
            // CplId is a required foreign key matching CrewPoolEntity's primary key.
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CplId", typeof(System.String), false, true, false, false, (int)CrewPoolNatMapFieldIndex.CplId, 12, 0, 0);
            // CpnCancelled is a required Boolean, unlike the nullable cancelled flags of the pool
            // and pool-team elements.
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnCancelled, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnCreatedOn, 0, 0, 0);
            // CpnDefault is a required Boolean, so every mapping row states explicitly whether it
            // is the default.
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnDefault", typeof(System.Boolean), false, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnDefault, 0, 0, 0);
            // CpnId is the primary key of this element.
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnId", typeof(System.String), true, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "CpnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPoolNatMapFieldIndex.CpnUpdatedOn, 0, 0, 0);
            // NatId is a required foreign key limited to 6 characters. A value longer than 6
            // exceeds its registered length, even though most ids here allow 12.
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "NatId", typeof(System.String), false, true, false, false, (int)CrewPoolNatMapFieldIndex.NatId, 6, 0, 0);
            this.AddElementFieldInfo("CrewPoolNatMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPoolNatMapFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits the CrewPoolTeamEntityInfos</summary>
        private void InitCrewPoolTeamEntityInfos()
        {
            // Binds CrewPoolTeamFieldIndex to "CrewPoolTeamEntity". Apart from Id and Rowguid,
            // every field of this element is registered as nullable.
            this.AddFieldIndexEnumForElementName(typeof(CrewPoolTeamFieldIndex), "CrewPoolTeamEntity");
            // Cancelled is a nullable Boolean. Field names in this element carry no prefix, unlike
            // the other elements.
            this.AddElementFieldInfo("CrewPoolTeamEntity", "Cancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolTeamFieldIndex.Cancelled, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "CreatedBy", typeof(System.String), false, false, false, true, (int)CrewPoolTeamFieldIndex.CreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolTeamFieldIndex.CreatedOn, 0, 0, 0);
            // CrewPoolId is a nullable 12-character string with the foreign-key flag off. The
            // metadata therefore records no relation on it.
            this.AddElementFieldInfo("CrewPoolTeamEntity", "CrewPoolId", typeof(System.String), false, false, false, true, (int)CrewPoolTeamFieldIndex.CrewPoolId, 12, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "Default", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolTeamFieldIndex.Default, 0, 0, 0);
            // Id is the primary key and, along with Rowguid, one of only two required fields in
            // this element.
            this.AddElementFieldInfo("CrewPoolTeamEntity", "Id", typeof(System.String), true, false, false, false, (int)CrewPoolTeamFieldIndex.Id, 12, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "Manager", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolTeamFieldIndex.Manager, 0, 0, 0);
            // MemberRole is a nullable Int32 with precision 10.
            this.AddElementFieldInfo("CrewPoolTeamEntity", "MemberRole", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewPoolTeamFieldIndex.MemberRole, 0, 0, 10);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "PotDisplayAsContact", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewPoolTeamFieldIndex.PotDisplayAsContact, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPoolTeamFieldIndex.Rowguid, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "UpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPoolTeamFieldIndex.UpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPoolTeamEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolTeamFieldIndex.UpdatedOn, 0, 0, 0);
            // UserId is a nullable string of up to 20 characters, the same width as the creator
            // and updater fields.
            this.AddElementFieldInfo("CrewPoolTeamEntity", "UserId", typeof(System.String), false, false, false, true, (int)CrewPoolTeamFieldIndex.UserId, 20, 0, 0);
        }

        /// <summary>Inits the CrewPoolTypeEntityInfos</summary>
        private void InitCrewPoolTypeEntityInfos()
        {
            // Binds CrewPoolTypeFieldIndex to "CrewPoolTypeEntity" before its nine fields are
            // registered.
            this.AddFieldIndexEnumForElementName(typeof(CrewPoolTypeFieldIndex), "CrewPoolTypeEntity");
            // CptActive is a required Boolean, whereas CrewPoolEntity's CplActive is nullable.
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptActive", typeof(System.Boolean), false, false, false, false, (int)CrewPoolTypeFieldIndex.CptActive, 0, 0, 0);
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptCreatedBy", typeof(System.String), false, false, false, true, (int)CrewPoolTypeFieldIndex.CptCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolTypeFieldIndex.CptCreatedOn, 0, 0, 0);
            // The description is nullable with a 510-character limit.
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptDescription", typeof(System.String), false, false, false, true, (int)CrewPoolTypeFieldIndex.CptDescription, 510, 0, 0);
            // CptId is the primary key and the only key in this file typed Int32 rather than
            // String. It therefore uses length 0 and precision 10.
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptId", typeof(System.Int32), true, false, false, false, (int)CrewPoolTypeFieldIndex.CptId, 0, 0, 10);
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPoolTypeFieldIndex.CptUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewPoolTypeFieldIndex.CptUpdatedOn, 0, 0, 0);
            // CptVesAllocRestricted is a required Boolean, unlike the nullable pool-level field of
            // the same kind.
            this.AddElementFieldInfo("CrewPoolTypeEntity", "CptVesAllocRestricted", typeof(System.Boolean), false, false, false, false, (int)CrewPoolTypeFieldIndex.CptVesAllocRestricted, 0, 0, 0);
            // Rowguid is a required Guid, as in every other element here except the policy type.
            this.AddElementFieldInfo("CrewPoolTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPoolTypeFieldIndex.Rowguid, 0, 0, 0);
        }
        #endregion
    }
}
