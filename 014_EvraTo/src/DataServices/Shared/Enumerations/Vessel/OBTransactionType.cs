/*
 * Defines the transaction types as an enum of 120 members, numbered 0 to 119 in declaration order,
 * each tagged with an EnumValueData attribute giving a Name and a KeyValue. The first 46 members,
 * CashReturnedFromWelfare through CommunicationsAccountBalanceCarriedForward, use GLAS lookup
 * codes as keys. The remaining 74 use the member name as the key. Every KeyValue is distinct
 * within this enum, but Names are not. The integer values, the key numbers and the Names follow
 * three separate orderings, and a member's integer says nothing about its key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Transaction Type.
    /// Key,Value pair of key as lookup code and value as the description of each transaction type
    /// These are Lookup Types
    /// </summary>   
    public enum OBTransactionType
    {
        /// <summary>
        /// CashReturnedFromWelfare is 0, so it is the default value of an unassigned
        /// OBTransactionType. Its key, GLAS00000007, is also the key of
        /// OBAuditEventType.DeductionsSubmittedtoOffice, so a bare key does not tell which enum it
        /// belongs to.
        /// </summary>
        [EnumValueData(Name = "Cash returned from welfare", KeyValue = "GLAS00000007")]
        CashReturnedFromWelfare,
        [EnumValueData(Name = "Cash Account - Cash returned to (specify party)", KeyValue = "GLAS00000009")]
        CashAccountCashReturnedToSpecifyParty,
        [EnumValueData(Name = "Cash - Purchases", KeyValue = "GLAS00000010")]
        CashPurchases,

        [EnumValueData(Name = "Provisions", KeyValue = "GLAS00000011")]
        Provisions,
        /// <summary>
        /// TransfertoWelfare (4, key GLAS00000013) and the later TransferToWelfare (104, key
        /// TransferToWelfare) differ only in letter case, in their member names and in their Names.
        /// C# keeps them apart, but any case-insensitive match on names would not.
        /// </summary>
        [EnumValueData(Name = "Transfer to welfare", KeyValue = "GLAS00000013")]
        TransfertoWelfare,
        [EnumValueData(Name = "Cash Advance", KeyValue = "GLAS00000014")]
        CashAdvance,
        /// <summary>
        /// WelfarePurchases (6) and the later WelfarePurchase (107) are separate members with
        /// separate keys. Likewise, CashPurchases (2) is separate from CashPurchase (109).
        /// </summary>
        [EnumValueData(Name = "Welfare - Purchases", KeyValue = "GLAS00000016")]
        WelfarePurchases,

        [EnumValueData(Name = "Bonded Stores Purchase", KeyValue = "GLAS00000017")]
        BondedStoresPurchase,
        [EnumValueData(Name = "Commission on Slopchest", KeyValue = "GLAS00000018")]
        CommissionOnSlopchest,
        [EnumValueData(Name = "Received from suppliers", KeyValue = "GLAS00000019")]
        ReceivedFromSuppliers,
        [EnumValueData(Name = "Admin / laundry", KeyValue = "GLAS00000020")]
        AdminOrlaundry,
        [EnumValueData(Name = "Hold Cleaning", KeyValue = "GLAS00000021")]
        HoldCleaning,

        [EnumValueData(Name = "Mail / Telecom", KeyValue = "GLAS00000022")]
        MailOrTelecom,
        [EnumValueData(Name = "Sales to crew", KeyValue = "GLAS00000023")]
        SalesToCrew,
        [EnumValueData(Name = "Sales to charterers", KeyValue = "GLAS00000024")]
        SalesToCharterers,
        /// <summary>
        /// The member is SaleToOwners while its Name says 'Sales to owners', so ToString and the
        /// attribute Name give different text.
        /// </summary>
        [EnumValueData(Name = "Sales to owners", KeyValue = "GLAS00000025")]
        SaleToOwners,
        [EnumValueData(Name = "Others (Receipt)", KeyValue = "GLAS00000026")]
        OthersReceipt,
        [EnumValueData(Name = "Welfare Account - Cash returned to (specify party )", KeyValue = "GLAS00000027")]
        WelfareAccountCashReturnedToSpecifyParty,
        /// <summary>
        /// The Balance Carried Forward members at 18 to 20 cover the cash, welfare and slopchest
        /// accounts. The payment card and communications versions come later, at 44 and 45, and
        /// CashBalanceCarriedForward at 76 is yet another separate member.
        /// </summary>
        [EnumValueData(Name = "Cash Account - Balance Carried Forward", KeyValue = "GLAS00000028")]
        CashAccountBalanceCarriedForward,
        [EnumValueData(Name = "Welfare Account - Balance Carried Forward", KeyValue = "GLAS00000029")]
        WelfareAccountBalanceCarriedForward,
        [EnumValueData(Name = "Slopchest Account - Balance Carried Forward", KeyValue = "GLAS00000030")]
        SlopchestAccountBalanceCarriedForward,
        [EnumValueData(Name = "Cash Account - Opening Balance", KeyValue = "GLAS00000031")]
        CashAccountOpeningBalance,
        [EnumValueData(Name = "Welfare Account - Opening Balance", KeyValue = "GLAS00000032")]
        WelfareAccountOpeningBalance,
        /// <summary>
        /// StockInHand (23) and BetweenStockInHand (79) are separate entries, each with its own
        /// key.
        /// </summary>
        [EnumValueData(Name = "Stock in Hand", KeyValue = "GLAS00000033")]
        StockInHand,
        [EnumValueData(Name = "Extra", KeyValue = "GLAS00000034")]
        Extra,
        /// <summary>
        /// From here on, the keys no longer follow declaration order. Fixed is 25 with key
        /// GLAS00000065, TransferToGalley is 26 with GLAS00000050, and OthersPayments is 27 with
        /// GLAS00000049. Sorting by key and sorting by integer therefore give different sequences.
        /// </summary>
        [EnumValueData(Name = "Fixed", KeyValue = "GLAS00000065")]
        Fixed,
        [EnumValueData(Name = "Transfer to Galley", KeyValue = "GLAS00000050")]
        TransferToGalley,

        [EnumValueData(Name = "Others (Payments)", KeyValue = "GLAS00000049")]
        OthersPayments,

        /// <summary>
        /// AdjustmentDebit (28) is declared before AdjustmentCredit (29), even though its key
        /// number, 57, is higher than the credit's 56.
        /// </summary>
        [EnumValueData(Name = "Adjustment (Debit)", KeyValue = "GLAS00000057")]
        AdjustmentDebit,
        [EnumValueData(Name = "Adjustment (Credit)", KeyValue = "GLAS00000056")]
        AdjustmentCredit,
        [EnumValueData(Name = "Slopchest - Others (Purchases)", KeyValue = "GLAS00000052")]
        SlopchestOthersPurchases,

        /// <summary>
        /// CashtoOffsigner and Salestooffsigner keep their lower-case letters in the member names,
        /// so code must refer to them exactly as spelled.
        /// </summary>
        [EnumValueData(Name = "Cash to offsigner", KeyValue = "GLAS00000063")]
        CashtoOffsigner,
        [EnumValueData(Name = "Sales to offsigner", KeyValue = "GLAS00000064")]
        Salestooffsigner,
        [EnumValueData(Name = "Cash to Master", KeyValue = "GLAS00000051")]
        CashtoMaster,
        [EnumValueData(Name = "Expenses", KeyValue = "GLAS00000085")]
        Expenses,
        /// <summary>
        /// SalesToOthersPayment (35), with the Name 'Sales To Other (Payment)', is a separate
        /// member from SalesToOthers (67).
        /// </summary>
        [EnumValueData(Name = "Sales To Other (Payment)", KeyValue = "GLAS00000101")]
        SalesToOthersPayment,
        [EnumValueData(Name = "Other Receipts Purchase", KeyValue = "GLAS00000102")]
        OtherReceiptsPurchase,
        /// <summary>
        /// Purchases (37, GLAS00000103) and PurchasesShipmoney (40, GLAS00000110) share the Name
        /// 'Purchases'. A lookup by Name cannot choose between them; only the KeyValue or the
        /// member itself tells them apart.
        /// </summary>
        [EnumValueData(Name = "Purchases", KeyValue = "GLAS00000103")]
        Purchases,

        [EnumValueData(Name = "Fund Balance", KeyValue = "GLAS00000108")]
        FundBalance,
        [EnumValueData(Name = "Fund Received", KeyValue = "GLAS00000109")]
        FundReceived,
        [EnumValueData(Name = "Purchases", KeyValue = "GLAS00000110")]
        PurchasesShipmoney,
        [EnumValueData(Name = "Slopchest", KeyValue = "GLAS00000111")]
        Slopchest,
        [EnumValueData(Name = "Opening Balance", KeyValue = "GLAS00000113")]
        OpeningBalance,
        /// <summary>
        /// MailAndComms, named 'Mail / Comms', is a different member from MailOrTelecom, named
        /// 'Mail / Telecom', at 12.
        /// </summary>
        [EnumValueData(Name = "Mail / Comms", KeyValue = "GLAS00000114")]
        MailAndComms,
        [EnumValueData(Name = "Payment Card Account - Balance Carried Forward", KeyValue = "GLAS00000115")]
        PaymentCardAccountBalanceCarriedForward,
        /// <summary>
        /// CommunicationsAccountBalanceCarriedForward, at 45, is the last member with a GLAS key.
        /// </summary>
        [EnumValueData(Name = "Communications Account - Balance Carried Forward", KeyValue = "GLAS00000116")]
        CommunicationsAccountBalanceCarriedForward,
        /// <summary>
        /// From here to the end, each KeyValue repeats the member name exactly, including the
        /// underscores in BalanceB_F and RESIDUAL_BALANCE. For these 74 members, the key equals the
        /// string ToString returns.
        /// </summary>
        [EnumValueData(Name = "Cash Advance To Crew", KeyValue = "CashAdvanceToCrew")]
        CashAdvanceToCrew,
        [EnumValueData(Name = "Welfare Cash Advance", KeyValue = "WelfareCashAdvance")]
        WelfareCashAdvance,
        [EnumValueData(Name = "Communication Cash Access", KeyValue = "CommunicationCashAccess")]
        CommunicationCashAccess,
        [EnumValueData(Name = "Cash Advance Item", KeyValue = "CashAdvanceItem")]
        CashAdvanceItem,
        [EnumValueData(Name = "Payroll Cash Change", KeyValue = "PayrollCashChange")]
        PayrollCashChange,
        [EnumValueData(Name = "Cash On Hand", KeyValue = "CashOnHand")]
        CashOnHand,
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,
        [EnumValueData(Name = "Commission", KeyValue = "Commission")]
        Commission,
        [EnumValueData(Name = "Receipts From Crew", KeyValue = "ReceiptsFromCrew")]
        ReceiptsFromCrew,
        [EnumValueData(Name = "Reimbursement Of Expenses", KeyValue = "ReimbursementOfExpenses")]
        ReimbursementOfExpenses,
        [EnumValueData(Name = "Salesto Dry And Other Crew Charges", KeyValue = "SalestoDryAndOtherCrewCharges")]
        SalestoDryAndOtherCrewCharges,
        [EnumValueData(Name = "Dry Stores Consumed", KeyValue = "DryStoresConsumed")]
        DryStoresConsumed,
        [EnumValueData(Name = "Dry Stores Deducted", KeyValue = "DryStoresDeducted")]
        DryStoresDeducted,
        [EnumValueData(Name = "Sales", KeyValue = "Sales")]
        Sales,
        /// <summary>
        /// The Name of BalanceB_F drops the underscore ('Balance B F'), while its key keeps it.
        /// </summary>
        [EnumValueData(Name = "Balance B F", KeyValue = "BalanceB_F")]
        BalanceB_F,
        [EnumValueData(Name = "Slopchest Sale To Charterers", KeyValue = "SlopchestSaleToCharterers")]
        SlopchestSaleToCharterers,
        [EnumValueData(Name = "Slopchest Sale To Owners", KeyValue = "SlopchestSaleToOwners")]
        SlopchestSaleToOwners,
        [EnumValueData(Name = "Welfare Repayment", KeyValue = "WelfareRepayment")]
        WelfareRepayment,
        [EnumValueData(Name = "Payment", KeyValue = "Payment")]
        Payment,
        [EnumValueData(Name = "Credit", KeyValue = "Credit")]
        Credit,
        [EnumValueData(Name = "Receipt Opening Balance", KeyValue = "ReceiptOpeningBalance")]
        ReceiptOpeningBalance,
        [EnumValueData(Name = "Sales To Others", KeyValue = "SalesToOthers")]
        SalesToOthers,
        [EnumValueData(Name = "Owners", KeyValue = "Owners")]
        Owners,
        [EnumValueData(Name = "Charterers", KeyValue = "Charterers")]
        Charterers,
        [EnumValueData(Name = "Slopchest To Other Department Vessels", KeyValue = "SlopchestToOtherDepartmentVessels")]
        SlopchestToOtherDepartmentVessels,
        [EnumValueData(Name = "Adjustments", KeyValue = "Adjustments")]
        Adjustments,
        [EnumValueData(Name = "Slopchest Sold To Crew", KeyValue = "SlopchestSoldToCrew")]
        SlopchestSoldToCrew,
        /// <summary>
        /// OpeningBalances (73) is distinct from OpeningBalance (42), CashAccountOpeningBalance
        /// (21), WelfareAccountOpeningBalance (22), ReceiptOpeningBalance (66) and
        /// OpeningBalanceTransactionType (75), and each has its own key.
        /// </summary>
        [EnumValueData(Name = "Opening Balances", KeyValue = "OpeningBalances")]
        OpeningBalances,
        [EnumValueData(Name = "RESIDUAL BALANCE", KeyValue = "RESIDUAL_BALANCE")]
        RESIDUAL_BALANCE,
        [EnumValueData(Name = "Opening Balance Transaction Type", KeyValue = "OpeningBalanceTransactionType")]
        OpeningBalanceTransactionType,
        [EnumValueData(Name = "Cash Balance Carried Forward", KeyValue = "CashBalanceCarriedForward")]
        CashBalanceCarriedForward,
        [EnumValueData(Name = "Cash Balance Brought Forward", KeyValue = "CashBalanceBroughtForward")]
        CashBalanceBroughtForward,
        [EnumValueData(Name = "Opening Stock Balance", KeyValue = "OpeningStockBalance")]
        OpeningStockBalance,
        [EnumValueData(Name = "Between Stock In Hand", KeyValue = "BetweenStockInHand")]
        BetweenStockInHand,
        [EnumValueData(Name = "Galley Purchases Paid By Cash", KeyValue = "GalleyPurchasesPaidByCash")]
        GalleyPurchasesPaidByCash,
        [EnumValueData(Name = "Galley Purchases Paid By Owners", KeyValue = "GalleyPurchasesPaidByOwners")]
        GalleyPurchasesPaidByOwners,
        [EnumValueData(Name = "Commission Earned On Sale Of Slopchest", KeyValue = "CommissionEarnedOnSaleOfSlopchest")]
        CommissionEarnedOnSaleOfSlopchest,
        [EnumValueData(Name = "Sales Slopchest Transferred To Galley", KeyValue = "SalesSlopchestTransferredToGalley")]
        SalesSlopchestTransferredToGalley,
        /// <summary>
        /// The DashBoard members, 84 through 95, follow the same pattern as their neighbours: the
        /// Name is the member name split into words, and the KeyValue is the member name.
        /// </summary>
        [EnumValueData(Name = "Dash Board Crew Count", KeyValue = "DashBoardCrewCount")]
        DashBoardCrewCount,
        [EnumValueData(Name = "Dash Board Earning Balance", KeyValue = "DashBoardEarningBalance")]
        DashBoardEarningBalance,
        [EnumValueData(Name = "Dash Board Deduction Balance", KeyValue = "DashBoardDeductionBalance")]
        DashBoardDeductionBalance,
        [EnumValueData(Name = "Dash Board Water Store Balance", KeyValue = "DashBoardWaterStoreBalance")]
        DashBoardWaterStoreBalance,
        [EnumValueData(Name = "Dash Board FM Tax Count", KeyValue = "DashBoardFMTaxCount")]
        DashBoardFMTaxCount,
        [EnumValueData(Name = "Dash Board FM Earning Balance", KeyValue = "DashBoardFMEarningBalance")]
        DashBoardFMEarningBalance,
        [EnumValueData(Name = "Dash Board FM Deduction Balance", KeyValue = "DashBoardFMDeductionBalance")]
        DashBoardFMDeductionBalance,
        [EnumValueData(Name = "Dash Board FM Water Store Balance", KeyValue = "DashBoardFMWaterStoreBalance")]
        DashBoardFMWaterStoreBalance,
        [EnumValueData(Name = "Dash Board Laundry Balance", KeyValue = "DashBoardLaundryBalance")]
        DashBoardLaundryBalance,
        [EnumValueData(Name = "Dash Board Bond Liquor Balance", KeyValue = "DashBoardBondLiquorBalance")]
        DashBoardBondLiquorBalance,
        [EnumValueData(Name = "Dash Board Store Claim Balance", KeyValue = "DashBoardStoreClaimBalance")]
        DashBoardStoreClaimBalance,
        [EnumValueData(Name = "Dash Board Payroll Status Balance", KeyValue = "DashBoardPayrollStatusBalance")]
        DashBoardPayrollStatusBalance,
        [EnumValueData(Name = "Opening Balance In Currency", KeyValue = "OpeningBalanceInCurrency")]
        OpeningBalanceInCurrency,
        [EnumValueData(Name = "Brought Forward In Currency", KeyValue = "BroughtForwardInCurrency")]
        BroughtForwardInCurrency,
        [EnumValueData(Name = "Salary Credited To Account Per Contract In Currency", KeyValue = "SalaryCreditedToAccountPerContractInCurrency")]
        SalaryCreditedToAccountPerContractInCurrency,
        [EnumValueData(Name = "Prepaid", KeyValue = "Prepaid")]
        Prepaid,
        [EnumValueData(Name = "Accrued", KeyValue = "Accrued")]
        Accrued,
        [EnumValueData(Name = "Income Tax", KeyValue = "IncomeTax")]
        IncomeTax,
        [EnumValueData(Name = "Deduction", KeyValue = "Deduction")]
        Deduction,
        [EnumValueData(Name = "Allotment Contribution", KeyValue = "AllotmentContribution")]
        AllotmentContribution,
        [EnumValueData(Name = "Transfer To Welfare", KeyValue = "TransferToWelfare")]
        TransferToWelfare,
        [EnumValueData(Name = "Consumable Provision", KeyValue = "ConsumableProvision")]
        ConsumableProvision,
        [EnumValueData(Name = "S Advance", KeyValue = "SAdvance")]
        SAdvance,
        [EnumValueData(Name = "Welfare Purchase", KeyValue = "WelfarePurchase")]
        WelfarePurchase,
        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others,
        [EnumValueData(Name = "Cash Purchase", KeyValue = "CashPurchase")]
        CashPurchase,
        [EnumValueData(Name = "Cash Received From Crew", KeyValue = "CashReceivedFromCrew")]
        CashReceivedFromCrew,
        [EnumValueData(Name = "Cash Received From Charterer On Slopchest Sale", KeyValue = "CashReceivedFromChartererOnSlopchestSale")]
        CashReceivedFromChartererOnSlopchestSale,
        [EnumValueData(Name = "Cash Received From Owner On Slopchest Sale", KeyValue = "CashReceivedFromOwnerOnSlopchestSale")]
        CashReceivedFromOwnerOnSlopchestSale,
        [EnumValueData(Name = "Transfer Slopchestsalesto Galley", KeyValue = "TransferSlopchestsalestoGalley")]
        TransferSlopchestsalestoGalley,
        /// <summary>
        /// CashReturnedToSpecifyParty (114) has no account prefix, unlike
        /// CashAccountCashReturnedToSpecifyParty (1) and WelfareAccountCashReturnedToSpecifyParty
        /// (17). It also carries a name-style key instead of a GLAS code.
        /// </summary>
        [EnumValueData(Name = "Cash Returned To Specify Party", KeyValue = "CashReturnedToSpecifyParty")]
        CashReturnedToSpecifyParty,
        /// <summary>
        /// CommissionOnSlopchestSales (115) is separate from CommissionOnSlopchest (8), Commission
        /// (53) and CommissionEarnedOnSaleOfSlopchest (82).
        /// </summary>
        [EnumValueData(Name = "Commission On Slopchest Sales", KeyValue = "CommissionOnSlopchestSales")]
        CommissionOnSlopchestSales,
        [EnumValueData(Name = "Cash Advance Payto Crew", KeyValue = "CashAdvancePaytoCrew")]
        CashAdvancePaytoCrew,
        [EnumValueData(Name = "Cash Amount Received From Fore Closed Crew", KeyValue = "CashAmountReceivedFromForeClosedCrew")]
        CashAmountReceivedFromForeClosedCrew,
        [EnumValueData(Name = "Slopchest Purchases", KeyValue = "SlopchestPurchases")]
        SlopchestPurchases,
        /// <summary>
        /// OtherCharges is the last member, at 119. Appending after it keeps every existing
        /// integer, whereas inserting a member earlier shifts every member below that point up by
        /// one.
        /// </summary>
        [EnumValueData(Name = "Other Charges", KeyValue = "OtherCharges")]
        OtherCharges
    }

}
