using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing
{
  /// <summary>
  /// Constants for sales invoicing
  /// </summary>
  public static class Constants
  {
    /// <summary>
    /// Built with nameof, so renaming this constant also changes the key string that sender and
    /// receiver must share.
    /// </summary>
    public const string InvoiceDate = nameof(InvoiceDate);

    /// <summary>
    /// The key string equals the member name through nameof; a rename breaks any lookup that uses
    /// the literal text.
    /// </summary>
    public const string ClientCoyId = nameof(ClientCoyId);

    /// <summary>
    /// Key string is the member name itself, so renaming it changes the value passed between
    /// screens.
    /// </summary>
    public const string ClientCmpId = nameof(ClientCmpId);

    /// <summary>
    /// Navigation key whose value comes from nameof; it differs from IsClientCompanyTypeVessel
    /// below, and the two are not interchangeable.
    /// </summary>
    public const string IsCustomerCompanyTypeVessel = nameof(IsCustomerCompanyTypeVessel);

    /// <summary>
    /// Separate key from IsCustomerCompanyTypeVessel; a receiver reading one name will not see a
    /// value stored under the other.
    /// </summary>
    public const string IsClientCompanyTypeVessel = nameof(IsClientCompanyTypeVessel);

    /// <summary>
    /// SalesInvoicingNav Module Identifier
    /// </summary>
    public const string ModuleName = "SalesInvoicing";

    /// <summary>
    /// Module Icon for sales invoicing
    /// </summary>
    public const string ModuleIcon = "SalesInvoicingGeometry";

    /// <summary>
    /// Generate Bills module icon
    /// </summary>
    public const string GenerateBillingIcon = "GenerateBillGeometry";

    /// <summary>
    /// Auto Config module icon
    /// </summary>
    public const string AutoConfigIcon = "AutoConfigGeometry";

    /// <summary>
    /// Start view for sales invoice templates
    /// </summary>
    public const string SalesInvoiceTemplateStartView = "SalesInvoiceTemplateStartView";

    /// <summary>
    /// Module Icon for Recharge Recovery
    /// </summary>
    public const string RechargeRecoveryIcon = "RechargeGeometry";

    /// <summary>
    /// Module Icon for administrative tools
    /// </summary>
    public const string AdministrativeToolsIcon = "WorkAndRestAdminGeometry";

    /// <summary>
    /// Module Icon for invoice operations
    /// </summary>
    public const string InvoiceOperationsIcon = "InvoiceManagementGeometry";

    /// <summary>
    /// Module icon for manage schedules
    /// </summary>
    public const string ManageSchedulesIcon = "ScheduleGeometry";

    /// <summary>
    /// Module title
    /// </summary>
    public const string ModuleTitle = "Sales Invoicing";

    /// <summary>
    /// Module Tool Tip
    /// </summary>
    public const string ModuleTooltip = "Manage Sales Invoicing";

    /// <summary>
    /// Start View of Sales Invoice
    /// </summary>
    public const string StartView = "SalesInvoicingStartView";

    /// <summary>
    /// View of Administrative tools
    /// </summary>
    public const string AdministrativeToolsNavigationView = "AdministrativeToolsNavigationView";

    /// <summary>
    /// View of Invoice Operations
    /// </summary>
    public const string InvoiceOperationsNavigationView = "InvoiceOperationsNavigationView";

    /// <summary>
    /// Wizard View for create sales invoice
    /// </summary>
    public const string CreateSalesInvoiceWizardMainView = "CreateSalesInvoiceWizardMainView";

    /// <summary>
    /// Wizard View for create master invoice
    /// </summary>
    public const string CreateMasterInvoiceWizardMainView = "CreateMasterInvoiceWizardMainView";

    /// <summary>
    /// Dialog view to add and edit basic line items
    /// </summary>
    public const string AddEditCopyBasicLineItemDialogView = "AddEditCopyBasicLineItemDialogView";

    /// <summary>
    /// Dialog view for create from master template
    /// </summary>
    public const string CreateFromMasterTemplateDialogView = "CreateFromMasterTemplateDialogView";

    /// <summary>
    /// Title for create from master
    /// </summary>
    public const string CreateFromMasterTitle = "Create From Master";

    /// <summary>
    /// Selected invoice line item id
    /// </summary>
    public const string SelectedBasicLineItemId = "SelectedBasicLineItemId";

    /// <summary>
    /// AccountingCompanyId
    /// </summary>
    public const string AccountingCompanyId = "AccountingCompanyId";

    /// <summary>
    /// CoyIdShortName
    /// </summary>
    public const string CoyIdShortName = "CoyIdShortName";

    /// <summary>
    /// Name of the invoice
    /// </summary>
    public const string Title = "Title";

    /// <summary>
    /// BaseCurrency
    /// </summary>
    public const string BaseCurrency = "BaseCurrency";

    /// <summary>
    /// ChartHeaderId
    /// </summary>
    public const string ChartHeaderId = "ChartHeaderId";

    /// <summary>
    /// Supplier Company Id
    /// </summary>
    public const string SupplierCompanyId = "SupplierCompanyId";

    /// <summary>
    /// Customer List
    /// </summary>
    public const string CustomerList = "CustomerList";

    /// <summary>
    /// Parent Invoice Id
    /// </summary>
    public const string ParentInvoiceId = "ParentInvoiceId";

    /// <summary>
    /// Is Master Invoice
    /// </summary>
    public const string IsMasterInvoice = "IsMasterInvoice";

    /// <summary>
    /// Is Create AP Enable
    /// </summary>
    public const string IsCreateAPEnabled = "IsCreateAPEnabled";

    /// <summary>
    /// Sales Invoice Type
    /// </summary>
    public const string SalesInvoiceType = "Sales Invoice Type";

    /// <summary>
    /// Sales Invoice
    /// </summary>
    public const string InvoiceTypeSalesInvoice = "Sales Invoice";

    /// <summary>
    /// Sales Credit Invoice
    /// </summary>
    public const string InvoiceTypeSalesCreditInvoice = "Sales Credit Invoice";

    /// <summary>
    /// File names of the invoice
    /// </summary>
    public const string FileNames = "Filenames";

    /// <summary>
    /// Accounting Company Name
    /// </summary>
    public const string AccountingCompanyName = "AccountingCompanyName";

    /// <summary>
    /// Chart Header Aux Code Collection
    /// </summary>
    public const string AuxCodeCollection = "AuxCodeCollection";

    /// <summary>
    /// Dialog view name for basic line items
    /// </summary>
    public const string BasicLineItemsDialogView = "BasicLineItemsDialogView";

    /// <summary>
    /// Dialog view name for recoveries and recharge
    /// </summary>
    public const string RecoveriesAndRechargeDialogView = "RecoveriesAndRechargeDialogView";

    /// <summary>
    /// Add Basic Line Items
    /// </summary>
    public const string BasicLineItems = "Add Basic Line Items";

    /// <summary>
    /// Recharge/Recovery
    /// </summary>
    public const string RecoveriesAndRecharge = "Recharge/Recovery";

    /// <summary>
    /// Basic Line List
    /// </summary>
    public const string BasicLineList = "BasicLineList";

    /// <summary>
    /// Add Edit Attachment View
    /// </summary>
    public const string AddEditAttachmentDialogView = "AddEditAttachmentDialogView";

    /// <summary>
    /// Add Attachment View
    /// </summary>
    public const string AddAttachmentDialogView = "AddAttachmentDialogView";

    /// <summary>
    /// Dialog view name for manage schedules
    /// </summary>
    public const string ManageScheduleDialogView = "ManageSchedulesDialogView";

    /// <summary>
    /// Dialog view name for create invoice schedule
    /// </summary>
    public const string CreateInvoiceScheduleDialogView = "CreateInvoiceScheduleDialogView";

    /// <summary>
    /// Dialog view name for create master invoice schedule
    /// </summary>
    public const string CreateMasterInvoiceScheduleDialogView = " CreateMasterInvoiceScheduleDialogView";

    /// <summary>
    /// InvoiceId
    /// </summary>
    public const string InvoiceId = "InvoiceId";

    /// <summary>
    /// InvoiceDetail
    /// </summary>
    public const string InvoiceDetail = "InvoiceDetail";

    /// <summary>
    /// CopyEditInvoiceNavigationView
    /// </summary>
    public const string CopyEditInvoiceNavigationView = "CopyEditInvoiceNavigationView";

    /// <summary>
    /// SalesInvoiceMainDialogView
    /// </summary>
    public const string SalesInvoiceMainDialogView = "SalesInvoiceMainDialogView";

    /// <summary>
    /// EntitySalesInvoiceMainDialogView
    /// </summary>
    public const string EntitySalesInvoiceMainDialogView = "EntitySalesInvoiceMainDialogView";

    /// <summary>
    /// Navigation parameter for sales invoicing
    /// </summary>
    public const string RateScheduleEntity = "RateScheduleEntity";

    /// <summary>
    /// Attribute Manager
    /// </summary>
    public const string AttributeManager = "AttributeManager";

    /// <summary>
    /// CompleteAuxCode
    /// </summary>
    public const string CompleteAuxCode = "Complete Aux Code";

    /// <summary>
    /// CompleteAuxCodeDialogView
    /// </summary>
    public const string CompleteAuxCodeDialogView = "CompleteAuxCodeDialogView";

    /// <summary>
    /// SearchActionMethod
    /// </summary>
    public const string SearchActionMethod = "SearchActionMethod";

    /// <summary>
    /// IsCopyInvoice
    /// </summary>
    public const string IsCopyInvoice = "IsCopyInvoice";

    /// <summary>
    /// IsCopyMaster
    /// </summary>
    public const string IsCopyMaster = "IsCopyMaster";

    /// <summary>
    /// IsRejectInvoice
    /// </summary>
    public const string IsRejectInvoice = "IsRejectInvoice";

    /// <summary>
    /// CopyInvoiceTitle
    /// </summary>
    public const string CopyInvoiceTitle = "Copy Sales Invoice";

    /// <summary>
    /// EditInvoiceTitle
    /// </summary>
    public const string EditInvoiceTitle = "Edit Sales Invoice";

    /// <summary>
    /// EditInvoice DialogView
    /// </summary>
    public const string EditInvoiceDateDialogView = "EditInvoiceDateDialogView";
    /// <summary>
    /// DisapproveInvoiceDialogView
    /// </summary>
    public const string DisapproveInvoiceDialogView = "DisapproveInvoiceDialogView";

    /// <summary>
    /// DisapproveEntityInvoiceDialogView
    /// </summary>
    public const string DisapproveEntityInvoiceDialogView = "DisapproveEntityInvoiceDialogView";

    /// <summary>
    /// Reply Memo Id
    /// </summary>
    public const string ReplyMemoId = "ReplyMemoId";

    /// <summary>
    /// Issue Invoice Summary
    /// </summary>
    public const string IssueInvoiceSummaryView = "IssueInvoiceSummaryView";

    /// <summary>
    /// CreateSalesInvoiceMemoDialogView
    /// </summary>
    public const string CreateSalesInvoiceMemoDialogView = "CreateSalesInvoiceMemoDialogView";

    /// <summary>
    /// CreateEntitySalesInvoiceMemoDialogView
    /// </summary>
    public const string CreateEntitySalesInvoiceMemoDialogView = "CreateEntitySalesInvoiceMemoDialogView";

    /// <summary>
    /// Title for export sales invoices
    /// </summary>
    public const string ExportSalesInvoices = "Export Sales Invoice";

    /// <summary>
    /// Export Sales Invoices Dialog view
    /// </summary>
    public const string ExportSalesInvoicesDialogView = "ExportSalesInvoicesDialogView";

    /// <summary>
    /// Selected Invoices
    /// </summary>
    public const string SelectedInvoices = "SelectedInvoices";

    /// <summary>
    /// Sales Invoice Status
    /// </summary>
    public const string SearchedStatus = "SearchedStatus";

    /// <summary>
    /// Default Value of FetchResponsibleOffice
    /// </summary>
    public const string FetchResponsibleOffice = "FetchResponsibleOffice";

    /// <summary>
    /// Default Value of FetchVessel
    /// </summary>
    public const string FetchVessel = "FetchVessel";

    /// <summary>
    /// Default Value of FetchOwner
    /// </summary>
    public const string FetchOwner = "FetchOwner";

    /// <summary>
    /// Default Value of FetchManagementType
    /// </summary>
    public const string FetchManagementType = "FetchManagementType";

    /// <summary>
    /// Reason for reverse And Credit Note DialogView
    /// </summary>
    public const string ReasonForReverseAndCreditNoteDialogView = "ReasonForReverseAndCreditNoteDialogView";

    /// <summary>
    /// Selected Invoice for Reverse
    /// </summary>
    public const string SelectedInvoiceId = "SelectedInvoiceId";

    /// <summary>
    /// isMultiPartInvoice flag for reverse invoice
    /// </summary>
    public const string IsMultiPartInvoice = "IsMultiPartInvoice";

    /// <summary>
    /// CustomerCompanyId parameter for credit invoice
    /// </summary>
    public const string CustomerCompanyId = "CustomerCompanyId";

    /// <summary>
    /// CustomerAccountingCompanyId parameter for credit invoice
    /// </summary>
    public const string CustomerAccountingCompanyId = "CustomerAccountingCompanyId";

    /// <summary>
    /// Name of the Responsible company for Credit Note
    /// </summary>
    public const string SalesInvoiceCompanyPreview = "SalesInvoiceCompanyPreview";

    /// <summary>
    /// Is Reversed Invoice
    /// </summary>
    public const string IsReversed = "IsReversed";

    /// <summary>
    /// Is rechrage And Recovery Invoice
    /// </summary>
    public const string IsRechargeRecovery = "IsRechargeRecovery";

    /// <summary>
    /// Is HOB Invoice
    /// </summary>
    public const string IsHOB = "IsHOB";

    /// <summary>
    /// Reason string
    /// </summary>
    public const string ReverseReason = "ReverseReason";

    /// <summary>
    /// Reason Id
    /// </summary>
    public const string ReasonId = "ReasonId";

    /// <summary>
    /// Is Remove Multi Part Group
    /// </summary>
    public const string IsDeleteMultiPartGroup = "IsDeleteMultiPartGroup";

    /// <summary>
    /// Title for Copy Invoice window for Credit Note
    /// </summary>
    public const string CreateCreditNoteTitle = "Create Credit Note";

    /// <summary>
    /// Is Partially Reversed flag
    /// </summary>
    public const string IsPartialReverse = "IsPartialReverse";

    /// <summary>
    /// RechargeRecoveryDialogView
    /// </summary>
    public const string RechargeRecoveryDialogView = "RechargeRecoveryDialogView";

    /// <summary>
    /// Selected Voucher No String
    /// </summary>
    public const string SelectedVoucherNo = "SelectedVoucherNo";

    /// <summary>
    /// Selected Invoice No String
    /// </summary>
    public const string SelectedInvoiceNo = "SelectedInvoiceNo";

    /// <summary>
    /// Selected Customer Name
    /// </summary>
    public const string SelectedCustomerName = "SelectedCustomerName";

    /// <summary>
    /// CopyInvoiceWithAuxiliaryDialogView
    /// </summary>
    public const string CopyInvoiceWithAuxiliaryDialogView = "CopyInvoiceWithAuxiliaryDialogView";

    /// <summary>
    /// Rechrage And Recovery Invoice Details
    /// </summary>
    public const string RechargeRecoveryInvoiceDetails = "RechargeRecoveryInvoiceDetails";

    /// <summary>
    /// HOB Invoice Details
    /// </summary>
    public const string HOBInvoiceDetails = "HOBInvoiceDetails";

    /// <summary>
    /// Name of the Responsible company for Basic Data
    /// </summary>
    public const string AccountingCompanyPreview = "AccountingCompanyPreview";

    /// <summary>
    /// The object with counts for invoice dashoard
    /// </summary>
    public const string InvoiceSummaryDetails = "InvoiceSummaryDetails";

    /// <summary>
    /// string for Total Pdf Count For Invoice
    /// </summary>
    public const string DocumentCount = "DocumentCount";

    /// <summary>
    /// CopyAuxMethod
    /// </summary>
    public const string CopyAuxMethod = "CopyAuxMethod";

    /// <summary>
    /// auxilary generated or not
    /// </summary>
    public const string IsAuxPresent = "IsAuxPresent";

    /// <summary>
    /// Is any attribute is present in Recharge & recovery
    /// </summary>
    public const string IsDocPresent = "IsDocPresent";

    /// <summary>
    /// CoyId
    /// </summary>
    public const string CoyId = "Coy Id";

    /// <summary>
    /// InvoicedCompanyId
    /// </summary>
    public const string InvoicedCompanyId = "Invoiced Company Id";

    /// <summary>
    /// CopyInvoiceLineItems
    /// </summary>
    public const string CopyEditInvoiceLineItems = "Copy Edit Invoice Line Items";
    /// <summary>
    /// Batch Processing Dialog View
    /// </summary>
    public const string BatchProcessingDialogView = "BatchProcessingDialogView";

    /// <summary>
    /// Vessel Batch Processing Dialog View
    /// </summary>
    public const string VesselBatchProcessingDialogView = "VesselBatchProcessingDialogView";

    /// <summary>
    /// Batch Processing Summary DialogView
    /// </summary>
    public const string BatchProcessingSummaryDialogView = "BatchProcessingSummaryDialogView";
    /// <summary>
    /// RateScheduleStartView
    /// </summary>
    public const string RateScheduleStartView = "RateScheduleStartView";

    /// <summary>
    /// RateScheduleStartItemView
    /// </summary>
    public const string RateScheduleStartItemView = "RateScheduleStartItemView";

    /// <summary>
    /// RateScheduleStartItemsView
    /// </summary>
    public const string RateScheduleStartItemsView = "RateScheduleStartItemsView";

    /// <summary>
    /// Invoice Issuing TabView
    /// </summary>
    public const string InvoiceIssuingTabView = "InvoiceIssuingTabView";

    /// <summary>
    /// Recharge and precoding TabView
    /// </summary>
    public const string RechargeAndPrecodingTabView = "RechargeAndPrecodingTabView";

    /// <summary>
    /// AddRateScheduleDialogView
    /// </summary>
    public const string AddRateScheduleDialogView = "AddRateScheduleDialogView";

    /// <summary>
    /// AddRateScheduleDetailDialogView
    /// </summary>
    public const string AddRateScheduleDetailDialogView = "AddRateScheduleDetailDialogView";

    /// <summary>
    /// AddSupplierDetailsDialogView
    /// </summary>
    public const string AddSupplierDetailsDialogView = "AddSupplierDetailsDialogView";

    /// <summary>
    /// isRechargeAndPrecoding
    /// </summary>
    public const string isRechargeAndPrecoding = "isRechargeAndPrecoding";

    /// <summary>
    /// RateScheduleDetail
    /// </summary>
    public const string RateScheduleDetail = "RateScheduleDetail";

    /// <summary>
    /// AddInvoiceRateScheduleDetailDialogView
    /// </summary>
    public const string AddInvoiceRateScheduleDetailDialogView = "AddInvoiceRateScheduleDetailDialogView";

    /// <summary>
    /// Configure Rate Schedule Icon
    /// </summary>
    public const string ConfigureRateSchedulIcon = "ConfigureRateScheduleIcon";

    /// <summary>
    /// New add schedule
    /// </summary>
    public const string IsNew = "IsNew";

    /// <summary>
    /// Invoice Schedule Rate Id
    /// </summary>
    public const string InvScheduleRateId = "InvScheduleRateId";

    /// <summary>
    /// Attribute definitions for Recharge And Precoding Rate RateSchedule Details
    /// </summary>
    public const string AttributeDefinitionsForInvSRDetails = "attributeDefinitionsForInvSRDetails";

    /// <summary>
    /// Supplier section
    /// </summary>
    public const string isSupplier = "isSupplier";

    /// <summary>
    /// Coy and Coyname display
    /// </summary>
    public const string CoyAndCoyNameDisplay = "CoyAndCoyNameDisplay";

    /// <summary>
    /// The dialog view for the invoice summary
    /// </summary>
    public const string IssueInvoiceSummaryDialogView = "IssueInvoiceSummaryDialogView";

    /// <summary>
    /// Is forced issue or serve
    /// </summary>
    public const string ActionToPerform = "ActionToPerform";

    /// <summary>
    /// Has response list for invoice
    /// </summary>
    public const string ResponseList = "ResponseList";

    /// <summary>
    /// Copy Rate Schedule Dialog
    /// </summary>
    public const string CopyRateScheduleDialogView = "CopyRateScheduleDialogView";

    /// <summary>
    /// Isr Id
    /// </summary>
    public const string IsrId = "IsrId";

    /// <summary>
    /// Schedule Name
    /// </summary>
    public const string ScheduleName = "ScheduleName";

    /// <summary>
    /// VesselInvoiceOperationNavigationView
    /// </summary>
    public const string VesselInvoiceOperationNavigationView = "VesselInvoiceOperationNavigationView";

    /// <summary>
    /// VesselSalesInvoiceTemplateStartView
    /// </summary>
    public const string VesselSalesInvoiceTemplateStartView = "VesselSalesInvoiceTemplateStartView";

    /// <summary>
    /// VesselAdminstrativeToolsStartView
    /// </summary>
    public const string VesselAdminstrativeToolsStartView = "VesselAdminstrativeToolsNavigationView";

    /// <summary>
    /// dialog view to add and edit basic line items
    /// </summary>
    public const string VesselAddEditCopyBasicLineItemDialogView = "VesselAddEditCopyBasicLineItemDialogView";

    /// <summary>
    /// VesselIssueBatchProcessing
    /// </summary>
    public const string VesselIssueBatchProcessing = "Issue Batch Processing";

    /// <summary>
    /// VesselBatchProcessingSummaryDialogView
    /// </summary>
    public const string VesselBatchProcessingSummaryDialogView = "VesselBatchProcessingSummaryDialogView";

    /// <summary>
    /// VesselEditDateDialog
    /// </summary>
    public const string VesselEditDateDialog = "VesselEditDateDialogView";

    /// <summary>
    /// Vessel Issue Invoice Summary
    /// </summary>
    public const string VesselIssueInvoiceSummaryDialogView = "VesselIssueInvoiceSummaryDialogView";

    /// <summary>
    /// CreateVesselSalesInvoiceView
    /// </summary>
    public const string CreateVesselSalesInvoiceView = "CreateVesselSalesInvoiceView";

    /// <summary>
    /// CreateFromMasterVesselDialogView
    /// </summary>
    public const string CreateFromMasterVesselDialogView = "CreateFromMasterVesselDialogView";

    /// <summary>
    /// add basic line items
    /// </summary>
    public const string VesselBasicLineItemsDialogView = "VesselBasicLineItemsDialogView";

    /// <summary>
    /// LocalCurrency
    /// </summary>
    public const string LocalCurrency = "LocalCurrency";

    /// <summary>
    /// CreateRejectMemoVesselInvoiceDialogView
    /// </summary>
    public const string CreateRejectMemoVesselInvoiceDialogView = "CreateRejectMemoVesselInvoiceDialogView";

    /// <summary>
    /// VesselSalesInvoicingDocumentsAddEditView
    /// </summary>
    public const string VesselSalesInvoicingDocumentsAddEditView = "VesselSalesInvoicingDocumentsAddEditView";

    /// <summary>
    /// VesselSalesInvoicingAddDocumentDialogView
    /// </summary>
    public const string VesselSalesInvoicingAddDocumentDialogView = "VesselSalesInvoicingAddDocumentDialogView";

    /// <summary>
    /// CreateVesselSalesMemoDialogView
    /// </summary>
    public const string CreateVesselSalesMemoDialogView = "CreateVesselSalesMemoDialogView";

    /// <summary>
    /// CopyVesselSalesInvoiceWithAuxiliaryDialogView
    /// </summary>
    public const string CopyVesselSalesInvoiceWithAuxiliaryDialogView = "CopyVesselSalesInvoiceWithAuxiliaryDialogView";

    /// <summary>
    /// DocumentList
    /// </summary>
    public const string DocumentList = "DocumentList";

    /// <summary>
    /// DocumentAction
    /// </summary>
    public const string DocumentAction = "DocumentAction";

    /// <summary>
    /// key name for attach to Email dialog view
    /// </summary>
    public const string AttachToEmailDialogView = "AttachToEmailDialogView";
    /// <summary>
    /// key name for attach to Email dialog view
    /// </summary>
    public const string EntityAttachToEmailDialogView = "EntityAttachToEmailDialogView";

    /// <summary>
    /// Navigation key for the copy or edit master invoice view; the value must match the registered
    /// view name exactly.
    /// </summary>
    public const string CopyEditMasterInvoiceView = "CopyEditMasterInvoiceView";

    /// <summary>
    /// Parameter key that carries the row identifier of the selected basic line between screens.
    /// </summary>
    public const string SelectedBasicLineRowIdentifier = "SelectedBasicLineRowIdentifier";
    /// <summary>
    /// SalesInvoicePreviewDocumentView
    /// </summary>
    public const string SalesInvoicePreviewDocumentView = "SalesInvoicePreviewDocumentView";

    /// <summary>
    /// Parameter key that marks an edit opened for a reversed credit note.
    /// </summary>
    public const string IsReversedCreditNoteEdit = "IsReversedCreditNoteEdit";
    /// <summary>
    /// Whole number of days used as the default credit period; being const, the value is baked into
    /// callers at compile time, so changing it requires rebuilding the assemblies that use it.
    /// </summary>
    public const int DefaultCreditDays = 15;
    /// <summary>
    /// UploadLogoDialogView
    /// </summary>
    public const string UploadLogoDialogView = "UploadLogoDialogView";

    /// <summary>
    /// Parameter key that tells the receiving view to refresh when a change happens.
    /// </summary>
    public const string RefreshOnChange = "RefreshOnChange";

    /// <summary>
    /// PlusIcon
    /// </summary>
    public const string PlusGeometry = "PlusGeometry";
    /// <summary>
    /// AddInvoiceRateScheduleDetailForHOBRatesDialogView
    /// </summary>
    public const string AddInvoiceRateScheduleDetailForHOBRatesDialogView = "AddInvoiceRateScheduleDetailForHOBRatesDialogView";
    /// <summary>
    /// MasterInvAutoMainView
    /// </summary>
    public const string MasterInvAutoMainView = "MasterInvAutoMainView";

    /// <summary>
    /// CreateMasterInvoiceAutoTemplateView
    /// </summary>
    public const string CreateMasterInvoiceAutoTemplateView = "CreateMasterInvoiceAutoTemplateView";
    /// <summary>
    /// HOBBillingInputDialogView
    /// </summary>
    public const string HOBBillingInputDialogView = "HOBBillingInputDialogView";

    /// <summary>
    /// Window title text shown to the user, not a view key.
    /// </summary>
    public const string HOBBillingInputTitle = "HOB Billing Inputs";
    /// <summary>
    /// BillingInputMainView
    /// </summary>
    public const string BillingInputMainView = "BillingInputMainView";
    /// <summary>
    /// ScheduleDateDialogView
    /// </summary>
    public const string ScheduleDateDialogView = "ScheduleDateDialogView";

    /// <summary>
    /// AutoConfigsNavigationView
    /// </summary>
    public const string AutoConfigsNavigationView = "AutoConfigsNavigationView";

    /// <summary>
    /// HMIID
    /// </summary>
    public const string HMIId = nameof(HMIId);

    /// <summary>
    /// IsCopy
    /// </summary>
    public const string IsCopy = nameof(IsCopy);

    /// <summary>
    /// TaxCodeDialogView
    /// </summary>
    public const string TaxCodeDialogView = "TaxCodeDialogView";

    /// <summary>
    /// IsInViewMode
    /// </summary>
    public const string IsInViewMode = "IsInViewMode";

    /// <summary>
    /// CompleteAuxCodeGenerateBillsDialogView
    /// </summary>
    public const string CompleteAuxCodeGenerateBillsDialogView = "CompleteAuxCodeGenerateBillsDialogView";

    /// <summary>
    /// LineTypeHOB
    /// </summary>
    public const string LineTypeHOB = "HOB";

    /// <summary>
    /// LineTypeHOBRNR
    /// </summary>
    public const string LineTypeHOBRNR = "RNR";

    /// <summary>
    /// ManageDescriptionOrder
    /// </summary>
    public const string ManageDescriptionOrderDialogView = "ManageDescriptionOrderDialogView";
    /// <summary>
    /// ManageDescriptionOrder Title
    /// </summary>
    public const string ManageDescriptionOrder = "Manage Decsription Order";
    /// <summary>
    /// ADHocDescrioption
    /// </summary>
    public const string ADHocDescription = "AD Hoc Description";
    /// <summary>
    /// GenerateBatchProcessingDialogView
    /// </summary>
    public const string GenerateBatchProcessingDialogView = "GenerateIssueBatchProcessingDialogView";

    /// <summary>
    /// GenerateInvoiceSummaryDialogView
    /// </summary>
    public const string GenerateInvoiceSummaryDialogView = "GenerateInvoiceSummaryDialogView";

    /// <summary>
    /// IsForDelDoc
    /// </summary>
    public const string IsForDelDoc = "IsForDelDoc";

    /// <summary>
    /// HbiId
    /// </summary>
    public const string HbiId = "HbiId";

    /// <summary>
    /// ManageDescriptionIcon
    /// </summary>
    public const string ManageDescriptionIcon = "IssueGeometry";
    /// <summary>
    /// IsFromInvOp
    /// </summary>
    public const string IsFromInvOp = "IsFromInvOp";

    /// <summary>
    /// MissingRatesDialogView
    /// </summary>
    public const string MissingRatesDialogView = "MissingRatesDialogView";

    /// <summary>
    /// Parameter key for edit mode, kept separate from the IsInViewMode key.
    /// </summary>
    public const string IsInEditMode = "IsInEditMode";

    /// <summary>
    /// Parameter key; the spelling is part of the value, so senders and receivers must use this
    /// constant rather than a corrected literal.
    /// </summary>
    public const string DefferedMappedAccounts = "DefferedMappedAccounts";

    /// <summary>
    /// Parameter key that tells the receiver whether the service date should be shown as mandatory.
    /// </summary>
    public const string ShowServiceDateMandatoryRequired = "ShowServiceDateMandatoryRequired";

    /// <summary>
    /// View name used to open the map legal entity start view.
    /// </summary>
    public const string MapLegalEntityStartView = "MapLegalEntityStartView";

    /// <summary>
    /// View name of the consolidated invoice operations start view.
    /// </summary>
    public const string InvoiceOperationsConsolidatedStartView = "InvoiceOperationsConsolidatedStartView";

    /// <summary>
    /// Title text shown to the user, not a navigation key.
    /// </summary>
    public const string SalesInvoicingConsolidatedTitle = "Sales Invoicing Consolidated";

    /// <summary>
    /// View name for creating a consolidated vessel sales invoice.
    /// </summary>
    public const string CreateVesselSalesInvoiceConsolidatedView = "CreateVesselSalesInvoiceConsolidatedView";

    /// <summary>
    /// Dialog view name for the consolidated vessel basic line items.
    /// </summary>
    public const string VesselBasicLineItemsConsolidatedDialogView = "VesselBasicLineItemsConsolidatedDialogView";

    /// <summary>
    /// Dialog view name for adding documents to a consolidated vessel invoice.
    /// </summary>
    public const string VesselSalesInvoicingAddDocumentConsolidatedDialogView = "VesselSalesInvoicingAddDocumentConsolidatedDialogView";

    /// <summary>
    /// Parameter key, not a view name; it holds no View suffix.
    /// </summary>
    public const string CreateConsolidatedVesSalesInvoice = "CreateConsolidatedVesSalesInvoice";

    /// <summary>
    /// Parameter key that asks the receiving screen to reload its list.
    /// </summary>
    public const string RefreshList = "RefreshList";

    /// <summary>
    /// Dialog view name for adding or editing a legal entity mapping.
    /// </summary>
    public const string AddEditMapLegalEntityDialogView = "AddEditMapLegalEntityDialogView";

    /// <summary>
    /// Parameter key that carries the selected legal company.
    /// </summary>
    public const string SelectedLegalCompany = "SelectedLegalCompany";

    /// <summary>
    /// The key string comes from nameof and so equals "IsAdd".
    /// </summary>
    public const string IsAdd = nameof(IsAdd);

    /// <summary>
    /// View name for the consolidated documents add or edit screen.
    /// </summary>
    public const string SalesInvoicingDocumentsAddEditConsolidatedView = "SalesInvoicingDocumentsAddEditConsolidatedView";
    /// <summary>
    /// LegalCompanyList
    /// </summary>
    public const string LegalCompanyList = "LegalCompanyList";

    /// <summary>
    /// Dialog view name for attaching consolidated documents to an email.
    /// </summary>
    public const string ConsolidatedAttachToEmailDialogView = "ConsolidatedAttachToEmailDialogView";

    /// <summary>
    /// Limit on cumulative consolidated document size. The unit is not defined here, so check the
    /// reader before changing it.
    /// </summary>
    public const int CumulativeConsolidatedDocSize = 20;

    /// <summary>
    /// Limit on the number of consolidated documents, paired with CumulativeConsolidatedDocSize.
    /// </summary>
    public const int CumulativeConsolidatedDocCount = 10;
    /// <remarks>InvoiceConsolidatedPreviewDocumentView</remarks>
    public const string InvoiceConsolidatedPreviewDocumentView = "InvoiceConsolidatedPreviewDocumentView";

    /// <summary>
    /// Key signalling that the copy aux dialog has closed.
    /// </summary>
    public const string CopyAuxDialogClosed = "CopyAuxDialogClosed";

    /// <summary>
    /// Dialog view name for the consolidated vessel reverse and credit note.
    /// </summary>
    public const string VesConsReverseAndCreditNoteDialogView = "VesConsReverseAndCreditNoteDialogView";
    /// <summary>
    /// Parameter key for the invoice header currency, kept distinct from BaseCurrency and
    /// LocalCurrency.
    /// </summary>
    public const string HeaderCurrency = "HeaderCurrency";
    /// <summary>
    /// View name for adding or editing a vessel sales template.
    /// </summary>
    public const string AddEditVesselSalesTemplateView = "AddEditVesselSalesTemplateView";
    public const string CopyVesselSalesTemplateView = "CopyVesselSalesTemplateView";
    /// <summary>
    /// Start view of the account group maintainer.
    /// </summary>
    public const string AccountGroupMaintainerStartView = "AccountGroupMaintainerStartView";
    public const string AddCustGroupMaintainerDialogView = "AddCustGroupMaintainerDialogView";
    public const string AddCustGenerateBillingDialogView = "AddCustGenerateBillingDialogView";
    public const string AddGroupDialogView = "AddGroupDialogView";
    /// <summary>
    /// The entity sales order and quote view names start here and share this class with the
    /// invoicing keys.
    /// </summary>
    public const string EntitySalesOrdersStartView = "EntitySalesOrdersStartView";
    public const string CreateEntityQuotationView = "CreateEntityQuotationView";
    public const string AddEntitySalesOrderLinesNavigationView = "AddEntitySalesOrderLinesNavigationView";
    public const string EntitySalesQuoteCloseReasonDialogView = "EntitySalesQuoteCloseReasonDialogView";
    public const string EntitySalesOrderCreatePartView = "EntitySalesOrderCreatePartView";
    public const string EntitySearchSalesQuotesAndOrderStartView = "EntitySearchSalesQuotesAndOrderStartView";
    public const string EntityPrintQuoteDialogView = "EntityPrintQuoteDialogView";
    public const string EntityPreviewQuoteDocumentView = "EntityPreviewQuoteDocumentView";
    public const string EntitySalesQuoteEmailView = "EntitySalesQuoteEmailView";
    public const string SalesOrderCopyQuoteView = "SalesOrderCopyQuoteView";
    public const string CreateEntitySalesOrderMemoView = "CreateEntitySalesOrderMemoView";
    public const string EntitySalesQuoteRejectReasonDialogView = "EntitySalesQuoteRejectReasonDialogView";
    public const string EntitySalesQuoteApproveWizardDialogView = "EntitySalesQuoteApproveWizardDialogView";
    public const string EntProjectCodeAnalysisView = "EntProjectCodeAnalysisView";
    public const string EntityProjectCodeLookupDialogView = "EntityProjectCodeLookupDialogView";
    public const string EntitySalesOrderNavItemView = "EntitySalesOrderNavItemView";
    public const string AllEntityProjectCodeLookupDialogView = "AllEntityProjectCodeLookupDialogView";

    /// <summary>
    /// Parameter key that marks an invoice raised from a sales order.
    /// </summary>
    public const string IsSalesOrderInvoice = "IsSalesOrderInvoice";
    /// <summary>
    /// Parameter key for the object holding order summary details.
    /// </summary>
    public const string OrderSummaryDetails = "OrderSummaryDetails";

    /// <summary>
    /// Wizard view name used for shipment confirmation.
    /// </summary>
    public const string ConfirmShipmentWizardView = "ConfirmShipmentWizardView";
    public const string EntitySalesQuoteWonDialogView = "EntitySalesQuoteWonDialogView";
    public const string EntitySalesQuotesOverviewStartView = "EntitySalesQuotesOverviewStartView";
    public const string EntitySalesQuoteEditPoDialogView = "EntitySalesQuoteEditPoDialogView";
    public const string EntityProjectCodeDialogView = "EntityProjectCodeDialogView";
    /// <summary>
    /// Dialog view name for copying a customer group maintainer entry.
    /// </summary>
    public const string CopyCustGroupMaintainerDialogView = "CopyCustGroupMaintainerDialogView";
    /// <summary>
    /// customer Group Account Validation View
    /// </summary>
    public const string CustomerGroupAccValidationView  = "CustomerGroupAccValidationView";

    /// <summary>
    /// Token key used to request a refresh of the HOB invoice group.
    /// </summary>
    public const string HOBInvoiceGroupRefreshToken = "HOBInvoiceGroupRefreshToken";

    /// <summary>
    /// A static field, not const, so its value can be reassigned at run time and cannot be used
    /// where a constant expression is required.
    /// </summary>
    public static string SalesShipmentDetailNavigationView = "SalesShipmentDetailNavigationView";
    /// <summary>
    /// Dialog view name for adding a period description in the group maintainer.
    /// </summary>
    public const string AddPeriodDescGroupMaintainerDialogView = "AddPeriodDescGroupMaintainerDialogView";
    public const string AddPeriodDescAutoConfigsDialogView = "AddPeriodDescAutoConfigsDialogView";
    /// <summary>
    /// View name for viewing the projects of an entity.
    /// </summary>
    public const string EntViewProjectForEntityView = "EntViewProjectForEntityView";
  }
}
