/*
 * Holds the user-facing text of the purchasing screens as named string constants: confirmations,
 * success and failure notices, validation errors and report download results. Every member except
 * one is a const string. The compiler fixes each one at build time and copies it into every
 * assembly that references it. Many texts carry composite-format slots such as {0} and {1}, which
 * a caller fills by argument position, for example through string.Format. Apart from one settable
 * static property the class keeps no state, and no member refers to another, so no call order
 * applies.
 */
using System;
using System.Linq;

namespace EvraTo.Framework.Purchasing
{
    /// <summary>
    /// Because the class is static it cannot be instantiated, and every text is read as
    /// Messages.Name. Region blocks and slash-star labels group the texts loosely by screen, but
    /// they have no effect on access. Some labels, such as Communication and Move management coy,
    /// appear more than once, so related texts are not always next to each other.
    /// </summary>
    public static class Messages
    {
        #region Purchase Order

        /// <summary>
        /// A yes/no question with no slots, so it can be shown as it stands. A change to any const
        /// text here reaches another assembly only after that assembly is rebuilt, because the
        /// compiler copies the literal into each place that uses it.
        /// </summary>
        public const string AddPartsToRequisitionConfirmMessage = "Do you want to add parts to this requisition?";
        /// <summary>
        /// No slot, so the text cannot name which component or which service it refers to.
        /// </summary>
        public const string AddComponentSuccessfullyMessage = "Add component for the service.";

        /// <summary>
        /// Each '... is mandatory.' text from here on names one fixed field. For a field chosen at
        /// run time, FieldIsMandatory further down takes the field name through its {0} slot
        /// instead.
        /// </summary>
        public const string TitleIsMandatory = "Title is mandatory.";
        public const string OrderTitleIsMandatory = "Order title is mandatory.";
        public const string DeliveryTypeIsMandatory = "Delivery type is mandatory.";
        public const string DeliveryDateIsMandatory = "Delivery date is mandatory.";
        /// <summary>
        /// The name is general, but the text asks for the date received. ReceivedDateIsMandatory
        /// further down words the same need as 'Received date is mandatory.', so the two are
        /// separate literals and editing one leaves the other unchanged.
        /// </summary>
        public const string DateIsMandatory = "Date received is mandatory.";
        public const string DateOrderReadyIsMandatory = "Date order ready is mandatory.";
        /// <summary>
        /// Port, agent and warehouse each have their own text with no slot. PleaseSelectPort and
        /// PleaseSelectAgent further down give a second, differently worded prompt for the first
        /// two.
        /// </summary>
        public const string PortIsMandatory = "Port is mandatory.";
        public const string AgentIsMandatory = "Agent is mandatory.";
        public const string WarehouseIsMandatory = "Warehouse is mandatory.";
        public const string NumberOfPiecesIsMandatory = "No. of pieces is mandatory.";
        public const string WeightIsMandatory = "Weight is mandatory.";
        public const string IncludeOrderNotesConfirmation = "Include Order Notes?";
        /// <summary>
        /// The text warns that unit prices are not converted with the currency. The question only
        /// asks the user to check them.
        /// </summary>
        public const string ChangeCurrencyForQuotedSupplier = "Quote has already been entered. Are you sure you want to change currency? Please check all unit prices are correct for the new currency.";
        public const string DetachedSupplierSuccess = "Supplier detached successfully.";
        public const string SupplierMarkAsTASuccess = "Supplier mark as TA successfully.";
        public const string DetachSupplierConfirmation = "Are you sure you want to detach selected supplier?";
        public const string MarkAsTASupplierConfirmation = "Are you sure you want to mark selected supplier as TA?";
        /// <summary>
        /// 'supplier(s)' covers one or many selected suppliers, so one text serves single and
        /// multiple selections.
        /// </summary>
        public const string CantDetachSupplier = "One or more supplier(s) has submitted the quote, cannot detach supplier(s).";
        /// <summary>
        /// This text covers a duplicate on the port and currency pair. CurrencyAlreadyExist on the
        /// next line covers currency alone, so the wording that fits depends on whether a port is
        /// part of the duplicate.
        /// </summary>
        public const string CurrencyAndPortAlreadyExist = "Supplier with selected port and currency already exist.";
        public const string CurrencyAlreadyExist = "Supplier with selected currency already exist.";
        public const string AttachedSupplierSuccess = "Supplier has been attached successfully.";
        public const string RemoveFreightCargoConfirmation = "Are you sure you want to remove selected order?";
        /// <summary>
        /// The two literals joined with '+' still form a constant, because the compiler folds the
        /// concatenation. The '\n' between them puts the cancel warning on its own line when the
        /// text is displayed.
        /// </summary>
        public const string RemoveFreightLastCargoConfirmation = "This is the last cargo in freight order." + "\n" + "The freight order will be canceled if removed, Are you sure you want to remove it ?";
        public const string RemovedPoSuccess = "Purchase order removed successfully.";
        public const string AddPoSuccess = "Purchase orders added successfully.";
        /// <summary>
        /// States both the refusal and its reason, an order already in a freight order, in one
        /// sentence with no slot.
        /// </summary>
        public const string CantChangeOrderStatus = "Cannot change delivery status. Order already in freight order.";
        public const string ChangeSupplierCurrencySuccess = "Supplier currency changed successfully.";
        public const string DeleteTransportDetailsConfirmation = "Are you sure you want to delete the selected transport details?";
        public const string DeleteTransportDetailsSuccess = "Transport details deleted successfully.";
        /// <summary>
        /// Ends without a full stop, unlike most texts around it. Any code that compares displayed
        /// text against this constant must match it exactly.
        /// </summary>
        public const string FlightDetailsMandatoryForAirMode = "At least one flight itinerary details is mandatory";
        /// <summary>
        /// Two slots, written as '{0} - {1}'. string.Format(CopyOrderSuccess, "A1", "B2") gives a
        /// text ending 'A new requisition A1 - B2 has been created.' Passing fewer than two
        /// arguments makes string.Format throw a FormatException.
        /// </summary>
        public const string CopyOrderSuccess = "Order copied successfully. A new requisition {0} - {1} has been created.";
        /// <summary>
        /// The {0} slot sits inside the sentence, so the value passed in appears between 'Account
        /// code' and 'doesn't exist'. Everything after the slot is fixed.
        /// </summary>
        public const string SelectAccountCodeNotExistForVessel = "Account code {0}  doesn't exist for the vessel. Please select another account code.";
        public const string SupplierQuoteEnteredSuccess = "Quote entered successfully.";
        /// <summary>
        /// The texts separate exactly one order line, here, from zero order lines, on the next
        /// line. A count of 1 matches this text and a count of 0 matches the next. A split-off
        /// order and an attached supplier have their own texts after them.
        /// </summary>
        public const string CannotSplitOrderWithOneOrderLine = "Cannot split order with one order line";
        public const string CannotSplitOrderWithNoOrderLine = "Cannot split order with no order line.";
        public const string CannotSplitChildPurchaseOrder = "Split order cannot be split further.";
        public const string CannotSplitOrderWithSupplierAttached = "Cannot split enquiry with supplier attached.";
        /// <summary>
        /// Same '{0} - {1}' shape as CopyOrderSuccess. SplitOrderSuccess further down reports a
        /// split with no slots at all.
        /// </summary>
        public const string OrderSplitSuccess = "Order split successfully. New Order {0} - {1} created.";
        /// <summary>
        /// The four authorisation texts from here all use '{0} - {1}'. They differ in two ways:
        /// order status against supplier order status, and whether 'Tender Awaiting Review' is
        /// named as an allowed status. The TQ-prefixed pair names only 'Tender Awaiting
        /// Authorisation'. The status names are typed into each literal and do not come from the
        /// TenderAwaitingReview and TenderAwaitingAuthorisation constants, so renaming a status
        /// means editing all of these texts.
        /// </summary>
        public const string OrderStatusForQuoteAuthorizationIncorrect = "Order {0} - {1} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.";
        public const string SupplierOrderStatusForQuoteAuthorizationIncorrect = "Order {0} - {1} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.";
        public const string TQOrderStatusForQuoteAuthorizationIncorrect = "Order {0} - {1} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation'.";
        public const string TQSupplierOrderStatusForQuoteAuthorizationIncorrect = "Order {0} - {1} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation'.";
        /// <summary>
        /// Takes the same two slot values as the authorisation refusals above, so one pair of
        /// arguments fits both the refusal and the success text.
        /// </summary>
        public const string QuoteAuthorizeSuccess = "Order {0} - {1} authorised successfully.";
        public const string CannotShowBudgetDetails = "Account code not found. Could not retrieve budget details";

