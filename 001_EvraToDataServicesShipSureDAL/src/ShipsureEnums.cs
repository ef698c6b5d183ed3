using System;

namespace EvraTo.DataServices.ShipSure.DAL
{
    ///<summary>Enumeration with the field indexes of the Envmanlogbook_distanceRuleEntity entity.</summary>
    public enum EnvmanlogbookDistanceRuleFieldIndex
    {
        ///<summary>EalId. </summary>
        EalId,
        ///<summary>EalIdRule. </summary>
        EalIdRule,
        ///<summary>ElrCreatedBy. </summary>
        ElrCreatedBy,
        ///<summary>ElrCreatedOn. </summary>
        ElrCreatedOn,
        ///<summary>ElrDeleted. </summary>
        ElrDeleted,
        ///<summary>ElrDescription. </summary>
        ElrDescription,
        ///<summary>ElrId. </summary>
        ElrId,
        ///<summary>ElrMinDistanceFromLand. </summary>
        ElrMinDistanceFromLand,
        ///<summary>ElrUpdatedBy. </summary>
        ElrUpdatedBy,
        ///<summary>ElrUpdatedOn. </summary>
        ElrUpdatedOn,
        ///<summary>EntId. </summary>
        EntId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>VgtId. </summary>
        VgtId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the ExchangeRevalBatchDetailsEntity entity.</summary>
    public enum ExchangeRevalBatchDetailFieldIndex
    {
        ///<summary>BsmId. </summary>
        BsmId,
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>RbdCreatedBy. </summary>
        RbdCreatedBy,
        ///<summary>RbdCreatedOn. </summary>
        RbdCreatedOn,
        ///<summary>RbdDescription. </summary>
        RbdDescription,
        ///<summary>RbdId. </summary>
        RbdId,
        ///<summary>RbrId. </summary>
        RbrId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the Exchange_Reval_BatchRequestEntity entity.</summary>
    public enum ExchangeRevalBatchRequestFieldIndex
    {
        ///<summary>BsmId. </summary>
        BsmId,
        ///<summary>CoyType. </summary>
        CoyType,
        ///<summary>ErpId. </summary>
        ErpId,
        ///<summary>IrpGrniId. </summary>
        IrpGrniId,
        ///<summary>IrpPurchaseId. </summary>
        IrpPurchaseId,
        ///<summary>IrpSalesId. </summary>
        IrpSalesId,
        ///<summary>LastReval. </summary>
        LastReval,
        ///<summary>RbrCreatedBy. </summary>
        RbrCreatedBy,
        ///<summary>RbrCreatedOn. </summary>
        RbrCreatedOn,
        ///<summary>RbrDescription. </summary>
        RbrDescription,
        ///<summary>RbrId. </summary>
        RbrId,
        ///<summary>RbrIsCommit. </summary>
        RbrIsCommit,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the ExistingBudgetCostDetailsProjection. Members take
    /// implicit values from 0, so each value is the field's position, and AmountOfFields comes out
    /// as 9, the field count. Inserting, removing or reordering a member shifts every later index
    /// and AmountOfFields with it.
    /// </summary>
    public enum ExistingBudgetCostDetailsProjectionFieldIndex
    {
        ///<summary>TemplateId. </summary>
        TemplateId,
        ///<summary>TemplateDescription. </summary>
        TemplateDescription,
        ///<summary>AccountCodeId. </summary>
        AccountCodeId,
        ///<summary>ParentAccountCodeId. </summary>
        ParentAccountCodeId,
        ///<summary>IsPosting. </summary>
        IsPosting,
        ///<summary>TotalBudgetCost. </summary>
        TotalBudgetCost,
        ///<summary>TotalDailyCost. </summary>
        TotalDailyCost,
        ///<summary>TotalMonthlyCost. </summary>
        TotalMonthlyCost,
        ///<summary>SortOrder. </summary>
        SortOrder,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the ExistingBudgetHeaderDetailsProjection. Values run
    /// from VesselName = 0 to Currency = 9, so AmountOfFields is 10. The order is not alphabetical,
    /// so keep it exactly as written; moving a member changes the index of every field after it.
    /// </summary>
    public enum ExistingBudgetHeaderDetailsProjectionFieldIndex
    {
        ///<summary>VesselName. </summary>
        VesselName,
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>VesselImoNumber. </summary>
        VesselImoNumber,
        ///<summary>BudgetYear. </summary>
        BudgetYear,
        ///<summary>BudgetType. </summary>
        BudgetType,
        ///<summary>BudgetStartDate. </summary>
        BudgetStartDate,
        ///<summary>BudgetEndDate. </summary>
        BudgetEndDate,
        ///<summary>BudgetDays. </summary>
        BudgetDays,
        ///<summary>ChartOfAccount. </summary>
        ChartOfAccount,
        ///<summary>Currency. </summary>
        Currency,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the ExistingBudgetMenuTreeProjection. With implicit
    /// numbering, BudgetOfficeId is 0, MinRowId is 13 and AmountOfFields is 14. Any member placed
    /// after AmountOfFields would fall outside the counted range.
    /// </summary>
    public enum ExistingBudgetMenuTreeProjectionFieldIndex
    {
        ///<summary>BudgetOfficeId. </summary>
        BudgetOfficeId,
        ///<summary>BudgetOffice. </summary>
        BudgetOffice,
        ///<summary>FleetId. </summary>
        FleetId,
        ///<summary>FleetName. </summary>
        FleetName,
        ///<summary>VesselId. </summary>
        VesselId,
        ///<summary>VesselName. </summary>
        VesselName,
        ///<summary>VesselImonumber. </summary>
        VesselImonumber,
        ///<summary>BudgetId. </summary>
        BudgetId,
        ///<summary>ManagementType. </summary>
        ManagementType,
        ///<summary>BudgetType. </summary>
        BudgetType,
        ///<summary>BudgetYear. </summary>
        BudgetYear,
        ///<summary>IsSignOff. </summary>
        IsSignOff,
        ///<summary>IsBudgetLocked. </summary>
        IsBudgetLocked,
        ///<summary>MinRowId. </summary>
        MinRowId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNARMatchedInvoiceEntity entity.</summary>
    public enum FNARMatchedInvoiceFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FmiCreatedBy. </summary>
        FmiCreatedBy,
        ///<summary>FmiCreatedOn. </summary>
        FmiCreatedOn,
        ///<summary>FmiId. </summary>
        FmiId,
        ///<summary>FmiUpdatedBy. </summary>
        FmiUpdatedBy,
        ///<summary>FmiUpdatedOn. </summary>
        FmiUpdatedOn,
        ///<summary>FmiVoucher. </summary>
        FmiVoucher,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNATCCodeEntity entity.</summary>
    public enum FNATCCodeFieldIndex
    {
        ///<summary>AccCode. </summary>
        AccCode,
        ///<summary>AccCreatedBy. </summary>
        AccCreatedBy,
        ///<summary>AccCreatedOn. </summary>
        AccCreatedOn,
        ///<summary>AccDescription. </summary>
        AccDescription,
        ///<summary>AccGuidelinesCriteria. </summary>
        AccGuidelinesCriteria,
        ///<summary>AccId. </summary>
        AccId,
        ///<summary>AccIsDeleted. </summary>
        AccIsDeleted,
        ///<summary>AccUpdatedBy. </summary>
        AccUpdatedBy,
        ///<summary>AccUpdatedOn. </summary>
        AccUpdatedOn,
        ///<summary>ActId. </summary>
        ActId,
        ///<summary>CntId. </summary>
        CntId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }


