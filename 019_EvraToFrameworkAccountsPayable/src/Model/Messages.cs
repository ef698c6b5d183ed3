/*
 * Holds the user-facing text of the accounts-payable screens as public fields. These are fixed
 * messages, composite format templates whose numbered placeholders are filled by position by
 * whatever formats them, and export file-name patterns. Two static helpers build due-date wording
 * from a signed day count. A separate property bag carries one invoice row with voucher, supplier,
 * dates and amounts. Messages keeps no instance state: const members are compiled into callers,
 * while the static string fields are read at runtime and any reassignment is seen by all later
 * readers.
 */
using System;

namespace EvraTo.Framework.AccountsPayable.Model
{
    /// <summary>
    /// Members are grouped into regions for posting, payment and file naming, followed by ungrouped
    /// constants and the two helpers. The regions only group text and have no effect on behaviour.
    /// </summary>
    public class Messages
    {
        #region AvailableForPosting
        /// <summary>
        /// The first two entries in this region are const and the rest are static fields. A const
        /// change reaches other assemblies only after they are rebuilt, whereas a static field's
        /// value is read at runtime.
        /// </summary>
        public const string InvalidAccountingCompanyMessage = "Accounting company is missing.";
        public const string InvalidCoyWithChartMissing = "Selected accounting company does not have chart of accounts mapped.";
        /// <summary>
        /// Static string fields like this one are not readonly, so any code can overwrite the text,
        /// and the new value then holds for the rest of the process.
        /// </summary>
        public static string SomeSelectedSuppliersHaveInvalidDataMessage = "Some of the selected supplier have invalid data.";
        public static string InvoiceRollbackMessage = "Invoice rolled back successfully.";
        public static string InvoiceRollbackFailureMessage = "Could not rollback Invoice.";
        /// <summary>
        /// Holds the same text as DeleteInvoiceSuccess further down. The two fields are
        /// independent, so editing one leaves the other unchanged.
        /// </summary>
        public static string InvoiceDeletedMessage = "Invoice deleted successfully.";
        public static string InvoicePostedMessage = "Invoices posted successfully.";
        public static string AgentAdvanceSucess = "Agent Advance posted successfully.";
        public static string ChangeAgentSucess = "Advance Agent changed successfully.";
        public static string AgentAdvanceFailed = "Agent Advance posting failed.";
        public static string InvalidSelectedDate = "From date and to date are not proper.";
        public static string NoBankRecordsFound = "Bank details not found.";
        public static string InvoicePostSussessMessage = "Invoice posted successfully.";
        public static string NoDueDateAvailableMessage = "No due date supplied.";
        /// <summary>
        /// The escaped quotes wrap the formatted value in double quotes, so formatting with "X"
        /// gives: Posting date selected "X" should be after purchase ledger cutoff date...
        /// </summary>
        public static string InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage = "Posting date selected \"{0}\" should be after purchase ledger cutoff date if available OR vessel management start date.";
        public static string InvoicePostingDateBeforeAgentsLedgerCutOffDateMessage = "Posting date selected \"{0}\" should be after agents ledger cutoff date if available OR vessel management start date.";
        public static string InvoiceSelectedForPaymentSuccessfullMessage = "Invoice selected for payment successfully";
        public static string DuplicateLedgerPostingWarning = "There is the possibility of duplicate ledger postings";
        /// <summary>
        /// Has a single placeholder, {0}, placed mid-sentence, so a format call needs exactly one
        /// argument.
        /// </summary>
        public static string LastAccrualWarningMessage = "The date is earlier than the last {0} accruals posted date for this company.";
        /// <summary>
        /// Takes two positional arguments: {0} lands after "invoice voucher" and {1} before
        /// "company".
        /// </summary>
        public static string PostBunkerUsageInoiceWarningMessage = "The posting date is not earlier than the purchase ledger cut Off date for selected invoice voucher {0} of this {1} company.";
        /// <summary>
        /// The template already puts parentheses around {0}, so the argument should be passed
        /// without them.
        /// </summary>
        public static string PostingInvoiceDateUpperLimit = "The transaction date is greater than maximum allowable date ({0}).";
        #endregion