        /// <summary>
        /// The '2 MB' size and, two texts below, the 10-file cap are written into the text rather
        /// than passed through a slot. These messages do not change when a limit value changes
        /// elsewhere. {0} sits inside single quotes: string.Format(FileIsLargeMultiple, "a.pdf")
        /// gives "File 'a.pdf' is greater than 2 MB!".
        /// </summary>
        public const string FileIsLargeMultiple = "File '{0}' is greater than 2 MB!";
        public const string FileNotCorrectMultiple = "File '{0}' is not a acceptable type!";
        /// <summary>
        /// Covers a file of exactly 0 bytes. It is separate from the over-size text, so two
        /// different checks produce two different texts.
        /// </summary>
        public const string FileIs0SizeMultiple = "File '{0}' is a 0 byte file!";
        public const string FilesUploadMoreThan10 = "Cannot upload more than 10 files!";
        public const string DocumentDeleteConfirmation = "Are you sure you want to delete this attachment?";
        /// <summary>
        /// This is a property, not a const. It starts as null, only code in the same assembly can
        /// assign it (internal set), and any code can read it. Because it is static, one value is
        /// shared across the whole process, and reading it before any assignment returns null.
        /// </summary>
        public static string DocumentIsLargeMultiple { get; internal set; }

        public const string IssueRFQSuccess = "Issue RFQ processing.";

        #region MoveOrderStage

        /// <summary>
        /// The order-stage texts in this region come in sets of confirmation, success and failure
        /// for convert, hold, resume, rollback and cancel. Some of these sets lack one of the
        /// three.
        /// </summary>
        public const string RequisitionConvertConfirmation = "Convert the requisition to an enquiry?";
        public const string OrderOnHoldConfirmation = "Put the order on hold?";
        /// <summary>
        /// Gives 'Previous stage missing' as the reason a resume is refused.
        /// CannotCancelOrderRolledBack further down gives the same kind of reason, a missing
        /// previous status, for a cancelled order.
        /// </summary>
        public const string OrderCannotResume = "Cannot resume order. Previous stage missing.";
        public const string OrderResumeConfirmation = "Are you sure you want to resume order?";
        public const string OrderResumeSuccess = "Order resumed.";
        public const string OrderRollbackConfirmation = "Are you sure you want to rollback order {0} - {1}?";
        /// <summary>
        /// Ends with the same '{0} - {1}' rollback question as OrderRollbackConfirmation, but first
        /// states the status changes the rollback makes: the order moves to TA and this supplier's
        /// quote is set to TX. Those codes are literal text and do not follow any status values
        /// defined elsewhere.
        /// </summary>
        public const string PurchaseOrderStageRollbackConfirmation = "The selected PO will be rolled back to status TA, and this suppliers quote will be set to TX. Please check any other quotes are still valid. Are you sure you want to rollback order {0} - {1}?";
        /// <summary>
        /// Uses the same slot layout as the rollback confirmations, so the arguments that filled
        /// the question also fill this result.
        /// </summary>
        public const string OrderRollbackSuccess = "Order {0} - {1} rollbacked successfully.";

        public const string OrderConvertedSuccess = "Converted successfully.";
        public const string OrderStatusUpdatesSuccess = "Order status updated successfully.";
        /// <summary>
        /// Only the cancel success carries '{0} - {1}'. The convert and on-hold successes around it
        /// have no slots and do not name the order.
        /// </summary>
        public const string OrderCancelledSuccess = "Order {0} - {1} cancelled successfully.";
        public const string OrderOnHoldSuccess = "Put on hold successfully.";


        /// <summary>
        /// The three failure texts end in '!' and have no slots, so none of them says which order
        /// failed or why.
        /// </summary>
        public const string OrderConversionFailed = "Conversion failed!";
        public const string OrderCancelFailed = "Cancel failed!";
        public const string OrderOnHoldFailed = "Put on hold failed!";

        #endregion

        /// <summary>
        /// Holds two slots in '{0} - {1}' after 'A new freight order'. A missing second argument
        /// makes string.Format throw a FormatException.
        /// </summary>
        public const string FreightOrderCreatedSuccessfully = "Freight Order Created Successfully, A new freight order {0} - {1} has been created.";
        public const string CannotConvertToEnquiry = "Cannot convert to enquiry. Account code invalid.";
        public const string OrderDetailSaveSuccess = "Order details saved successfully.";
        /// <summary>
        /// A general fallback with no slot, so it carries none of the exception's details.
        /// </summary>
        public const string UnknownExeptionOccured = "An unknown exception occurred!";
        public const string FileWithInvalidExtension = "Cannot select file. Extension not valid.";
        public const string OrderAuthoriseSuccess = "Order authorised successfully.";

        public const string OrderCouldNotAuthorised = "Order could not be authorised.";
        public const string OrderIssueSuccess = "Order issued successfully.";
        public const string ReOrderIssueSuccess = "Order re-issued successfully.";
        public const string FreightOrderReIssueSuccess = "Freight order re-issued successfully.";
        public const string OrderIssueFailure = "Order not issued.";
        public const string OrderNotesSaveSuccess = "Order notes saved successfully.";
        public const string CreateGoodsReceiptSuccess = "Goods receipt created successfully.";
        /// <summary>
        /// Same two-slot shape as CopyOrderSuccess, and both end with 'has been created.'
        /// </summary>
        public const string RequisitionCreateSuccess = "Requisition created successfully. A new requisition {0} - {1} has been created.";
        public const string SparePartAddedSuccessfully = "Spare part added successfully.";
        public const string SparePartAddingFailed = "Adding spare part failed.";
        #endregion

        /// <summary>
        /// A question and its consequence joined by '\n': the first line asks, the second says that
        /// selected order lines are removed. ChangeCategoryConfirmation further down uses the same
        /// layout for 'category'.
        /// </summary>
        public const string ChangeComponentConfirmation = "Are you sure you want to change selected component?" + "\n" + "On changing component, selected order lines will get removed.";
        /// <summary>
        /// '{0} - {1}' identifies the order that the others were merged into.
        /// </summary>
        public const string MergeRequisitionSuccess = "Order merged into {0} - {1}.";
        public const string AllChangesWillLost = "All the changes will be lost. Do you want to continue?";

