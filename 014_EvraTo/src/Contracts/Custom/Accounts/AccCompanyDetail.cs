using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Accounting company record that joins the accounting-company fields, the linked Company
    /// record and its financial years.
    /// </summary>
    public class AccCompanyDetail
    {
        // AccountingCompany table fields
        public string CoyCmpName { get; set; }
        public string AbsId { get; set; }
        public DateTime? CoyDateDeactivated { get; set; }
        public string CoyLocalCurr { get; set; }
        public string CoyCurr { get; set; }
        public AccountingCompanyType CoyCoyType { get; set; }
        public DateTime? CoyFinYearStart { get; set; }
        public DateTime? CoyFinYearEnd { get; set; }
        public DateTime? CoyMgmtStart { get; set; }
        public DateTime? CoyMgmtEnd { get; set; }
        public string ChhId { get; set; }
        public string ClhId { get; set; }
        public short? CoyFinYearPeriod { get; set; }
        public string CoyBankAccount { get; set; }
        public string CoyLogoFileName { get; set; }
        /// <summary>
        /// Stored as a byte flag, like the other byte Coy fields, and not as a bool.
        /// </summary>
        public byte CoyInactive { get; set; }
        public bool CoyAltInvAddress { get; set; }
        public string CoyInvaddr1 { get; set; }
        public string CoyInvaddr2 { get; set; }
        public string CoyInvaddr3 { get; set; }
        public string CoyInvaddr4 { get; set; }
        public string CoyInvaddr5 { get; set; }
        public string CoyInvaddr6 { get; set; }
        public byte CoyMultiVessel { get; set; }
        public string CoyContractCompany { get; set; }
        public string CoyReportingOrAlternativeCode { get; set; }
        public string CoyHomeServer { get; set; }
        public string CoyId { get; set; }
        public byte CoyClient { get; set; }
        public byte CoyVoyage { get; set; }
        public byte CoyPledger { get; set; }
        public byte CoySledger { get; set; }
        public DateTime CoyUpdatedOn { get; set; }
        public string CoyUpdatedBy { get; set; }
        public byte CoyFreightAccount { get; set; }
        public byte CoySecured { get; set; }
        /// <summary>
        /// These observable collections have matching RemovedEntitiesTracker lists, which keep the
        /// removed items so their deletion can be handled separately.
        /// </summary>
        public SpecialisedObservableCollection<AccountVesselManagementDetail> VesselManagementDetail { get; set; }
        /// <summary>
        /// Items removed from VesselManagementDetail are kept here. Clearing this list before
        /// saving loses those removals.
        /// </summary>
        public List<AccountVesselManagementDetail> WelnerenRemovedEntitiesTracker { get; set; }
        public ClientChartHeaderDetail ClientChartHeader { get; set; }
        public ChartHeaderDetail ChartHeader { get; set; }
        public SpecialisedObservableCollection<AccountVessaccompDetails> Vessaccomps { get; set; }
        /// <summary>
        /// Items removed from Vessaccomps are kept here, in the same way as
        /// WelnerenRemovedEntitiesTracker.
        /// </summary>
        public List<AccountVessaccompDetails> VccRemovedEntitiesTracker { get; set; }

        // Company table fields
        public AccountCompanyDetail Company { get; set; }
        // Accounting financial year
        public List<AccountingFinancialYearDetail> AccountingFinancialYears { get; set; }

        /// <summary>
        /// Starts as true in the constructor. A caller loading an existing record has to set it to
        /// false.
        /// </summary>
        public bool IsNew { get; set; }
        public string AscId { get; set; }
        public string CoyName { get; set; }
        public string CoyOwnerId { get; set; }
        public byte? CoyEntityApvalid { get; set; }
        public bool? CoyReqApproval { get; set; }
        public string CoyClientGrp1 { get; set; }
        public string CoyClientGrp2 { get; set; }
        public int? CoySplitFreight { get; set; }
        public byte? CoyPoreceivedOnly { get; set; }
        public float? CoyClientRate { get; set; }
        public bool? CoyClientRates { get; set; }
        public string CoyClientCurr { get; set; }
        public bool? CoyEnableExcel { get; set; }
        public bool? CoyReqApprovalBankVoucher { get; set; }
        public byte? CoyGrpIntCmpStlmntPart { get; set; }
        public bool? CoyDocForVoucherSubmitRequired { get; set; }
        public bool? TravelType { get; set; }
        public bool? CoyPostFixtureDataLoy { get; set; }
        public bool? CoyApsupplierGroup { get; set; }
        public bool? CoyPrchLineInv { get; set; }
        public bool? CoySalesInvServicePeriodDates { get; set; }
        public bool? CoyExcludeFromAutoScheduleClose { get; set; }
        public List<AccCompanyExtraInfoDetail> ACCCompanyExtraInfos { get; set; }
        public string CoyFinYearPeriodUnit { get; set; }
        public string CoySourceId { get; set; }
        public string CoyOfficeSubGroup { get; set; }
        public bool? CoyConsolidateDetItems { get; set; }
        public DateTime? CoyGeneralLedgerCutoffDate { get; set; }
        public DateTime? CoySalesLedgerCutoffDate { get; set; }
        public DateTime? CoyPurchaseLedgerCutoffDate { get; set; }
        public AccountingCompanyStatusCodeDetail AccountingCompanyStatusCode { get; set; }
        public bool? CoyExcludeVesNameInPaymentXml { get; set; }

        /// <summary>
        /// Creates every collection except Company, so callers can add items without null checks.
        /// ClientChartHeader, ChartHeader and AccountingCompanyStatusCode start as null.
        /// </summary>
        public AccCompanyDetail()
        {
            IsNew = true;
            VesselManagementDetail = new SpecialisedObservableCollection<AccountVesselManagementDetail>();
            AccountingFinancialYears = new List<AccountingFinancialYearDetail>();
            Vessaccomps = new SpecialisedObservableCollection<AccountVessaccompDetails>();
            ACCCompanyExtraInfos = new List<AccCompanyExtraInfoDetail>();
            WelnerenRemovedEntitiesTracker = new List<AccountVesselManagementDetail>();
            VccRemovedEntitiesTracker = new List<AccountVessaccompDetails>();
        }
    }

    /// <summary>
    /// Further per-company settings, listed in ACCCompanyExtraInfos.
    /// </summary>
    public class AccCompanyExtraInfoDetail
    {
        public bool? CoyPayrollSubmissionStatus5 { get; set; }
        public bool? CoyExcludeFromDashboardsReports { get; set; }
        public string AcePaymentFileSuffix { get; set; }
        public string AceId { get; set; }
        public bool? CoyIncludeMonthlyDistrReport { get; set; }
        public bool? CoyIncludeMonthlyDistrPurchasing { get; set; }
        public bool? CoyAllowCustomCurrencyRates { get; set; }
    }
}
