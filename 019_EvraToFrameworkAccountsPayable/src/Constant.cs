/*
 * Gathers fixed texts for the accounts payable module as public constants: titles and labels,
 * invoice status display texts, identifier-like names, one-letter type codes, bank identifier
 * codes, ISO currency and country codes, and two-placeholder title formats, plus one integer. The
 * class has no state or behaviour, and other code reads the members by name. Because they are
 * const, C# copies each value into every assembly that uses it at compile time. A changed value
 * therefore reaches another assembly only after that assembly is rebuilt.
 */
namespace EvraTo.Framework.AccountsPayable
{
    /// <summary>
    /// Const members are implicitly static, so they are read through the type, as in Constant.All,
    /// and never through an instance.
    /// </summary>
    public class Constant
    {
        public const string All = "All";

        public const string Selected = "Selected";

        /// <summary>
        /// FinalisePayment, Finalisepayment and FinaliseInvoiceDisplayText all hold "Finalise
        /// Payment". C# treats names that differ only in case as distinct members, and each
        /// constant is separate, so editing one leaves the others unchanged.
        /// </summary>
        public const string FinalisePayment = "Finalise Payment";

        public const string VesselManagementTypeToCheck = "Crew";

        /// <summary>
        /// This and the other one-letter members, such as ShortCodeForMultiManagementType and
        /// DefaultAccountingCompanyType, are strings rather than char values, so they compare with
        /// string equality and not against a char.
        /// </summary>
        public const string DefaultCrewSymbol = "C";

        public const string NewAccountingCompany = "New Accounting Company";

        public const string VesselAccountingCompany = "Vessel Accounting Company";

        /// <summary>
        /// String == in C# is ordinal and case-sensitive, so "Multi Vessel" with a capital V does
        /// not equal this value.
        /// </summary>
        public const string MultiVessel = "Multi vessel";

        public const string ShortCodeForMultiManagementType = "M";

        public const string DefaultCountryId = "AAA";

        public const string DefaultCompanySupType = "S";

        public const string DefaultAccountingCompanyType = "V";

        /// <summary>
        /// This text also begins MultiVessel's value, so a StartsWith("Multi") check matches both
        /// constants.
        /// </summary>
        public const string MultiInvoice = "Multi";

        public const string RefreshListWithSelected = "Refresh Selected";

        public const string RefreshPrePaymentAfterPost = "Refresh Pre Payment After Post";

        public const string PaymentAmount = "Payment Amount";

        public const string BankAmount = "Bank Amount";

        public const string SettledAmount = "Settled Amount";

        public const string BankCharges = "Bank Charges";

        public const string FX = "FX";

        public const string LinkUnlink = "Link unlink successfully";

        /// <summary>
        /// Stored as text, so it equals only the two-character string "30". An integer status has
        /// to be converted to a string, or this value parsed, before comparing.
        /// </summary>
        public const string PaidStatus = "30";

        public const string AvailableForPosting = "Available For Posting";

        public const string AvailableForPayment = "Available For Payment";

        public const string SelectForPayment = "Select For Payment";

        public const string ConfirmPayment = "Confirm Payment";

        public const string Finalisepayment = "Finalise Payment";

        public const string FutureInvoices = "Future Invoices";

        public const string PaymentOnHoldTitle = "Payment On Hold";

        public const string PaymentsOnHold = "Payments On Hold";

        public const string Paid = "Paid";

        public const string PostInvoice = "Post Invoice";

        public const string Details = "Details";

        public const string Electronic = "Electronic";

        public const string Manual = "Manual";

        public const string OffsetGeometry = "OffsetGeometry";

        /// <summary>
        /// The two entity management titles differ only in "/" versus " and ", so they are unequal
        /// strings and one cannot stand in for the other.
        /// </summary>
        public const string EntityInvoiceCreditNoteManagement = "Entity Invoice/Credit Note Management";

        public const string EntityInvoiceAndCreditNoteManagement = "Entity Invoice and Credit Note Management";