        public const string DeclineQuoteSuccess = "Quote declined successfully.";
        public const string MarkAsAwaitingTechnicalDetailsSuccess = "Marked as awaiting technical details successfully.";

        /*Communication*/
        public const string CommunicationQueued = "Issue order request has been queued for processing.";
        /// <summary>
        /// The failure text that goes with CommunicationQueued just above. It asks for a re-issue,
        /// and ReIssueOrderCommunicationQueued below then names the order through '{0} - {1}'.
        /// </summary>
        public const string CommunicationQueuedFailure = "Issue order request processing failed. Please re-issue order for processing.";

        public const string ReIssueOrderCommunicationQueued = "Re-issue order {0} - {1} request has been queued for processing.";

        /*Document*/
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        /// <summary>
        /// The view and add texts share the reason 'File does not exist.' and differ only in the
        /// action named. The delete and save texts below come in success/failure pairs with no
        /// slots.
        /// </summary>
        public const string CannotAddDocumentFileDoesNotExist = "Cannot add document. File does not exist.";
        public const string DocumentDeleteSuccess = "Document deleted successfully.";
        public const string DocumentDeleteFailure = "Could not delete document.";
        public const string DocumentSaveSuccess = "Document saved successfully.";
        public const string DocumentSaveFailure = "Could not save document.";
        public const string DocumentNotFound = "Document not found.";

        /*Order Lines*/
        public const string AddOrderLinesSuccess = "Order lines added successfully.";
        public const string UpdateOrderLinesSuccess = "Order lines updated successfully.";
        /// <summary>
        /// 'Greater than 0' means a quantity of exactly 0 is covered by this text as well as
        /// negatives. The enquired-quantity text on the next line states the same rule for a
        /// different quantity.
        /// </summary>
        public const string RequiredQuantityGreaterThanZero = "Required quantity should be greater than 0.";
        public const string EnquiredQuantityGreaterThanZero = "Enquired quantity should be greater than 0.";

        /*Transport*/
        public const string RemoveFlightDetails = "Are you sure you want to change transport mode, All flight itinerary details will be deleted?";
        /*Invoice Posting*/

        public const string VesselInformationNotFound = "Vessel information not found.";
        /// <summary>
        /// The three not-found texts cover vessel only (just above), superintendent only, and both
        /// at once. Each case has its own wording.
        /// </summary>
        public const string SuperintendentInformationNotFound = "Superintendent information not found.";
        public const string VesselSuperintendentInformationNotFound = "Vessel and Superintendent information not found.";
        public const string InvoiceUpdatedSuccessfully = "Invoice updated successfully";
        /// <summary>
        /// A mismatch between the current and projected invoice totals. The text names no amounts.
        /// </summary>
        public const string InvoiceTotalDoesNotMatch = "Current and projected invoice total does not match.";
        /// <summary>
        /// The '{0}' slot is inside single quotes: string.Format(InvoiceIsNotEditable, "X") gives
        /// "Cannot edit invoice in 'X' status."
        /// </summary>
        public const string InvoiceIsNotEditable = "Cannot edit invoice in '{0}' status.";
        public const string ReportDetailsNotFound = "Report details not found";
        public const string SupplierDetailsNotFound = "Supplier details not found";
        /// <summary>
        /// States the 2 MB size as a fixed number, like FileIsLargeMultiple above. The 0-byte case
        /// on the next line has its own text.
        /// </summary>
        public const string FileSizeIsLarge = "Select file with size less than 2 MB";
        public const string CannotUploadFileWith0size = "Cannot upload 0 byte file.";

        /// <summary>
        /// The partial-success and full-success texts for creating an invoice with a document. Only
        /// the upload part differs between them.
        /// </summary>
        public const string InvoiceCreatedDocumentUploadFailed = "Invoice created. Document upload failed!";
        public const string InvoiceCreatedDocumentUploaded = "Invoice created and document uploaded successfully.";

        public const string SparePartAlreadyExists = "Spare part already exists !";

        /*Dispatch Direct*/
        public const string DispatchDirectCommunicationQueued = "Dispatch direct communication queued.";
        /// <summary>
        /// Names a fixed target status. ChangeOrderStatusConfirmation on the next line takes any
        /// target through {0}.
        /// </summary>
        public const string ConvertToOX = "Are you sure you want to move order in OX ?";
        public const string ChangeOrderStatusConfirmation = "Are you sure you want to move order to {0}?";

        /*Communication*/
        public const string CommunicationConfirmation = "Do you want send communication?";
        /// <summary>
        /// Two wordings of the same last-chance warning about changing account codes. They are
        /// separate literals, so an edit to one does not reach the other.
        /// </summary>
        public const string ChangeAccountCodeConfirmationInAuthoriseQuote = "This is the last time you can change account code. Are you sure you want to continue?";
        public const string ChangeAccCodeConfirmationInEntityAuthorise = "This is the last time you can amend the account code(s). Do you want to continue?";

        /*Module wise messages*/

        public const string ResponsibleOfficeNotFoundCannotIssueRequestForQuote = "Responsible office not found, cannot issue request for quote.";
        public const string ResponsibleOfficeNotFoundCannotIssueOrder = "Responsible office not found, cannot issue order.";
        /// <summary>
        /// The '\n' puts the accrual warning on a second line. EntDeleteInvoiceConfirmation on the
        /// next line asks the same question without it.
        /// </summary>
        public const string DeleteInvoiceConfirmation = "Are you sure you want to delete selected invoice?" + "\nIf continued, accruals will be affected.";
        public const string EntDeleteInvoiceConfirmation = "Are you sure you want to delete selected invoice?";
        public const string DeleteInvoiceSuccess = "Invoice deleted successfully.";
        public const string OrderCurrencyNotValid = "Order currency is not valid for selected supplier.";
        public const string ChangeSupplierConfirmation = "Are you sure you want to change supplier?";
        public const string ChangeSupplierSuccess = "Supplier changed successfully.";
        public const string NoNotesAvailable = "No notes available";
        public const string InvalidEmail = "Entered email address is invalid.";
        public const string CurrencyIsMandatory = "Currency is mandatory.";
        public const string PartNameIsMandatory = "Part name is mandatory.";
        public const string MakerReferenceIsMandatory = "Makers reference is mandatory.";
        /// <summary>
        /// The second line says that marking this supplier unmarks any other preferred supplier.
        /// The unmark confirmation and the success and failure texts below carry no slots.
        /// </summary>
        public const string ConfirmMessageMarkAsPreferred = "Are you sure you want to mark selected supplier as preferred ?" + "\n" + " Other preferred supplier will be unmarked.";
        public const string ConfirmMessageUnmarkAsPreferred = "Are you sure you want to unmark preferred supplier ?";
        public const string SupplierMarkedAsPreferredSuccess = "Supplier has been marked as preferred.";
        public const string SupplierMarkedAsPreferredFailed = "Failed to mark supplier as preferred.";
        public const string SupplierUnMarkedAsPreferredSuccess = "Preferred supplier successfully unmarked.";
        public const string SupplierUnMarkedAsPreferredFailed = "Failed to unmark preferred supplier.";
        public const string MeasurementUnitIsMandatory = "Measurement unit is mandatory.";
        public const string ReasonIsMandatory = "Reason is mandatory.";
        public const string OrderTypeIsMandatory = "Order type is mandatory.";
        public const string PriorityIsMandatory = "Priority is mandatory.";
        public const string DescriptionMandatory = "Description is mandatory.";
        public const string CommentIsMandatory = "Comments is mandatory";
        public const string ResponseDateIsMandatory = "Response date is mandatory";
        public const string TypeOfSparePartSuppliedIsMandatory = "Type of spare part supplied is mandatory.";
        public const string CannotCreateInvoiceAlreadyExists = "Cannot create invoice. Invoice already exists.";
        public const string CurrencyNotExistForInvoice = "Cannot select supplier. Invoice curency is not available for selected supplier.";
        public const string CannotCreateCreditNoteAlreadyExists = "Cannot create credit note. Credit note already exists.";