        #region Available for payment

        public static string PaymentOnHoldSuccessfullMessage = "Payment set on hold successfully.";
        public static string InvoiceReleasePaymentSuccessfullMessage = "Invoice released for payment successfully.";
        public static string InvoicePaymentPrintConfirmationMessage = "Do you want to print the vouchers selected for payment?";
        /// <summary>
        /// The \n moves the period bounds {0} and {1} onto a second line.
        /// </summary>
        public static string ActionAllowanceLimitMessage = "Cut-off date is updated and settlement date is not in open period.\nOpen period : {0} - {1}";
        /// <summary>
        /// Placeholders are positional, not ordered by where they appear. The first two arguments
        /// fill the open-period bounds at the end, and the third to fifth fill the leading words.
        /// With string.Format, passing fewer than five arguments throws a FormatException.
        /// </summary>
        public static string PostActionAllowanceLimitMessage = "{2} {3} are not processed, as posting date is not in {4} open period.\nOpen period : {0} - {1}";
        public static string ActionAllowanceForPaymentDateLimitMessage = "Purchase Ledger Cut-off date is updated and payment date is not in open period.\nOpen period : {0} - {1}";
        /// <summary>
        /// Uses the same two-line layout as ActionAllowanceLimitMessage, with {0} and {1} as the
        /// period bounds.
        /// </summary>
        public static string PaymentDateLimitMessage = "Invoice(s) are not processed, as payment date is not in General Ledger CutOff open period.\nOpen period : {0} - {1}";
        public static string PostingDateLimitMessage = "Invoice(s) are not processed, as posting date is not in General Ledger CutOff open period.\nOpen period : {0} - {1}";
        public static string DateLessThanPurchaseLedgerCutOffMessage = "Payment date has to be after purchase ledger cut-off date '{0}'.";
        public static string DateLessThanManagementStartMessage = "Payment date has to be after management start date '{0}'.";
        public static string DateLessThanManagementAccountStartMessage = "Payment date has to be after management/accounts start date '{0}'.";
        /// <summary>
        /// Here {0} sits at the end without quotes, unlike the quoted '{0}' forms just above.
        /// </summary>
        public static string DateLessThanPostedDateMessage = "Payment date cannot be less than invoice posted date {0}.";
        public static string DateGreaterThanCurrentDateMessage = "Payment date cannot be future date.";
        public static string DatePastOrFutureMessage = "Payment date cannot be past or future date.";
        /// <summary>
        /// Takes two arguments: {0} goes before "rate" and {1} after "for".
        /// </summary>
        public static string NoValidHistoryFoundForRateMessage = "No valid historical {0} rate was found for {1}.";

        public static string FinaliseInvoiceMessage = "Do you want to finalise the selected Invoice(s)";
        public static string FinaliseSuccessMessage = "Invoice(s) Finalise successfully.";
        public static string BankCurrencyUnavailableMessage = "Cannot select bank as the currency is not provided.";
        /// <summary>
        /// {0} receives the number shown after "Payrun number". The electronic variant below uses
        /// the same slot after "Paynote number".
        /// </summary>
        public static string InvoicesConfirmedForPaymentSuccessfully = "Invoice(s) successfully confirmed for payment with Payrun number {0}.";