        public const string RefreshPurchaseLedgerCutOff = "RefreshPurchaseLedgerCutOff";

        /// <summary>
        /// This is the only int member. Six is the length of the bank and country part of an ISO
        /// 9362 BIC. Several bank constants below hold exactly six characters, while the
        /// eight-character ones hold a complete BIC without the optional three-character branch
        /// code.
        /// </summary>
        public const int SwiftCodeLength = 6;
        public const string DenmarkBankSwiftCode = "DABADKKK";//danske bank, denmark bic/swift = DABADKKK
        public const string DNBNorwaySwiftCode = "DNBANOKK";//dnb bank, norway swift = DNBANOKK
        public const string BerenbergSwiftCode = "BEGODEHH";// berenberg, germany bic/swift code = BEGODEHH
        public const string BremerLandesBankSwiftCode = "BRLADE22"; //bremer landesbank, bic/swift code = BRLADE22
        public const string HamburgCommercialBankSwiftCode = "HSHNDEHH"; //hamburg commercial bank , germany bic/swift = HSHNDEHH
        public const string UnicreditBankAGHypoVereinsBankSwiftCode = "HYVEDEMM"; //unicredit bank ag hypovereinsbank, germany bic/swift = HYVEDEMM
        public const string WarburgBankSwiftCode = "WBWCDEHH"; //warburg,germany bic/swift = WBWCDEHH
        public const string OstfriesischeVolksbankLeer = "GENODEF1"; //ostfriesische volksbank leer, germany bic/swift = GENODEF1

        public const string HSBCAsia = "HSBCPHMM"; // HSBC Philippines, BIC Code = HSBCPHMM

        public const string CitiGBSwiftCode = "CITIGB";
        public const string CitiSGSwiftCode = "CITISG";

        public const string BPIBankSwiftCode = "BOPIPHMM"; // BPI Philippines, BIC Code = BOPIPHMM

        /// <summary>
        /// Country codes here follow ISO 3166-1 alpha-2 and currency codes follow ISO 4217. A
        /// currency sits beside a bank or country constant only by placement, since nothing in this
        /// class links them.
        /// </summary>
        public const string DenmarkCountryCode = "DK";
        public const string NorwayCountryCode = "NO";
        public const string EuroCurrCode = "EUR";
        public const string DenmarkCurrCode = "DKK";
        public const string NorwayCurrCode = "NOK";
        public const string PesosCurrCode = "PHP";
        public const string USDCurrCode = "USD";

        public const string Payment = "Payment";

        public const string Settlement = "Settlement";

        /// <summary>
        /// Purchase and Agents each contain two spaces after the first word, so an exact string
        /// match has to include both spaces.
        /// </summary>
        public const string Purchase = "Purchase  Ledger Cut-off";

        public const string Agents = "Agents  Ledger Cut-off";

        public const string Currency = "Currency";

        public const string ManagementStartDate = "Management start";

        public const string PostingDate = "Posting Date";

        public const string Invoices = "Invoice(s)";

        public const string Advances = "Advance(s)";

        /// <summary>
        /// Several members from here on hold text identical to their own name. Renaming such a
        /// member does not change its value, so string matches on the old text still hold.
        /// </summary>
        public const string LoginSuccessfulToken = "LoginSuccessfulToken";

        public const string ElectronicPaymentsBatchProcessing = "Electronic Payments Batch Processing";

        public const string EntityElectronicPaymentsBatchProcessing = "Entity Electronic Payments Batch Processing";
        
        public const string CoySummary = "Coy Summary";

        public const string IsFromElectronicPaymentBatchProcess = "IsFromElectronicPaymentBatchProcess";

        public const string PayrunNumber = "PayrunNumber";

        public const string RefreshCrewAPFinaliseTab = "RefreshCrewAPFinaliseTab";

        public const string RefreshCrewAPAfterReleasePayment = "RefreshCrewAPAfterReleasePayment";