    /// <summary>
    /// Enumeration with the field indexes of the FNAccCashForecastFinancialYearResult. LineNumber
    /// is 0 and CoyCur is 10, so AmountOfFields is 11. The members follow a fixed non-alphabetical
    /// order in which position is the index, so reordering them changes which index each name maps
    /// to.
    /// </summary>
    public enum FNAccCashForecastFinancialYearResultFieldIndex
    {
        ///<summary>LineNumber. </summary>
        LineNumber,
        ///<summary>LineLevel. </summary>
        LineLevel,
        ///<summary>AccId. </summary>
        AccId,
        ///<summary>AccountDesc. </summary>
        AccountDesc,
        ///<summary>ActualAmount. </summary>
        ActualAmount,
        ///<summary>BudgetAmount. </summary>
        BudgetAmount,
        ///<summary>ForecastYear. </summary>
        ForecastYear,
        ///<summary>ForecastMonth. </summary>
        ForecastMonth,
        ///<summary>FinancialYearStart. </summary>
        FinancialYearStart,
        ///<summary>FinancialYearEnd. </summary>
        FinancialYearEnd,
        ///<summary>CoyCur. </summary>
        CoyCur,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNAttributeLookupEntity entity.</summary>
    public enum FNAttributeLookupFieldIndex
    {
        ///<summary>FnlActive. </summary>
        FnlActive,
        ///<summary>FnlCreatedBy. </summary>
        FnlCreatedBy,
        ///<summary>FnlCreatedOn. </summary>
        FnlCreatedOn,
        ///<summary>FnlDescription. </summary>
        FnlDescription,
        ///<summary>FnlId. </summary>
        FnlId,
        ///<summary>FnlLookupCode. </summary>
        FnlLookupCode,
        ///<summary>FnlName. </summary>
        FnlName,
        ///<summary>FnlSortOrder. </summary>
        FnlSortOrder,
        ///<summary>FnlUpdatedBy. </summary>
        FnlUpdatedBy,
        ///<summary>FnlUpdatedOn. </summary>
        FnlUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNAuxFlagMaintainanceAuditLogEntity entity.</summary>
    public enum FNAuxFlagMaintainanceAuditLogFieldIndex
    {
        ///<summary>AccId. </summary>
        AccId,
        ///<summary>AfaCreatedBy. </summary>
        AfaCreatedBy,
        ///<summary>AfaCreatedOn. </summary>
        AfaCreatedOn,
        ///<summary>AfaEventDesc. </summary>
        AfaEventDesc,
        ///<summary>AfaId. </summary>
        AfaId,
        ///<summary>AfaUpdatedBy. </summary>
        AfaUpdatedBy,
        ///<summary>AfaUpdatedOn. </summary>
        AfaUpdatedOn,
        ///<summary>AfaUpdatedUtc. </summary>
        AfaUpdatedUtc,
        ///<summary>AfeId. </summary>
        AfeId,
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>ReasonForChange. </summary>
        ReasonForChange,
        ///<summary>RoleIdentifier. </summary>
        RoleIdentifier,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNAuxFlagMaintainanceEventTypeEntity entity.</summary>
    public enum FNAuxFlagMaintainanceEventTypeFieldIndex
    {
        ///<summary>AfeCreatedBy. </summary>
        AfeCreatedBy,
        ///<summary>AfeCreatedOn. </summary>
        AfeCreatedOn,
        ///<summary>AfeId. </summary>
        AfeId,
        ///<summary>AfeName. </summary>
        AfeName,
        ///<summary>AfeUpdatedBy. </summary>
        AfeUpdatedBy,
        ///<summary>AfeUpdatedOn. </summary>
        AfeUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNBankSSMappingEntity entity.</summary>
    public enum FNBankSSMappingFieldIndex
    {
        ///<summary>BsmCreatedBy. </summary>
        BsmCreatedBy,
        ///<summary>BsmCreatedOn. </summary>
        BsmCreatedOn,
        ///<summary>BsmId. </summary>
        BsmId,
        ///<summary>BsmSsentityName. </summary>
        BsmSsentityName,
        ///<summary>BsmSsentityValue. </summary>
        BsmSsentityValue,
        ///<summary>BsmSsmapper. </summary>
        BsmSsmapper,
        ///<summary>BsmUpdatedBy. </summary>
        BsmUpdatedBy,
        ///<summary>BsmUpdatedOn. </summary>
        BsmUpdatedOn,
        ///<summary>BtdId. </summary>
        BtdId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNBankSettleInBatchReqEntity entity.</summary>
    public enum FNBankSettleInBatchReqFieldIndex
    {
        ///<summary>BsrCoyId. </summary>
        BsrCoyId,
        ///<summary>BsrCreatedBy. </summary>
        BsrCreatedBy,
        ///<summary>BsrCreatedOn. </summary>
        BsrCreatedOn,
        ///<summary>BsrDesc. </summary>
        BsrDesc,
        ///<summary>BsrFileFormat. </summary>
        BsrFileFormat,
        ///<summary>BsrFileType. </summary>
        BsrFileType,
        ///<summary>BsrId. </summary>
        BsrId,
        ///<summary>BsrIsAddedFromEmail. </summary>
        BsrIsAddedFromEmail,
        ///<summary>BsrProcessEnd. </summary>
        BsrProcessEnd,
        ///<summary>BsrProcessStart. </summary>
        BsrProcessStart,
        ///<summary>BsrReason. </summary>
        BsrReason,
        ///<summary>BsrSenderBank. </summary>
        BsrSenderBank,
        ///<summary>BsrUpdatedBy. </summary>
        BsrUpdatedBy,
        ///<summary>BsrUpdatedOn. </summary>
        BsrUpdatedOn,
        ///<summary>FlnIdforStatus. </summary>
        FlnIdforStatus,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNBankTranDetailEntity entity.</summary>
    public enum FNBankTranDetailFieldIndex
    {
        ///<summary>BtdAutoRecoError. </summary>
        BtdAutoRecoError,
        ///<summary>BtdBookDate. </summary>
        BtdBookDate,
        ///<summary>BtdCreatedBy. </summary>
        BtdCreatedBy,
        ///<summary>BtdCreatedOn. </summary>
        BtdCreatedOn,
        ///<summary>BtdId. </summary>
        BtdId,
        ///<summary>BtdReference. </summary>
        BtdReference,
        ///<summary>BtdTags. </summary>
        BtdTags,
        ///<summary>BtdTagValueDesc. </summary>
        BtdTagValueDesc,
        ///<summary>BtdTranAmount. </summary>
        BtdTranAmount,
        ///<summary>BtdUpdatedBy. </summary>
        BtdUpdatedBy,
        ///<summary>BtdUpdatedOn. </summary>
        BtdUpdatedOn,
        ///<summary>BtdValueDate. </summary>
        BtdValueDate,
        ///<summary>BthId. </summary>
        BthId,
        ///<summary>FnlBtdstatus. </summary>
        FnlBtdstatus,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNBankTranHeaderEntity entity.</summary>
    public enum FNBankTranHeaderFieldIndex
    {
        ///<summary>BsrId. </summary>
        BsrId,
        ///<summary>BthAccNo. </summary>
        BthAccNo,
        ///<summary>BthBalance. </summary>
        BthBalance,
        ///<summary>BthBalanceDate. </summary>
        BthBalanceDate,
        ///<summary>BthBookDate. </summary>
        BthBookDate,
        ///<summary>BthClosingBal. </summary>
        BthClosingBal,
        ///<summary>BthCreatedBy. </summary>
        BthCreatedBy,
        ///<summary>BthCreatedOn. </summary>
        BthCreatedOn,
        ///<summary>BthId. </summary>
        BthId,
        ///<summary>BthIsOpeningBal. </summary>
        BthIsOpeningBal,
        ///<summary>BthOpeningBal. </summary>
        BthOpeningBal,
        ///<summary>BthSenderBank. </summary>
        BthSenderBank,
        ///<summary>BthSenderRefNo. </summary>
        BthSenderRefNo,
        ///<summary>BthStatementNo. </summary>
        BthStatementNo,
        ///<summary>BthUpdatedBy. </summary>
        BthUpdatedBy,
        ///<summary>BthUpdatedOn. </summary>
        BthUpdatedOn,
        ///<summary>BthValueDate. </summary>
        BthValueDate,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FNClipperERPExtractReportResult. There are 17
    /// fields, from CompanyAccounts = 0 to Voyage = 16, so AmountOfFields is 17. Keep
    /// AmountOfFields last so that it stays equal to the number of members before it.
    /// </summary>
    public enum FNClipperERPExtractReportResultFieldIndex
    {
        ///<summary>CompanyAccounts. </summary>
        CompanyAccounts,
        ///<summary>DocumentNo. </summary>
        DocumentNo,
        ///<summary>PostingDate. </summary>
        PostingDate,
        ///<summary>AccountType. </summary>
        AccountType,
        ///<summary>Account. </summary>
        Account,
        ///<summary>Description. </summary>
        Description,
        ///<summary>AmountBase. </summary>
        AmountBase,
        ///<summary>Currency. </summary>
        Currency,
        ///<summary>AmountLcy. </summary>
        AmountLcy,
        ///<summary>ExternalDocNo. </summary>
        ExternalDocNo,
        ///<summary>Company. </summary>
        Company,
        ///<summary>Costcenter. </summary>
        Costcenter,
        ///<summary>Employee. </summary>
        Employee,
        ///<summary>Project. </summary>
        Project,
        ///<summary>Tci. </summary>
        Tci,
        ///<summary>Vessel. </summary>
        Vessel,
        ///<summary>Voyage. </summary>
        Voyage,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNEPaymentBatchProcessDetailEntity entity.</summary>
    public enum FNEPaymentBatchProcessDetailFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>EbdCreatedBy. </summary>
        EbdCreatedBy,
        ///<summary>EbdCreatedOn. </summary>
        EbdCreatedOn,
        ///<summary>EbdId. </summary>
        EbdId,
        ///<summary>EbdPayrunno. </summary>
        EbdPayrunno,
        ///<summary>EbrId. </summary>
        EbrId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNEPaymentBatchProcessRequestEntity entity.</summary>
    public enum FNEPaymentBatchProcessRequestFieldIndex
    {
        ///<summary>BptId. </summary>
        BptId,
        ///<summary>BsmId. </summary>
        BsmId,
        ///<summary>EbrCreatedBy. </summary>
        EbrCreatedBy,
        ///<summary>EbrCreatedOn. </summary>
        EbrCreatedOn,
        ///<summary>EbrDescription. </summary>
        EbrDescription,
        ///<summary>EbrId. </summary>
        EbrId,
        ///<summary>EbrXml. </summary>
        EbrXml,
        ///<summary>IsVessel. </summary>
        IsVessel,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNEPaymentBatchProcessStatusCodeEntity entity.</summary>
    public enum FNEPaymentBatchProcessStatusCodeFieldIndex
    {
        ///<summary>EbsDesc. </summary>
        EbsDesc,
        ///<summary>EbsId. </summary>
        EbsId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNExtractMappingEntity entity.</summary>
    public enum FNExtractMappingFieldIndex
    {
        ///<summary>ExmActive. </summary>
        ExmActive,
        ///<summary>ExmCoyid. </summary>
        ExmCoyid,
        ///<summary>ExmCreatedBy. </summary>
        ExmCreatedBy,
        ///<summary>ExmCreatedOn. </summary>
        ExmCreatedOn,
        ///<summary>ExmId. </summary>
        ExmId,
        ///<summary>ExmUpdatedBy. </summary>
        ExmUpdatedBy,
        ///<summary>ExmUpdatedOn. </summary>
        ExmUpdatedOn,
        ///<summary>FexId. </summary>
        FexId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNExtractMasterEntity entity.</summary>
    public enum FNExtractMasterFieldIndex
    {
        ///<summary>FexCreatedBy. </summary>
        FexCreatedBy,
        ///<summary>FexCreatedOn. </summary>
        FexCreatedOn,
        ///<summary>FexDescription. </summary>
        FexDescription,
        ///<summary>FexId. </summary>
        FexId,
        ///<summary>FexUpdatedBy. </summary>
        FexUpdatedBy,
        ///<summary>FexUpdatedOn. </summary>
        FexUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFinancialStmntsMasterEntity entity.</summary>
    public enum FNFinancialStmntsMasterFieldIndex
    {
        ///<summary>FsmCreatedBy. </summary>
        FsmCreatedBy,
        ///<summary>FsmCreatedOn. </summary>
        FsmCreatedOn,
        ///<summary>FsmDeleted. </summary>
        FsmDeleted,
        ///<summary>FsmDescription. </summary>
        FsmDescription,
        ///<summary>FsmId. </summary>
        FsmId,
        ///<summary>FsmUpdatedBy. </summary>
        FsmUpdatedBy,
        ///<summary>FsmUpdatedOn. </summary>
        FsmUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFinancialStmtsAccountMappingEntity entity.</summary>
    public enum FNFinancialStmtsAccountMappingFieldIndex
    {
        ///<summary>AccId. </summary>
        AccId,
        ///<summary>FgsId. </summary>
        FgsId,
        ///<summary>FsaCreatedBy. </summary>
        FsaCreatedBy,
        ///<summary>FsaCreatedOn. </summary>
        FsaCreatedOn,
        ///<summary>FsaDeleted. </summary>
        FsaDeleted,
        ///<summary>FsaId. </summary>
        FsaId,
        ///<summary>FsaUpdatedBy. </summary>
        FsaUpdatedBy,
        ///<summary>FsaUpdatedOn. </summary>
        FsaUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFleetMessageMaintainerEntity entity.</summary>
    public enum FNFleetMessageMaintainerFieldIndex
    {
        ///<summary>FmmCreatedBy. </summary>
        FmmCreatedBy,
        ///<summary>FmmCreatedOn. </summary>
        FmmCreatedOn,
        ///<summary>FmmId. </summary>
        FmmId,
        ///<summary>FmmIsActive. </summary>
        FmmIsActive,
        ///<summary>FmmMsg. </summary>
        FmmMsg,
        ///<summary>FmmUpdatedBy. </summary>
        FmmUpdatedBy,
        ///<summary>FmmUpdatedOn. </summary>
        FmmUpdatedOn,
        ///<summary>FnlMsgtype. </summary>
        FnlMsgtype,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFleetMessageMappingEntity entity.</summary>
    public enum FNFleetMessageMappingFieldIndex
    {
        ///<summary>FltId. </summary>
        FltId,
        ///<summary>FmmId. </summary>
        FmmId,
        ///<summary>FmpCreatedBy. </summary>
        FmpCreatedBy,
        ///<summary>FmpCreatedOn. </summary>
        FmpCreatedOn,
        ///<summary>FmpId. </summary>
        FmpId,
        ///<summary>FmpIsActive. </summary>
        FmpIsActive,
        ///<summary>FmpUpdatedBy. </summary>
        FmpUpdatedBy,
        ///<summary>FmpUpdatedOn. </summary>
        FmpUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFundReqGLVoucherMapingEntity entity.</summary>
    public enum FNFundReqGLVoucherMapingFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FrmId. </summary>
        FrmId,
        ///<summary>FvmCreatedBy. </summary>
        FvmCreatedBy,
        ///<summary>FvmCreatedOn. </summary>
        FvmCreatedOn,
        ///<summary>FvmId. </summary>
        FvmId,
        ///<summary>FvmUpdatedBy. </summary>
        FvmUpdatedBy,
        ///<summary>FvmUpdatedOn. </summary>
        FvmUpdatedOn,
        ///<summary>FvmVoucherNo. </summary>
        FvmVoucherNo,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFundRequestAuditEventTypeEntity entity.</summary>
    public enum FNFundRequestAuditEventTypeFieldIndex
    {
        ///<summary>FatCreatedBy. </summary>
        FatCreatedBy,
        ///<summary>FatCreatedOn. </summary>
        FatCreatedOn,
        ///<summary>FatId. </summary>
        FatId,
        ///<summary>FatName. </summary>
        FatName,
        ///<summary>FatUpdatedBy. </summary>
        FatUpdatedBy,
        ///<summary>FatUpdatedOn. </summary>
        FatUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFundRequestAuditLogEntity entity.</summary>
    public enum FNFundRequestAuditLogFieldIndex
    {
        ///<summary>FalCreatedBy. </summary>
        FalCreatedBy,
        ///<summary>FalCreatedOn. </summary>
        FalCreatedOn,
        ///<summary>FalDesc. </summary>
        FalDesc,
        ///<summary>FalId. </summary>
        FalId,
        ///<summary>FalUpdatedBy. </summary>
        FalUpdatedBy,
        ///<summary>FalUpdatedOn. </summary>
        FalUpdatedOn,
        ///<summary>FalUpdatedUtc. </summary>
        FalUpdatedUtc,
        ///<summary>FatId. </summary>
        FatId,
        ///<summary>FltId. </summary>
        FltId,
        ///<summary>RoleIdentifier. </summary>
        RoleIdentifier,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFundRequestContactEntity entity.</summary>
    public enum FNFundRequestContactFieldIndex
    {
        ///<summary>FctId. </summary>
        FctId,
        ///<summary>FltId. </summary>
        FltId,
        ///<summary>FnlId. </summary>
        FnlId,
        ///<summary>FrcCreatedBy. </summary>
        FrcCreatedBy,
        ///<summary>FrcCreatedOn. </summary>
        FrcCreatedOn,
        ///<summary>FrcDeleted. </summary>
        FrcDeleted,
        ///<summary>FrcId. </summary>
        FrcId,
        ///<summary>FrcUpdatedBy. </summary>
        FrcUpdatedBy,
        ///<summary>FrcUpdatedOn. </summary>
        FrcUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>UsrId. </summary>
        UsrId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNFundRequestContactTypeEntity entity.</summary>
    public enum FNFundRequestContactTypeFieldIndex
    {
        ///<summary>FctCreatedBy. </summary>
        FctCreatedBy,
        ///<summary>FctCreatedOn. </summary>
        FctCreatedOn,
        ///<summary>FctDeleted. </summary>
        FctDeleted,
        ///<summary>FctDesc. </summary>
        FctDesc,
        ///<summary>FctId. </summary>
        FctId,
        ///<summary>FctUpdatedBy. </summary>
        FctUpdatedBy,
        ///<summary>FctUpdatedOn. </summary>
        FctUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNGLTextExtractMappingEntity entity.</summary>
    public enum FNGLTextExtractMappingFieldIndex
    {
        ///<summary>GteAccPrefix. </summary>
        GteAccPrefix,
        ///<summary>GteActive. </summary>
        GteActive,
        ///<summary>GteCoyId. </summary>
        GteCoyId,
        ///<summary>GteCreatedBy. </summary>
        GteCreatedBy,
        ///<summary>GteCreatedOn. </summary>
        GteCreatedOn,
        ///<summary>GteGroup. </summary>
        GteGroup,
        ///<summary>GteId. </summary>
        GteId,
        ///<summary>GteOrganisation. </summary>
        GteOrganisation,
        ///<summary>GteUpdatedBy. </summary>
        GteUpdatedBy,
        ///<summary>GteUpdatedOn. </summary>
        GteUpdatedOn,
        ///<summary>GteVessel. </summary>
        GteVessel,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FNGetVGLTransDocumentListResult. CoyId is 0 and
    /// EtxId is 6, so AmountOfFields is 7. TotalRowCount holds the index 4 only because of its
    /// place in this list.
    /// </summary>
    public enum FNGetVGLTransDocumentListResultFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>VoucherNumber. </summary>
        VoucherNumber,
        ///<summary>DocumentId. </summary>
        DocumentId,
        ///<summary>IsCloud. </summary>
        IsCloud,
        ///<summary>TotalRowCount. </summary>
        TotalRowCount,
        ///<summary>DocumentEttId. </summary>
        DocumentEttId,
        ///<summary>EtxId. </summary>
        EtxId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNGroupStatementMappingEntity entity.</summary>
    public enum FNGroupStatementMappingFieldIndex
    {
        ///<summary>FgsCalcParameter. </summary>
        FgsCalcParameter,
        ///<summary>FgsCreatedBy. </summary>
        FgsCreatedBy,
        ///<summary>FgsCreatedOn. </summary>
        FgsCreatedOn,
        ///<summary>FgsDeleted. </summary>
        FgsDeleted,
        ///<summary>FgsId. </summary>
        FgsId,
        ///<summary>FgsIsBold. </summary>
        FgsIsBold,
        ///<summary>FgsIsTotal. </summary>
        FgsIsTotal,
        ///<summary>FgsSortOrder. </summary>
        FgsSortOrder,
        ///<summary>FgsUpdatedBy. </summary>
        FgsUpdatedBy,
        ///<summary>FgsUpdatedOn. </summary>
        FgsUpdatedOn,
        ///<summary>FnlId. </summary>
        FnlId,
        ///<summary>FsmId. </summary>
        FsmId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHOBBatchCustDetailEntity entity.</summary>
    public enum FNHOBBatchCustDetailFieldIndex
    {
        ///<summary>BcdCreatedBy. </summary>
        BcdCreatedBy,
        ///<summary>BcdCreatedOn. </summary>
        BcdCreatedOn,
        ///<summary>BcdErrorDescription. </summary>
        BcdErrorDescription,
        ///<summary>BcdId. </summary>
        BcdId,
        ///<summary>BcdUpdatedBy. </summary>
        BcdUpdatedBy,
        ///<summary>BcdUpdatedOn. </summary>
        BcdUpdatedOn,
        ///<summary>CustomerCmpId. </summary>
        CustomerCmpId,
        ///<summary>CustomerCoyId. </summary>
        CustomerCoyId,
        ///<summary>FnlBatchStatus. </summary>
        FnlBatchStatus,
        ///<summary>GchId. </summary>
        GchId,
        ///<summary>HbsId. </summary>
        HbsId,
        ///<summary>HmiId. </summary>
        HmiId,
        ///<summary>InvoiceId. </summary>
        InvoiceId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>TbrId. </summary>
        TbrId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHOBBatchCustLineDetailEntity entity.</summary>
    public enum FNHOBBatchCustLineDetailFieldIndex
    {
        ///<summary>BcdId. </summary>
        BcdId,
        ///<summary>BclCreatedBy. </summary>
        BclCreatedBy,
        ///<summary>BclCreatedOn. </summary>
        BclCreatedOn,
        ///<summary>BclErrorDescription. </summary>
        BclErrorDescription,
        ///<summary>BclId. </summary>
        BclId,
        ///<summary>BclIsLocked. </summary>
        BclIsLocked,
        ///<summary>BclStackTrace. </summary>
        BclStackTrace,
        ///<summary>BclUpdatedBy. </summary>
        BclUpdatedBy,
        ///<summary>BclUpdatedOn. </summary>
        BclUpdatedOn,
        ///<summary>BclUpdatedOnUtc. </summary>
        BclUpdatedOnUtc,
        ///<summary>FnlBatchStatus. </summary>
        FnlBatchStatus,
        ///<summary>GlrId. </summary>
        GlrId,
        ///<summary>GltId. </summary>
        GltId,
        ///<summary>HbiId. </summary>
        HbiId,
        ///<summary>IdrId. </summary>
        IdrId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHOBMasterInvCustMappingEntity entity.</summary>
    public enum FNHOBMasterInvCustMappingFieldIndex
    {
        ///<summary>CustomerCmpId. </summary>
        CustomerCmpId,
        ///<summary>CustomerCoyId. </summary>
        CustomerCoyId,
        ///<summary>HcmId. </summary>
        HcmId,
        ///<summary>HmiId. </summary>
        HmiId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHOBMasterInvTemplateEntity entity.</summary>
    public enum FNHOBMasterInvTemplateFieldIndex
    {
        ///<summary>Attribute. </summary>
        Attribute,
        ///<summary>BadId. </summary>
        BadId,
        ///<summary>CurId. </summary>
        CurId,
        ///<summary>DepId. </summary>
        DepId,
        ///<summary>FnlLineAttribute. </summary>
        FnlLineAttribute,
        ///<summary>HmiActive. </summary>
        HmiActive,
        ///<summary>HmiCreatedBy. </summary>
        HmiCreatedBy,
        ///<summary>HmiCreatedOn. </summary>
        HmiCreatedOn,
        ///<summary>HmiDesc. </summary>
        HmiDesc,
        ///<summary>HmiId. </summary>
        HmiId,
        ///<summary>HmiMasterName. </summary>
        HmiMasterName,
        ///<summary>HmiPaymentTerm. </summary>
        HmiPaymentTerm,
        ///<summary>HmiUpdatedBy. </summary>
        HmiUpdatedBy,
        ///<summary>HmiUpdatedOn. </summary>
        HmiUpdatedOn,
        ///<summary>ItlId. </summary>
        ItlId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>SrcCmpId. </summary>
        SrcCmpId,
        ///<summary>SrcCoyId. </summary>
        SrcCoyId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHOBScheduleDetailEntity entity.</summary>
    public enum FNHOBScheduleDetailFieldIndex
    {
        ///<summary>HbsCreatedBy. </summary>
        HbsCreatedBy,
        ///<summary>HbsCreatedOn. </summary>
        HbsCreatedOn,
        ///<summary>HbsCustomerCmpId. </summary>
        HbsCustomerCmpId,
        ///<summary>HbsCustomerCoyId. </summary>
        HbsCustomerCoyId,
        ///<summary>HbsDate. </summary>
        HbsDate,
        ///<summary>HbsId. </summary>
        HbsId,
        ///<summary>HbsIsBatchCreated. </summary>
        HbsIsBatchCreated,
        ///<summary>HbsStackTrace. </summary>
        HbsStackTrace,
        ///<summary>HbsSupplierCoyId. </summary>
        HbsSupplierCoyId,
        ///<summary>HbsUpdatedBy. </summary>
        HbsUpdatedBy,
        ///<summary>HbsUpdatedOn. </summary>
        HbsUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHOBTaskBatchReqEntity entity.</summary>
    public enum FNHOBTaskBatchReqFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FnlBatchStatus. </summary>
        FnlBatchStatus,
        ///<summary>HbsId. </summary>
        HbsId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>TbrCreatedBy. </summary>
        TbrCreatedBy,
        ///<summary>TbrCreatedOn. </summary>
        TbrCreatedOn,
        ///<summary>TbrCreatedOnUtc. </summary>
        TbrCreatedOnUtc,
        ///<summary>TbrError. </summary>
        TbrError,
        ///<summary>TbrId. </summary>
        TbrId,
        ///<summary>TbrProcessEndUtc. </summary>
        TbrProcessEndUtc,
        ///<summary>TbrProcessStartUtc. </summary>
        TbrProcessStartUtc,
        ///<summary>TbrUpdatedBy. </summary>
        TbrUpdatedBy,
        ///<summary>TbrUpdatedOn. </summary>
        TbrUpdatedOn,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHobBillInputInvDetMappingEntity entity.</summary>
    public enum FNHobBillInputInvDetMappingFieldIndex
    {
        ///<summary>BimId. </summary>
        BimId,
        ///<summary>HbiId. </summary>
        HbiId,
        ///<summary>InvdetailRowguid. </summary>
        InvdetailRowguid,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHobBillingInputAuxEntity entity.</summary>
    public enum FNHobBillingInputAuxFieldIndex
    {
        ///<summary>AuoShortCode. </summary>
        AuoShortCode,
        ///<summary>HbaAuxGen1. </summary>
        HbaAuxGen1,
        ///<summary>HbaAuxGen2. </summary>
        HbaAuxGen2,
        ///<summary>HbaAuxGen3. </summary>
        HbaAuxGen3,
        ///<summary>HbaAuxVessel. </summary>
        HbaAuxVessel,
        ///<summary>HbaHfmc1. </summary>
        HbaHfmc1,
        ///<summary>HbaHfmc3. </summary>
        HbaHfmc3,
        ///<summary>HbaId. </summary>
        HbaId,
        ///<summary>HbaNationality. </summary>
        HbaNationality,
        ///<summary>HbaRank. </summary>
        HbaRank,
        ///<summary>HbaSeasonal. </summary>
        HbaSeasonal,
        ///<summary>HbaVessel. </summary>
        HbaVessel,
        ///<summary>HbiId. </summary>
        HbiId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNHobBillingInputEntity entity.</summary>
    public enum FNHobBillingInputFieldIndex
    {
        ///<summary>CcaId. </summary>
        CcaId,
        ///<summary>FcsId. </summary>
        FcsId,
        ///<summary>HbiAccId. </summary>
        HbiAccId,
        ///<summary>HbiAttribute. </summary>
        HbiAttribute,
        ///<summary>HbiBaseAmount. </summary>
        HbiBaseAmount,
        ///<summary>HbiBillingDate. </summary>
        HbiBillingDate,
        ///<summary>HbiCreatedBy. </summary>
        HbiCreatedBy,
        ///<summary>HbiCreatedOn. </summary>
        HbiCreatedOn,
        ///<summary>HbiCurId. </summary>
        HbiCurId,
        ///<summary>HbiCustomerCmpId. </summary>
        HbiCustomerCmpId,
        ///<summary>HbiCustomerCoyId. </summary>
        HbiCustomerCoyId,
        ///<summary>HbiDesc. </summary>
        HbiDesc,
        ///<summary>HbiHobcalType. </summary>
        HbiHobcalType,
        ///<summary>HbiId. </summary>
        HbiId,
        ///<summary>HbiIsTaxLine. </summary>
        HbiIsTaxLine,
        ///<summary>HbiObdays. </summary>
        HbiObdays,
        ///<summary>HbiOrgAmount. </summary>
        HbiOrgAmount,
        ///<summary>HbiPerItemRate. </summary>
        HbiPerItemRate,
        ///<summary>HbiQty. </summary>
        HbiQty,
        ///<summary>HbiRef. </summary>
        HbiRef,
        ///<summary>HbiSupplierCoyId. </summary>
        HbiSupplierCoyId,
        ///<summary>HbiTaxAccount. </summary>
        HbiTaxAccount,
        ///<summary>HbiTaxId. </summary>
        HbiTaxId,
        ///<summary>HbiUnitOfMesure. </summary>
        HbiUnitOfMesure,
        ///<summary>HbiUpdatedBy. </summary>
        HbiUpdatedBy,
        ///<summary>HbiUpdatedOn. </summary>
        HbiUpdatedOn,
        ///<summary>HvsId. </summary>
        HvsId,
        ///<summary>NatId. </summary>
        NatId,
        ///<summary>RnkId. </summary>
        RnkId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>VesId. </summary>
        VesId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNRCRecalcAuditLogEntity entity.</summary>
    public enum FNRCRecalcAuditLogFieldIndex
    {
        ///<summary>RcaCoyId. </summary>
        RcaCoyId,
        ///<summary>RcaCreatedBy. </summary>
        RcaCreatedBy,
        ///<summary>RcaCreatedOn. </summary>
        RcaCreatedOn,
        ///<summary>RcaCurrId. </summary>
        RcaCurrId,
        ///<summary>RcaEventDesc. </summary>
        RcaEventDesc,
        ///<summary>RcaId. </summary>
        RcaId,
        ///<summary>RcaRcdate. </summary>
        RcaRcdate,
        ///<summary>RcaUpdatedBy. </summary>
        RcaUpdatedBy,
        ///<summary>RcaUpdatedOn. </summary>
        RcaUpdatedOn,
        ///<summary>RcaUpdatedOnUtc. </summary>
        RcaUpdatedOnUtc,
        ///<summary>RoleIdentifier. </summary>
        RoleIdentifier,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FNREPDEFMCHARTDET entity. There are 25 fields,
    /// from AccId = 0 to Rowguid = 24, so AmountOfFields is 25. Because values are implicit, adding
    /// a member in the middle renumbers everything after it.
    /// </summary>
    public enum FNREPDEFMCHARTDETFieldIndex
    {
        ///<summary>AccId. </summary>
        AccId,
        ///<summary>CreatedBy. </summary>
        CreatedBy,
        ///<summary>CreatedOn. </summary>
        CreatedOn,
        ///<summary>RmdCol. </summary>
        RmdCol,
        ///<summary>RmdDesc. </summary>
        RmdDesc,
        ///<summary>RmdDlineAfter. </summary>
        RmdDlineAfter,
        ///<summary>RmdDrcr. </summary>
        RmdDrcr,
        ///<summary>RmdId. </summary>
        RmdId,
        ///<summary>RmdLevel. </summary>
        RmdLevel,
        ///<summary>RmdLine. </summary>
        RmdLine,
        ///<summary>RmdLineAfter. </summary>
        RmdLineAfter,
        ///<summary>RmdLineBefore. </summary>
        RmdLineBefore,
        ///<summary>RmdLineType. </summary>
        RmdLineType,
        ///<summary>RmdPageAfter. </summary>
        RmdPageAfter,
        ///<summary>RmdPageBefore. </summary>
        RmdPageBefore,
        ///<summary>RmdRepAccNo. </summary>
        RmdRepAccNo,
        ///<summary>RmdReversesign. </summary>
        RmdReversesign,
        ///<summary>RmdSpaceAfter. </summary>
        RmdSpaceAfter,
        ///<summary>RmdSpaceBefore. </summary>
        RmdSpaceBefore,
        ///<summary>RmdUpdatedBy. </summary>
        RmdUpdatedBy,
        ///<summary>RmdUpdatedOn. </summary>
        RmdUpdatedOn,
        ///<summary>RmdYtdprofit. </summary>
        RmdYtdprofit,
        ///<summary>RmdYtdprofitCol. </summary>
        RmdYtdprofitCol,
        ///<summary>RmhId. </summary>
        RmhId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FNREPDEFMCHARTHDR entity. CreatedBy is 0 and
    /// Rowguid is 10, so AmountOfFields is 11.
    /// </summary>
    public enum FNREPDEFMCHARTHDRFieldIndex
    {
        ///<summary>CreatedBy. </summary>
        CreatedBy,
        ///<summary>CreatedOn. </summary>
        CreatedOn,
        ///<summary>RdmId. </summary>
        RdmId,
        ///<summary>RmhChartId. </summary>
        RmhChartId,
        ///<summary>RmhDesc. </summary>
        RmhDesc,
        ///<summary>RmhId. </summary>
        RmhId,
        ///<summary>RmhReportTitle. </summary>
        RmhReportTitle,
        ///<summary>RmhRepType. </summary>
        RmhRepType,
        ///<summary>RmhUpdatedBy. </summary>
        RmhUpdatedBy,
        ///<summary>RmhUpdatedOn. </summary>
        RmhUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNRechargeRecoverySupportingDocEntity entity.</summary>
    public enum FNRechargeRecoverySupportingDocFieldIndex
    {
        ///<summary>DocumentDescription. </summary>
        DocumentDescription,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>RsdCreatedBy. </summary>
        RsdCreatedBy,
        ///<summary>RsdCreatedOn. </summary>
        RsdCreatedOn,
        ///<summary>RsdEttId. </summary>
        RsdEttId,
        ///<summary>RsdId. </summary>
        RsdId,
        ///<summary>RsdIndId. </summary>
        RsdIndId,
        ///<summary>RsdInvId. </summary>
        RsdInvId,
        ///<summary>RsdIsIncludeOnInvoice. </summary>
        RsdIsIncludeOnInvoice,
        ///<summary>RsdUpdatedBy. </summary>
        RsdUpdatedBy,
        ///<summary>RsdUpdatedOn. </summary>
        RsdUpdatedOn,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNCalroVikExtractMappingEntity entity.</summary>
    public enum FNCalroVikExtractMappingFieldIndex
    {
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>TemActive. </summary>
        TemActive,
        ///<summary>TemCompanycode. </summary>
        TemCompanycode,
        ///<summary>TemCoyid. </summary>
        TemCoyid,
        ///<summary>TemId. </summary>
        TemId,
        ///<summary>TemPurposecode. </summary>
        TemPurposecode,
        ///<summary>TemUpdatedBy. </summary>
        TemUpdatedBy,
        ///<summary>TemUpdatedOn. </summary>
        TemUpdatedOn,
        ///<summary>TemVesselcode. </summary>
        TemVesselcode,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FNVesInvFooterType entity. Rowguid is 0 and
    /// VftUpdatedOn is 5, so AmountOfFields is 6.
    /// </summary>
    public enum FNVesInvFooterTypeFieldIndex
    {
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>VftDescription. </summary>
        VftDescription,
        ///<summary>VftId. </summary>
        VftId,
        ///<summary>VftName. </summary>
        VftName,
        ///<summary>VftUpdatedBy. </summary>
        VftUpdatedBy,
        ///<summary>VftUpdatedOn. </summary>
        VftUpdatedOn,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FNVesInvTemplateDetailEntity entity.</summary>
    public enum FNVesInvTemplateDetailFieldIndex
    {
        ///<summary>CmpId. </summary>
        CmpId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>VftId1. </summary>
        VftId1,
        ///<summary>VftId2. </summary>
        VftId2,
        ///<summary>VftId3. </summary>
        VftId3,
        ///<summary>VftId4. </summary>
        VftId4,
        ///<summary>VtdAdditionalDetail. </summary>
        VtdAdditionalDetail,
        ///<summary>VtdCreatedBy. </summary>
        VtdCreatedBy,
        ///<summary>VtdCreatedOn. </summary>
        VtdCreatedOn,
        ///<summary>VtdFooterText1. </summary>
        VtdFooterText1,
        ///<summary>VtdFooterText2. </summary>
        VtdFooterText2,
        ///<summary>VtdFooterText3. </summary>
        VtdFooterText3,
        ///<summary>VtdFooterText4. </summary>
        VtdFooterText4,
        ///<summary>VtdHeaderDescription. </summary>
        VtdHeaderDescription,
        ///<summary>VtdHeaderText. </summary>
        VtdHeaderText,
        ///<summary>VtdId. </summary>
        VtdId,
        ///<summary>VtdInitial. </summary>
        VtdInitial,
        ///<summary>VtdIsDeleted. </summary>
        VtdIsDeleted,
        ///<summary>VtdTemplateName. </summary>
        VtdTemplateName,
        ///<summary>VtdText. </summary>
        VtdText,
        ///<summary>VtdUpdatedBy. </summary>
        VtdUpdatedBy,
        ///<summary>VtdUpdatedOn. </summary>
        VtdUpdatedOn,
        ///<summary>VttId. </summary>
        VttId,
        ///<summary>VttLogo. </summary>
        VttLogo,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FNVesInvTemplateType entity. Rowguid is 0 and
    /// VttUpdatedOn is 4, so AmountOfFields is 5.
    /// </summary>
    public enum FNVesInvTemplateTypeFieldIndex
    {
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>VttDescription. </summary>
        VttDescription,
        ///<summary>VttId. </summary>
        VttId,
        ///<summary>VttUpdatedBy. </summary>
        VttUpdatedBy,
        ///<summary>VttUpdatedOn. </summary>
        VttUpdatedOn,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FinalizationImportTagEntity entity.</summary>
    public enum FinalizationImportTagFieldIndex
    {
        ///<summary>AbgId. </summary>
        AbgId,
        ///<summary>FitActive. </summary>
        FitActive,
        ///<summary>FitCreatedBy. </summary>
        FitCreatedBy,
        ///<summary>FitCreatedOn. </summary>
        FitCreatedOn,
        ///<summary>FitId. </summary>
        FitId,
        ///<summary>FitTagHierarchy. </summary>
        FitTagHierarchy,
        ///<summary>FitTagName. </summary>
        FitTagName,
        ///<summary>FitUpdatedBy. </summary>
        FitUpdatedBy,
        ///<summary>FitUpdatedOn. </summary>
        FitUpdatedOn,
        ///<summary>FitValueIdentifier. </summary>
        FitValueIdentifier,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FinancialPositionStatementProjection. FgsId is 0
    /// and CoyCurrency is 14, so AmountOfFields is 15. The order is not alphabetical and each value
    /// is a position, so keep members where they are.
    /// </summary>
    public enum FinancialPositionStatementProjectionFieldIndex
    {
        ///<summary>FgsId. </summary>
        FgsId,
        ///<summary>GroupId. </summary>
        GroupId,
        ///<summary>GroupName. </summary>
        GroupName,
        ///<summary>FsmId. </summary>
        FsmId,
        ///<summary>GroupItemName. </summary>
        GroupItemName,
        ///<summary>IsBold. </summary>
        IsBold,
        ///<summary>IsTotal. </summary>
        IsTotal,
        ///<summary>GroupSortOrder. </summary>
        GroupSortOrder,
        ///<summary>GroupItemSortOrder. </summary>
        GroupItemSortOrder,
        ///<summary>FgsIdForFormula. </summary>
        FgsIdForFormula,
        ///<summary>CurrentYearTotalAmount. </summary>
        CurrentYearTotalAmount,
        ///<summary>PreviousYearTotalAmount. </summary>
        PreviousYearTotalAmount,
        ///<summary>ExcelRowNumber. </summary>
        ExcelRowNumber,
        ///<summary>CoyName. </summary>
        CoyName,
        ///<summary>CoyCurrency. </summary>
        CoyCurrency,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FindingActionEntity entity.</summary>
    public enum FindingActionFieldIndex
    {
        ///<summary>DacActDate. </summary>
        DacActDate,
        ///<summary>DacAction. </summary>
        DacAction,
        ///<summary>DacClear. </summary>
        DacClear,
        ///<summary>DacDeleted. </summary>
        DacDeleted,
        ///<summary>DacId. </summary>
        DacId,
        ///<summary>DacUpdatedBy. </summary>
        DacUpdatedBy,
        ///<summary>DacUpdatedOn. </summary>
        DacUpdatedOn,
        ///<summary>DacUserId. </summary>
        DacUserId,
        ///<summary>DefId. </summary>
        DefId,
        ///<summary>DwoId. </summary>
        DwoId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>VesId. </summary>
        VesId,
        ///<summary>VstId. </summary>
        VstId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetClassEntity entity.</summary>
    public enum FixedAssetClassFieldIndex
    {
        ///<summary>FacCreatedBy. </summary>
        FacCreatedBy,
        ///<summary>FacCreatedOn. </summary>
        FacCreatedOn,
        ///<summary>FacId. </summary>
        FacId,
        ///<summary>FacIsActive. </summary>
        FacIsActive,
        ///<summary>FacName. </summary>
        FacName,
        ///<summary>FacUpdatedBy. </summary>
        FacUpdatedBy,
        ///<summary>FacUpdatedOn. </summary>
        FacUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetCreditNoteMappingEntity entity.</summary>
    public enum FixedAssetCreditNoteMappingFieldIndex
    {
        ///<summary>FadId. </summary>
        FadId,
        ///<summary>FcmCreatedBy. </summary>
        FcmCreatedBy,
        ///<summary>FcmCreatedOn. </summary>
        FcmCreatedOn,
        ///<summary>FcmDeleted. </summary>
        FcmDeleted,
        ///<summary>FcmId. </summary>
        FcmId,
        ///<summary>FcmUpdatedBy. </summary>
        FcmUpdatedBy,
        ///<summary>FcmUpdatedOn. </summary>
        FcmUpdatedOn,
        ///<summary>GltId. </summary>
        GltId,
        ///<summary>IndId. </summary>
        IndId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetDetailEntity entity.</summary>
    public enum FixedAssetDetailFieldIndex
    {
        ///<summary>AssetLineItemId. </summary>
        AssetLineItemId,
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FadAmountDepr. </summary>
        FadAmountDepr,
        ///<summary>FadAmountPurch. </summary>
        FadAmountPurch,
        ///<summary>FadAssetNum. </summary>
        FadAssetNum,
        ///<summary>FadAssetTag. </summary>
        FadAssetTag,
        ///<summary>FadCreditAmount. </summary>
        FadCreditAmount,
        ///<summary>FadDateStatus. </summary>
        FadDateStatus,
        ///<summary>FadDepreciationStartDate. </summary>
        FadDepreciationStartDate,
        ///<summary>FadDesc. </summary>
        FadDesc,
        ///<summary>FadDisposalDate. </summary>
        FadDisposalDate,
        ///<summary>FadId. </summary>
        FadId,
        ///<summary>FadImpairmentDate. </summary>
        FadImpairmentDate,
        ///<summary>FadImpairmentValue. </summary>
        FadImpairmentValue,
        ///<summary>FadIsDeleted. </summary>
        FadIsDeleted,
        ///<summary>FadIsImpairment. </summary>
        FadIsImpairment,
        ///<summary>FadLocn. </summary>
        FadLocn,
        ///<summary>FadResidualValue. </summary>
        FadResidualValue,
        ///<summary>FadSalesProceedAmount. </summary>
        FadSalesProceedAmount,
        ///<summary>FadSerialNo. </summary>
        FadSerialNo,
        ///<summary>FadStatus. </summary>
        FadStatus,
        ///<summary>FadText. </summary>
        FadText,
        ///<summary>FadTransferredCoy. </summary>
        FadTransferredCoy,
        ///<summary>FadUpdatedBy. </summary>
        FadUpdatedBy,
        ///<summary>FadUpdatedOn. </summary>
        FadUpdatedOn,
        ///<summary>FahId. </summary>
        FahId,
        ///<summary>PurchasingReceivedDate. </summary>
        PurchasingReceivedDate,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetEventTypeEntity entity.</summary>
    public enum FixedAssetEventTypeFieldIndex
    {
        ///<summary>FaeCreatedBy. </summary>
        FaeCreatedBy,
        ///<summary>FaeCreatedOn. </summary>
        FaeCreatedOn,
        ///<summary>FaeId. </summary>
        FaeId,
        ///<summary>FaeName. </summary>
        FaeName,
        ///<summary>FaeUpdatedBy. </summary>
        FaeUpdatedBy,
        ///<summary>FaeUpdatedOn. </summary>
        FaeUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetHeaderEntity entity.</summary>
    public enum FixedAssetHeaderFieldIndex
    {
        ///<summary>AccId. </summary>
        AccId,
        ///<summary>CmpId. </summary>
        CmpId,
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FacId. </summary>
        FacId,
        ///<summary>FahAmountPurch. </summary>
        FahAmountPurch,
        ///<summary>FahDatePurch. </summary>
        FahDatePurch,
        ///<summary>FahDesc. </summary>
        FahDesc,
        ///<summary>FahId. </summary>
        FahId,
        ///<summary>FahIsDeleted. </summary>
        FahIsDeleted,
        ///<summary>FahQty. </summary>
        FahQty,
        ///<summary>FahUpdatedBy. </summary>
        FahUpdatedBy,
        ///<summary>FahUpdatedOn. </summary>
        FahUpdatedOn,
        ///<summary>FahUsefulLifeInMonths. </summary>
        FahUsefulLifeInMonths,
        ///<summary>FahVoucher. </summary>
        FahVoucher,
        ///<summary>FapId. </summary>
        FapId,
        ///<summary>FasId. </summary>
        FasId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetProjectEntity entity.</summary>
    public enum FixedAssetProjectFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FapCreatedBy. </summary>
        FapCreatedBy,
        ///<summary>FapCreatedOn. </summary>
        FapCreatedOn,
        ///<summary>FapDescription. </summary>
        FapDescription,
        ///<summary>FapId. </summary>
        FapId,
        ///<summary>FapIsActive. </summary>
        FapIsActive,
        ///<summary>FapNotes. </summary>
        FapNotes,
        ///<summary>FapShortCode. </summary>
        FapShortCode,
        ///<summary>FapUpdatedBy. </summary>
        FapUpdatedBy,
        ///<summary>FapUpdatedOn. </summary>
        FapUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetStatuEntity entity.</summary>
    public enum FixedAssetStatuFieldIndex
    {
        ///<summary>FasActive. </summary>
        FasActive,
        ///<summary>FasCreatedBy. </summary>
        FasCreatedBy,
        ///<summary>FasCreatedOn. </summary>
        FasCreatedOn,
        ///<summary>FasDescription. </summary>
        FasDescription,
        ///<summary>FasId. </summary>
        FasId,
        ///<summary>FasShortCode. </summary>
        FasShortCode,
        ///<summary>FasUpdatedBy. </summary>
        FasUpdatedBy,
        ///<summary>FasUpdatedOn. </summary>
        FasUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FixedAssetSubclassEntity entity.</summary>
    public enum FixedAssetSubclassFieldIndex
    {
        ///<summary>FacId. </summary>
        FacId,
        ///<summary>FasAccumulatedImpairmentAccount. </summary>
        FasAccumulatedImpairmentAccount,
        ///<summary>FasAdditionsAccount. </summary>
        FasAdditionsAccount,
        ///<summary>FasCreatedBy. </summary>
        FasCreatedBy,
        ///<summary>FasCreatedOn. </summary>
        FasCreatedOn,
        ///<summary>FasDepnIntercoTransAccount. </summary>
        FasDepnIntercoTransAccount,
        ///<summary>FasDisposalsAccount. </summary>
        FasDisposalsAccount,
        ///<summary>FasIclossOrProfitAccount. </summary>
        FasIclossOrProfitAccount,
        ///<summary>FasId. </summary>
        FasId,
        ///<summary>FasImpairmentAccount. </summary>
        FasImpairmentAccount,
        ///<summary>FasIntercoTransAccount. </summary>
        FasIntercoTransAccount,
        ///<summary>FasIsActive. </summary>
        FasIsActive,
        ///<summary>FasLossOrProfitAccount. </summary>
        FasLossOrProfitAccount,
        ///<summary>FasName. </summary>
        FasName,
        ///<summary>FasReleaseOnDispAccount. </summary>
        FasReleaseOnDispAccount,
        ///<summary>FasUpdatedBy. </summary>
        FasUpdatedBy,
        ///<summary>FasUpdatedOn. </summary>
        FasUpdatedOn,
        ///<summary>IsForVessel. </summary>
        IsForVessel,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    /// <summary>
    /// Enumeration with the field indexes of the FixedInvoiceAssumptionDataProjection. There are 21
    /// fields, from RnkDescription = 0 to CtsGroupingShortCode = 20, so AmountOfFields is 21.
    /// Member names are used as written, including their spelling, since renaming one changes the
    /// identifier that code refers to.
    /// </summary>
    public enum FixedInvoiceAssumptionDataProjectionFieldIndex
    {
        ///<summary>RnkDescription. </summary>
        RnkDescription,
        ///<summary>RankSortOrder. </summary>
        RankSortOrder,
        ///<summary>NatId. </summary>
        NatId,
        ///<summary>NatDescription. </summary>
        NatDescription,
        ///<summary>CrewCompelementCount. </summary>
        CrewCompelementCount,
        ///<summary>CtdId. </summary>
        CtdId,
        ///<summary>AccountCode. </summary>
        AccountCode,
        ///<summary>CtsId. </summary>
        CtsId,
        ///<summary>CtdDescription. </summary>
        CtdDescription,
        ///<summary>CtsDescription. </summary>
        CtsDescription,
        ///<summary>CcoCost. </summary>
        CcoCost,
        ///<summary>RankType. </summary>
        RankType,
        ///<summary>CtdSeq. </summary>
        CtdSeq,
        ///<summary>CtsSequenceNo. </summary>
        CtsSequenceNo,
        ///<summary>IsTemplateIncluded. </summary>
        IsTemplateIncluded,
        ///<summary>IsNationalityApplicable. </summary>
        IsNationalityApplicable,
        ///<summary>IsSplitUpApplicableForCba. </summary>
        IsSplitUpApplicableForCba,
        ///<summary>IsAlreadyExsistsInDatabase. </summary>
        IsAlreadyExsistsInDatabase,
        ///<summary>ParentId. </summary>
        ParentId,
        ///<summary>ViewIdTree. </summary>
        ViewIdTree,
        ///<summary>CtsGroupingShortCode. </summary>
        CtsGroupingShortCode,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FleetDepartmentEntity entity.</summary>
    public enum FleetDepartmentFieldIndex
    {
        ///<summary>DepId. </summary>
        DepId,
        ///<summary>FldId. </summary>
        FldId,
        ///<summary>FltId. </summary>
        FltId,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FleetEntity entity.</summary>
    public enum FleetFieldIndex
    {
        ///<summary>DepId. </summary>
        DepId,
        ///<summary>FltActive. </summary>
        FltActive,
        ///<summary>FltDesc. </summary>
        FltDesc,
        ///<summary>FltId. </summary>
        FltId,
        ///<summary>FltType. </summary>
        FltType,
        ///<summary>FltUpdatedBy. </summary>
        FltUpdatedBy,
        ///<summary>FltUpdatedOn. </summary>
        FltUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>SitId. </summary>
        SitId,
        ///<summary>UsrId. </summary>
        UsrId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FleetTypeEntity entity.</summary>
    public enum FleetTypeFieldIndex
    {
        ///<summary>FtyDescription. </summary>
        FtyDescription,
        ///<summary>FtyId. </summary>
        FtyId,
        ///<summary>FtyUpdatedBy. </summary>
        FtyUpdatedBy,
        ///<summary>FtyUpdatedOn. </summary>
        FtyUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FleetVesselEntity entity.</summary>
    public enum FleetVesselFieldIndex
    {
        ///<summary>CoyId. </summary>
        CoyId,
        ///<summary>FltId. </summary>
        FltId,
        ///<summary>FlvFromDate. </summary>
        FlvFromDate,
        ///<summary>FlvId. </summary>
        FlvId,
        ///<summary>FlvToDate. </summary>
        FlvToDate,
        ///<summary>FlvUpdatedBy. </summary>
        FlvUpdatedBy,
        ///<summary>FlvUpdatedOn. </summary>
        FlvUpdatedOn,
        ///<summary>Rowguid. </summary>
        Rowguid,
        ///<summary>UftId. </summary>
        UftId,
        ///<summary>VesId. </summary>
        VesId,
        ///<summary>WelnerenId. </summary>
        WelnerenId,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FnAccCompanyInterfaceColumnEntity entity.</summary>
    public enum FnAccCompanyInterfaceColumnFieldIndex
    {
        ///<summary>AicCoyId. </summary>
        AicCoyId,
        ///<summary>AicCreatedBy. </summary>
        AicCreatedBy,
        ///<summary>AicCreatedOn. </summary>
        AicCreatedOn,
        ///<summary>AicId. </summary>
        AicId,
        ///<summary>AicIsActive. </summary>
        AicIsActive,
        ///<summary>AicIsCommonForAllCoy. </summary>
        AicIsCommonForAllCoy,
        ///<summary>AicIsMtsinterface. </summary>
        AicIsMtsinterface,
        ///<summary>AicIsStaticValue. </summary>
        AicIsStaticValue,
        ///<summary>AicIsTravelInterface. </summary>
        AicIsTravelInterface,
        ///<summary>AicName. </summary>
        AicName,
        ///<summary>AicUpdatedBy. </summary>
        AicUpdatedBy,
        ///<summary>AicUpdatedOn. </summary>
        AicUpdatedOn,
        ///<summary>AicValue. </summary>
        AicValue,
        ///<summary>Rowguid. </summary>
        Rowguid,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }

    ///<summary>Enumeration with the field indexes of the FnBankTranHeaderTempEntity entity.</summary>
    public enum FnBankTranHeaderTempFieldIndex
    {
        ///<summary>BsrId. </summary>
        BsrId,
        ///<summary>BthAccNo. </summary>
        BthAccNo,
        ///<summary>BthBalance. </summary>
        BthBalance,
        ///<summary>BthBalanceDate. </summary>
        BthBalanceDate,
        ///<summary>BthBookDate. </summary>
        BthBookDate,
        ///<summary>BthClosingBal. </summary>
        BthClosingBal,
        ///<summary>BthId. </summary>
        BthId,
        ///<summary>BthIsOpeningBal. </summary>
        BthIsOpeningBal,
        ///<summary>BthOpeningBal. </summary>
        BthOpeningBal,
        ///<summary>BthSenderBank. </summary>
        BthSenderBank,
        ///<summary>BthSenderRefNo. </summary>
        BthSenderRefNo,
        ///<summary>BthStatementNo. </summary>
        BthStatementNo,
        ///<summary>BthValueDate. </summary>
        BthValueDate,
        /// <summary>The number of fields in the entity</summary>
        AmountOfFields,
    }
}