        public static string InvoicesConfirmedForElectronicPaymentSuccessfully = "Invoice(s) successfully confirmed for payment with Paynote number {0}.";
        /// <summary>
        /// {0} leads the sentence, so the formatted count is the first word.
        /// </summary>
        public static string InvoicesConfirmedForPaymentFailed = "{0} invoices failed.";
        /// <summary>
        /// {0} is the count of selected invoices and sits mid-sentence.
        /// </summary>
        public static string InvoicesConfrimedForDateValidationFailed = "Payment date for {0} selected invoice(s) is less than supplier date.";
        public static string PaymentDateMissingValidationMessage = "Payment date is missing.";
        public static string InvalidInvoiceCurrencyMessage = "Invoice currency is missing.";
        public static string InvalidBankCurrencyMessage = "Cannot process payment as bank currency is missing.";
        public static string InvalidPaymentCurrencyMessage = "Cannot finalise payment as payment currency is missing.";
        public static string InvalidBankAmountMessage = "Bank amount is missing.";
        public static string InvalidPayRunNumberMessage = "Cannot finalise payment as payrun number is missing.";
        public static string RollbackConfirmMessage = "Are you sure you want to rollback selected invoice?";
        /// <summary>
        /// Despite the $ prefix, the literal has no interpolation holes, so it evaluates to fixed
        /// text. The \n\n leaves a blank line before the closing question.
        /// </summary>
        public static string ElectronicRollbackConfirmMessage = $"This will change the status of the invoices from Finalise Payment (26) to Confirm Payment (25). Payments already sent to the bank will not be cancelled. Existing payment files which have not been uploaded to the bank will not be modified. Please use with extreme care to avoid duplicate payments to suppliers. \n\nAre you sure you want to continue?";
        public static string RollbackGroupConfirmMessage = "Are you sure you want to rollback selected group of invoices?";
        public static string RollbackValidationFailureMessage = "Could not rollback invoice as Payment Date is in close period.";
        public static string FinalisationImportSuccessMessage = "Files imported successfully.";
        public static string SettledAmountRequiredMessage = "Settled amount cannot be blank, if bank charges are filled.";
        public static string SettledAmountCannotBlankMessage = "Settled amount cannot be blank.";
        public static string NegativeSettledAmountMessage = "Settled amount should be greater than 0.";
        public static string SettledAmountShouldBeCreditMessage = "The settled amount should normally be credit where payment is credit.";
        public static string BankChargesRequiredMessage = "Bank charges cannot be blank, if settled amount is filled.";
        public static string NegativeBankChargesMessage = "Please enter positive value in bank charges.";
        public static string InvalidSelectedPaymentMessage = "Settled amount and bank charges cannot be blank.";
        public static string FinalisePaymentSuccessfulMessage = "Selected payment(s) finalised successfully.";
        public static string NonNegativeValueRequiredMessage = "Cannot insert negative values.";
        public static string PostDateMissingValidationMessage = "Posting date is mandatory.";
        public static string PostDateGreaterThanCutOffDate = "Posting date should be greater than purchase ledger cutoff date '{0}'.";
        public static string PostDateGreaterThanManagementStartDate = "Posting date should be greater than management start date '{0}'.";
        /// <summary>
        /// The 18-month figure is literal text, not a value supplied by another member, so it must
        /// be kept in step by hand with whatever limit is applied.
        /// </summary>
        public static string PostDateLessThanMaxLimit = "Posting date should be within 18 months from Today's date.";
        public static string OffsetSuccessMessage = "Offset successfully.";
        public static string OffsetFailureMessage = "Invoice & credit note(s) amount should balance to zero for offset.";
        public static string UnlinkSelectedCreditNoteMessage = "Are you sure you want to unlink selected credit note(s)?";
        /// <summary>
        /// The \n inside the sentence makes the second line begin with a space.
        /// </summary>
        public static string CreditNoteAlreadyOffsetMessage = "Some of the selected credit note(s) are paid through offset,\n they cannot be linked/unlinked. Are you sure you want to continue?";
        public static string EmptySearchParameterMessage = "Please enter voucher or invoice number to search credit notes.";
        public static string CreditNoteLinkUnlinkMessage = "Credit note(s) linked/unlinked successfully.";
        public static string InvoicesLinkUnlinkMessage = "Invoice(s) linked/unlinked successfully.";
        public static string CreditNoteUnlinkMessage = "Credit note(s) unlinked successfully.";
        public static string SaveBeforeSearchMessage = "Are you sure you want to search without saving current changes?\n You will lose all unsaved data.";
        public static string SelectedCreditNoteOffsetMessage = "Selected credit note(s) are paid through offset, they cannot be linked/unlinked";
        public static string RollbackDisableMessage = "Rollback is disabled for invoice with origin '{0}'.";
        public static string CanNotPrintMessage = "Cannot print selected invoice.";
        /// <summary>
        /// {1} appears before {0}. The second argument fills the first gap, and the first argument
        /// is the threshold day count shown in parentheses.
        /// </summary>
        public static string FinaliseThresholdLimitMessage = "Cannot finalise some group(s) as {1} date(s) are greater than threshold days ({0}) from Purchase Ledger Cut-off date.";
        public static string GroupPaymentDateLessThanPurchaseLedgerCutOffMessage = "Cannot finalise some group(s) as payment date(s) are less than purchase ledger cut-off date '{0}'.";
        public static string GroupPaymentDateLessThanManagementStartMessage = "Cannot finalise some group(s) as payment date(s) are less than management start date '{0}'.";
        public static string GroupPaymentDateLessThanManagementAccountStart = "Cannot finalise some group(s) as payment date(s) are less than management/accounts start date '{0}'.";
        public static string SupplierBankDetailsMissingMessage = "Supplier bank details missing.";
        public static string ConfirmationDateLessThanTodaysDate = "Backdated payments are not allowed. Please reconsider payment date.";
        public static string CanNotConfirmOnWeekend = "Weekend payments are not allowed. Please reconsider payment date.";
        public static string SettlementDateLessThanPurchaseCutOffDate = "Cannot finalise some group(s) as settlement date(s) are less than purchase ledger cut-off date '{0}'.";
        /// <summary>
        /// The opening quote follows "date" with no space, so the formatted value is joined
        /// directly to that word.
        /// </summary>
        public static string SettlementDateLessThanThresholdDate = "Cannot finalise some group(s) as settlement date(s) are greater than threshold date'{0}'.";
        public static string SettlementDateLessThanManagementStartDate = "Cannot finalise some group(s) as settlement date(s) are less than management start date '{0}'.";
        public static string SettlementDateLessThanManagementAccountStart = "Cannot finalise some group(s) as settlement date(s) are less than management/accounts start date '{0}'.";
        public static string SupplierEmailAddressMissingMessage = "Some of supplier(s) do not have email address.\nDo you want to continue?";
        public static string SettlementDateIsMissingMessage = "Settlement date is missing.";
        public static string SettlementDateGreaterOrEqualToPaymentDate = "Settlement date should be equal to or greater than Payment date.";
        public static string UserDoesNotHaveAccessMessage = "User does not have access of the directory or directory does not exist.";
        public static string SourcePathNotAccessibleMessage = "Source path not available.";
        public static string PaymentSuccessfullySentToBeMerged = "Merge XML request successfully sent for processing";
        public static string XmlFileSavedSuccessfullyMessage = "XML file saved successfully on selected location.";
        public static string XmlFileNotFoundMessage = "XML file not found.";
        public static string AdvanceDeletedMessage = "Advance deleted successfully.";
        public static string SelectedBankHasMultiCurrency = "The selected bank account is multi-currency, please select a single currency account";
        public static string BankAmountNotMatching = "The settled amount is different from (original bank amount + bank charges). Please ensure that they are same.";
        public static string AdvanceDeleteFailMessage = "Advance delete Failed.";
        public static string AdvanceFinaliseMessage = "Advance finalised successfully.";
        public static string AdvanceFinaliseFailMessage = "Advance finalise Failed.";
        public static string PostInvoice = "Bypass this invoice and continue posting?";
        public static string PostAndUpdateInvoice = "Are you sure you want to post and update advance?";
        public static string PostAndCreateNewAdvance = "Post the disbursement and create an Agent Balance for the full value of the disbursement";
        public static string TransactionDateMandatory = "The Transaction date is mandatory";
        public static string FileSavedSuccessfullyMessage = "Payment File saved successfully on selected location.";
        public static string FileNotFoundMessage = "Payment File not found.";
        public static string FileSavedFailedMessage = "Failed to download the payment file.";
        /// <summary>
        /// The allowed currency and bank are part of the wording only; nothing in this class checks
        /// them.
        /// </summary>
        public static string InvoiceSelectedForPaymentFailedMessage = "Invalid payment type. Only GBP currency or DNB bank invoices are allowed.";
        #endregion