        public const string RefreshPaymentOnHoldTab = "RefreshPaymentOnHoldTab";

        public const string ConfirmInvoicesWithDiscountRefreshToken = "ConfirmInvoicesWithDiscountRefresh";

        public const string DiscountedInvoices = "Discounted Invoices";

        /// <summary>
        /// Differs from APSelectSupplierTitle by the "(s)" suffix, so the two are distinct values.
        /// </summary>
        public const string SelectSupplierTitle = "Select Supplier";

        public const string PostBunkerUsage = "Post Bunker Usage";

        public const string ViewAgentPaymentsBalances = "View Agent Payments Balances";

        public const string AddAgentAdvance = "Add Agent Advance";

        public const string EditAgent = "Edit Agent";

        public const string CoyId = "CoyId";

        public const string VoucherNo = "VoucherNo";

        public const string IsNavigatedWithAccountingCompanyId = "IsNavigatedWithAccountingCompanyId";

        public const string AccountAdvance = "Account Advance";

        public const string TransferSelectedAdvance = "This Option Will Transfer the Selected Advance into Agent Balance";

        public const string FinalizeAdvance = "Payment Finalisation (Agent Advance)";

        public const string DeleteSelectedAdvance = "This Option Will Delete the Selected Advance ledger posting.";

        public const string APSelectSupplierTitle = "Select Supplier(s)";

        public const string AdvanceSelection = "Advance Selection";

        public const string Voyage = "Voyage";

        public const string CmpId = "CmpId";

        public const string Amount = "Amount";

        public const string PostAndUpdateDisb = "Post and Update Disb";

        public const string PostSuccess = "Post Successful";

        public const string SelectedAcountingCompanyPreviewWrapper = "Selected Acounting Company Preview Wrapper ViewModel";

        public const string DisplayInvoiceNumber = "DisplayInvoiceNumber";

        public const string SelectedItems = "SelectedItems";

        public const string PostAction = "PostAction";

        public const string PostDisbInv = "PostDisbInv";

        public const string DisbPostAction = "DisbPostAction";

        public const string SelectInvalidInvoices = "SelectInvalidInvoices";

        public const string PostingDateForAgentBalance = "Posting Date For Agent Balance";

        public const string PaymentSelectionTemplateFileName = "Import Payment Selection Template";

        public const string HSBCIndia = "HSBCINBB"; // HSBC India	Mumbai, BIC Code --	HSBCINBB	
        public const string IndianCurrCode = "INR"; 

        /// <summary>
        /// This and the other six-character bank codes down to the US one hold only the first six
        /// characters of the fuller code in their trailing comments. The India, France and UAE
        /// constants hold full eight-character codes.
        /// </summary>
        public const string CitiTurkeySwiftCode = "CITITR"; // Turkey	Citibank	Antalya	CITITR2X809	
        public const string TurkeyCurrCode = "TRY";

        public const string CitiRomaniaSwiftCode = "CITIRO"; // Romania	Citibank	Constanta	CITIRO22	
        public const string RomaniaCurrCode = "RON";
        public const string RomaniaCountryCode = "RO";

        public const string HSBCFranceSwiftCode = "CCFRFRPP"; // France	HSBC 	Paris	CCFRFRPP	

        public const string CitiDenmarkSwiftCode = "CITIDK"; // Denmark	Citibank	Freeport copenhagen	CITIDK22	
        public const string CitiNorwaySwiftCode = "CITINO"; // Norway	Citibank	Freeport Oslo	CITINO25	
        public const string CitiGermanySwiftCode = "CITIDE"; // Germany	Citibank	Freeport Hamburg	CITIDE66	
        public const string CitiGreeceSwiftCode = "CITIGR"; // Greece	Citibank	Freeport Athens	CITIGRAX963