        /*Reports*/
        public const string OrderDetailReportPrintSuccess = "The order detail for OrderNo: {0}, CoyId: {1} has been downloaded successfully.";
        /// <summary>
        /// Slots {0} to {4} must all be supplied. string.Format with only four arguments throws a
        /// FormatException, because {4} has no value. The without-port variant below stops at {3},
        /// so which text applies depends on whether a port value is available.
        /// </summary>
        public const string SupplierWithPortIssueRFQPrintSuccess = "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3}, Port: {4} has been downloaded successfully.";
        public const string SupplierWithoutPortIssueRFQPrintSuccess = "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3} has been downloaded successfully.";
        /// <summary>
        /// The report texts label {0} as OrderNo and {1} as CoyId, so the order number must be the
        /// first argument and the company id the second.
        /// </summary>
        public const string AuditLogPrintSuccess = "The audit log for OrderNo: {0},CoyId: {1} has been downloaded successfully.";
        public const string AnalysisReportExportSuccess = "The export for analysis of OrderNo: {0},CoyId: {1} has been downloaded successfully.";
        public const string IssueOrderReportPrintSuccess = "The issue order for OrderNo: {0},CoyId: {1} has been downloaded successfully.";
        public const string IssueFreightOrderPrintSuccess = "The issue freight order for OrderNo: {0}, CoyId: {1} has been downloaded successfully.";
        public const string IssueFlightIteneraryPrintSuccess = "The issue flight itinerary for OrderNo:{0},CoyId: {1} has been downloaded successfully.";
        public const string ReIssueOrderPrintSuccess = "The re-issue order for OrderNo: {0}, CoyId: {1} has been downloaded successfully.";

        /*Reports failure*/
        public const string OrderDetailReportPrintFailed = "The order detail report for OrderNo: {0}, CoyId: {1} has failed.";
        /// <summary>
        /// Listed among the failure texts but reports a successful download. The section label has
        /// no effect on what a constant contains.
        /// </summary>
        public const string ReIssueFreightOrderPrintSuccess = "The re-issue freight order for OrderNo: {0}, CoyId: {1} has been downloaded successfully.";
        public const string SupplierWithPortIssueRFQPrintFailed = "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3}, Port: {4} has failed.";
        public const string SupplierWithoutPortIssueRFQPrintFailed = "The issue RFQ for OrderNo: {0}, CoyId: {1}, Supplier: {2}., Currency: {3} has failed.";
        public const string AuditLogPrintFailed = "The audit log for OrderNo: {0},CoyId: {1} has failed.";
        public const string AnalysisReportExportFailed = "The export for analysis report of OrderNo: {0},CoyId: {1} has failed.";
        public const string IssueOrderReportPrintFailed = "The issue order for OrderNo: {0},CoyId: {1} has failed.";
        /// <summary>
        /// Failure counterpart of OrderStatusUpdatesReportPrintSuccess just below, with the same
        /// slot order.
        /// </summary>
        public const string OrderStatusUpdatesReportPrintFailed = "The order status update for OrderNo: {0},CoyId: {1} has failed.";
        //Report
        public const string OrderStatusUpdatesReportPrintSuccess = "The order status update for OrderNo: {0},CoyId: {1} has been downloaded successfully.";
        public const string IssueFreightOrderPrintFailed = "The issue freight order for OrderNo: {0}, CoyId: {1} has failed.";
        public const string IssueFlightIteneraryPrintFailed = "The issue flight itinerary for OrderNo:{0},CoyId: {1} hast failed.";
        public const string ReIssueOrderPrintFailed = "The re-issue order for OrderNo: {0}, CoyId: {1} has failed.";
        public const string ReIssueFreightOrderPrintFailed = "The re-issue freight order for OrderNo: {0}, CoyId: {1} has failed.";
        public const string DispatchDirectFailed = "The dispatch direct for OrderNo: {0}, CoyId: {1} has failed.";
        public const string DispatchDirectPrintSuccess = "The dispatch direct for OrderNo: {0}, CoyId: {1} has been downloaded successfully.";
        /// <summary>
        /// Success text for the emailed dispatch. DispatchDirectPrintSuccess above covers the
        /// downloaded one, and both take OrderNo then CoyId.
        /// </summary>
        public const string DispatchDirectEmailSuccess = "The OrderNo: {0}, CoyId: {1} dispatch direct successfully.";
        public const string MemoPrintSuccess = "The memo for OrderNo: {0},CoyId: {1} has been downloaded successfully.";
        public const string MemoPrintFailed = "The memo for OrderNo: {0},CoyId: {1} has failed.";

        /// <summary>
        /// The text states the rule as a subtotal above zero on at least one order line, so a
        /// single priced line is enough to meet it.
        /// </summary>
        public const string UnitPriceIsMandatory = "Subtotal should be greater than zero for at least one order line.";
        public const string OrderLinesAreMandatory = "Add at least one order line.";
        /// <summary>
        /// This text requires a quantity above zero on every order line. The next one limits the
        /// same rule to the selected lines only.
        /// </summary>
        public const string QuantityRequestedShouldGreaterThanZero = "Quantity requested should be greater than zero for all order line.";
        public const string QuantityRequestedSelectedShouldGreaterThanZero = "Quantity requested should be greater than zero for all selected order line.";
        public const string ComponentIsMandatory = "Component is mandatory.";
        public const string SparePartTypeIsMandatory = "Spare part type is mandatory.";
        public const string RequestedDeliveryDateIsMandatory = "The requested delivery date is mandatory.";
        public const string SelectAtleastOneRequisition = "Select at least one requisition.";
        public const string EnquiredQuantityGreaterThanZeroAtleastOneOrderLine = "Enquired quantity should be greater than 0 for at least one order line.";
        public const string PleaseSelectPort = "Please select port.";
        public const string PleaseSelectAgent = "Please select agent.";
        public const string PleaseSelectDeliveryAddress = "Please select delivery address.";
        public const string ChangeOrderCurrencySuccess = "Order currency changed successfully.";
        public const string ChangeOrderCurrencyFailed = "Change Order currency failed.";
        public const string SelectedCurrencyAlreadyOrderCurrency = "Selected currency is already the order's current currency.";
        /// <summary>
        /// A fixed statement with no slot naming the contract or the vessel.
        /// </summary>
        public const string VesselManagementEnd = "The management contract has ended, no further actions can be completed under this contract.";
        public const string CanNotAddOrderlineUnsaveData = "Cannot add new order line(s). Click Save or Cancel to proceed.";
        /*Move management coy*/
        public const string AllOrderLinesCannotSelected = "All order lines cannot be selected. At least one order line must remain in the primary order.";
        public const string OrderNotFound = "Order not found.";
        /// <summary>
        /// States the rule that conflict order lines must end up empty. The next text requires each
        /// order to keep at least one line, so a valid split meets both rules.
        /// </summary>
        public const string ShouldNotHaveConflictOrderLines = "Conflict Order Lines should not have any order lines.";
        public const string ShouldHaveAtleastOneOrderLines = "Each order should have atleast one order line.";

