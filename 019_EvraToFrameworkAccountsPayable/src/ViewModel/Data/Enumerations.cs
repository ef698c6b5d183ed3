using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public static class Enumerations
    {
        /// <summary>
        /// Enumeration containing list of Additional Columns for AccountsPayableList
        /// </summary>
        public enum AccountsPayableListAdditionalColumnsEnum
        {
            /// <summary>
            /// Account
            /// </summary>
            [EnumValueData(Name = "Account", KeyValue = nameof(Account))]
            Account = 0,
            /// <summary>
            /// Entered By
            /// </summary>
            [EnumValueData(Name = "Entered By", KeyValue = nameof(EnteredBy))]
            EnteredBy = 1,
        }
        /// <summary>
        /// Enumeration containing overview landing page navigation options.
        /// </summary>
        public enum OverviewLandingPageEnum
        {
            /// <summary>
            /// Available for posting
            /// </summary>
            [EnumValueData(Name = "Available For Posting", KeyValue = nameof(AvailableForPosting))]
            AvailableForPosting = 0,
            /// <summary>
            /// Available for payment
            /// </summary>
            [EnumValueData(Name = "Available For Payment", KeyValue = nameof(SelectForPayment))]
            SelectForPayment = 1,
            /// <summary>
            /// Confirm payment
            /// </summary>
            [EnumValueData(Name = "Confirm Payment", KeyValue = nameof(ConfirmPayment))]
            ConfirmPayment = 2,
            /// <summary>
            /// Finalise payment
            /// </summary>
            [EnumValueData(Name = "Finalise Payment", KeyValue = nameof(FinalisePayment))]
            FinalisePayment = 3,


            /// <summary>
            /// Comparator total
            /// </summary>
            [EnumValueData(Name = "Comparator Total", KeyValue = nameof(ComparatorTotal))]
            ComparatorTotal = 4,
            /// <summary>
            /// Comparator disputed
            /// </summary>
            [EnumValueData(Name = "Comparator Disputed", KeyValue = nameof(ComparatorDisputed))]
            ComparatorDisputed = 5,
            /// <summary>
            /// Comparator awaiting approval
            /// </summary>
            [EnumValueData(Name = "Comparator Awaiting Approval", KeyValue = nameof(ComparatorAwaitingApproval))]
            ComparatorAwaitingApproval = 6,
            /// <summary>
            /// Cost Approval total
            /// </summary>
            [EnumValueData(Name = "Cost Approval Total", KeyValue = nameof(CostApprovalTotal))]
            CostApprovalTotal = 7,
            /// <summary>
            /// Cost Approval disputed
            /// </summary>
            [EnumValueData(Name = "Cost Approval Disputed", KeyValue = nameof(CostApprovalDisputed))]
            CostApprovalDisputed = 8,
            /// <summary>
            /// Outstanding
            /// </summary>
            [EnumValueData(Name = "Outstanding", KeyValue = nameof(Outstanding))]
            Outstanding = 9,
            /// <summary>
            /// Group
            /// </summary>
            [EnumValueData(Name = "Group", KeyValue = nameof(Group))]
            Group = 10,
            /// <summary>
            /// Pending
            /// </summary>
            [EnumValueData(Name = "Pending", KeyValue = nameof(Pending))]
            Pending = 11,
            /// <summary>
            /// Cost Approval awaiting approval
            /// </summary>
            [EnumValueData(Name = "Cost Approval Awaiting Approval", KeyValue = nameof(CostApprovalAwaitingApproval))]
            CostApprovalAwaitingApproval = 12,


            /// <summary>
            /// Matches based on Department code
            /// </summary>
            [EnumValueData(Name = "Accounts", KeyValue = nameof(Accounts))]
            Accounts = 13,

            /// <summary>
            /// Matches based on Department code
            /// </summary>
            [EnumValueData(Name = "Crew", KeyValue = nameof(Crew))]
            Crew = 14,

            /// <summary>
            /// Matches based on Department code
            /// </summary>
            [EnumValueData(Name = "Quality Assurance", KeyValue = nameof(QualityAssurance))]
            QualityAssurance = 15,

            /// <summary>
            /// Matches based on Department code
            /// </summary>
            [EnumValueData(Name = "Technical", KeyValue = nameof(Technical))]
            Technical = 16,

            /// <summary>
            /// Total number of committed invoices
            /// </summary>
            [EnumValueData(Name = "Commitment Total", KeyValue = nameof(CommitmentTotal))]
            CommitmentTotal = 17,
            /// <summary>
            /// Committments disputed.
            /// </summary>
            [EnumValueData(Name = "Commitment Disputed", KeyValue = nameof(CommitmentDisputed))]
            CommitmentDisputed = 18,
            /// <summary>
            /// Number of committed pending invoices
            /// </summary>
            [EnumValueData(Name = "Commitment Pending", KeyValue = nameof(CommitmentPending))]
            CommitmentPending = 19,
            /// <summary>
            /// Number of committed invoices only awaiting approval
            /// </summary>
            [EnumValueData(Name = "Commitment Awaiting Approval", KeyValue = nameof(CommitmentAwaitingApproval))]
            CommitmentAwaitingApproval = 20,
            /// <summary>
            /// Number of committed aged invoices based on the statement thresholds
            /// </summary>
            [EnumValueData(Name = "Commitment Aged Invoices", KeyValue = nameof(CommitmentAgedInvoices))]
            CommitmentAgedInvoices = 21,
            /// <summary>
            /// Number of committed aged draft invoice
            /// </summary>
            [EnumValueData(Name = "Commitment Draft Invoice", KeyValue = nameof(CommitmentDraft))]
            CommitmentDraft = 22,
            /// <summary>
            /// Total number of agent's advances.
            /// </summary>
            [EnumValueData(Name = "Agent Advances Total", KeyValue = nameof(AgentAdvancesTotal))]
            AgentAdvancesTotal = 23,
            /// <summary>
            /// Agent advances disputed.
            /// </summary>
            [EnumValueData(Name = "Agent Advances Disputed", KeyValue = nameof(AgentAdvancesDisputed))]
            AgentAdvancesDisputed = 24,
            /// <summary>
            /// Number of agent's advances pending
            /// </summary>
            [EnumValueData(Name = "Agent Advances Pending", KeyValue = nameof(AgentAdvancesPending))]
            AgentAdvancesPending = 25,
            /// <summary>
            /// Number of agent's advances only awaiting approval
            /// </summary>
            [EnumValueData(Name = "Agent Advances Awaiting", KeyValue = nameof(AgentAdvancesAwaiting))]
            AgentAdvancesAwaiting = 26,
            /// <summary>
            /// Total number of agent's invoices.
            /// </summary>
            [EnumValueData(Name = "Agent Invoices Total", KeyValue = nameof(AgentInvoicesTotal))]
            AgentInvoicesTotal = 27,
            /// <summary>
            /// Agent invoices disputed.
            /// </summary>
            [EnumValueData(Name = "Agent Invoices Disputed", KeyValue = nameof(AgentInvoicesDisputed))]
            AgentInvoicesDisputed = 28,
            /// <summary>
            /// Number of agent's invoices pending
            /// </summary>
            [EnumValueData(Name = "Agent Invoices Pending", KeyValue = nameof(AgentInvoicesPending))]
            AgentInvoicesPending = 29,
            /// <summary>
            /// Number of agent's invoices only awaiting approval
            /// </summary>
            [EnumValueData(Name = "Agent Invoices Awaiting", KeyValue = nameof(AgentInvoicesAwaiting))]
            AgentInvoicesAwaiting = 30,
            /// <summary>
            /// Number of discounted invoices
            /// </summary>
            [EnumValueData(Name = "Discounted Invoices", KeyValue = nameof(DiscountedInvoices))]
            DiscountedInvoices = 31,
            /// <summary>
            /// Number of Supplier invoices 'Awaiting approval'
            /// </summary>
            [EnumValueData(Name = "Awaiting approval", KeyValue = nameof(AwaitingApproval))]
            AwaitingApproval = 32,
            /// <summary>
            /// Matches based on proforma invoice where authorisation equal to Yes and approval still pending
            /// </summary>
            [EnumValueData(Name = "Proforma Auth Pending", KeyValue = nameof(ProformaAuthPending))]
            ProformaAuthPending = 33,
            /// <summary>
            /// Number of total Disputed invoices.
            /// </summary>
            [EnumValueData(Name = "Dispute Invoice", KeyValue = "6")]
            DisputeInvoice = 34,
        }

        /// <summary>
        /// Enumeration containing predefined Additional Columns in PF Accounts Payable List view.
        /// </summary>
        public enum PFAccountsPayableAdditionalColumnsEnum
        {
            /// <summary>
            /// Account
            /// </summary>
            [EnumValueData(Name = "Account", KeyValue = nameof(Account))]
            Account = 0,
            /// <summary>
            /// Entered By
            /// </summary>
            [EnumValueData(Name = "Entered By", KeyValue = nameof(EnteredBy))]
            EnteredBy = 1,
            /// <summary>
            /// ShipSure Voucher No
            /// </summary>
            [EnumValueData(Name = "ShipSure Voucher No", KeyValue = nameof(ShipSureVoucherNo))]
            ShipSureVoucherNo = 2,
            /// <summary>
            /// Supplier invoice number from field 'Supplier reference contact'
            /// </summary>
            [EnumValueData(Name = "Supplier Reference Number", KeyValue = nameof(SupplierReferenceNumber))]
            SupplierReferenceNumber = 3,
            /// <summary>
            /// Due Date
            /// </summary>
            [EnumValueData(Name = "Due Date", KeyValue = nameof(DueDate))]
            DueDate = 4,
            /// <summary>
            /// Functional Currency
            /// </summary>
            [EnumValueData(Name = "Functional Currency", KeyValue = nameof(FuncCur))]
            FuncCur = 5,
            /// <summary>
            /// Pay Note No
            /// </summary>
            [EnumValueData(Name = "Pay Note No", KeyValue = nameof(PayNoteNo))]
            PayNoteNo = 6,
            /// <summary>
            /// Pay Run No
            /// </summary>
            [EnumValueData(Name = "Pay Run No", KeyValue = nameof(PayRunNo))]
            PayRunNo = 7,
        }

        /// <summary>
        /// Available invoice comment actions.
        /// </summary>
        public enum InvoiceCommentFunctionality
        {
            /// <summary>
            /// Rollback Invoice
            /// </summary>
            [EnumValueData(Name = "Rollback Invoice", KeyValue = nameof(Rollback))]
            Rollback = 0,
            /// <summary>
            /// Set Payment On Hold
            /// </summary>
            [EnumValueData(Name = "Set Payment On Hold", KeyValue = "Pay On Hold")]
            PaymentOnHold = 1,
            /// <summary>
            /// Release Payment
            /// </summary>
            [EnumValueData(Name = "Release Payment", KeyValue = nameof(Release))]
            Release = 2,
            /// <summary>
            /// Select for payment
            /// </summary>
            [EnumValueData(Name = "Select for payment", KeyValue = "Select for payment")]
            SelectForPayment = 3,
            /// <summary>
            /// Confirm payment
            /// </summary>
            [EnumValueData(Name = "Confirm payment", KeyValue = "Confirm payment")]
            ConfirmPayment = 4,
            /// <summary>
            /// Finalise payment
            /// </summary>
            [EnumValueData(Name = "Finalise payment", KeyValue = "Finalise payment")]
            FinalisePayment = 5
        }

        /// <summary>
        /// Available period end process overview options.
        /// </summary>
        public enum PeriodEndProcessOverviewEnum
        {
            /// <summary>
            /// Controller no date set.
            /// </summary>
            [EnumValueData(Name = "No Date Set", KeyValue = nameof(ControllerNoDate))]
            ControllerNoDate = 0,
            /// <summary>
            /// Controller six months date set.
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = nameof(ControllerSixMonths))]
            ControllerSixMonths = 1,
            /// <summary>
            /// Controller three months date set.
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = nameof(ControllerThreeMonths))]
            ControllerThreeMonths = 2,
            /// <summary>
            /// Controller one month date set.
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue = "Controller1Month")]
            ControllerOneMonth = 3,
            /// <summary>
            /// Controller, whatever the date set.
            /// </summary>
            [EnumValueData(Name = "Controller", KeyValue = nameof(Controller))]
            Controller = 19,

            /// <summary>
            /// Roll and Clear twelve months date set.
            /// </summary>
            [EnumValueData(Name = "12 Months", KeyValue = nameof(RollAndClearTwelveMonths))]
            RollAndClearTwelveMonths = 4,
            /// <summary>
            /// Roll and Clear six months date set.
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = nameof(RollAndClearSixMonths))]
            RollAndClearSixMonths = 5,
            /// <summary>
            /// Roll and Clear three months date set.
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = nameof(RollAndClearThreeMonths))]
            RollAndClearThreeMonths = 6,
            /// <summary>
            /// Roll and Clear one months date set.
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue = nameof(RollAndClearOneMonth))]
            RollAndClearOneMonth = 7,

            /// <summary>
            /// Exchange revaluation no date set.
            /// </summary>
            [EnumValueData(Name = "No Date Set", KeyValue = nameof(ExchangeRevalNoDate))]
            ExchangeRevalNoDate = 8,
            /// <summary>
            /// Exchange revaluation six months date set.
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = nameof(ExchangeRevalSixMonths))]
            ExchangeRevalSixMonths = 9,
            /// <summary>
            /// Exchange revaluation three months date set.
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = nameof(ExchangeRevalThreeMonths))]
            ExchangeRevalThreeMonths = 10,
            /// <summary>
            /// Exchange revaluation one months date set.
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue = "ExchangeReval1Month")]
            ExchangeRevalOneMonth = 11,

            /// <summary>
            /// PO Accruals
            /// </summary>
            [EnumValueData(Name = "PO Accruals", KeyValue = nameof(POAccruals))]
            POAccruals = 12,
            /// <summary>
            /// Invoice Order Accruals
            /// </summary>
            [EnumValueData(Name = "Invoice Order Accruals", KeyValue = nameof(InvoiceOrderAccruals))]
            InvoiceOrderAccruals = 13,
            /// <summary>
            /// Other Accruals
            /// </summary>
            [EnumValueData(Name = "Other Accruals", KeyValue = nameof(OtherAccruals))]
            OtherAccruals = 14,

            /// <summary>
            /// Draft Budget
            /// </summary>
            [EnumValueData(Name = "Draft Budget", KeyValue = nameof(DraftBudget))]
            DraftBudget = 15,
            /// <summary>
            /// Missing Budget
            /// </summary>
            [EnumValueData(Name = "Missing Budget", KeyValue = nameof(MissingBudget))]
            MissingBudget = 16,

            /// <summary>
            /// Unrecorded Assets Invoice
            /// </summary>
            [EnumValueData(Name = "Unrecorded Assets Invoice", KeyValue = nameof(UnrecordedAssetsInvoice))]
            UnrecordedAssetsInvoice = 17,
            /// <summary>
            /// Unrecorded Assets Ledger
            /// </summary>
            [EnumValueData(Name = "Unrecorded Assets Ledger", KeyValue = nameof(UnrecordedAssetsLedger))]
            UnrecordedAssetsLedger = 18,
        }

        /// <summary>
        /// Debtor bank groups of electronic payments: a payee belongs to the group whose name its
        /// bank swift code starts with.
        /// </summary>
        public enum AccBankGroupSwiftCode
        {
            BBMEAEAD = 0,
            BEGODEHH = 1,
            BOFSGB = 2,
            BOPIPHMM = 3,
            CCFRFRPP = 4,
            CITIBRBR = 5,
            CITIDE = 6,
            CITIDK = 7,
            CITIGB = 8,
            CITIGR = 9,
            CITINO = 10,
            CITIRO = 11,
            CITISG = 12,
            CITITR = 13,
            CITIUS = 14,
            DABADKKK = 15,
            DNBANOKK = 16,
            HSBCINBB = 17,
            HSBCPHMM = 18,
            HSHNDEHH = 19,
            HYVEDEMM = 20,
            RBOSGB = 21,
            WBWCDEHH = 22,
        }
    }
}
