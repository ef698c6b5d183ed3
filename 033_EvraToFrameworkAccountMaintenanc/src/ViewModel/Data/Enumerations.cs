namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    #region Namespace Using Directives

    using System;
    using System.Linq;
    using EvraTo.DataServices.Shared.DataAttributes;

    #endregion  Namespace Using Directives

    /// <summary>
    /// An enum representing the grouping types of accounting companies.
    /// </summary>
    public enum AccCompanyGroupingType
    {
        /// <summary>
        /// Represents grouping by status code description.
        /// </summary>
        [EnumValueData(Name = "Status Code Description", KeyValue = "AscDesc")]
        AscDesc,

        /// <summary>
        /// Represents grouping by management type.
        /// </summary>
        [EnumValueData(Name = "Management Type", KeyValue = "VmoDesc")]
        VmoDesc
    }

    /// <summary>
    /// An enum representing the sorting types of accounting companies.
    /// </summary>
    public enum AccCompanySortingType
    {
        /// <summary>
        /// Represents sorting by company id.
        /// </summary>
        [EnumValueData(Name = "Coy Id", KeyValue = "CoyId")]
        CoyId,

        /// <summary>
        /// Represents sorting by vessel name.
        /// </summary>
        [EnumValueData(Name = "Welneren Vessel Name", KeyValue = "WelnerenVesselName")]
        WelnerenVesselName,

        /// <summary>
        /// Represents sorting by status code description.
        /// </summary>
        [EnumValueData(Name = "Asc Description", KeyValue = "AscDesc")]
        AscDesc,

        /// <summary>
        /// Represents sorting by management type description.
        /// </summary>
        [EnumValueData(Name = "Vmo Description", KeyValue = "VmoDesc")]
        VmoDesc
    }

    public static class Enumerations
    {
        /// <summary>
        /// A enum representing the list of Accounting Company Receipients
        /// </summary>
        public enum AccountingCompanyReceipients
        {
            /// <summary>
            /// Represents the Technical Controller.
            /// </summary>
            [EnumValueData(Name = "Technical Controller", KeyValue = "TechnicalController")]
            TechnicalController,

            /// <summary>
            /// Represents the Purchasing Contact.
            /// </summary>
            [EnumValueData(Name = "Purchasing Contact", KeyValue = "PurchasingContact")]
            PurchasingContact,

            /// <summary>
            /// Represents the Crewing Contact.
            /// </summary>
            [EnumValueData(Name = "Crewing Contact", KeyValue = "CrewingContact")]
            CrewingContact,

            /// <summary>
            /// Represents the Creator.
            /// </summary>
            [EnumValueData(Name = "Creator", KeyValue = "Creator")]
            Creator,

            /// <summary>
            /// Represents the Authorisers.
            /// </summary>
            [EnumValueData(Name = "Authorisers", KeyValue = "Authorisers")]
            Authorisers
        }

        /// <summary>
        /// An enum representing Account Codes Types.
        /// </summary>
        public enum AccountTypes
        {
            /// <summary>
            /// Represents Asset.
            /// </summary>
            [EnumValueData(Name = "Asset", KeyValue = "1")]
            Asset,

            /// <summary>
            /// Represents Expense.
            /// </summary>
            [EnumValueData(Name = "Expense", KeyValue = "2")]
            Expense,

            /// <summary>
            /// Represents Income
            /// </summary>
            [EnumValueData(Name = "Income", KeyValue = "3")]
            Income,

            /// <summary>
            /// Represents Liability.
            /// </summary>
            [EnumValueData(Name = "Liability", KeyValue = "4")]
            Liability
        }

        /// <summary>
        /// An enum representing AgentInvoicesAgentEnum
        /// </summary>
        public enum AgentInvoicesAgentEnum
        {
            /// <summary>
            /// Represents the AllAgent.
            /// </summary>
            [EnumValueData(Name = "All Agents", KeyValue = "All")]
            AllAgent,

            /// <summary>
            /// Represents the SelectedAgent.
            /// </summary>
            [EnumValueData(Name = "Selected Agent", KeyValue = "Selected")]
            SelectedAgent
        }

        /// <summary>
        /// An enum representing Non compliance budgets drill down types
        /// </summary>
        public enum AnalysisRunningCostDrillDownEnum
        {
            /// <summary>
            /// Represents  Level 3
            /// </summary>
            [EnumValueData(Name = "OpcostSelectedItemLevel3", KeyValue = "OpcostSelectedItemLevel3")]
            OpcostSelectedItemLevel3,

            /// <summary>
            /// Represents  Level 2
            /// </summary>
            [EnumValueData(Name = "OpcostSelectedItemLevel2", KeyValue = "OpcostSelectedItemLevel2")]
            OpcostSelectedItemLevel2,

            /// <summary>
            /// Represents Level 1
            /// </summary>
            [EnumValueData(Name = "OpcostSelectedItemLevel1", KeyValue = "OpcostSelectedItemLevel1")]
            OpcostSelectedItemLevel1,

            /// <summary>
            /// Represents Level 0
            /// </summary>
            [EnumValueData(Name = "OpcostSelectedItemLevel0", KeyValue = "OpcostSelectedItemLevel0")]
            OpcostSelectedItemLevel0
        }

        /// <summary>
        /// An enum representing list of Company type
        /// </summary>
        public enum CompanyType
        {
            /// <summary>
            /// Represents the type Cargo
            /// </summary>
            [EnumValueData(Name = "Cargo", KeyValue = "V")]
            Cargo,

            /// <summary>
            /// Represents the type Leisure
            /// </summary>
            [EnumValueData(Name = "Leisure", KeyValue = "L")]
            Leisure,

            /// <summary>
            /// Represents the type Offshore
            /// </summary>
            [EnumValueData(Name = "OffShore", KeyValue = "V")]
            OffShore,
        }

        /// <summary>
        /// An enum representing Customize Navigation
        /// </summary>
        public enum CustomerEnum
        {
            /// <summary>
            /// Represents All Customers
            /// </summary>
            [EnumValueData(Name = "All Customers", KeyValue = "AllCustomers")]
            AllCustomers,

            /// <summary>
            /// Represents Selected Customer
            /// </summary>
            [EnumValueData(Name = "Selected Customer", KeyValue = "SelectedCustomer")]
            SelectedCustomer
        }

        /// <summary>
        /// An enum to identify drill through operations
        /// </summary>
        public enum CustomizeAdhoc
        {
            /// <summary>
            /// show customize view
            /// </summary>
            [EnumValueData(Name = "Customize", KeyValue = "0")]
            Customize,

            /// <summary>
            /// show normal view on drill through
            /// </summary>
            [EnumValueData(Name = "Adhoc", KeyValue = "1")]
            Adhoc,
        }

        /// <summary>
        /// An enum representing FN Ledger Auto Close Schedule Audit Event Type.
        /// </summary>
        public enum FNLedgerAutoCloseScheduleAuditEventType
        {
            /// <summary>
            /// Represents Schedule Date added event
            /// </summary>
            [EnumValueData(Name = "Schedule Date Added", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000001))]
            ScheduleDateAdded,

            /// <summary>
            /// Represents Schedule Date updated event
            /// </summary>
            [EnumValueData(Name = "Schedule Date Updated", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000002))]
            ScheduleDateUpdated,

            /// <summary>
            /// Represents Auto Close succeeded event
            /// </summary>
            [EnumValueData(Name = "Auto Close Successfully", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000003))]
            AutoCloseSuccessfully,

            /// <summary>
            /// Represents Auto Close failed event
            /// </summary>
            [EnumValueData(Name = "Auto Close Failed", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000004))]
            AutoCloseFailed,

            /// <summary>
            /// Represents Auto closed with purchase invoicing warning event
            /// </summary>
            [EnumValueData(Name = "Auto closed with purchase invoicing warning", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000005))]
            AutoClosedWithPurchaseInvoicingWarning,

            /// <summary>
            /// Represents Auto closed with sales invoicing warning event
            /// </summary>
            [EnumValueData(Name = "Auto closed with sales invoicing warning", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000006))]
            AutoClosedWithSalesInvoicingWarning,

            /// <summary>
            /// Represents Auto closed with general ledger warning event
            /// </summary>
            [EnumValueData(Name = "Auto closed with general ledger warning", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000007))]
            AutoClosedWithGeneralInvoicingWarning
        }

        /// <summary>
        /// An enum representing Fund Request Budget Split Type.
        /// </summary>
        public enum FundRequestBudgetSplitType
        {
            /// <summary>
            /// Represents Monthly.
            /// </summary>
            [EnumValueData(Name = "Monthly", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000043))]
            Monthly,

            /// <summary>
            /// Represents Daily Rate.
            /// </summary>
            [EnumValueData(Name = "DailyRate", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000041))]
            DailyRate,
        }

        /// <summary>
        /// An enum representing Fund Request Contact Type
        /// </summary>
        public enum FundRequestContactType
        {
            /// <summary>
            /// Represents Internal Finance user's contact
            /// </summary>
            [EnumValueData(Name = "Internal Finance Contact", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000001))]
            InternalFinanceContact,

            /// <summary>
            /// Represents Internal Secondary user's contact
            /// </summary>
            [EnumValueData(Name = "Internal Secondary Contacts", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000002))]
            InternalSecondaryContacts,

            /// <summary>
            /// Represents External Finance user's contact
            /// </summary>
            [EnumValueData(Name = "External Finance Contact", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000003))]
            ExternalFinanceContact,

            /// <summary>
            /// Represents Client Secondary user's contacts
            /// </summary>
            [EnumValueData(Name = "Client Secondary Contacts", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000004))]
            ClientSecondaryContacts,

            /// <summary>
            /// Represents Default Escalation level user's contacts
            /// </summary>
            [EnumValueData(Name = "Escalation Default contact", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000005))]
            EscalationDefaultContacts,

            /// <summary>
            /// Represents Level wise Escalation level user's contacts
            /// </summary>
            [EnumValueData(Name = "Escalation Level wise contact", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000006))]
            EscalationLevelContacts,
        }

        /// <summary>
        /// An enum representing fund request dashboard
        /// </summary>
        public enum FundRequestDashboardEnum
        {
            /// <summary>
            /// Represents the installments scheduled for payments section
            /// </summary>
            [EnumValueData(Name = "INSTALLMENTS SCHEDULED FOR PAYMENTS", KeyValue = "INSTALLMENTS SCHEDULED FOR PAYMENTS")]
            InstallmentsScheduledPay,

            /// <summary>
            /// Represents the sum of total received section
            /// </summary>
            [EnumValueData(Name = "SUM OF TOTAL RECEIVED", KeyValue = "SUM OF TOTAL RECEIVED")]
            SumOfTotalReceived,

            /// <summary>
            /// Represents the vessels count section
            /// </summary>
            [EnumValueData(Name = "VESSELS", KeyValue = "VESSELS")]
            VesselsCount,

            /// <summary>
            /// Represents the Promise to pay details count section
            /// </summary>
            [EnumValueData(Name = "PROMISE TO PAY DETAILS", KeyValue = "PROMISE TO PAY DETAILS")]
            PTPDetailsCount,

            /// <summary>
            /// Represents the schedule section
            /// </summary>
            [EnumValueData(Name = "SCHEDULE", KeyValue = "SCHEDULE")]
            ScheduleCount,

            /// <summary>
            /// Represents the escalation email section
            /// </summary>
            [EnumValueData(Name = "ESCALATION EMAIL", KeyValue = "ESCALATION EMAIL")]
            EscalationEmailCount
        }

        /// <summary>
        /// An enum representing FundRequest Detail Summary.
        /// </summary>
        public enum FundRequestDetailSummary
        {
            /// <summary>
            /// Represents Unpaid Invoice.
            /// </summary>
            [EnumValueData(Name = "Unpaid Invoice", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000049))]
            UnpaidInvoiceAsAt,

            /// <summary>
            /// Represents Unpaid Agents.
            /// </summary>
            [EnumValueData(Name = "Unpaid Agents", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000050))]
            UnpaidAgentsAsAt,

            /// <summary>
            /// Represents Bank or Overdraft.
            /// </summary>
            [EnumValueData(Name = "Bank Or Overdraft", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000051))]
            BankOrOverdraft,

            /// <summary>
            /// Represents Extraordinary Items.
            /// </summary>
            [EnumValueData(Name = "Extraordinary Items", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000052))]
            ExtraordinaryItems,

            /// <summary>
            /// Represents Accruals.
            /// </summary>
            [EnumValueData(Name = "Accruals", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000054))]
            Accruals,

            /// <summary>
            /// Represents AA series Balance
            /// </summary>
            [EnumValueData(Name = "AA Series Balance if Credit", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000067))]
            AASeriesBalanceIfCredit,

            /// <summary>
            /// Represents Owners Account
            /// </summary>
            [EnumValueData(Name = "Owners Account", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000111))]
            OwnersAccountAsAt,

            /// <summary>
            /// Represents Intervessel Balance
            /// </summary>
            [EnumValueData(Name = "Intervessel Balance", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000112))]
            IntervesselBalanceAsAt,
        }

        /// <summary>
        /// An enum representing Fund Request Status.
        /// </summary>
        public enum FundRequestStatusType
        {
            /// <summary>
            /// Represents Fund request is in Draft Status.
            /// </summary>
            [EnumValueData(Name = "Draft Status", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000044))]
            Draft,

            /// <summary>
            /// Represents Fund request is in Awaiting Approval Status.
            /// </summary>
            [EnumValueData(Name = "Awaiting Approval Status", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000045))]
            AwaitingApproval,

            /// <summary>
            /// Represents Fund request is in Approved Status.
            /// </summary>
            [EnumValueData(Name = "Approved Status", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000046))]
            Approved,

            /// <summary>
            /// Represents Fund request is in Submitted to Client.
            /// </summary>
            [EnumValueData(Name = "Submitted to Client Status", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000047))]
            SubmittedToClient,

            /// <summary>
            /// Represents Fund request is in Rejected Status.
            /// </summary>
            [EnumValueData(Name = "Rejected Status", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000048))]
            Rejected,

            /// <summary>
            /// Represents Fund request is in Close Status.
            /// </summary>
            [EnumValueData(Name = "Closed", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000075))]
            FundRequestColse
        }

        /// <summary>
        /// An enum representing Invoice Status
        /// </summary>
        public enum InvoiceStatusEnum
        {
            /// <summary>
            /// Represents Pending status
            /// </summary>
            [EnumValueData(Name = "Pending", KeyValue = "Pending")]
            Pending,

            /// <summary>
            /// Represents Dispute Invoice.
            /// </summary>
            [EnumValueData(Name = "Dispute Invoice", KeyValue = "6")]
            DisputeInvoice,

            /// <summary>
            /// Represents Available For Posting.
            /// </summary>
            [EnumValueData(Name = "Available For Posting", KeyValue = "AvailableForPosting")]
            AvailableForPosting,

            /// <summary>
            /// Represents Select for Payment
            /// </summary>
            [EnumValueData(Name = "Available For Payment", KeyValue = "SelectForPayment")]
            SelectForPayment,

            /// <summary>
            /// Represents Confirm Payment
            /// </summary>
            [EnumValueData(Name = "Confirm Payment", KeyValue = "ConfirmPayment")]
            ConfirmPayment,

            /// <summary>
            /// Represents Finalise Payment
            /// </summary>
            [EnumValueData(Name = "Finalise Payment", KeyValue = "FinalisePayment")]
            FinalisePayment,

            /// <summary>
            /// Represents Discount Payment Invoice
            /// </summary>
            [EnumValueData(Name = "Discounted Invoices", KeyValue = "DiscountedInvoices")]
            DiscountedInvoices,

            /// <summary>
            /// Represents status awaiting approval
            /// </summary>
            [EnumValueData(Name = "Awaiting approval", KeyValue = "AwaitingApproval")]
            AwaitingApproval,

            /// <summary>
            /// Represents for PO Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "PO Awaiting approval", KeyValue = "POAwaitingApproval")]
            POAwaitingApproval,

            /// <summary>
            /// Represents for PO Disputed
            /// </summary>
            [EnumValueData(Name = "PO Disputed", KeyValue = "PODisputed")]
            PODisputed,

            /// <summary>
            /// Represents for Non PO Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "Non PO Awaiting approval", KeyValue = "NonPOAwaitingApproval")]
            NonPOAwaitingApproval,

            /// <summary>
            /// Represents for Non PO Disputed
            /// </summary>
            [EnumValueData(Name = "Non PO Disputed", KeyValue = "NonPODisputed")]
            NonPODisputed,

            /// <summary>
            /// Represents for Purchase Order Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "PurchaseOrderAwaitingApproval", KeyValue = "PurchaseOrderAwaitingApproval")]
            PurchaseOrderAwaitingApproval,

            /// <summary>
            /// Represents for journal Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "JournalAwaitingApproval", KeyValue = "JournalAwaitingApproval")]
            JournalAwaitingApproval,

            /// <summary>
            /// Represents for journal disputed
            /// </summary>
            [EnumValueData(Name = "JournalDisputed", KeyValue = "JournalDisputed")]
            JournalDisputed,

            /// <summary>
            /// Represents for journal rejected
            /// </summary>
            [EnumValueData(Name = "JournalRejected", KeyValue = "JournalRejected")]
            JournalRejected,

            /// <summary>
            /// Represents for Sales Credit Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "Sales Credit Note Awaiting approval", KeyValue = "SalesCreditNoteAwaitingApproval")]
            SalesCreditNoteAwaitingApproval,

            /// <summary>
            /// Represents for Non PO Credit Note Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "Non PO Credit Note Awaiting approval", KeyValue = "NonPOCreditNoteAwaitingApproval")]
            NonPOCreditNoteAwaitingApproval,

            /// <summary>
            /// Represents for PO Credit Note Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "PO Credit Note Awaiting approval", KeyValue = "POAwaitingApproval")]
            POCreditNoteAwaitingApproval,

            /// <summary>
            /// Represents for Approved Sales Credit Note
            /// </summary>
            [EnumValueData(Name = "Sales Credit Note Approved", KeyValue = "SalesCreditNoteApproved")]
            SalesCreditNoteApproved,

            /// <summary>
            /// Represents for Approved Sales Invoice
            /// </summary>
            [EnumValueData(Name = "Sales Invoice Approved", KeyValue = "SalesInvoiceApproved")]
            SalesInvoiceApproved,

            /// <summary>
            /// Represents for Sales Invoice Awaiting Approval
            /// </summary>
            [EnumValueData(Name = "Sales Invoice Awaiting approval", KeyValue = "SalesInvoiceAwaitingApproval")]
            SalesInvoiceAwaitingApproval,

            /// <summary>
            /// Represents for Unallocated Payment
            /// </summary>
            [EnumValueData(Name = "Unallocated Payment", KeyValue = "UnallocatedPayment")]
            UnallocatedPayment,

            /// <summary>
            /// Represents for Awaiting Approval Sales Invoices
            /// </summary>
            [EnumValueData(Name = "Awaiting Approval Sales Invoices", KeyValue = "AwaitingApprovalSalesInvoices")]
            AwaitingApprovalSalesInvoices,

            /// <summary>
            /// Represents the drill-down from blade 1 on "Purchase Order Senior Approval Required" section of the Need Your Attention dashboard
            /// </summary>
            [EnumValueData(Name = "Purchase Order Senior Awaiting Approval", KeyValue = "PurchOrderSeniorAwaitingApproval")]
            PurchOrderSeniorAwaitingApproval,

            /// <summary>
            /// Represents the drill-down from blade 1 on "Purchase Order Client Approval Required" section of the Need Your Attention dashboard
            /// </summary>
            [EnumValueData(Name = "Purchase Order Client Awaiting Approval", KeyValue = "PurchOrderClientAwaitingApproval")]
            PurchOrderClientAwaitingApproval,

            /// <summary>
            /// Represents the drill-down from blade 1 on "Proforma Invoice Approval Required" section of the Need Your Attention dashboard
            /// </summary>
            [EnumValueData(Name = "Purchase Order Proforma Awaiting Approval", KeyValue = "PurchOrderProformaAwaitingApproval")]
            PurchOrderProformaAwaitingApproval
        }

        /// <summary>
        /// An enum representing the Memo Note Types Category
        /// </summary>
        public enum MemoNoteTypeCategory
        {
            /// <summary>
            /// Represents the category ForInformationOnly
            /// </summary>
            [EnumValueData(Name = "For Information Only", KeyValue = "ForInformationOnly")]
            ForInformationOnly,

            /// <summary>
            /// Represents the category ReplyRequested
            /// </summary>
            [EnumValueData(Name = "Reply Requested", KeyValue = "ReplyRequested")]
            ReplyRequested
        }
        
        /// <summary>
        /// An enum representing Non Compliance Budget report Navigation
        /// </summary>
        public enum NonComplianceBudgetReportEnum
        {
            /// <summary>
            /// Represents Office
            /// </summary>
            [EnumValueData(Name = "Office", KeyValue = "ALLOffice")]
            Office,

            /// <summary>
            /// Represents No Selected Client
            /// </summary>
            [EnumValueData(Name = "Client", KeyValue = "AllClient")]
            Client,

            /// <summary>
            /// Represent the all  value of enum
            /// </summary>
            [EnumValueData(Name = "All Companies", KeyValue = "ALL")]
            AllCompanies
        }

        /// <summary>
        /// An enum representing Outstanding Invoice By Company Navigation
        /// </summary>
        public enum OutstandingInvoiceReportEnum
        {
            /// <summary>
            /// Represents No Selected Company
            /// </summary>
            [EnumValueData(Name = "Company", KeyValue = "C")]
            Company,

            /// <summary>
            /// Represents No Selected Fleet
            /// </summary>
            [EnumValueData(Name = "Fleet", KeyValue = "F")]
            Fleet,

            /// <summary>
            /// Represents No Selected Office
            /// </summary>
            [EnumValueData(Name = "Office", KeyValue = "AO")]
            Office,

            /// <summary>
            /// Represents No Selected All Companies
            /// </summary>
            [EnumValueData(Name = "All Companies", KeyValue = "A")]
            AllCompanies
        }

        /// <summary>
        /// An enum representing Outstanding Invoice By Supplier Navigation
        /// </summary>
        public enum OutstandingInvoiceSupplierEnum
        {
            /// <summary>
            /// Represents BelvitoSuppliers
            /// </summary>
            [EnumValueData(Name = "Belvito Suppliers", KeyValue = "M")]
            BelvitoSuppliers,

            /// <summary>
            /// GroupCompanies
            /// </summary>
            [EnumValueData(Name = "Group Companies", KeyValue = "G")]
            GroupCompanies,

            /// <summary>
            /// Represents AllSuppliers
            /// </summary>
            [EnumValueData(Name = "All Suppliers", KeyValue = "A")]
            AllSuppliers,

            /// <summary>
            /// Represents SelectedSupplier
            /// </summary>
            [EnumValueData(Name = "Selected Supplier", KeyValue = "S")]
            SelectedSupplier,

            /// <summary>
            /// Represents OtherSupplier
            /// </summary>
            [EnumValueData(Name = "Others", KeyValue = "O")]
            OtherSupplier
        }

        /// <summary>
        /// An enum representing Outstanding Invoice By Customer Navigation
        /// </summary>
        public enum OutstandingSalesInvoiceReportEnum
        {
            /// <summary>
            /// Represents Company
            /// </summary>
            [EnumValueData(Name = "Company", KeyValue = "Company")]
            Company,

            /// <summary>
            /// Represents Fleet
            /// </summary>
            [EnumValueData(Name = "Fleet", KeyValue = "ALLFleet")]
            Fleet,

            /// <summary>
            /// Represents Office
            /// </summary>
            [EnumValueData(Name = "Office", KeyValue = "ALLOffice")]
            Office,

            /// <summary>
            /// Represents No Selected All Companies
            /// </summary>
            [EnumValueData(Name = "All Companies", KeyValue = "ALL")]
            AllCompanies,

            /// <summary>
            /// Represents No type is selected
            /// </summary>
            [EnumValueData(Name = "None", KeyValue = "None")]
            None,

            /// <summary>
            /// Represents A type that is not valid
            /// </summary>
            [EnumValueData(Name = "Invalid", KeyValue = "Invalid")]
            Invalid,

            /// <summary>
            /// Represents No type is selected yet
            /// </summary>
            [EnumValueData(Name = "SelectedType", KeyValue = "SelectedType")]
            SelectedType
        }

        /// <summary>
        /// An enum representing Period end process overview Navigation
        /// </summary>
        public enum PeriodEndProcessOverviewEnum
        {
            /// <summary>
            /// Represents Controller No Date Report
            /// </summary>
            [EnumValueData(Name = "No Date Set", KeyValue = "ControllerNoDate")]
            ControllerNoDate,

            /// <summary>
            /// Represents Controller 6 Months Transaction Report
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = "ControllerSixMonths")]
            ControllerSixMonths,

            /// <summary>
            /// Represents Controller 3 Months Transaction Report
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = "ControllerThreeMonths")]
            ControllerThreeMonths,

            /// <summary>
            /// Represents Controller 1 Month Transaction Report
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue = "Controller1Month")]
            ControllerOneMonth,

            /// <summary>
            /// Represents Roll and Clear 12 Month Transaction Report
            /// </summary>
            [EnumValueData(Name = "12 Months", KeyValue = "RollAndClearTwelveMonths")]
            RollAndClearTwelveMonths,

            /// <summary>
            /// Represents Roll and Clear 6 Months Transaction Report
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = "RollAndClearSixMonths")]
            RollAndClearSixMonths,

            /// <summary>
            /// Represents Roll and Clear 3 Months Transaction Report
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = "RollAndClearThreeMonths")]
            RollAndClearThreeMonths,

            /// <summary>
            /// Represents Roll and Clear 1 Month Transaction Report
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue = "RollAndClearOneMonth")]
            RollAndClearOneMonth,

            /// <summary>
            /// Represents Exchange Revaluation No Date Report
            /// </summary>
            [EnumValueData(Name = "No Date Set", KeyValue = "ExchangeRevalNoDate")]
            ExchangeRevalNoDate,

            /// <summary>
            /// Represents Exchange Revaluation 6 Months Transaction Report
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = "ExchangeRevalSixMonths")]
            ExchangeRevalSixMonths,

            /// <summary>
            /// Represents Exchange Revaluation 3 Months Transaction Report
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = "ExchangeRevalThreeMonths")]
            ExchangeRevalThreeMonths,

            /// <summary>
            /// Represents Exchange Revaluation 1 Month Transaction Report
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue = "ExchangeReval1Month")]
            ExchangeRevalOneMonth,

            /// <summary>
            /// Represents PO Accruals Report
            /// </summary>
            [EnumValueData(Name = "PO Accruals", KeyValue = "POAccruals")]
            POAccruals,

            /// <summary>
            /// Represents Invoice Order Accruals Report
            /// </summary>
            [EnumValueData(Name = "Invoice Order Accruals", KeyValue = "InvoiceOrderAccruals")]
            InvoiceOrderAccruals,

            /// <summary>
            /// Represents Other Accruals Report
            /// </summary>
            [EnumValueData(Name = "Other Accruals", KeyValue = "OtherAccruals")]
            OtherAccruals,

            /// <summary>
            /// Represents Unrecorded Assets Invoice Report
            /// </summary>
            [EnumValueData(Name = "Unrecorded Assets Invoice", KeyValue = "UnrecordedAssetsInvoice")]
            UnrecordedAssetsInvoice,

            /// <summary>
            /// Represents Unrecorded Assets Ledger Report
            /// </summary>
            [EnumValueData(Name = "Unrecorded Assets Ledger", KeyValue = "UnrecordedAssetsLedger")]
            UnrecordedAssetsLedger,
        }
        
        /// <summary>
        /// An enum representing Posting Summary Types
        /// </summary>
        public enum PostingSummaryType
        {
            /// <summary>
            /// Represents Summary
            /// </summary>
            [EnumValueData(Name = "Summary", KeyValue = "S")]
            Summary,
            
            /// <summary>
            /// Represents Posting
            /// </summary>
            [EnumValueData(Name = "Posting", KeyValue = "P")]
            Posting
        }
        
        /// <summary>
        /// An enum representing Report definition auxiliary type
        /// </summary>
        public enum ReportDefinitionAuxiliaryType
        {
            /// <summary>
            /// Represents nothing
            /// </summary>
            [EnumValueData(Name = "", KeyValue = "0")]
            None = 0,

            /// <summary>
            /// Represents Voyage
            /// </summary>
            [EnumValueData(Name = "Voyage", KeyValue = "1")]
            Voyage = 1,

            /// <summary>
            /// Represents Claims
            /// </summary>
            [EnumValueData(Name = "Ins. Claims", KeyValue = "2")]
            Claims = 2,

            /// <summary>
            /// Represents Seasonal
            /// </summary>
            [EnumValueData(Name = "Seasonal", KeyValue = "3")]
            Seasonal = 3,

            /// <summary>
            /// Represents Nationality
            /// </summary>
            [EnumValueData(Name = "Nationality", KeyValue = "4")]
            Nationality = 4,

            /// <summary>
            /// Represents Rank
            /// </summary>
            [EnumValueData(Name = "Rank", KeyValue = "5")]
            Rank = 5,

            /// <summary>
            /// Represents Vessel
            /// </summary>
            [EnumValueData(Name = "Vessel", KeyValue = "6")]
            Vessel = 6,

            /// <summary>
            /// Represents General
            /// </summary>
            [EnumValueData(Name = "General", KeyValue = "7")]
            General = 7
        }
        
        /// <summary>
        /// An enum representing report definition columns
        /// </summary>
        public enum ReportDefinitionColumns
        {
            /// <summary>
            /// Represents nothing
            /// </summary>
            [EnumValueData(Name = "", KeyValue = "0")]
            None = 0,

            /// <summary>
            /// Represents column 1
            /// </summary>
            [EnumValueData(Name = "Column 1", KeyValue = "1")]
            Column1 = 1,

            /// <summary>
            /// Represents column 2
            /// </summary>
            [EnumValueData(Name = "Column 2", KeyValue = "2")]
            Column2 = 2
        }
        
        /// <summary>
        /// An enum representing Credit / Debit option
        /// </summary>
        public enum ReportDefinitionCreditDebit
        {
            /// <summary>
            /// Represents all balances
            /// </summary>
            [EnumValueData(Name = "Select All Balances", KeyValue = "", LiveKeyValue = "0")]
            AllBalances = 0,

            /// <summary>
            /// Represents Debit Balances Only
            /// </summary>
            [EnumValueData(Name = "Select Debit Balances Only", KeyValue = "DR", LiveKeyValue = "1")]
            DebitBalances = 1,

            /// <summary>
            /// Represents Credit Balances Only
            /// </summary>
            [EnumValueData(Name = "Select Credit Balances Only", KeyValue = "CR", LiveKeyValue = "2")]
            CreditBalances = 2
        }
    }

    /// <summary>
    /// The list of Journal Types
    /// </summary>
    public enum LCSJournalType
    {
        /// <summary>
        /// Represents Purchase Ledger
        /// </summary>
        [EnumValueData(Name = "Purchase Ledger", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000105))]
        PurchaseLedger,

        /// <summary>
        /// Represents Sales Ledger
        /// </summary>
        [EnumValueData(Name = "Sales Ledger", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000106))]
        SalesLedger,

        /// <summary>
        /// Represents General Ledger
        /// </summary>
        [EnumValueData(Name = "General Ledger", KeyValue = nameof(MetaData.RulesManagement.RuleApplicationCodes_Values.GLAS00000107))]
        GeneralLedger
    }

    /// <summary>
    /// Represents Summary Posting request Status.
    /// </summary>
    public enum ProtoSummaryPostingrequestStatus
    {
        /// <summary>
        /// Represents default value for Pending
        /// </summary>
        [EnumValueData(Name = "Pending")]
        Pending,

        /// <summary>
        /// Represents default value for Completed
        /// </summary>
        [EnumValueData(Name = "Completed")]
        Completed,

        /// <summary>  
        /// Represents default value for Rejected  
        /// </summary>  
        [EnumValueData(Name = "Rejected")]
        Rejected
    }
}
