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
        /// The codes here are not in member order. For example, Fixed uses GLAS00000065 and
        /// TransferToGalley, one member later, uses GLAS00000050. Adding members by position will
        /// not keep the codes sorted.
        /// </summary>
        [EnumValueData(Name = "Cash returned from welfare", KeyValue = "GLAS00000007")]
        CashReturnedFromWelfare,
        [EnumValueData(Name = "Cash Account - Cash returned to (specify party)", KeyValue = "GLAS00000009")]
        CashAccountCashReturnedToSpecifyParty,
        [EnumValueData(Name = "Cash - Purchases", KeyValue = "GLAS00000010")]
        CashPurchases,

        [EnumValueData(Name = "Provisions", KeyValue = "GLAS00000011")]
        Provisions,
        [EnumValueData(Name = "Transfer to welfare", KeyValue = "GLAS00000013")]
        TransfertoWelfare,
        [EnumValueData(Name = "Cash Advance", KeyValue = "GLAS00000014")]
        CashAdvance,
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
        [EnumValueData(Name = "Sales to owners", KeyValue = "GLAS00000025")]
        SaleToOwners,
        [EnumValueData(Name = "Others (Receipt)", KeyValue = "GLAS00000026")]
        OthersReceipt,
        [EnumValueData(Name = "Welfare Account - Cash returned to (specify party )", KeyValue = "GLAS00000027")]
        WelfareAccountCashReturnedToSpecifyParty,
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
        [EnumValueData(Name = "Stock in Hand", KeyValue = "GLAS00000033")]
        StockInHand,
        [EnumValueData(Name = "Extra", KeyValue = "GLAS00000034")]
        Extra,
        [EnumValueData(Name = "Fixed", KeyValue = "GLAS00000065")]
        Fixed,
        [EnumValueData(Name = "Transfer to Galley", KeyValue = "GLAS00000050")]
        TransferToGalley,

        [EnumValueData(Name = "Others (Payments)", KeyValue = "GLAS00000049")]
        OthersPayments,

        /// <summary>
        /// The Debit member uses the higher code, 57, and the Credit member the lower one, 56. Look
        /// codes up by member name, not by numeric order.
        /// </summary>
        [EnumValueData(Name = "Adjustment (Debit)", KeyValue = "GLAS00000057")]
        AdjustmentDebit,
        [EnumValueData(Name = "Adjustment (Credit)", KeyValue = "GLAS00000056")]
        AdjustmentCredit,
        [EnumValueData(Name = "Slopchest - Others (Purchases)", KeyValue = "GLAS00000052")]
        SlopchestOthersPurchases,

        [EnumValueData(Name = "Cash to offsigner", KeyValue = "GLAS00000063")]
        CashtoOffsigner,
        [EnumValueData(Name = "Sales to offsigner", KeyValue = "GLAS00000064")]
        Salestooffsigner,
        [EnumValueData(Name = "Cash to Master", KeyValue = "GLAS00000051")]
        CashtoMaster,
        [EnumValueData(Name = "Expenses", KeyValue = "GLAS00000085")]
        Expenses,
        [EnumValueData(Name = "Sales To Other (Payment)", KeyValue = "GLAS00000101")]
        SalesToOthersPayment,
        [EnumValueData(Name = "Other Receipts Purchase", KeyValue = "GLAS00000102")]
        OtherReceiptsPurchase,
        /// <summary>
        /// "Purchases" is also the display name of PurchasesShipmoney. Searching by Name finds two
        /// members, so only KeyValue tells them apart.
        /// </summary>
        [EnumValueData(Name = "Purchases", KeyValue = "GLAS00000103")]
        Purchases,

        [EnumValueData(Name = "Fund Balance", KeyValue = "GLAS00000108")]
        FundBalance,
        [EnumValueData(Name = "Fund Received", KeyValue = "GLAS00000109")]
        FundReceived,
        /// <summary>
        /// This member has the same display name as Purchases but the distinct code GLAS00000110.
        /// </summary>
        [EnumValueData(Name = "Purchases", KeyValue = "GLAS00000110")]
        PurchasesShipmoney,
        [EnumValueData(Name = "Slopchest", KeyValue = "GLAS00000111")]
        Slopchest,
        [EnumValueData(Name = "Opening Balance", KeyValue = "GLAS00000113")]
        OpeningBalance,
        [EnumValueData(Name = "Mail / Comms", KeyValue = "GLAS00000114")]
        MailAndComms,
        [EnumValueData(Name = "Payment Card Account - Balance Carried Forward", KeyValue = "GLAS00000115")]
        PaymentCardAccountBalanceCarriedForward,
        [EnumValueData(Name = "Communications Account - Balance Carried Forward", KeyValue = "GLAS00000116")]
        CommunicationsAccountBalanceCarriedForward,
    }

}