        public const string DeleteSupplierWithOrderLines = "Cannot delete supplier with order lines.";
        public const string RemoveSupplierConfirmation = "Are you sure you want to remove the Supplier ?";
        /// <summary>
        /// The limit of 3 suppliers is written into the text rather than passed through a slot, so
        /// it does not change if another limit value is used.
        /// </summary>
        public const string CannotSelectSupplier = "Cannot select more than 3 suppliers.";
        /// <summary>
        /// Ends in a trailing space and has no format slot. Any order numbers shown after 'New
        /// orders' do not come from this text.
        /// </summary>
        public const string SplitOrderSuccess = "Order split successfully. New orders ";
        public const string SplitOrderFailed = "Order split failed.";
        public const string DestinationPortNotSelected = "There will be delay in the order as the destination port is not mentioned.";
        public const string RejectReasonBlankMessage = "Reject reason cannot be blank.";
        public const string OrderRejectSuccessMessage = "Order rejected successfully.";
        public const string OrderRejectFailMessage = "Order reject failed.";
        public const string ReportGenerationErrorMessage = "Error occurred while generating report, please try again later.";
        public const string AdditionalInfoCloseRequest = "Are you sure want to close this request?";
        public const string AdditionalInfoCloseSuccess = "Additional information request has been closed successfully.";
        /// <summary>
        /// Joins its lines with '\r\n' where most texts here use a bare '\n'. A display that treats
        /// the two line endings differently shows this text differently.
        /// </summary>
        public const string OrderlineFromCatalogueWarningMessage = "You can pick items from only one catalogue at a time in one rquisition." + "\r\n" + "All the quantity added will be lost if you change the catalogue selection."+ "\r\n" + "Are you sure you want to continue?";
        public const string CatalogueCannotBlankMessage = "Catalogue cannot be balnk";
        public const string FromInventorySelectionChangeMessage = "You can pick items either from inventory,search by spares or from catalogue in one requisition." + "\r\n" + "All the quantity added will be lost if you change selection."+ "\r\n" + "Are you sure you want to continue?";

        /// <summary>
        /// Uses the same '\r\n' layout as the two catalogue and inventory warnings just above it.
        /// </summary>
        public const string OrderTypeSelectionChangeMessage = "If the order type is changed the added orderliness will be removed." + "\r\n" + "Do you want to continue?";
        public const string DocumentDownloadStartMessage = "Documents download have been queued for processing.";
        public const string DocumentDownloadFinishSuccessMessage = "Documents downloaded successfully at selected location.";
        /// <summary>
        /// The coy-only and coy-and-order variants differ in slot count. The second writes
        /// '{0}-{1}' with no spaces, unlike the ' - ' used in most order texts.
        /// </summary>
        public const string MDOrSdocNotFoundForCoyMessage = "No MD or Sdoc documents found for {0}.";
        public const string MDOrSdocNotFoundForCoyAndOrderMessage = "No MD or Sdoc documents found for {0}-{1}.";

        /*Internal reports*/
        public const string BlankFromDateMessage = "From date is blank.";
        public const string BlankToDateMessage = "To date is blank.";
        /// <summary>
        /// 'Greater than or equal' lets equal dates pass by this wording.
        /// ToDateShouldBeGreaterThanFromDate further down words the rule as strictly greater.
        /// </summary>
        public const string InvalidToDate = "To date should be greater than or equal to From date.";
        public const string OfficeIsMandatory = "Office is mandatory.";
        public const string BuyerVolumePrintSuccess = "The buyer's volume report has been downloaded successfully.";
        public const string BuyerVolumePrintFailed = "The buyer's volume report has failed.";
        public const string TimelineRequisitionPrintSuccess = "The timeline of requisition report has been downloaded successfully.";
        public const string TimelineRequisitionPrintFailed = "The timeline of requisition report has failed.";
        public const string VesSpendAnalysisPrintSuccess = "The vessel spend analysis report has been downloaded successfully.";
        public const string VesSpendAnalysisPrintFailed = "The vessel spend analysis report has failed.";
        public const string OrderByTypeMissing = "Order by type is missing.";
        /// <summary>
        /// Zero is rejected along with negatives. The next text refers to a threshold without
        /// stating its value.
        /// </summary>
        public const string DaysCannotBeNegativeOrZero = "Days cannot be negative or zero.";
        public const string DaysCannotBeGreaterThanThreshold = "Days cannot be greater than threshold value.";
        public const string UrgentOrdersPrintSuccess = "The urgent orders report has been downloaded successfully.";
        public const string LimitCannotBeNegativeOrZero = "Limit cannot be negative or zero.";
        public const string QuotattionMonitoringPrintSuccess = "The quotation monitoring report has been downloaded successfully.";
        /// <summary>
        /// The currency is written into the text as '(USD)'. Unlike most mandatory texts, it ends
        /// with 'mandatory field.'.
        /// </summary>
        public const string LimitIsMandatory = "Limit(USD) is mandatory field.";
        public const string DaysIsMandatory = "Days is mandatory field.";
        /// <summary>
        /// Same text as DataExportedSuccessfully further down. Comparing displayed text by value
        /// cannot tell which of the two constants produced it.
        /// </summary>
        public const string DataExportSuccess = "Data exported successfully.";

        /*Move management coy*/
        public const string NewManagementCoyBlankMessage = "New management coy cannot be blank.";
        /// <summary>
        /// The first of the management-transfer texts. The invoice-recorded refusal, success,
        /// failure and confirmation follow it in that order.
        /// </summary>
        public const string SelectAtleastOneOrder = "Select atleast one order to transfer.";
        public const string OrderTransferInvoiceRecorded = "Cannot transfer order(s). Invoice has been recorded for one or more selected order(s).";
        public const string ManagementTransferSuccess = "Orders has been transferred to new management successfully.";
        public const string ManagementTransferFailed = "Orders cannot be transferred to new management.";
        public const string TranferManagementOrderConfirm = "Are you sure want to transfer selected order(s) to new management?";
        public const string PrintSupplierQuoteSuccessful = "Supplier quote printed successfully.";
        public const string OrderNotesSaveFailure = "Could not save order notes.";
        public const string AddOrderLinesFailure = "Could not save order lines.";
        /// <summary>
        /// The slot comes first: string.Format(EntityCommunicationQueued, "Issue order") gives
        /// "Issue order request has been queued for processing."
        /// </summary>
        public const string EntityCommunicationQueued = "{0} request has been queued for processing.";
        public const string MissingFindParametersMessage = "Please enter either Part Name or Maker Reference Number.";
        public const string ChangeCategoryConfirmation = "Are you sure you want to change selected category?" + "\n" + "On changing category, selected order lines will get removed.";

        /// <summary>
        /// The rule that stops unmapping the last component: at least one must stay mapped.
        /// </summary>
        public const string AtleastOneMappedComponent = "All components cannot be unmapped. At least one component should be mapped.";

