namespace EvraTo.DataServices.ShipSure.DAL {
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex : int
    {
        /// <summary>
        /// No member has an explicit value, so each takes its position from zero in declaration
        /// order: CtdId is 0 and CtsSequenceNo is 15. That position must match the column's place
        /// in the result set, so inserting, removing or reordering a member shifts every later
        /// index.
        /// </summary>
        CtdId,
        CostSplitUpId,
        AccountCode,
        Description,
        OperationalCost,
        Year,
        YearId,
        Cost,
        Remarks,
        Posting,
        Level,
        ParentId,
        IsSplitUp,
        IsPosting,
        CtdSeq,
        CtsSequenceNo,
        /// <summary>
        /// AmountOfFields must stay last. It then equals the number of columns, 16 here, and is the
        /// size for any array indexed by this enum.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetCopyPostedBudgetResultFieldIndex : int
    {
        /// <summary>
        /// Positions run from zero in declaration order, so TemplateId is 0 and TotalMedianAmount
        /// is 19. The order must follow the procedure's column order.
        /// </summary>
        TemplateId,
        Description,
        AccountCode,
        MasterAccountCode,
        IsPosting,
        Level,
        ParentId,
        IsSplitUp,
        TemplateSortOrder,
        Bcgamount,
        AldaVanAmount,
        BudgetAmount,
        ActualAmount,
        NodeType,
        IsLubOil,
        BudgetAccountCode,
        TotalLowAmount,
        TotalAvgAmount,
        TotalHighAmount,
        TotalMedianAmount,
        /// <summary>
        /// Being last, this equals the 20 columns above. A new column goes before it, never after.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex : int
    {
        /// <summary>
        /// TemplateId is 0 and Level is 14. Positions come only from declaration order, so they are
        /// tied to the column order of the result set.
        /// </summary>
        TemplateId,
        TemplateDescription,
        ParentId,
        CtdViewId,
        AccountCode,
        IsSplitUp,
        IsPosting,
        TemplateSeq,
        CtsSequenceNo,
        CtsType,
        CieId,
        IsTemplateIncluded,
        Tree,
        ViewIdtree,
        Level,
        /// <summary>
        /// This evaluates to 15, the column count, only while it stays the final member.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex : int
    {
        /// <summary>
        /// AccountCode is 0. Keep ParenId spelled as declared, because callers refer to the member
        /// by this name and renaming it breaks them even though its index is unchanged.
        /// </summary>
        AccountCode,
        ChildId,
        CodeDescription,
        ParenId,
        Year,
        Amount,
        IsPosting,
        NodeLevel,
        CtdSeq,
        TotalLowAmount,
        TotalAvgAmount,
        TotalHighAmount,
        TotalMedianAmount,
        NodeType,
        InvType,
        /// <summary>
        /// TotalRecords sits at index 15, in the middle of the columns. Adding a member above it
        /// moves its index too.
        /// </summary>
        TotalRecords,
        AssumptionAmount,
        ProjectionPercentage,
        /// <summary>
        /// This equals 18, the column count.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetGetListOfBudgetForCopyResultFieldIndex : int
    {
        /// <summary>
        /// Positions run from zero: BudVesId is 0 and RphRcdays is 24.
        /// </summary>
        BudVesId,
        BidRequestImoId,
        Year,
        Month,
        BudgetVesName,
        ClientName,
        TotalBudget,
        BghCurr,
        RphCurr,
        StartDate,
        EndDate,
        TotalActual,
        BghId,
        CoyId,
        RphDateTo,
        BudgetOffice,
        Bcgcost,
        AldaVanCost,
        BidDwt,
        BidBuilt,
        VtyDesc,
        ChhDesc,
        ChhId,
        VtgDesc,
        RphRcdays,
        /// <summary>
        /// This equals 25 while it stays last.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex : int
    {
        /// <summary>
        /// ChdDescription is 0 and BudgetViewName is 6.
        /// </summary>
        ChdDescription,
        AccountCode,
        ChdLevel,
        IsPosting,
        ParentAccountCode,
        SortOrder,
        BudgetViewName,
        /// <summary>
        /// This equals 7, the column count.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetGetOperationalChartHierarchyResultFieldIndex : int
    {
        /// <summary>
        /// CtdId is 0 and IsLubOil is 24. The Ctd, Cmh and Chd groups must stay in the same
        /// relative order as the columns the procedure returns.
        /// </summary>
        CtdId,
        CtdDesc,
        CtdParent,
        CtdAccId,
        CtdIsPosting,
        CtdLevel,
        CtdTree,
        CtdIsActive,
        CtdInvType,
        CmhId,
        CmhDesc,
        CmhAccId,
        ChhId,
        ChdId,
        ChdDesc,
        ChdAccId,
        ChdLevel,
        ChdIsPosting,
        ChdTree,
        ChdParent,
        ChdInactive,
        ChdSeq,
        OcvsmasterCount,
        NodeType,
        IsLubOil,
        /// <summary>
        /// This equals 25.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex : int
    {
        /// <summary>
        /// VtyId is 0 and BbtId is 11.
        /// </summary>
        VtyId,
        VtgId,
        VesselType,
        VesSubType,
        FromAge,
        ToAge,
        FromDwt,
        ToDwt,
        AccountName,
        AccDesc,
        Cost,
        BbtId,
        /// <summary>
        /// This equals 12.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex : int
    {
        /// <summary>
        /// The four counters take indexes 0 to 3 in the order the procedure returns them.
        /// </summary>
        TorvalixInProgressCount,
        TorvalixAwaitingApprovalCount,
        TorvalixApprovedCount,
        TorvalixRejectedCount,
        /// <summary>
        /// This equals 4.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcCRWGetTorvalixSummaryDetailsResultFieldIndex : int
    {
        /// <summary>
        /// JobDetailsId is 0 and JobApprovalDate is 21. Keep RiskFactorDescriprion spelled as
        /// declared, because callers refer to the member by this name.
        /// </summary>
        JobDetailsId,
        TorvalixName,
        JoiningDate,
        VesselId,
        VesselName,
        CrewCount,
        TorvalixCreatedDate,
        SubmittedForApprovalOn,
        SubmittedForApprovalTo,
        TorvalixApprovedOn,
        TorvalixApprovedBy,
        TorvalixStatusId,
        TorvalixStatusDescription,
        TorvalixStatusShortCode,
        TorvalixStatusColorCode,
        RiskFactorId,
        RiskFactorCount,
        RiskFactorColorCode,
        PortId,
        PortName,
        RiskFactorDescriprion,
        JobApprovalDate,
        /// <summary>
        /// This equals 22.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcENTPurchGetEntitySparePartPagedResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and LastSalesCost is 24.
        /// </summary>
        CoyId,
        EpiId,
        PartName,
        MakerRefNo,
        DrawingPosition,
        UnitId,
        Rob,
        IsCertificateReq,
        MappedComponentCount,
        PendingOrderCount,
        ComponentName,
        IsCritical,
        IsDangerousGoods,
        LastPurchaseCost,
        MinimumLevel,
        MaximumLevel,
        ReorderLevel,
        AllocatedQty,
        /// <summary>
        /// TotalRecords is index 18. Its position is fixed by the columns before it, not by its
        /// role.
        /// </summary>
        TotalRecords,
        FifostockValue,
        LastStockValue,
        AvgStockValue,
        LastSupplier,
        EppId,
        LastSalesCost,
        /// <summary>
        /// This equals 25.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcEntPurchGetCategoryHierarchyResultFieldIndex : int
    {
        /// <summary>
        /// CategoryId is 0 and HierarchyIndex is 3.
        /// </summary>
        CategoryId,
        CategoryName,
        ParentCategoryId,
        HierarchyIndex,
        /// <summary>
        /// This equals 4.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNAccOpexForecastFinancialYearResultFieldIndex : int
    {
        /// <summary>
        /// Account is 0. The twelve month members follow in sequence, so Month1 is 4 and MonthN is
        /// N + 3, which makes Month12 equal to 15.
        /// </summary>
        Account,
        ReportAccDescription,
        ReportLine,
        ReportLevel,
        Month1,
        Month2,
        Month3,
        Month4,
        Month5,
        Month6,
        Month7,
        Month8,
        Month9,
        Month10,
        Month11,
        Month12,
        /// <summary>
        /// Total is 16. It comes right after Month12, so adding or removing a month member moves
        /// Total, BudgetForYear and Variance.
        /// </summary>
        Total,
        BudgetForYear,
        Variance,
        /// <summary>
        /// This equals 19.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNEntityCloseLedgerCentralisedResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and FailReason is 5.
        /// </summary>
        CoyId,
        CoyName,
        FinYearStart,
        FinYearEnd,
        IsCloseFailed,
        FailReason,
        /// <summary>
        /// This equals 6.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNFinaliseAccountsPayableResultFieldIndex : int
    {
        /// <summary>
        /// This is the only column, at index 0.
        /// </summary>
        ErrorMsg,
        /// <summary>
        /// This equals 1, the one column above.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetCustomerStatementDetailForReportResultFieldIndex : int
    {
        /// <summary>
        /// InhId is 0. The list has 65 columns, so a misplaced insertion here shifts many indexes.
        /// Bank6 is 64.
        /// </summary>
        InhId,
        CoyId,
        InhVoucher,
        ArInvStatus,
        ArStatusDesc,
        ApInvStatus,
        ApStatusDesc,
        InhDateRec,
        InhDateSupInv,
        InhDatePost,
        InhDatePaid,
        CurId,
        InhPayNoteNum,
        InhPayRunNo,
        InhTotalCurr,
        InhTotalBase,
        InhTotalUsd,
        OutstandingAmt,
        OutstandingFuncAmt,
        InvoiceType,
        InhApvoucher,
        InhText,
        InhTravelDate,
        InhSupInv,
        InhDebtorCode,
        InhReference1,
        InhReference2,
        InhReference3,
        CustomerSupId,
        CustomerSupName,
        MgmtOrStatementId,
        MgmtOrStatementName,
        ClientName,
        ClientAcno,
        ClientAcno1,
        CustAcno,
        CustAcno1,
        CmpAddr,
        CmpTown,
        CmpState,
        CmpTelephone,
        CmpFax,
        CmpTelex,
        CmpEmail,
        /// <summary>
        /// AgeingDaysRange is 44 and AgeingDays is 45. Both keep these indexes only while no member
        /// above them changes.
        /// </summary>
        AgeingDaysRange,
        AgeingDays,
        InvoiceDate,
        InhOrder,
        InhDateSupPay,
        /// <summary>
        /// The members ending in 1 (CmpName1 to CmpEmail1) come after the unnumbered Cmp members
        /// and are separate columns with their own indexes, 49 to 56.
        /// </summary>
        CmpName1,
        CmpAddr1,
        CmpTown1,
        CmpState1,
        CmpTelephone1,
        CmpFax1,
        CmpTelex1,
        CmpEmail1,
        CoyName,
        CoyCurr,
        Bank1,
        Bank2,
        Bank3,
        Bank4,
        Bank5,
        Bank6,
        /// <summary>
        /// This equals 65.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and DocumentEttId is 44.
        /// </summary>
        CoyId,
        Amount,
        AmountBase,
        CurrencyId,
        DocumentId,
        DatePaid,
        InvoiceNumber,
        InvoiceText,
        InvoiceDate,
        PostedDate,
        PayRunNo,
        DateInvoiceDue,
        RecordedDate,
        VoucherNumber,
        InvoiceStatusName,
        InvoiceStatusCode,
        SupplierName,
        SupplierCode,
        VoucherType,
        VoucherTypeDesc,
        InvoiceHeaderId,
        SupplierCreditDays,
        RemittanceAdviceDocumentId,
        InvoiceOrderNumber,
        AstId,
        InhOrigin,
        CompanyAddress,
        CompanyTown,
        CompanyState,
        CompanyPostCode,
        CountryDesc,
        CompanyVatTaxNumber,
        CompanyAuxiliaryCode,
        MatchingInvoiceId,
        MaxAccountNumber,
        DetailsCount,
        SupplierType,
        MemoExist,
        ProtasInvoiceNumber,
        Reference1,
        Reference2,
        Reference3,
        CostCenter,
        VesselAux,
        DocumentEttId,
        /// <summary>
        /// This equals 45.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetEntSalesInvoicesResultFieldIndex : int
    {
        /// <summary>
        /// InvoiceId is 0 and ProjectName is 47. DestinationCmpId (4) and DestinationCoyId (40) are
        /// separate members with separate indexes.
        /// </summary>
        InvoiceId,
        InvoiceNumber,
        VoucherNo,
        SourceCmpId,
        DestinationCmpId,
        DestinationCompanyName,
        Amount,
        AmountInUsd,
        CurrencyId,
        InvoiceDate,
        IssuedDate,
        InvoiceDocId,
        DueDate,
        Attribute,
        BankId,
        Ponumber,
        DepartmentId,
        DepartmentDesc,
        IsCreateAp,
        IsAccountingCompanyApvalid,
        IsMultiPartInvoice,
        ResponsibleOffice,
        OwnerName,
        CustomerEffectiveClient,
        MgmtTypeDesc,
        VesselName,
        InvoiceNotes,
        ArstatusCode,
        ArstatusDesc,
        ArinvoiceHeaderId,
        ClientCoy,
        ClientCompanyName,
        MemoExists,
        CustomerEmail,
        TemplateId,
        PaymentTerm,
        TaxPoint,
        TaxCode,
        DocumentCount,
        ReasonForRejection,
        DestinationCoyId,
        ServicePeriodStartDate,
        ServicePeriodEndDate,
        DocumentEttId,
        IsHobinv,
        SalesOrderNo,
        ProjectId,
        ProjectName,
        /// <summary>
        /// This equals 48.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex : int
    {
        /// <summary>
        /// TotalCount is index 0, ahead of the row data, and ArMaxAccountNumber is 1. DocumentEttId
        /// ends the list at 54.
        /// </summary>
        TotalCount,
        ArMaxAccountNumber,
        ArDetailsCount,
        ArInhId,
        ArDocumentId,
        SgrDescr,
        MgmtOffice,
        OwnerComp,
        GroupEffectiveClientCompany,
        CustomerId,
        CustomerName,
        CustomerCoyId,
        ArInvoiceDesc,
        ArInvoiceNumber,
        ArCurrencyId,
        ArInvoiceAmt,
        ArFunctionalAmt,
        ArInvDateSup,
        ArInvoiceDate,
        ArPaidDate,
        ArPayRunNo,
        ArPostDate,
        ArCustVoucherNo,
        ArStatus,
        ArStatusCode,
        ApCustStatus,
        ApCustStatusCode,
        ApVoucherId,
        ArInhAptype,
        ArInhOrder,
        ApCoyId,
        ArCoyId,
        ArInhJournalType,
        ArInhOutstandingFuncAmt,
        ArInhOutstandingAmt,
        CustCmpAddress,
        CustCmpTown,
        CustCmpState,
        CustCmpPostCode,
        CustCmpCountryDesc,
        CustCmpVatTaxNumber,
        CustCmpAuxiliaryCode,
        InvoicePromisedDate,
        ArInhPaidFuncAmt,
        ArInhPaidAmt,
        MemoExist,
        VtyDesc,
        AbsDesc,
        Reference1,
        Reference2,
        Reference3,
        CostCenter,
        TravelDate,
        AgentAccount,
        DocumentEttId,
        /// <summary>
        /// This equals 55.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and ProjectCodeDesc is 37.
        /// </summary>
        CoyId,
        CoyName,
        InhVoucher,
        InhId,
        CmpName,
        CmpId,
        InhSupInv,
        InhText,
        InhDateSupPay,
        InhTotalCurr,
        CurId,
        InhTotalUsd,
        DepName,
        DepId,
        Maxacc,
        CountAcc,
        AstOrigin,
        InhStatus,
        InhDateSupInv,
        PreviousInhId,
        Attribute,
        InhIndid,
        InhJournalType,
        InhOrder,
        JrnShortDesc,
        AuthLevel,
        AstId,
        InhOrigin,
        InhStartedAsCommitment,
        InhCreatedOn,
        RollBackReason,
        ApprovalStatusDescription,
        AuthLevelRequired,
        IsRecoveryAutoConsume,
        IsRecoveryLinkedAndNotConsumed,
        DocumentEttId,
        ProjectCode,
        ProjectCodeDesc,
        /// <summary>
        /// This equals 38.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex : int
    {
        /// <summary>
        /// TotalCount is 0 and UnmatchedInvoiceCount is 12.
        /// </summary>
        TotalCount,
        CoyId,
        CoyName,
        TotalInvoice,
        DisputeInvoices,
        OlderInvoices,
        PendingInvoice,
        AwaitingInvoice,
        PendingAccountsCount,
        PendingCrewCount,
        ComparatorTotalCount,
        ComparatorDisputedCount,
        UnmatchedInvoiceCount,
        /// <summary>
        /// This equals 13.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex : int
    {
        /// <summary>
        /// TotalCount is 0 and Hfmc3 is 22.
        /// </summary>
        TotalCount,
        AccId,
        CmhAccid,
        ChdDesc,
        ChdCurrType,
        ChdType,
        ChdSeq,
        CurId,
        GltAmountOrig,
        GltAmountLocal,
        GltAmountBase,
        GltAmountBaseUsd,
        Aux7,
        Aux8,
        Aux9,
        Vessel,
        Department,
        Employee,
        Project,
        GroupAux,
        Expense,
        Hfmc1,
        Hfmc3,
        /// <summary>
        /// This equals 23.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetHFMFinancialDataPagedResultFieldIndex : int
    {
        /// <summary>
        /// TotalCount is 0 and DateAdded is 11.
        /// </summary>
        TotalCount,
        Id,
        Year,
        Period,
        Scenario,
        Entity,
        Account,
        IpcPartner,
        Custom1,
        Custom3,
        Value,
        DateAdded,
        /// <summary>
        /// This equals 12.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex : int
    {
        /// <summary>
        /// TotalCount is 0 and Vessel is 21. The column order differs from the ledger balance list
        /// above, so indexes cannot be reused between the two enums.
        /// </summary>
        TotalCount,
        Company,
        Account,
        AccountDesc,
        TransDate,
        Voucher,
        JournalType,
        GltText,
        CurrencyAmount,
        Currency,
        BaseAmount,
        Dept,
        Employee,
        Project,
        GroupAux,
        Expense,
        Aux7,
        Aux8,
        Aux9,
        HfmC1,
        HfmC3,
        Vessel,
        /// <summary>
        /// This equals 22.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetPFAPInvoicesResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and InhOrigin is 19.
        /// </summary>
        CoyId,
        CmpId,
        VesselName,
        CoyCurr,
        InhSupInv,
        CountAccId,
        AccId,
        InhIndid,
        CmpName,
        AstOrigin,
        CurId,
        InhTotalCurr,
        InhTotalBase,
        InhVoucher,
        InhDloyVoucher,
        InhVoycode,
        InhDateRec,
        UsrDisplayName,
        GelErrDesc,
        InhOrigin,
        /// <summary>
        /// This equals 20.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetPFBunkerUsageInvResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and GelErrDesc is 12.
        /// </summary>
        CoyId,
        Vessel,
        VesselName,
        VoucherNumber,
        DataLoyVoucherNumber,
        Inhtext,
        Voyage,
        RecordDate,
        Amount,
        Currency,
        CoyCurr,
        FunctionalAmount,
        GelErrDesc,
        /// <summary>
        /// This equals 13.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetPFConfirmPaymentListResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and PostingDate is 19.
        /// </summary>
        CoyId,
        CmpId,
        CmpName,
        InhDatePaymentSelected,
        InhPayAccnt,
        ChdDesc,
        BankCurrency,
        PaymentCurrency,
        IsMultiCurrency,
        InhIds,
        InvCount,
        PaymentAmount,
        BankAmount,
        FunctionalAmount,
        VesselName,
        PayType,
        FunctionalCurrency,
        MaxInvoiceDate,
        InhVouchers,
        PostingDate,
        /// <summary>
        /// This equals 20.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetPFInvToFinaliseResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and ChdCurrType is 14.
        /// </summary>
        CoyId,
        VesselName,
        CmpId,
        CmpName,
        GltDateTran,
        AccId,
        ChdDesc,
        GltAmountOrig,
        CurId,
        GltAmountorigcurr,
        GltOrigCurr,
        GltPayrunno,
        EttId,
        GltPayNoteNum,
        ChdCurrType,
        /// <summary>
        /// This equals 15.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetPFPaymentOfAdvResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and ChdDesc is 12.
        /// </summary>
        CoyId,
        VesselName,
        Voyage,
        JrnShortDesc,
        VoucherNumber,
        Agent,
        DateTran,
        Amount,
        Currency,
        Rate,
        GltId,
        AccId,
        ChdDesc,
        /// <summary>
        /// This equals 13.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNGetPFSelectPaymentInvoicesResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and SupplierId is 18.
        /// </summary>
        CoyId,
        VesselName,
        Supplier,
        Currency,
        Amount,
        FunctionalAmount,
        Account,
        VoucherNumber,
        DataLoyVoucherNumber,
        Voyage,
        SupplierRefNumber,
        SupplierDate,
        DueDate,
        PostingDate,
        Origin,
        EnteredBy,
        CountAccId,
        FunCurr,
        SupplierId,
        /// <summary>
        /// This equals 19.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex : int
    {
        /// <summary>
        /// IsrId is 0 and Attribute is 9.
        /// </summary>
        IsrId,
        ArAccId,
        IndRank,
        ApAccId,
        RcAccId,
        LineItemRate,
        LineItemRateMx,
        LineItemUom,
        CurId,
        Attribute,
        /// <summary>
        /// This equals 10.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNRCDrillDownByLevelResultFieldIndex : int
    {
        /// <summary>
        /// Account is 0. The parent account members take 1 to 3 in that order, and ReportCurrency
        /// is 18.
        /// </summary>
        Account,
        Parent1Acc,
        Parent2Acc,
        Parent3Acc,
        AccountDesc,
        AccountLevel,
        Accrual,
        Actual,
        Total,
        Budget,
        Variance,
        VariancePercentage,
        YearlyBudget,
        YearlyVariance,
        YearlyVariancePercentage,
        Poaccrual,
        Pototal,
        Povariance,
        ReportCurrency,
        /// <summary>
        /// This equals 19.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcFNRollbackInvAvailableForPostingResultFieldIndex : int
    {
        /// <summary>
        /// InhSupInv is 0 and IsInvoiceFound is 6.
        /// </summary>
        InhSupInv,
        InhVessel,
        UsrEmail,
        ErrorCode,
        ErrorMessage,
        ReturnType,
        IsInvoiceFound,
        /// <summary>
        /// This equals 7.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0 and OpenContractCount is 17.
        /// </summary>
        CoyId,
        WelnerenVesselName,
        WelnerenId,
        WelnerenManEstdateEnd,
        WelnerenManageEnd,
        InvComparatorCount,
        StatusDwcount,
        StatusOxcount,
        StatusPfcount,
        OpenAccrualCount,
        StatusSwcount,
        NonPocount,
        VesselId,
        CoyCur,
        RentedSparesCount,
        FltDesc,
        ResponsibleOffice,
        OpenContractCount,
        /// <summary>
        /// This equals 18.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcRptFnFrdetVesExtraordItemsResultFieldIndex : int
    {
        /// <summary>
        /// VeiDescription is 0 and VeiAmount is 1.
        /// </summary>
        VeiDescription,
        VeiAmount,
        /// <summary>
        /// This equals 2.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcRptFnFundReqDetBankAccountsResultFieldIndex : int
    {
        /// <summary>
        /// PaccountDesc is 0 and OverrideBudget is 33.
        /// </summary>
        PaccountDesc,
        AccId,
        AccAmount,
        UnpaidInvoice,
        UnpaidAgent,
        BankBalance,
        IsOverrideBudgetPeriod,
        OverrideBdgDays,
        Bank,
        BankAcc,
        Iban,
        Swift,
        BankAccName,
        StartDate,
        EndDate,
        FloatInc,
        CoyCur,
        Logo1,
        Logo2,
        ExtraOrdItem,
        Poaccruals,
        AccrualPercentage,
        GeneratedOn,
        IsInDraftState,
        AaseriesAccBal,
        BdgSplitType,
        VesselName,
        FundReqTypeId,
        BudgetDays,
        OwnersAmt,
        IntervessAmt,
        OwnersAsAtDate,
        IntervessAsAtDate,
        OverrideBudget,
        /// <summary>
        /// This equals 34.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex : int
    {
        /// <summary>
        /// InvcoyId is 0 and CoyCurr is 13. The next enum shares many member names but not the same
        /// order, so equal names do not mean equal indexes.
        /// </summary>
        InvcoyId,
        Voucher,
        AccId,
        GltAmountBase,
        CoyName,
        PayeecoyId,
        CmpGcode,
        CmpName,
        Curr,
        Amount,
        CmpHoldingcoy,
        CoyHoldingcoy,
        CoyGCode,
        CoyCurr,
        /// <summary>
        /// This equals 14.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcRptFnGetInterCoySessionTxnsResultFieldIndex : int
    {
        /// <summary>
        /// InvcoyId is 0. Curr is 6 here, while it is 8 in the GL variant above.
        /// </summary>
        InvcoyId,
        CoyName,
        PayeecoyId,
        CmpGcode,
        CmpName,
        CmpCoyId,
        Curr,
        Amount,
        CmpHoldingcoy,
        CoyHoldingcoy,
        CoyGCode,
        CmpHoldingcoyDesc,
        CoyHoldingcoyDesc,
        CoyCurr,
        /// <summary>
        /// This equals 14.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSSFTPCreatePRLFundRequestsResultFieldIndex : int
    {
        /// <summary>
        /// ClientId is 0 and ClientCoyId is 5.
        /// </summary>
        ClientId,
        CenterId,
        VoucherNo,
        ClientPayName,
        ErrorMessage,
        ClientCoyId,
        /// <summary>
        /// This equals 6.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex : int
    {
        /// <summary>
        /// CoyId is 0. TotalRecords is 8 and IsProformaInvoice is 9.
        /// </summary>
        CoyId,
        OrdOrderNo,
        SupRef,
        VesselName,
        InvoiceDate,
        Status,
        CurId,
        Total,
        TotalRecords,
        IsProformaInvoice,
        /// <summary>
        /// This equals 10.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex : int
    {
        /// <summary>
        /// TemplateId is 0 and ChartInactive is 9.
        /// </summary>
        TemplateId,
        ChdDescription,
        AccountCode,
        ChdLevel,
        IsPosting,
        Tree,
        ParentAccountCode,
        SortOrder,
        BudgetViewName,
        ChartInactive,
        /// <summary>
        /// This equals 10.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex : int
    {
        /// <summary>
        /// CrwId is 0 and IsCrewOnboard is 3.
        /// </summary>
        CrwId,
        HasApprovedAccess,
        ErrorMessage,
        IsCrewOnboard,
        /// <summary>
        /// This equals 4.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex : int
    {
        /// <summary>
        /// ReqId is 0 and AllowSameDayForPlanning is 42. Keep IsUserIsCellManager spelled as
        /// declared, because callers refer to the member by this name.
        /// </summary>
        ReqId,
        ReqStatus,
        ReqStatusDesc,
        ReqStatusShortCode,
        ReqStatusColorCode,
        IsRecruitmentRequirementCritical,
        RankExpr,
        VesselExpr,
        CompanyExpr,
        VesType,
        BerthNationalities,
        SvlId,
        IsBerthExpired,
        VesId,
        ContractDays,
        ContractLengthUnits,
        BerthType,
        BerthTypeDescription,
        RankShortCode,
        RankId,
        RnkSequenceNumber,
        CcaIsOfficer,
        CrewId,
        CrewForeName,
        CrewSurname,
        CrewServiceId,
        SetStartDate,
        SetEndDate,
        RankCategoryId,
        DeptShortCode,
        DepartmentId,
        EdtDesignType,
        PptType,
        VcsMepower,
        MstDescription,
        VesTypeDesc,
        NatTypeId,
        Cmpcells,
        PlanningCells,
        HasAccessForDispute,
        IsUserIsCellManager,
        FleetIds,
        AllowSameDayForPlanning,
        /// <summary>
        /// This equals 43.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpCrewGetAppraisalPreviewBySetIdsResultFieldIndex : int
    {
        /// <summary>
        /// ReportedDate is 0 and IsImprovementRequired is 10.
        /// </summary>
        ReportedDate,
        AppId,
        CahId,
        SetId,
        VesId,
        VesName,
        StatusId,
        StatusDescription,
        PerformanceRating,
        PerformanceAvgScore,
        IsImprovementRequired,
        /// <summary>
        /// This equals 11.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultFieldIndex : int
    {
        /// <summary>
        /// ShortCode is 0, AnswerValue is 1 and Remarks is 2.
        /// </summary>
        ShortCode,
        AnswerValue,
        Remarks,
        /// <summary>
        /// This equals 3.
        /// </summary>
        AmountOfFields,
    }
    
    /// <summary>Field Index enum for the fetch of resultset field names from a Resulset returned by a Stored Proc.</summary>
    public enum ProcSsftpCrewGetCmsdetailResultFieldIndex : int
    {
        /// <summary>
        /// SrgId is 0 and SrgLastUpdatedOn is 11.
        /// </summary>
        SrgId,
        CrwPid,
        SrgNextRank,
        SrgCompetenceGroupName,
        SrgPending,
        SrgTotal,
        SrgCoverage,
        SrgDisapproved,
        SrgNotAttempted,
        SrgOutdated,
        SrgLastReplicatedOn,
        SrgLastUpdatedOn,
        /// <summary>
        /// This equals 12.
        /// </summary>
        AmountOfFields,
    }
}
