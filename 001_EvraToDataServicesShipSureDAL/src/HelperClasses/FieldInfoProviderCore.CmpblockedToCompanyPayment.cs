/*
 * Registers LLBLGen Pro field metadata for eight related entities in the info cache kept by
 * FieldInfoProviderBase. Each private Init method first links the entity's field-index enum to its
 * element name. It then adds one entry per field, giving the field's .NET type, key, read-only and
 * nullable flags, its enum index, and its length, scale and precision. None of the fields
 * registered here is flagged read-only. Warning 1591, about missing XML documentation, is
 * suppressed for the code.
 */
#pragma warning disable 1591
#pragma warning disable 8021

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>Method which initializes the internal info cache for the entity CmpblockedEntity</summary>
        private void InitCmpblockedEntityInfos()
        {
            // Links CmpblockedFieldIndex to the element name "CmpblockedEntity" so that the
            // provider can resolve this entity's fields by enum. Each AddElementFieldInfo call
            // below files its entry under the element-name string it is given, so that string has
            // to match this one exactly.
            this.AddFieldIndexEnumForElementName(typeof(CmpblockedFieldIndex), "CmpblockedEntity");
            // In LLBLGen's order, the arguments after the type are: primary key, foreign key,
            // read-only, nullable, the field's enum index, max length, scale and precision.
            // CblComments is a nullable string capped at 255 characters. For strings, nullability
            // is carried only by this flag, because the .NET type is the same either way.
            this.AddElementFieldInfo("CmpblockedEntity", "CblComments", typeof(System.String), false, false, false, true,  (int)CmpblockedFieldIndex.CblComments, 255, 0, 0);
            // CblDateBlocked is a plain DateTime with the nullable flag false. CblDateUnBlocked on
            // the next line uses Nullable<DateTime> with the flag true, so in both cases the flag
            // agrees with the declared type. A max length of 0 means no length limit applies to a
            // date.
            this.AddElementFieldInfo("CmpblockedEntity", "CblDateBlocked", typeof(System.DateTime), false, false, false, false,  (int)CmpblockedFieldIndex.CblDateBlocked, 0, 0, 0);
            this.AddElementFieldInfo("CmpblockedEntity", "CblDateUnBlocked", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CmpblockedFieldIndex.CblDateUnBlocked, 0, 0, 0);
            // CblId is flagged as primary key together with CmpId further down, which gives this
            // entity a two-column composite key of 12-character strings. Neither of the two is
            // flagged as a foreign key, so this metadata by itself declares no relation to another
            // entity.
            this.AddElementFieldInfo("CmpblockedEntity", "CblId", typeof(System.String), true, false, false, false,  (int)CmpblockedFieldIndex.CblId, 12, 0, 0);
            this.AddElementFieldInfo("CmpblockedEntity", "CblUpdatedBy", typeof(System.String), false, false, false, true,  (int)CmpblockedFieldIndex.CblUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CmpblockedEntity", "CblUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CmpblockedFieldIndex.CblUpdatedOn, 0, 0, 0);
            // This is the second half of the composite key. A row is identified only by the pair
            // (CblId, CmpId), so changing the key flag on either field changes which columns the
            // ORM treats as the row's identity.
            this.AddElementFieldInfo("CmpblockedEntity", "CmpId", typeof(System.String), true, false, false, false,  (int)CmpblockedFieldIndex.CmpId, 12, 0, 0);
            this.AddElementFieldInfo("CmpblockedEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)CmpblockedFieldIndex.RoleIdentifier, 20, 0, 0);
            // Rowguid is a non-nullable Guid outside the key. Every entity in this file registers
            // a Rowguid with these same flags.
            this.AddElementFieldInfo("CmpblockedEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CmpblockedFieldIndex.Rowguid, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal info cache for the entity CmpcurrEntity</summary>
        private void InitCmpcurrEntityInfos()
        {
            // Links CmpcurrFieldIndex to "CmpcurrEntity". The element-name strings below must
            // match this string for their entries to belong to this entity.
            this.AddFieldIndexEnumForElementName(typeof(CmpcurrFieldIndex), "CmpcurrEntity");
            // CmcDefault and CmcDeleted are nullable booleans. A null is distinct from false here,
            // so code reading these fields has to handle three states.
            this.AddElementFieldInfo("CmpcurrEntity", "CmcDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CmpcurrFieldIndex.CmcDefault, 0, 0, 3);
            this.AddElementFieldInfo("CmpcurrEntity", "CmcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CmpcurrFieldIndex.CmcDeleted, 0, 0, 0);
            // CmcId is a nullable, non-key string. It does not identify a row; a row's identity
            // comes from the composite key registered further down.
            this.AddElementFieldInfo("CmpcurrEntity", "CmcId", typeof(System.String), false, false, false, true,  (int)CmpcurrFieldIndex.CmcId, 12, 0, 0);
            // Unlike Cmpblocked's audit columns, CmcUpdatedBy is flagged non-nullable and
            // CmcUpdatedOn is a plain DateTime, so both are declared as required columns.
            this.AddElementFieldInfo("CmpcurrEntity", "CmcUpdatedBy", typeof(System.String), false, false, false, false,  (int)CmpcurrFieldIndex.CmcUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CmpcurrEntity", "CmcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CmpcurrFieldIndex.CmcUpdatedOn, 0, 0, 0);
            // CmpId and CurId are each flagged as both primary key and foreign key. The entity is
            // therefore keyed by the pair, and each half of the key refers to another entity.
            // CmpId is capped at 12 characters and CurId at 3.
            this.AddElementFieldInfo("CmpcurrEntity", "CmpId", typeof(System.String), true, true, false, false,  (int)CmpcurrFieldIndex.CmpId, 12, 0, 0);
            this.AddElementFieldInfo("CmpcurrEntity", "CurId", typeof(System.String), true, true, false, false,  (int)CmpcurrFieldIndex.CurId, 3, 0, 0);
            this.AddElementFieldInfo("CmpcurrEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CmpcurrFieldIndex.Rowguid, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal info cache for the entity CmpGroupAssociateEntity</summary>
        private void InitCmpGroupAssociateEntityInfos()
        {
            // Links CmpGroupAssociateFieldIndex to "CmpGroupAssociateEntity" before this entity's
            // fields are added.
            this.AddFieldIndexEnumForElementName(typeof(CmpGroupAssociateFieldIndex), "CmpGroupAssociateEntity");
            // AccId, CmpAssociate and CmpId are all non-nullable 12-character foreign keys, so a
            // row needs all three references set. CgaId alone is the primary key.
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "AccId", typeof(System.String), false, true, false, false,  (int)CmpGroupAssociateFieldIndex.AccId, 12, 0, 0);
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "CgaId", typeof(System.String), true, false, false, false,  (int)CmpGroupAssociateFieldIndex.CgaId, 12, 0, 0);
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "CmpAssociate", typeof(System.String), false, true, false, false,  (int)CmpGroupAssociateFieldIndex.CmpAssociate, 12, 0, 0);
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CmpGroupAssociateFieldIndex.CmpId, 12, 0, 0);
            // CurId here is a nullable 3-character string with no foreign-key flag. In
            // CmpcurrEntity, by contrast, CurId is part of both the primary key and a foreign key.
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "CurId", typeof(System.String), false, false, false, true,  (int)CmpGroupAssociateFieldIndex.CurId, 3, 0, 0);
            // IsDeleted is a required Boolean, and UpdatedBy and UpdatedOn below are also
            // required. These three columns carry no entity prefix, unlike the audit columns of
            // the other entities in this file.
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CmpGroupAssociateFieldIndex.IsDeleted, 0, 0, 0);
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CmpGroupAssociateFieldIndex.Rowguid, 0, 0, 0);
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CmpGroupAssociateFieldIndex.UpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CmpGroupAssociateEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CmpGroupAssociateFieldIndex.UpdatedOn, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal info cache for the entity CompanyEntity</summary>
        private void InitCompanyEntityInfos()
        {
            // Links CompanyFieldIndex to "CompanyEntity". Each line below casts a
            // CompanyFieldIndex member for its index, so the enum needs a member for every field
            // registered here.
            this.AddFieldIndexEnumForElementName(typeof(CompanyFieldIndex), "CompanyEntity");
            // CmpAddr is a nullable string of up to 200 characters, non-key like most of this
            // entity's fields.
            this.AddElementFieldInfo("CompanyEntity", "CmpAddr", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpAddr, 200, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpAlternateCode", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpAlternateCode, 20, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpAuxcode", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpAuxcode, 6, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpAuxiliaryCode", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpAuxiliaryCode, 12, 0, 0);
            // The B2B flags are all nullable booleans, so each can be true, false or null.
            this.AddElementFieldInfo("CompanyEntity", "CmpB2Baccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpB2Baccess, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpB2Bcatering", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpB2Bcatering, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpB2Bfreight", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpB2Bfreight, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpB2Binvoice", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpB2Binvoice, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpB2Bquotes", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpB2Bquotes, 0, 0, 0);
            // CmpBlocked is a nullable Boolean on the company itself. It is registered
            // independently of the fields of CmpblockedEntity above.
            this.AddElementFieldInfo("CompanyEntity", "CmpBlocked", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpBlocked, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpCorrespondenceEmail", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpCorrespondenceEmail, 50, 0, 0);
            // CmpCoyId is a foreign key that is also nullable, so a company row may have no such
            // reference. Compare CntId further down, which is a required foreign key.
            this.AddElementFieldInfo("CompanyEntity", "CmpCoyId", typeof(System.String), false, true, false, true,  (int)CompanyFieldIndex.CmpCoyId, 4, 0, 0);
            // CmpCurrent is a nullable Byte with precision 3, the number of digits in the byte
            // range 0 to 255. CmpIso9000, registered further down, has the same type but is
            // non-nullable.
            this.AddElementFieldInfo("CompanyEntity", "CmpCurrent", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)CompanyFieldIndex.CmpCurrent, 0, 0, 3);
            this.AddElementFieldInfo("CompanyEntity", "CmpDateActive", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyFieldIndex.CmpDateActive, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpDateExpiry", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyFieldIndex.CmpDateExpiry, 0, 0, 0);
            // CmpDeleted is a required Boolean, unlike the nullable delete flags used by
            // CmpcurrEntity and CompanyBankEntity.
            this.AddElementFieldInfo("CompanyEntity", "CmpDeleted", typeof(System.Boolean), false, false, false, false,  (int)CompanyFieldIndex.CmpDeleted, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpEcommerceId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpEcommerceId, 20, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpEmail", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpEmail, 50, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpFacebookId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpFacebookId, 50, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpFax", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpFax, 30, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpHeadOffice", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpHeadOffice, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpHoldingAccId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpHoldingAccId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpHoldingCoy", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpHoldingCoy, 4, 0, 0);
            // CmpId is this entity's single-column primary key, a 12-character string. The CmpId
            // columns registered for the other entities in this file use the same length of 12.
            this.AddElementFieldInfo("CompanyEntity", "CmpId", typeof(System.String), true, false, false, false,  (int)CompanyFieldIndex.CmpId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpImonumber", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpImonumber, 20, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpInvoiceNo", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpInvoiceNo, 50, 0, 0);
            // CmpInvTravelType, like CmpMgmtType and CmpSuptype below, is limited to a single
            // character.
            this.AddElementFieldInfo("CompanyEntity", "CmpInvTravelType", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpInvTravelType, 1, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpIso9000", typeof(System.Byte), false, false, false, false,  (int)CompanyFieldIndex.CmpIso9000, 0, 0, 3);
            this.AddElementFieldInfo("CompanyEntity", "CmpIsRoundOff", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpIsRoundOff, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpLegalEntity", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpLegalEntity, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpLocaloffice", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpLocaloffice, 4, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpLocCode", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpLocCode, 4, 0, 0);
            // CmpLogo is a byte array with a max length of 2147483647, which is int.MaxValue. This
            // value, used here and on several text fields such as CmpNote, means there is no
            // practical size bound rather than a real limit.
            this.AddElementFieldInfo("CompanyEntity", "CmpLogo", typeof(System.Byte[]), false, false, false, true,  (int)CompanyFieldIndex.CmpLogo, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpLogoName", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpLogoName, 60, 0, 0);
            // CmpBelvito and CmpBelvitoTier break the otherwise alphabetical order. Each field's
            // position is given by the enum value passed as its index, not by where it appears in
            // this list.
            this.AddElementFieldInfo("CompanyEntity", "CmpBelvito", typeof(System.Boolean), false, false, false, false,  (int)CompanyFieldIndex.CmpBelvito, 0, 0, 0);
            // CmpBelvitoTier is a nullable Int32 with precision 10, the number of digits in
            // int.MaxValue (2,147,483,647).
            this.AddElementFieldInfo("CompanyEntity", "CmpBelvitoTier", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CompanyFieldIndex.CmpBelvitoTier, 0, 0, 10);
            this.AddElementFieldInfo("CompanyEntity", "CmpMgmtType", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpMgmtType, 1, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpMobile", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpMobile, 30, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpName", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpName, 100, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpNote", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpNote, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpOcrDetails", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpOcrDetails, 2147483647, 0, 0);
            // CmpParentId, CmpHeadOffice and CmpLegalEntity are 12-character strings with no
            // foreign-key flag, so this metadata declares no relation for them.
            this.AddElementFieldInfo("CompanyEntity", "CmpParentId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpParentId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpPostCode", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpPostCode, 15, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpPreferredCom", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpPreferredCom, 6, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpRatingId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpRatingId, 2, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpReason", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpReason, 500, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpRegno", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpRegno, 50, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpRfqreference", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpRfqreference, 50, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpService", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpService, 500, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpShortname", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpShortname, 50, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpSkypeId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpSkypeId, 50, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpState", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpState, 30, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpSupportInformation", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpSupportInformation, 500, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpSuptype", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpSuptype, 1, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpTaxnumber", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpTaxnumber, 20, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpTaxRegistered", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.CmpTaxRegistered, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpTelephone", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpTelephone, 30, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpTelex", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpTelex, 20, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpTitle", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpTitle, 128, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpTown", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpTown, 60, 0, 0);
            // CmpUpdatedBy and CmpUpdatedOn are both required, matching the required audit columns
            // of CmpcurrEntity.
            this.AddElementFieldInfo("CompanyEntity", "CmpUpdatedBy", typeof(System.String), false, false, false, false,  (int)CompanyFieldIndex.CmpUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CompanyFieldIndex.CmpUpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpVesselCostCentre", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpVesselCostCentre, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "CmpWww", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.CmpWww, 50, 0, 0);
            // CntId is a required 4-character foreign key. Unlike CmpCoyId, it is not nullable, so
            // every company row must carry a value for it.
            this.AddElementFieldInfo("CompanyEntity", "CntId", typeof(System.String), false, true, false, false,  (int)CompanyFieldIndex.CntId, 4, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "DefaultHfmc1", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.DefaultHfmc1, 12, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "DefaultHfmc3", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.DefaultHfmc3, 12, 0, 0);
            // DocumentDetails, ExtraDetails, FinancialDetails and GroupCompanyDetails are nullable
            // strings with a length of int.MaxValue, so they have no practical size bound.
            this.AddElementFieldInfo("CompanyEntity", "DocumentDetails", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.DocumentDetails, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "ExtraDetails", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.ExtraDetails, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "FinancialDetails", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.FinancialDetails, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "GroupCompanyDetails", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.GroupCompanyDetails, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "IsOneTimeSupplier", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.IsOneTimeSupplier, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "NonMarine", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyFieldIndex.NonMarine, 0, 0, 0);
            this.AddElementFieldInfo("CompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CompanyFieldIndex.Rowguid, 0, 0, 0);
            // VcId is a nullable 12-character string with no foreign-key flag.
            this.AddElementFieldInfo("CompanyEntity", "VcId", typeof(System.String), false, false, false, true,  (int)CompanyFieldIndex.VcId, 12, 0, 0);
        }
        
        /// <summary>Method which initializes the internal info cache for the entity CompanyBankEntity</summary>
        private void InitCompanyBankEntityInfos()
        {
            // Links CompanyBankFieldIndex to "CompanyBankEntity" before this entity's fields are
            // added.
            this.AddFieldIndexEnumForElementName(typeof(CompanyBankFieldIndex), "CompanyBankEntity");
            // BadId and CmpId, registered further down, are each flagged as both primary key and
            // foreign key. A row is identified by the pair, and each part refers to another
            // entity.
            this.AddElementFieldInfo("CompanyBankEntity", "BadId", typeof(System.String), true, true, false, false,  (int)CompanyBankFieldIndex.BadId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyBankEntity", "CmbChildBankCmbId", typeof(System.String), false, false, false, true,  (int)CompanyBankFieldIndex.CmbChildBankCmbId, 12, 0, 0);
            // CmbCompType is a nullable foreign key of only 2 characters. A row can therefore
            // leave this reference empty.
            this.AddElementFieldInfo("CompanyBankEntity", "CmbCompType", typeof(System.String), false, true, false, true,  (int)CompanyBankFieldIndex.CmbCompType, 2, 0, 0);
            // CmbDefaultBank is a required Byte with precision 3, not a Boolean. The metadata
            // therefore accepts any value from 0 to 255, not just 0 and 1.
            this.AddElementFieldInfo("CompanyBankEntity", "CmbDefaultBank", typeof(System.Byte), false, false, false, false,  (int)CompanyBankFieldIndex.CmbDefaultBank, 0, 0, 3);
            this.AddElementFieldInfo("CompanyBankEntity", "CmbDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyBankFieldIndex.CmbDeleted, 0, 0, 0);
            // CmbId is nullable and not a key, so it does not identify a row. CmbChildBankCmbId
            // above has the same 12-character shape but is not flagged as a foreign key.
            this.AddElementFieldInfo("CompanyBankEntity", "CmbId", typeof(System.String), false, false, false, true,  (int)CompanyBankFieldIndex.CmbId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyBankEntity", "CmbUpdatedBy", typeof(System.String), false, false, false, true,  (int)CompanyBankFieldIndex.CmbUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CompanyBankEntity", "CmbUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyBankFieldIndex.CmbUpdatedOn, 0, 0, 0);
            // CmbValidateStatus is a nullable Int16 with precision 5, the number of digits in
            // short.MaxValue (32,767).
            this.AddElementFieldInfo("CompanyBankEntity", "CmbValidateStatus", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)CompanyBankFieldIndex.CmbValidateStatus, 0, 0, 5);
            this.AddElementFieldInfo("CompanyBankEntity", "CmpId", typeof(System.String), true, true, false, false,  (int)CompanyBankFieldIndex.CmpId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyBankEntity", "CmpLocCode", typeof(System.String), false, false, false, true,  (int)CompanyBankFieldIndex.CmpLocCode, 4, 0, 0);
            this.AddElementFieldInfo("CompanyBankEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CompanyBankFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Method which initializes the internal info cache for the entity CompanyCertificateEntity</summary>
        private void InitCompanyCertificateEntityInfos()
        {
            // Links CompanyCertificateFieldIndex to "CompanyCertificateEntity" before this
            // entity's fields are added.
            this.AddFieldIndexEnumForElementName(typeof(CompanyCertificateFieldIndex), "CompanyCertificateEntity");
            // Here the created and updated audit columns are all nullable, unlike the required
            // audit columns of CompanyEntity.
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceCreatedBy", typeof(System.String), false, false, false, true,  (int)CompanyCertificateFieldIndex.CceCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyCertificateFieldIndex.CceCreatedOn, 0, 0, 0);
            // CceDescription allows up to 1024 characters, the longest bounded string among the
            // fields in this file.
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceDescription", typeof(System.String), false, false, false, true,  (int)CompanyCertificateFieldIndex.CceDescription, 1024, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyCertificateFieldIndex.CceExpiryDate, 0, 0, 0);
            // CceId is the single-column primary key of this entity.
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceId", typeof(System.String), true, false, false, false,  (int)CompanyCertificateFieldIndex.CceId, 12, 0, 0);
            // CceIsDeleted is a required Boolean, although the audit columns around it are all
            // optional.
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CompanyCertificateFieldIndex.CceIsDeleted, 0, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceUpdatedBy", typeof(System.String), false, false, false, true,  (int)CompanyCertificateFieldIndex.CceUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "CceUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyCertificateFieldIndex.CceUpdatedOn, 0, 0, 0);
            // CmpId is a required foreign key, while DctId and EttId below are nullable foreign
            // keys. A certificate row must reference a company but may leave the other two
            // references empty.
            this.AddElementFieldInfo("CompanyCertificateEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CompanyCertificateFieldIndex.CmpId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "DctId", typeof(System.String), false, true, false, true,  (int)CompanyCertificateFieldIndex.DctId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "EttId", typeof(System.String), false, true, false, true,  (int)CompanyCertificateFieldIndex.EttId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyCertificateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CompanyCertificateFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Method which initializes the internal info cache for the entity CompanyContactEntity</summary>
        private void InitCompanyContactEntityInfos()
        {
            // Links CompanyContactFieldIndex to "CompanyContactEntity" before this entity's fields
            // are added.
            this.AddFieldIndexEnumForElementName(typeof(CompanyContactFieldIndex), "CompanyContactEntity");
            // CcoAccContact and CcoMainContact are required Bytes with precision 3 rather than
            // booleans. Any value from 0 to 255 fits the metadata.
            this.AddElementFieldInfo("CompanyContactEntity", "CcoAccContact", typeof(System.Byte), false, false, false, false,  (int)CompanyContactFieldIndex.CcoAccContact, 0, 0, 3);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyContactFieldIndex.CcoDeleted, 0, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoEmail1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoEmail1, 50, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoEmergencyContact", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyContactFieldIndex.CcoEmergencyContact, 0, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoExt1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoExt1, 10, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoFaxNo1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoFaxNo1, 30, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoForename", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoForename, 60, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoHomeNo1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoHomeNo1, 30, 0, 0);
            // CcoId is the single-column primary key, a 12-character string.
            this.AddElementFieldInfo("CompanyContactEntity", "CcoId", typeof(System.String), true, false, false, false,  (int)CompanyContactFieldIndex.CcoId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoJobTitle", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoJobTitle, 30, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoMainContact", typeof(System.Byte), false, false, false, false,  (int)CompanyContactFieldIndex.CcoMainContact, 0, 0, 3);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoMobile1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoMobile1, 30, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoNotes", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoNotes, 255, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoSkype1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoSkype1, 50, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoSurname", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoSurname, 60, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoTelexNo1", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.CcoTelexNo1, 20, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoUpdatedBy", typeof(System.String), false, false, false, false,  (int)CompanyContactFieldIndex.CcoUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CcoUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CompanyContactFieldIndex.CcoUpdatedOn, 0, 0, 0);
            // CctId is a required 12-character string with no foreign-key flag. CmpId and DepId
            // below are required foreign keys, and DepId is only 6 characters long.
            this.AddElementFieldInfo("CompanyContactEntity", "CctId", typeof(System.String), false, false, false, false,  (int)CompanyContactFieldIndex.CctId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CompanyContactFieldIndex.CmpId, 12, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "DepId", typeof(System.String), false, true, false, false,  (int)CompanyContactFieldIndex.DepId, 6, 0, 0);
            // ExtraDetails is a nullable string with a length of int.MaxValue, the same shape as
            // CompanyEntity's ExtraDetails.
            this.AddElementFieldInfo("CompanyContactEntity", "ExtraDetails", typeof(System.String), false, false, false, true,  (int)CompanyContactFieldIndex.ExtraDetails, 2147483647, 0, 0);
            this.AddElementFieldInfo("CompanyContactEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CompanyContactFieldIndex.Rowguid, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal info cache for the entity CompanyPaymentEntity</summary>
        private void InitCompanyPaymentEntityInfos()
        {
            // Links CompanyPaymentFieldIndex to "CompanyPaymentEntity" before this entity's fields
            // are added.
            this.AddFieldIndexEnumForElementName(typeof(CompanyPaymentFieldIndex), "CompanyPaymentEntity");
            // CmpId is a required foreign key but is not part of the key; CopId below is the sole
            // primary key. Nothing in this metadata limits a CmpId value to a single payment row.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CompanyPaymentFieldIndex.CmpId, 12, 0, 0);
            // CopCreditDays, like CopPaymentDays below, is a nullable Int32 with precision 10, the
            // digit count of int.MaxValue.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopCreditDays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopCreditDays, 0, 0, 10);
            // CopCreditLimit is a nullable decimal with scale 2 and precision 18. That is 18
            // digits in total with 2 after the point, so the largest value is 9999999999999999.99,
            // with 16 integer digits.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopCreditLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopCreditLimit, 0, 2, 18);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopExpectedMonthlyBilling", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopExpectedMonthlyBilling, 0, 2, 18);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopId", typeof(System.String), true, false, false, false,  (int)CompanyPaymentFieldIndex.CopId, 12, 0, 0);
            // CopIsOnHold is a nullable Boolean. PatIdHoldReason, registered further down, is a
            // separate nullable foreign key.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopIsOnHold", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopIsOnHold, 0, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopLocCode", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopLocCode, 4, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayAddress", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPayAddress, 200, 0, 0);
            // CopPayCntId is a nullable 4-character foreign key. It has the same length as CntId
            // on CompanyEntity, which is required there.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayCntId", typeof(System.String), false, true, false, true,  (int)CompanyPaymentFieldIndex.CopPayCntId, 4, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayEmail", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPayEmail, 50, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayFax", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPayFax, 30, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPaymentDays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPaymentDays, 0, 0, 10);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayName", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPayName, 30, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayPostCode", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPayPostCode, 15, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPayTown", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPayTown, 60, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopPreferredComm", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopPreferredComm, 6, 0, 0);
            // CopProjectValue has the same decimal shape as CopCreditLimit and
            // CopExpectedMonthlyBilling: scale 2, precision 18, nullable.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopProjectValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopProjectValue, 0, 2, 18);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopSalesInvoiceEmail", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopSalesInvoiceEmail, 50, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopStartDate, 0, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopState", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopState, 30, 0, 0);
            // CopUpdatedBy and CopUpdatedOn are required, although most other fields of this
            // entity are nullable.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopUpdatedBy", typeof(System.String), false, false, false, false,  (int)CompanyPaymentFieldIndex.CopUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CompanyPaymentFieldIndex.CopUpdatedOn, 0, 0, 0);
            // CopYearsInBusiness has scale 2 and precision 5, which leaves 3 integer digits. The
            // range tops out at 999.99, so a value such as 1000 would not fit.
            this.AddElementFieldInfo("CompanyPaymentEntity", "CopYearsInBusiness", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)CompanyPaymentFieldIndex.CopYearsInBusiness, 0, 2, 5);
            // PatIdHoldReason is a nullable 12-character foreign key, so a payment row may carry
            // no such reference.
            this.AddElementFieldInfo("CompanyPaymentEntity", "PatIdHoldReason", typeof(System.String), false, true, false, true,  (int)CompanyPaymentFieldIndex.PatIdHoldReason, 12, 0, 0);
            this.AddElementFieldInfo("CompanyPaymentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CompanyPaymentFieldIndex.Rowguid, 0, 0, 0);
            // SupplierInvoicingMethodId is a nullable 12-character string with no foreign-key
            // flag, so this metadata declares no relation for it.
            this.AddElementFieldInfo("CompanyPaymentEntity", "SupplierInvoicingMethodId", typeof(System.String), false, false, false, true,  (int)CompanyPaymentFieldIndex.SupplierInvoicingMethodId, 12, 0, 0);
        }
    }
}
#pragma warning restore 1591