        /// <summary>
        /// Together with the next text, splits the delete case by stock level: non-zero stock gets
        /// this refusal, and zero stock gets a confirmation question.
        /// </summary>
        public const string DeleteNonZeroStockLocationAlertMessage = "Only zero stock locations can be deleted.";
        public const string DeleteZeroStockLocationConfirmMessage = "Do you want to delete this zero stock location record?";
        /// <summary>
        /// The '\n\n' leaves a blank line between the two sentences. The entity variant below keeps
        /// the same layout but refers to products, reference numbers and categories.
        /// </summary>
        public const string PartNameAndMakerReferenceNumberDuplicationMessage = "A duplicate part name and Makers reference number combination already exists in inventory mapped to the following components," + "\n\n" + "Kindly delete or rename the duplicate parts prior to saving any changes to this part.";

        public const string EntityPartNameAndMakerReferenceNumberDuplicationMessage = "A duplicate product name and reference number combination already exists in inventory mapped to the following categories," + "\n\n" + "Kindly delete or rename the duplicate products prior to saving any changes to this part.";
        public const string SpareDeleteSuccess = "Spare deleted successfully.";

        /// <summary>
        /// The logo texts state their limits as fixed numbers: 50 KB, above zero bytes, and a
        /// 30-character name that counts the extension.
        /// </summary>
        public const string MaximumComponentImageSizeMessage = "Maximum logo size allowed is 50 KB";
        public const string ZeroComponentImageSizeMessage = "Logo file size has to be greater than zero byte";
        public const string MaximumComponentImageNameMessage = "Maximum logo file name length (with file extension) allowed is 30 characters.";
        public const string InvalidFileMessage = "Invalid file selected";
        public const string InvalidSelectedReceivedLine = "Please enter valid details for selected order line.";

        public const string LocationNameAlreadyExists = "Location name already exists.";
        /// <summary>
        /// A total allocated above the received quantity gets this text.
        /// AllReceivedQuantityAllocateMessage further down covers a total below it, so together
        /// they require the two to be equal.
        /// </summary>
        public const string AllocatedQuantityGreaterThanMessage = "Total allocated quantity cannot be greater than received quantity.";
        /// <summary>
        /// Three receipt states: certificate missing, quantity partial with certificate missing,
        /// and quantity partial alone.
        /// </summary>
        public const string CertificateNotReceived = "Certificate not received";
        public const string QuantityReceivedPartiallyCertificateNotReceived = "Quantity partially received and certificate not received";
        public const string QuantityPartiallyReceived = "Quantity partially received";
        public const string LocationAssignedSuccessfullyMessage = "Location assigned successfully.";
        public const string AllReceivedQuantityAllocateMessage = "All received quantity should be allocated.";
        public const string AllocateQuantityMessage = "Allocate received quantity to location.";

        /// <summary>
        /// A generic text whose {0} takes the field's name. A literal brace added to any text that
        /// goes through string.Format must be written doubled, as '{{' or '}}', or formatting
        /// throws a FormatException.
        /// </summary>
        public const string RatingBlankMessage = "{0} cannot be blank";
        public const string AttachmentRequiredServiceGoodsReceiptMessage = "No supporting documents have been attached. Do you want to continue?";
        /// <summary>
        /// Three literals folded into one constant. The only line break falls before 'continue', so
        /// the question is split over two displayed lines.
        /// </summary>
        public const string AttachmentRequiredGoodsReceiptMessage = "Adding delivery note is recommended." + "Do you want to" + "\ncontinue without delivery note?";
        public const string GoodsReceiptAddedSuccessMessage = "Receipt of order added successfully.";
        public const string GoodsReceiptAddedFailMessage = "Receipt of order failed.";

        /// <summary>
        /// The service counterpart of OrderLinesAreMandatory above.
        /// </summary>
        public const string ServiceLineAreMandatory = "Select at least one service line.";

        public const string ReceivedDateIsMandatory = "Received date is mandatory.";

        public const string CertificateUpdateSuccessMessage = "Certificate(s) updated successfully.";
        public const string NoDataFound = "No data found.";
        /// <summary>
        /// Names TA and TH as the only statuses from which authorisation can be requested. The
        /// codes are literal text.
        /// </summary>
        public const string OtherStatus = "Cannot Request Authorisation for selected supplier as status is other than TA or TH";
        /// <summary>
        /// string.Format(FieldIsMandatory, "Port") gives "Port is mandatory.", the same text as
        /// PortIsMandatory. That constant stays a separate literal.
        /// </summary>
        public const string FieldIsMandatory = "{0} is mandatory.";

        /// <summary>
        /// Each voucher text puts the generated number in {0}. Only the prefix before 'voucher'
        /// changes across this one, StockVoucherMessage and RGRNIVoucherMessage.
        /// </summary>
        public const string GRNIVoucherMessage = "GRNI voucher number {0} generated.";
        public const string StockVoucherMessage = "Voucher number {0} generated.";

        /// <summary>
        /// The confirmation and the success text both take the PO in {0}, so the same argument fits
        /// both.
        /// </summary>
        public const string RollbackReceiptConfirmation = "Are you sure you want to rollback receipts on PO {0}?";
        public const string RollbackSuccessMesssage = "Rollback receipt for PO {0} has been posted.";

        public const string ConfirmCloseOrder = "Do you want to close order?";
        public const string InvoiceExistsForOrderInComparator = "Invoice for order exists in comparator. Do you still want to continue?";

        public const string QuoteApproveSuccess = "Order {0} - {1} approved successfully.";
        public const string RGRNIVoucherMessage = "RGRNI voucher number {0} generated.";
        /// <summary>
        /// The first text covers one received date and the next covers one or more order lines.
        /// Both give 'not in open period' as the reason.
        /// </summary>
        public const string ReceivedDateGreaterThanGeneralLedgerCutoffdate = "Received date is not in open period.";
        public const string ReceivedDateGreaterThanGeneralLedgerCutoffDateOrderLines = "Received date is not in open period for one or more line(s).";

        public const string ProductAlreadyExists = "Product already exists !";
        /// <summary>
        /// The slots appear out of order. {1} comes before {0}, and composite formatting fills
        /// slots by argument index. string.Format(EntityOrderStatusUpdatesReportPrintSuccess,
        /// "123", "ABC") gives "The order status update for CoyId: ABC, OrderNo: 123 has been
        /// downloaded successfully.", so the order number is still passed first.
        /// </summary>
        public const string EntityOrderStatusUpdatesReportPrintSuccess = "The order status update for CoyId: {1}, OrderNo: {0} has been downloaded successfully.";

        /// <summary>
        /// Four manual delivery address texts: address, town, post/zip code and country.
        /// </summary>
        public const string ManualDeliveryAddressMandatory = "Address is mandatory.";
        public const string ManualDeliveryTownMandatory = "Town is mandatory.";
        public const string ManualDeliveryPostcodeMandatory = "Post/Zip code is mandatory.";
        public const string ManualDeliveryCountryMandatory = "Country is mandatory.";

        public const string ProductAddedSuccessfully = "Product added successfully.";

        public const string ProductAddingFailed = "Adding product failed.";
        /// <summary>
        /// Restricts the receipt date to the current month by this wording.
        /// </summary>
        public const string ReceiptDateCurrentMonthValidation = "Receipt date can only be in the current month.";
        /// <summary>
        /// {0} sits before 'vessels', so it takes a count: string.Format(OrderCopiedSuccessfully,
        /// 3) gives "Order copied to 3 vessels successfully."
        /// </summary>
        public const string OrderCopiedSuccessfully = "Order copied to {0} vessels successfully.";
        public const string CopyingOrderFailed = "Copying order failed.";
        /// <summary>
        /// {0} takes the maximum number of coys, so unlike the fixed 3-supplier limit the displayed
        /// limit can vary.
        /// </summary>
        public const string CannotSelectCoysMoreThen = "Cannot select more than {0} coys!";
        public const string LocationNotAvailable = "Atleast one location is mandatory for movement";