        #region File naming convention

        /// <summary>
        /// Needs five positional arguments. Formatting with "A", "B", 1, 2, 3 yields
        /// "AvailableForPosting_A_B 1-2-3": an underscore between the first two, a space before the
        /// third, and hyphens between the last three.
        /// </summary>
        public const string AvailableForPostingFileName = "AvailableForPosting_{0}_{1} {2}-{3}-{4}";
        public const string AgentsPaymentBalFileName = "AgentsPaymentBal_{0}_{1} {2}-{3}-{4}";
        public const string AgentsAdvanceFileName = "AgentsAdvance_{0}_{1} {2}-{3}-{4}";

        public const string SelectForPaymentFileName = "SelectForPayment_{0}_{1} {2}-{3}-{4}";
        public const string ConfirmPaymentFileName = "ConfirmPayment_{0}_{1} {2}-{3}-{4}";
        /// <summary>
        /// Takes six arguments rather than five: three underscore-joined slots before the space,
        /// then three hyphen-joined ones. With string.Format, passing only five leaves {5}
        /// unmatched and throws.
        /// </summary>
        public const string ConfirmPaymentInvoiceFileName = "ConfirmPaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}";
        public const string FinalisePaymentInvoiceFileName = "FinalisePaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}";
        /// <summary>
        /// Uses the same six-slot layout as the other finalise and confirm invoice patterns;
        /// formatting with "A", "B", "C", 1, 2, 3 gives "FinalisePayment_A_B_C 1-2-3".
        /// </summary>
        public const string FinalisePaymentFileName = "FinalisePayment_{0}_{1}_{2} {3}-{4}-{5}";
        public const string PaidByPayRunInvoiceFileName = "PaidByPayRunInvoice_{0}_{1} {2}-{3}-{4}";
        public const string PaidBySupplierInvoiceFileName = "PaidBySupplierInvoice_{0}_{1} {2}-{3}-{4}";
        public const string PaymentsOnHoldFileName = "PaymentsOnHold_{0}_{1} {2}-{3}-{4}";
        public const string FutureInvoiceFileName = "FutureInvoice_{0}_{1} {2}-{3}-{4}";

