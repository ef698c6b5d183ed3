/*
 * Holds the module's user-facing message texts: validation errors, confirmation prompts, success
 * and failure notices, export file-name patterns, and two helpers that build due-date wording from
 * a day count. Some members are const and are copied into callers at compile time. Others are
 * public static fields read at run time, which any code can reassign for the rest of the process.
 * Several strings are composite format templates whose placeholders a caller fills through
 * string.Format, and some embed \n line breaks for multi-line dialogs.
 */
namespace EvraTo.Framework.AccountsReceivable.Model
{
    /// <summary>
    /// Const and static fields are mixed here. Switching a member between the two changes whether
    /// callers see a later assignment and whether they must be recompiled.
    /// </summary>
    public class Messages
    {
        public const string PostReversalFailMessage = "Failed to post reversal invoice.";
        public const string PostPostFailMessage = "Failed to post invoice.";
        public static string CannotFinaliseDiffTypePaymentMessage = "Invoices should be of same customer type to finalise payment.";
        public static string CannotFinaliseDiffCurrPaymentMessage = "Invoices should be of same currency to finalise payment.";
        /// <summary>
        /// {0} receives the payrun number; without a string.Format call the braces would appear
        /// literally.
        /// </summary>
        public static string FinaliseSuccessMessage = "Finalised payment successfully with payrun number {0}.";
        public static string FinaliseFailureMessage = "Finalise payment failed.";
        public static string PostReversalMessage = "The Payment reversal entries have been successfully posted.";
        public static string AccountCodeMissing = "The Account code is missing.";
        public static string PostInvoiceMessage = "Selected invoice successfully posted.";
        /// <summary>
        /// The \n splits the prompt into a question line and a warning line.
        /// </summary>
        public static string DiscardInvoiceConfirmationMessage = "Are you sure you want to search?\nYou will lose any unsaved data.";
        public static string BankCurrencyUnavailableMessage = "Cannot select bank as currency is not provided.";
        public static string InvalidBankCodeMessage = "Bank account is missing.";
        public static string InvalidReceiptDateMessage = "Receipt date is missing.";
        public static string InvalidAmountMessage = "Amount cannot be zero.";
        /// <summary>
        /// {0} is followed by a literal percent sign, so the caller passes the bare number; 5
        /// yields "greater than 5% of". The quotes around the amount name are typographic
        /// characters, not ASCII apostrophes, and the next message is built the same way.
        /// </summary>
        public const string BankChargesAmtGreaterWarningMessage = "Bank charges amount is greater than {0}% of ‘Received in bank’ amount.\nAre you sure you want to continue?";
        public const string ExchangeDiffAmtGreaterWarningMessage = "Exchange difference amount is greater than {0}% of ‘Received in bank’ amount.\nAre you sure you want to continue?";
        public static string SalesLedgerCutOffDateMessage = "Receipt Date should be greater than the Sales Ledger Cut-off Date.";
        /// <summary>
        /// The 18-month figure is wording only; nothing in this class enforces it.
        /// </summary>
        public static string MaximumUpLimitForDateMessage = "Receipt Date should be less than 18 months from today.";
        public static string ReceivedAmtAndBankChargesTotalDoesnotMatchedMessage = "‘Received in bank’ and ‘Bank charges’ should be equal to total amount paid.";
        public static string ReceivedAmtBankChargesAndWithholdingTotalDoesnotMatchedMessage = "‘Received in bank’, ‘Bank charges’ and 'Withholding Tax' should be equal to total amount paid.";
        /// <summary>
        /// The {0} placeholder shows the receipt currency; the following message carries similar
        /// text with no placeholder.
        /// </summary>
        public const string PaymentCurrencyDifferentConfirmationMessage = "Payment receipt currency ({0}) differs from Invoice Currency.\nDo you want to continue?";
        public const string PaymentCurrencyDifferentFromInvoiceCurrency = "Payment receipt currency differs from Invoice Currency.Payment not processed";
        public static string InvalidReceivedAmountMessageForUnallocatedCash = "Received amount cannot be greater than outstanding amount for Unallocated cash voucher.";
        public static string ReceivedAmountLessThanZeroMessage = "Received amount cannot be less than 0.";
        public static string EnterReceivedAmountMessage = "Enter received amount.";
        public static string CannotFinaliseNullAmountMessage = "Please enter all mandatory details.";
        public static string DateGreaterThanCurrentDateMessage = "Receipt date cannot be future date.";
        public static string DateLessThanInvoiceDateMessage = "Receipt date cannot be less than invoice date.";
        /// <summary>
        /// Each file-name pattern has five placeholders, {0} to {4}. string.Format throws
        /// FormatException if fewer than five arguments are supplied.
        /// </summary>
        public static string ReceivablePaymentFileName = "ReceivablePayment_{0}_{1} {2}-{3}-{4}";
        public static string ReceivablePaymentInvoiceFileName = "ReceivablePaymentInvoice_{0}_{1} {2}-{3}-{4}";
        public static string ReceivableInvoiceFileName = "ReceivableInvoice_{0}_{1} {2}-{3}-{4}";
        public static string DataExportedSuccessfully = "Data exported successfully";
        public const string CurrenyIsMissing = "Currency is Missing.";
        public const string AccountMissing = "Account code is Missing.";
        /// <summary>
        /// Ends with "Voucher number: " and no placeholder, so the voucher number has to be
        /// appended by concatenation.
        /// </summary>
        public const string UnallocatedInvoiceSavedSuccessfully = "Unallocated cash credit note saved successfully. Voucher number: ";
        public const string UnallocatedInvoiceSavedFailed = "Failed to save unallocated cash credit note.";
        public const string CurrencyShouldBeSame = "Invoice detail line currency should be same as header currency for single & base currency account type";
        public const string MissingAccountCodeMessage = "Account Code is missing";
        public const string MissingCurrencyMessage = "Currency is missing";
        public const string DateMissingMessage = "Date is missing";
        public const string MissingDescriptionMessage = "Description is missing";
        public const string InvalidCustomerMessage = "Customer is missing";
        public const string InvalidInvoiceTotalMessage = "Invoice total is missing";
        public const string InvalidFunctionalTotalMessage = "Functional total is missing";
        public const string CreditNotePositiveAmount = "Credit Note Positive Amount";
        public const string SalesInvoiceNegativeAmount = "Total invoice amount cannot be negative for Sales Invoice.";
        public const string TotalZeroInvoiceAmount = "Total invoice amount cannot be zero.";
        public const string InvalidInvoiceLines = "Invalid Invoice Lines";
        public const string FuncBalanceValidation = "The functional balance value must be 0";
        public const string CurrBalanceValidation = "The currency balance value must be 0";
        public const string DocumentSavedSuccessfully = "Document Saved Successfully";
        /// <summary>
        /// The 10 Mb limit is part of the text only; no size check happens here.
        /// </summary>
        public const string CumulativeDocsSizeValidation = "Cannot attach documents whose cumulative size more than 10 Mb.";
        public const string InvalidInvoiceRoutingMessage = "Invoice Routing is missing.";
        public const string MandatoryAuxDetailMissingMessage = "Mandatory aux fields are missing at detail level.";
        public const string ConfirmForCurrencyChangeOnPOChange = "'Vessel PO No.' currency differs from invoice header currency. Are you sure you want to continue?";
        /// <summary>
        /// Several \n sequences put the explanation and the Yes and No choices on separate lines.
        /// </summary>
        public const string ConfirmForCurrencyRateChangeOnTransDateChange = "The invoice date may have been changed,\n and new exchanged rates may be applicable:\n\n Select YES for recalculate the base values \n\n Select NO to leave unchanged";
        public const string PONumberInvalidMessage = "'Vessel PO No.' cleared since not found for customer accounting company.";
        /// <summary>
        /// Takes three placeholders in order: the transaction date, the financial year start date
        /// and the company code.
        /// </summary>
        public const string TransDateInvalidMessage = "The transaction date '{0}' is earlier than the current financial year start date '{1}' for the accounting company with code '{2}'.";
        public const string FailedInvoiceDocumentUploadMessage = "Failed to upload the invoice document.";
        public const string ErrorInReadingExcelFile = "Error in reading excel file.";
        public const string InvoiceDeleteSuccessMessage = "Invoice Deleted Successfully.";
        public const string InvoiceDeleteFailMsg = "Failed to delete invoice.";
        public const string CloseInvoiceMessage = "Flag this invoice and balance as closed?\n Select Yes to flag as Closed";
        public const string OpenInvoiceMessage = "This invoice and balance is closed.\n Select Yes to flag as Open";
        public const string CustomerCannotBeSameMessage = "Customer and supplier cannot be same.";
        public const string CannotModifyWhenPOAvailable = "Cannot modify 'Currency' when 'Vessel PO No.' is available.";
        public const string FromDateMissing = "From date is missing.";
        public const string ToDateMissing = "To date is missing.";
        public const string ToDateLessThanFromDateMessage = "To date should be greater than from date.";
        public const string FromDateLessThanToDateMessage = "From date should be less than to date.";
        /// <summary>
        /// {0} is the voucher being posted and {1} the matching invoice it depends on.
        /// </summary>
        public const string InvoicePostingFailureMessage = "The invoice with voucher {0} could not be posted for the follwing reason:\nMatching invoice {1} for this Credit Note not posted.";
        public const string DeferredIncomeAccountCodeValidation = "Deferred income account code cannot be used with other account codes. Please modify lines.";
        /// <summary>
        /// These four texts describe age bands below 30, 30 to 60, 61 to 90 and above 90 days. They
        /// are labels only; no code here assigns a band.
        /// </summary>
        public const string LeastAgedDaysMessage = "Aged days < 30 days.";
        public const string AgedDaysNormalRangeMessage = "Aged days is in range 30 - 60 days.";
        public const string AgedDaysWarningRangeMessage = "Aged days is in range 61 - 90 days.";
        public const string AgedDaysCriticalRangeMessage = "Aged days > 90 days.";
        public static string RemarksCannotBeBlank = "Text cannot be blank.";
        public static string CustomerDifferentMessage = "Selected invoices does not belong to same customer.";
        public static string CurrencyDifferentMessage = "Selected invoices are not in same currency.";
        public static string AmountZeroMessage = "Total amount of the selected invoices is not balanced to 0.";
        public static string UnmatchInvoiceSuccessMessage = "Invoices unmatched successfully.";
        /// <summary>
        /// The number 20 is part of the text only.
        /// </summary>
        public static string CanMatch20StatusAlertMessage = "Only status 20 invoices can be matched.";
        public static string SelectedInvoicesCanBeMatchedAlertMessage = "Total amount of the selected invoices is 0. Please use match option.";
        public static string MatchInvoiceConfirmMessage = "Are you sure want to match selected invoices?";
        public static string CharterPaymentsConfirmMessage = "Warning - Reversal entries for the selected payment will be posted to the ledger. Continue?";
        public static string InvoicePostingConfirmMessage = "Warning - The item selected above will be posted to the ledger. Continue?";
        public static string UnmatchInvoiceConfirmMessage = "Are you sure want to unmatch selected invoices?";
        public static string ReceivedAmountShouldBeGreaterThanZeroMessage = "Received amount should be greater than 0.";
        public static string AlternativeRateGreaterThanZeroMessage = "Alternative Rate should be greater than 0.";
        public static string AlternativeRatesNotFilledMessage = "Fill all the Alternative Rates.";
        public static string CanNotApplyAlternativeRatesMessage = "Alternative Rate can not be applied (Amount currency and functional currency are same).";
        public static string CanNotRevertAlternativeRateMessage = "Alternative Rate can not be reverted.";
        public static string RevertAlternativeMessage = "Are you sure you want to revert Alternative Rates?";
        public static string InvoiceNoNotEntered = "An inovice no. has not been entered.";
        public static string RefOrNotesRequired = "Ref. or Notes has not been entered.";
        public static string PaymentDateMessage = "Payment date should be greater then invoice date";
        public static string OriginalAmountMessage = "Original Amount cannot be empty";
        /// <summary>
        /// The placeholders appear out of order, with {2} and {3} first and {0} and {1} last.
        /// string.Format allows this, but the caller must pass four arguments, with the open-period
        /// bounds in positions 0 and 1.
        /// </summary>
        public static string PostActionAllowanceLimitMessage = " {2} are not processed, as posting date is not in {3} open period.\nOpen period : {0} - {1}";

        public const string RollbackInvoiceValidationMessage = "one or more invoice was partially paid. cannot rollback this payrun.";
        public static string RollbackInvoiceSuccess = "Payrun rolled back successfully.";
        public static string RollbackInvoiceFailed = "Could not rollback Payrun.";
        public static string RollbackConfirmMessage = "Are you sure you want to rollback selected payrun?";

        /// <summary>
        /// Picks the singular only for exactly 1, so 1 gives "Overdue by 1 day" and 4 gives
        /// "Overdue by 4 days". Every other count, 0 included, takes the plural.
        /// </summary>
        public static string AlreadyOverDueMessage(int count)
        {
            return (count == 1) ? "Overdue by " + count + " day" : "Overdue by " + count + " days";
        }

        /// <summary>
        /// Negates the count before printing, so days remaining are passed as a negative number: -3
        /// gives "Due in 3 days", -1 gives "Due in 1 day" and 0 gives "Due today". Both 1 and -1
        /// take the singular branch, which is tested before the zero case.
        /// </summary>
        public static string InOverDueRangeMessage(int count)
        {
            return (count == 1 || count == -1) ? "Due in " + (-count) + " day" : (count == 0) ? "Due today" : "Due in " + (-count) + " days";
        }
    }
}