        public const string InventoryDetailSavedSuccessfully = "Inventory details saved successfully.";
        public const string InventoryDetailFailed = "Inventory details save failed.";
        public const string QuantityMustBeGreaterThanZero = "Quantity must be greater than zero";
        public const string ReasonAccountCodeMissing = "No account code present for the selected reason";

        /// <summary>
        /// Five slots in a name pattern. string.Format(MovementHistoryFileName, "A", "B", "C", "D",
        /// "E") gives "MovementHistory_A_B C-D-E", which contains a space before the last three
        /// parts.
        /// </summary>
        public const string MovementHistoryFileName = "MovementHistory_{0}_{1} {2}-{3}-{4}";
        /// <summary>
        /// The '\n' between the slots puts {1} on a second line under the title that carries {0}.
        /// </summary>
        public const string MovementHistoryFileHeader = "Inventory Movement History  -  {0} \n {1}";

        public const string AccountCodeRequired = "Account code is mandatory.";

        public const string DataExportedSuccessfully = "Data exported successfully.";

        public const string ItemsRetainSuccessfullyMessage = "Items retained successfully.";

        public const string NothaveRightsToDeleteGroupInvoices = "You do not have rights to delete Group Invoices.";

        public const string ReceiveOrderAddedSuccessMessage = "Receive order added successfully.";
        public const string ReceiveorderFailMessage = "Receive order failed.";

        /// <summary>
        /// Paragraphs are separated by '\n' + '\n', which leaves blank lines, and the text ends
        /// with a confirmation question. FastTrackPriorityAlertMessage below has the same shape.
        /// </summary>
        public const string UrgentPriorityAlertMessage = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare." + "\n" + "\n" + "Urgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs." + "\n" + "\n" + "Are you sure you want to proceed with Urgent status?";

        public const string FastTrackPriorityAlertMessage = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk." + "\n" + "\n" + "Fast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs." + "\n" + "\n" + "Are you sure you want to proceed with Fast Track status?";
        public const string JustificationIsMandatory = "Justification is mandatory.";

        /// <summary>
        /// The first two paragraphs of UrgentPriorityAlertMessage, joined by a single '\n' and
        /// without the closing question. The Fast Track Db text does the same for its alert. The
        /// sentences are repeated literals, so changing one pair means editing both texts.
        /// </summary>
        public const string UrgentPriorityDbMessage = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare." + "\n" + "Urgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";

        public const string FastTrackPriorityDbMessage = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk." + "\n" + "Fast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";
        public const string PriorityReasonIsMandatory = "Priority reason is mandatory.";
        public const string UploadFileIsMandatory = "Supporting document is mandatory.";
        /// <summary>
        /// The value passed in follows 'from'. The text then asks whether to proceed.
        /// </summary>
        public const string SupplierOnHoldWarningMessage = "Supplier is On Hold from {0}. Do you want to proceed?";

        public const string FreightAccrualExceedsMessage = "Freight accrual amount exceeds Freight limit. Do you want to proceed?";

        /// <summary>
        /// Names the order through '{0} - {1}' and asks for confirmation because of the advance
        /// payment.
        /// </summary>
        public const string AuthoriseProformaQuotationConfirmMessage = "Order {0} - {1} requires advance payment. Please confirm to proceed.";
        /// <summary>
        /// Warns that changing the project code also changes it on every invoice against the order.
        /// </summary>
        public const string UpdateInvoiceProjectCodeConfirmMessage = "If invoices are available against an order and we update the project code, then that project code will be updated in all invoices against this order. Are you sure you want to continue?";
        public const string ComponetDeleteConfirmation = "Are you sure you want to delete the component?";
        public const string PurchaseBasketSparePartDeletedSuccessfully = "Parts(s) deleted sucessfully.";
        public const string PurchaseBasketComponentDeletedSuccessfully = "Component deleted sucessfully.";

        public const string SparesAddedToPurchaseBasketMessage = "Spares added to Purchase Basket successfully.";

        public const string SpareDeleteConfirmation = "Are you sure you want to delete the selected part(s)?";

        public const string LocationIsAllReadyExist = "Location is already exists.";
        public const string DocumentTitleBlankMessage = "Document title cannot be blank.";
        public const string AttachedDocumentDeleteConfirmation = "Are you sure you want to delete selected document?";
        public const string CommentsRequired = "Please enter comments and reason for adjustment.";
        /// <summary>
        /// Same recommendation-and-question layout as AttachmentRequiredGoodsReceiptMessage, but
        /// asks for a service report and breaks the line before 'Do you want'.
        /// </summary>
        public const string WHReceiptOfOrdAttachmentRequiredServiceMessage = "Adding service report is recommended." + "\n" + "Do you want to continue without service report?";

        public const string SelectionChangedServiceMessage = "Selected services will get unselected. Do you still want to continue?";

        public const string SelectionChangedSparesMessage = "Selected spares will get unselected. Do you still want to continue?";
        /// <summary>
        /// States the status a requisition gets. The two Marketplace texts below name different
        /// statuses, TQ and TA, for requisitions created that way.
        /// </summary>
        public const string RequisitionMessage = "Requisition will be created in RE(Requisition) status.";
        public const string TenderAwaitingReviewMessage = "Requisition created through Marketplace will be authorised and added as TQ(Tender Quoted) Status.";
        public const string OrderClosedSuccessfully = "Order closed successfully.";
        public const string OrderClosedFailMessage = "Order closed fail.";
        public const string ReasonRequired = "Reason cannot be blank.";

        /// <summary>
        /// Gives missing certificates as the reason an order cannot be closed.
        /// </summary>
        public const string CertificatePendingCannotCloseMessage = "This order cannot be closed because all certificates have not been received.";

        public const string RemoveConfirmMessage = "Are you sure you want to remove selected item?";

        /// <summary>
        /// {0} names the limit that was exceeded, and the text asks for a justification.
        /// </summary>
        public const string BudgetExceedMessage = "Projected Accrual has exceeded the {0} limit and justification must be added.";

        public const string VesInvAllocationSaveSuccess = "Vessel inventory allocation saved successfully.";
        public const string VesInvAllocationFailed = "Vessel inventory allocation failed.";
        public const string VesselAlreadyAdded = "Vessel already added!";

        /// <summary>
        /// The vessel value goes inside single quotes in the {0} slot.
        /// </summary>
        public const string CannotSelectVessel = "Cannot select '{0}' vessel.";

        public const string TenderAwaitingAuthorisationMessage = "Requisition created through Marketplace will be authorised and added as TA(Tender Authorisation) Status.";

        /// <summary>
        /// Plain status names, not sentences. Their text matches the names quoted in the
        /// authorisation texts near the top, but those texts do not reference these constants.
        /// </summary>
        public const string TenderAwaitingReview = "Tender Awaiting Review";
        public const string TenderAwaitingAuthorisation = "Tender Awaiting Authorisation";

        public const string VesselEditableGridRowNotCommitted = "Commit vessel detail row before save.";

        /// <summary>
        /// Requires every selected order to belong to one coy.
        /// </summary>
        public const string AlertFreightSingleCoySelection = "Please select order(s) from single coy only.";
        public const string NoDetailsFound = "No details found.";