        #endregion
        /// <summary>
        /// From here on, const and static fields are mixed outside any region. The file-name
        /// patterns that follow use the same five-slot layout as the naming region.
        /// </summary>
        public const string SearchParameterAreChangedSearchAgain = "Search parameter are changed, please search again .";
        public const string OrderNotFound = "Order not found.";
        public const string InProcressBatchProcess = "Electronic payment batch in process.";
        public const string FromDateLessThanToDateMessage = "From date should be less than to date.";
        public const string ToDateLessThanFromDateMessage = "To date should be greater than from date.";
        public const string FailedBatchProcess = "Electronic payment batch failed.";
        /// <summary>
        /// Five slots, laid out the same way as AvailableForPostingFileName.
        /// </summary>
        public const string DiscountedConfirmPaymentFileName = "DiscountedConfirmPayment_{0}_{1} {2}-{3}-{4}";
        public const string DiscountAccountIsMissingMessage = "Discount account is missing.";
        public const string DiscountAccountCannotBeBankAccountMessage = "Discount account cannot be a bank account.";
        public const string DiscountAccountNotMultiCurrMessage = "Discount account can only be of type multi currency.";
        public const string FileWithInvalidExtension = "Cannot select file. Invalid file extension.";
        public const string CannotImportFileBecauseItIsBeingUsedByAnotherProcess = "Cannot import file because it is being used by another process.";
        public const string InvalidTemplate = "Invalid Template.";
        public const string PfTransferAdvanceSuccess = "Advance Successfully transfered into an Agent Balance amount.";
        public const string PfTransferAdvanceFailure = "Advance Failed to transfer into an Agent Balance amount.";
        public const string PostingDateMissing = "Posting Date Missing.";
        public const string DisbVoyageCodeMissing = "Voyage code of selected advances and disbursement invoice do not match.";
        public const string InvalidAgentDueToCurrency = "The selected Agent currency and payment currency do not match";
        public const string InvalidAgentDueToSuppliers = "The selected Agent is not valid. Please select dofferent Agent";
        public const string AgentIsMissing = "Agent is missing.";
        public const string VoyageCodeIsMissing = "Voyage Code is missing.";
        public const string PortIsMissing = "Port is missing.";
        public const string BankAccountIsMissing = "Bank Account is missing.";
        public const string PaymentDateIsMissing = "Payment Date is Missing.";
        public const string CurrenyIsMissing = "Currency is Missing.";
        public const string TextIsMissing = "Text is Missing.";
        public const string OriginalAmountIsMissing = "Original amount is Missing.";
        public const string AmountIsMissing = "The Advance Amount is Zero";
        /// <summary>
        /// Puts the period bounds {0} and {1} on a second line after the \n, like the other
        /// open-period messages.
        /// </summary>
        public const string PostingDateIsNotInLedgerCutOff = "Invoices are not processed, as posting date is not in Purchase Ledger CutOff open period.\nOpen period : {0} - {1}";
        public const string DataExportedSuccessfullyMessage = "Data exported to excel successfully.";
        /// <summary>
        /// The 7000 limit is fixed wording here, not a value another member supplies.
        /// </summary>
        public const string SelectForPaymentLimitMessage = "Only 7000 invoices can be selected at one time for select for payment.";
        public const string MatchPaymentsConfirmation = "Are you sure you want to match payments of selected invoices?";
        public const string InvalidToDateMessage = "To date should be greater than or equal to From Date.";
        public const string InvalidFromDateMessage = "From date should be less than or equal to To Date.";
        public const string MatchInvoiceTotalBalanceNotZeroMessage = "Total amount of selected invoices is not balanced to 0.";
        /// <summary>
        /// {0} receives the limit, so the number shown comes from the caller instead of being fixed
        /// in the text.
        /// </summary>
        public const string MatchInvoiceCountMoreThanLimitMsg = "Cannot match more than {0} invoices!";
        public const string UnmatchInvoiceCountMoreThanLimitMsg = "Cannot unmatch more than {0} invoices!";
        public const string UnmatchPaymentsConfirmation = "Are you sure you want to unmatch payments of selected invoices?";
        /// <summary>
        /// The four aged-day messages describe adjoining bands below 30, 30 to 60, 61 to 90 and
        /// above 90 days. The band edges are wording only; no member here computes them.
        /// </summary>
        public const string LeastAgedDaysMessage = "Aged days < 30 days.";
        public const string AgedDaysNormalRangeMessage = "Aged days is in range 30 - 60 days.";
        public const string AgedDaysWarningRangeMessage = "Aged days is in range 61 - 90 days.";
        public const string AgedDaysCriticalRangeMessage = "Aged days > 90 days.";
        /// <summary>
        /// Builds an overdue label by concatenation and uses the singular only when count is
        /// exactly 1. For example, 1 gives "Overdue by 1 day" and 5 gives "Overdue by 5 days".
        /// There is no range check, so 0 gives "Overdue by 0 days" and -2 gives "Overdue by -2
        /// days".
        /// </summary>
        public static string AlreadyOverDueMessage(int count)
        {
            if (count == 1)
            {
                return "Overdue by " + count + " day";
            }
            return "Overdue by " + count + " days";
        }
        /// <summary>
        /// Prints the negation of count, so a day count below zero reads as days still to go. For
        /// example, -3 gives "Due in 3 days", -1 gives "Due in 1 day" and 0 gives "Due today". A
        /// positive count is printed negated too, so 4 gives "Due in -4 days".
        /// </summary>
        public static string InOverDueRangeMessage(int count)
        {
            // The test covers both signs of one, so 1 and -1 both get the singular "day". After
            // negation, 1 prints as "Due in -1 day".
            if (count == 1 || count == -1)
            {
                return "Due in " + -count + " day";
            }
            else if (count == 0)
            {
                // Zero is tested only after the ±1 case, and being the only remaining exact value
                // it gets fixed text with no number.
                return "Due today";
            }
            else
            {
                // Every other count lands here. Negating int.MinValue wraps in the default
                // unchecked context, so that input prints "Due in -2147483648 days".
                return "Due in " + -count + " days";
            }
        }
        /// <summary>
        /// The required-field messages that follow are fixed text with no placeholders.
        /// </summary>
        public const string EntityIsMissing = "Entity is missing";
        public const string FromDateIsMissing = "From date is missing";
        public const string ToDateIsMissing = "To date is missing";
        public const string DeleteInvoiceSuccess = "Invoice deleted successfully.";
        public const string DeleteInvoiceConfirmation = "Are you sure you want to delete selected invoice?";
        public const string DeleteMultiInvoicesConfirmation = "Are you sure you want to delete selected invoice(s)?";
        public const string DeleteMultiInvoiceSuccess = "Invoice(s) deleted successfully.";
        public const string DeleteInvoiceFailure = "Failed to delete Invoice(s)!";
        /// <summary>
        /// Five slots, in the same underscore, space and hyphen layout as the other export names.
        /// </summary>
        public const string MatchedPaymentsFileName = "MatchedPayments_{0}_{1} {2}-{3}-{4}";
        public const string EnteredEmailAddressIsInvalid = "Entered email address is invalid.";
        /// <summary>
        /// Uses the same five-slot layout, as does PaidByCrewPayRunInvoiceFileName below it.
        /// </summary>
        public const string PaidByCrewInvoiceFileName = "PaidByCrewInvoice_{0}_{1} {2}-{3}-{4}";
        public const string PaidByCrewPayRunInvoiceFileName = "PaidByCrewPayRunInvoice_{0}_{1} {2}-{3}-{4}";
        public static string MatchInvoiceSuccessMessage = "Invoices matched successfully.";
        public static string UnmatchInvoiceSuccessMessage = "Invoices unmatched successfully.";
        /// <summary>
        /// Follows the same argument order as PostActionAllowanceLimitMessage: the first two
        /// arguments fill the period bounds at the end, and the third to fifth fill the front.
        /// </summary>
        public static string PaymentActionAllowanceLimitMessage = "{2} {3} are not processed, as payment date is not in {4} open period.\nOpen period : {0} - {1}";
        public static string MultiInvoiceRollbackMessage = "Invoices rolled back successfully.";
        public static string SomeSelectedBeneficiaryHaveInvalidDataMessage = "Some of the selected beneficiary have invalid data.";
        public static string SchedulePaymentDateSuccessMessage = "Schedule payment date saved successfully.";
        public static string SchedulePaymentDateFailureMessage = "Saving the Schedule payment date has failed!";
    }

    /// <summary>
    /// Plain data carrier for one invoice row, with no behaviour or validation. Unset members keep
    /// type defaults: null strings, zero amounts and DateTime.MinValue for the three dates. A
    /// missing date therefore cannot be told apart from a real minimum value.
    /// </summary>
    public class PostingInvoiceProto
    {
        public string VoucherNumber { get; set; }
        public string Type { get; set; }
        public string Supplier { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// Recorded is a separate DateTime from InvoiceDate and DueDate, and nothing here enforces
        /// any order among the three.
        /// </summary>
        public DateTime Recorded { get; set; }
        public string EnteredBy { get; set; }
        /// <summary>
        /// Amount and FunctionalAmount are independent decimals. This class does not derive one
        /// from the other or tie either to Currency.
        /// </summary>
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public decimal FunctionalAmount { get; set; }
    }

}