        /// <summary>
        /// These currency and country constants carry a bank name in the identifier but hold plain
        /// ISO codes, the same as any other AED or AE value.
        /// </summary>
        public const string HSBCUAESwiftCode = "BBMEAEAD"; // UAE/HSBC/ABU DHABI
        public const string HSBCUAECurrCode = "AED";
        public const string HSBCUAECountryCode = "AE";

        public const string CitiBankUSSwiftCode = "CITIUS"; // CITIBANK USA, New York, New York, CITIUS33
        public const string CitiBankUSCountryCode = "US";

        /// <summary>
        /// This holds six characters and the next bank constant holds eight, so code reading bank
        /// constants cannot assume one fixed length.
        /// </summary>
        public const string CyvoFenBACS = "BOFSGB";
        public const string RoyalBankCanada = "ROYCCAT2";
        public const string RoyalBankCanadaCurrency = "CAD";

        public const string FinanceDashboardHeader = "Finance Dashboard Consolidated";

        public const string VesselInvoiceManagementMainView = "VesselInvoiceManagementMainView";

        //Supplier Invoice Statuses
        public const string DisputeInvoiceDisplayText = "Disputed";

        public const string PendingInvoiceDisplayText = "Pending";

        /// <summary>
        /// These three status texts equal AvailableForPosting, AvailableForPayment and
        /// ConfirmPayment above. A comparison sees only the value, so PostedInvoiceDisplayText
        /// equals "Available For Payment".
        /// </summary>
        public const string AvailableForPostInvoiceDisplayText = "Available For Posting";

        public const string PostedInvoiceDisplayText = "Available For Payment";

        public const string ConfirmInvoiceDisplayText = "Confirm Payment";

        public const string FinaliseInvoiceDisplayText = "Finalise Payment";

        /// <summary>
        /// Differs from DiscountedInvoices by the trailing "s", so the two strings are not equal.
        /// </summary>
        public const string DiscountedInvoiceText = "Discounted Invoice";

        public const string GlAwaitingApprovalDisplayText = "Awaiting Approval";

        public const string PrepaymentAuthorisation = "Prepayment Authorisation";

        public const string FinanceSupportDashboardHeader = "Finance Support Dashboard";

        public const string CyvoFenRBOS = "RBOSGB";
        /// <summary>
        /// Same text as DNBNorwaySwiftCode but a separate constant, so changing one does not change
        /// the other.
        /// </summary>
        public const string CyvoFenDNBNorway = "DNBANOKK";

        public const string CitiBankBrazil = "CITIBRBR";
        public const string CitiBankBrazilCurrency = "BRL";
        public const string CitiBankBrazilCountry= "BR";
        
        public const string UnitedKingdomCurrency = "GBP";
        public const string UnitedKingdomCountry= "GB";

        public const string EntityMatchedPayments = "Entity Matched Payments";
        public const string BeneficiaryBankDetail= "Beneficiary Bank Detail";

        public const string IsDisputeResolved = "IsDisputeResolved";
        public const string Title = "Title";
        /// <summary>
        /// Composite format strings with two placeholders: string.Format(DisputeInvoiceTitle, "X",
        /// "Y") yields "Dispute Invoice - X (Y)", and fewer than two arguments throws
        /// FormatException.
        /// </summary>
        public const string DisputeInvoiceTitle = "Dispute Invoice - {0} ({1})";
        public const string ResolvedDisputeInvoiceTitle = "Resolve Dispute - {0} ({1})";
        /// <summary>
        /// The AP variants take the same two arguments in the same order as the two titles above.
        /// </summary>
        public const string DisputeAPInvoiceTitle = "Dispute AP Invoice - {0} ({1})";
        public const string ResolvedDisputeAPInvoiceTitle = "Resolve Dispute AP Invoice - {0} ({1})";

        /// <summary>
        /// Holds the bare name while SchedulePaymentDateTitle holds the spaced text, so the two are
        /// not interchangeable.
        /// </summary>
        public const string SchedulePaymentDate = "SchedulePaymentDate";
        public const string SchedulePaymentDateTitle = "Schedule Payment Date";
    } 
}