        public const string InventoryStockDetailsSaveSuccess = "Inventory stock details saved successfully.";
        public const string SelectSystemAreaMessage = "Select system area";
        public const string SpareListingReportPrintSuccess = "The spare listing report has been downloaded successfully";
        public const string SpareListingReportPrintFailed = "The spare listing report has failed";
        public const string HazardousGoodsReportPrintSuccess = "The hazardous goods report has been downloaded successfully";
        public const string HazardousGoodsReportPrintFailed = "The hazardous goods report has failed";
        public const string InventoryValueReportPrintSuccess = "The inventory value report has been downloaded successfully";
        public const string InventoryValueReportPrintFailed = "The inventory value report has failed";
        public const string ProductsAddedToPurchaseBasketSuccessfully = "Product(s) added to Purchase Basket successfully.";

        /// <summary>
        /// The constant's name mentions products, but the text reports a deleted main category. It
        /// pairs with MainCategoryDeleteConfirmation a few texts below.
        /// </summary>
        public const string PurchaseBasketProductDeletedSuccessfully = "Main Category deleted sucessfully.";
        public const string PurchaseBasketMergeSuccessMessage = "Purchase basket items merged successfully.";

        public const string CannotAddServiceProductsToThePurchaseBasket = "Cannot add service product(s) to the purchase basket.";
        public const string MainCategoryDeleteConfirmation = "Are you sure you want to delete the main category?";
        public const string PurchaseBasketSpareProductDeletedSuccessfully = "Product(s) deleted sucessfully.";
        public const string ProductDeleteConfirmation = "Are you sure you want to delete the selected Product(s)?";
        public const string CannotProceedWithServicesOrderType = "Cannot proceed with services order type.";
        /// <summary>
        /// Caps the requested quantity at the maximum reorder level by this wording, with equal
        /// allowed. The next text states the same cap for the enquired quantity.
        /// </summary>
        public const string MaximumReorderLevelValidation = "Quantity requested should be less than or equal to maximum reorder level value.";
        public const string MaximumReorderLevelValidationForEnquired = "Enquired quantity should be less than or equal to maximum reorder level value.";
        public const string CannotAddCargosToFO = "Selected cargo(s) already added to the freight order.";
        /// <summary>
        /// Says that unquoted order lines are left out of the purchase order. The text is a notice,
        /// not a question.
        /// </summary>
        public const string UnquotedOrderLinesAlert = "Please note that there are order lines that have not been quoted for. These order lines will not be included in this purchase order.";
        public const string FreightOrderIssueSuccess = "Freight order issued successfully.";
        public const string OrderLinesWHMandatory = "All order lines should have warehouse details";

        public const string CancelOrderRolledBackSucess = "The cancelled order has been successfully rolled back.";

        /// <summary>
        /// The rollback of a cancelled order fails when the previous status is missing, like
        /// OrderCannotResume for a resume.
        /// </summary>
        public const string CannotCancelOrderRolledBack = "Cannot rollback cancelled order. Previous status is missing.";
        /// <summary>
        /// States both conditions, stage PO and status SW, as literal codes.
        /// </summary>
        public const string OrderShouldBePoSw = "Order Stage should be PO and Order status should be SW.";
        public const string VesAndWarehouseIsSame = "Vessel and warehouse should not be the same.";
        public const string AllOrderLinesAreMandatory = "Please add all order lines.";
        public const string AllOrderLinesForAcceptWarehouse = "All order lines should be selected to Select warehouse.";
        public const string CommentNotDifferent = "Comment is same.";
        /// <summary>
        /// Reports the new order through '{0} - {1}', as the other order-creation texts do.
        /// </summary>
        public const string OrderAcceptWHSuccess = "New Order {0} - {1} created successfully.";
        public const string DeleteAllocationValidation = "Qty requested by vessel or qty allocated to vessel should be greater that zero.";
        public const string EnqQtyGreater = "Enquired quantity is greater than available quantity.";
        public const string ModifyENQInSplitOrder = "Cannot modify ENQ quantity in split order.";
        /// <summary>
        /// One of four report titles sharing the 'Project Code Analysis - ' prefix.
        /// ProjectCodeDefects is the fourth, further down.
        /// </summary>
        public const string ProjectCodePurchOrder = "Project Code Analysis - Purchase Orders";
        public const string ProjectCodeInvComparator = "Project Code Analysis - Invoice Comparator";
        public const string ProjectCodeInvHeader = "Project Code Analysis - Invoice Header";
        public const string WareOrderStockNoteMessage = "Outstanding amount has been cleared automatically as this order has been supplied by internal warehouse.";

        public const string VesselNotWarehouseType = "Vessel order is only available for Warehouse type vessels.";

        public const string IntercoAccountValidation = "Inter company account is missing.";
        public const string StockAccountValidation = "Stock account is missing.";
        public const string AutoVoucherSaveSuccess = "Auto voucher created successfully.";
        /// <summary>
        /// The date-range texts from here give several wordings of the same checks. The two
        /// 'greater than' texts differ only by the extra 'to'.
        /// </summary>
        public const string FromDateMessage = "From date cannot be blank";
        public const string ToDateMessage = "To date cannot be blank";
        public const string ToDateShouldBeGreaterThanToFromDate = "To Date should be greater than to From Date";
        public const string ToDateShouldBeGreaterThanFromDate = "To Date should be greater than From Date";
        public const string FromDateShouldBeLessThanToDate = "From Date should be less than To Date";
        /// <summary>
        /// The 31-day maximum is written into the text.
        /// </summary>
        public const string Max31DaysSpareUsageReportCanBePrint = "Max 31 days spare usage report can be print";
        public const string ReportPrintRequestHasBeenQueuedForProcessing = "Report print request has been queued for processing.";
        public const string WHSpareUsageListingReportPrintSuccess = "The spare usage listing report has been downloaded successfully";
        public const string WHSpareUsageListingReportPrintFailed = "The spare usage listing report has failed";
        public const string WHSpareUsedListingReportPrintSuccess = "The spare used listing report has been downloaded successfully";
        public const string WHSpareUsedListingReportPrintFailed = "The spare used listing report has failed";

        /// <summary>
        /// Sets out the rule that a quotation marked hazardous must have its hazardous order lines
        /// identified.
        /// </summary>
        public const string QuatationHazardousOrderLineFailure = "Quotation has been marked as containing hazardous materials. Order lines that are hazardous must be identified accordingly.";

        public const string InventoryMappedSuccessfullyMessage = "Inventory Mapped Successfully.";
        public const string InventoryMappedFailureMessage = "Error occured while mapping inventory.";

        public const string ProjectCodeDefects = "Project Code Analysis - Defects";
        public const string SparePartValidatedMessage = "Spare part validated successfully.";
        public const string BelvitoAttachedSupplierSuccess = "Belvito supplier has been attached successfully.";
        public const string ServiceIsAlreadySelacted = "Service is already added.";
        /// <summary>
        /// Gives a duplicate service and category combination as the reason. The text on the line
        /// before covers a service that is already added.
        /// </summary>
        public const string RemoveEntityServiceValidationAlert = "Selected service and category combination already added.";
        public const string ChangeAccountCodeSucess = "Account code change successfully.";
        /// <summary>
        /// The last constant. Like the other mandatory texts it has no slot.
        /// </summary>
        public const string SubReasonIsMandatory = "Sub reason is mandatory.";
    }
}
