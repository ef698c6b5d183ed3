/*
 * Declares the navigation entry points of sales invoicing: invoice and master-invoice wizards and
 * tabs, and line-item, rate-schedule, attachment, memo, email and batch dialogs. It also has
 * vessel, consolidated, and entity quote and order variants. Most members take an
 * INavigationContext first and then identifiers such as coyId and chartHeaderId. Many pass a
 * single object parameter whose type the compiler does not check, so the caller and the
 * implementing class must agree on its runtime type. Several names are overloaded and resolved at
 * compile time by argument count and type, every member returns void, and some take Action
 * callbacks from the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing
{
    public interface ISalesInvoicingNavigation
    {
        void CreateAdministrativeTools();

        void CreateInvoiceOperations();

        /// <summary>
        /// The row identifier is a nullable Guid, so the signature admits a call with no selected
        /// row. The title is passed in by the caller rather than fixed by the method.
        /// </summary>
        void AddEditCopyBasicLineItemsDialog(INavigationContext context, Guid? selectedBasicLineRowIdentifier, string coyId,string title, string chartHeaderId, string baseCurrency);

        /// <summary>
        /// First of three CreateSalesInvoiceWizard overloads that share the context and six-string
        /// prefix; this one has its bool in the eighth position. A call ending (true, a, b) with a
        /// and b typed object binds here. A call ending (true, a, false) also fits the next
        /// overload by boxing true, neither is better, and the compiler reports an ambiguity;
        /// naming isRechargeRecovery: true removes it.
        /// </summary>
        void CreateSalesInvoiceWizard(INavigationContext context,string salesInvoiceType, string coyId, string chartHeaderId, string accountingCompanyName,string supplierCompanyId,string baseCurrency,bool isRechargeRecovery,object invoiceSummaryDetails, object rechargeRecoveryInvoiceDetails);
        
        /// <summary>
        /// Same prefix as the overload above, but two objects come before the bool isHOB. A call
        /// ending (summary, hobDetails, true) with summary typed object binds here, because the
        /// eighth argument does not convert implicitly to bool for the overload above.
        /// </summary>
        void CreateSalesInvoiceWizard(INavigationContext context, string salesInvoiceType, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, object invoiceSummaryDetails,object hobInvoiceDetails,bool isHOB);
       
        /// <summary>
        /// Takes nine arguments, one fewer than the other two overloads, so a nine-argument call
        /// ending in an object and a bool can only bind here.
        /// </summary>
        void CreateSalesInvoiceWizard(INavigationContext context, string salesinvoiceType, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, object orderSummaryDetails, bool isSalesOrderInvoice);
        
        void CreateMasterInvoiceWizard(INavigationContext context, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency);
       
        void NavigateToCreateMasterInvoiceAutoTemplate(INavigationContext context, object inputParameter);

        /// <summary>
        /// Mixes typed inputs with invSRDetailsRequest as a plain object, and takes a parameterless
        /// Action that can signal the caller but carries no value back.
        /// </summary>
        void BasicLineItemsDialogView(INavigationContext context, string coyId, string chartHeaderId, string customerCompanyId, string customerAccountingCompanyId, string baseCurrency, object invSRDetailsRequest,List<DefferedMappedAccount> defferedMappedAccounts,Action _showServiceDateMandatoryRequired);

        /// <summary>
        /// OnCopyWithAuxiliary is an Action&lt;bool&gt;, so whoever invokes it hands a bool back to
        /// the caller. OnCopyAuxDialogClosed is a separate parameterless Action, so the choice and
        /// the closing arrive through different callbacks.
        /// </summary>
        void CopyWithAuxiliaryDialogView(INavigationContext context, Action<bool> OnCopyWithAuxiliary, bool isAuxPresent, Action OnCopyAuxDialogClosed);

        void RecoveriesAndRechargeDialogView(INavigationContext context, string coyId, string invoicedCompanyId,string invoicedCoyID,string baseCurrency, List<Lookup> copyEditInvoiceLineItems);

        void NavigateToAddEditAttachmentDialog(INavigationContext navigationContext, string coyId, string invoiceId, IEnumerable<string> fileNames, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails);

        /// <summary>
        /// Unlike NavigateToAddEditAttachmentDialog above, this call is keyed by hbiId rather than
        /// an invoice id, takes no file names, and receives a refreshOnChange Action from the
        /// caller.
        /// </summary>
        void NavigateToAddAttachmentDialog(INavigationContext navigationContext, string coyId, string hbiId,bool isForDelDoc, Action refreshOnChange);

        void ManageScheduleDialog(INavigationContext navigationContext);

        void ScheduleInvoiceDialog(INavigationContext context,string parentInvoiceId, bool isMasterInvoice, bool isCreateAPEnabled, string supplierAccountingCompanyid, Action refreshSalesInvoicesOnClosePopup);

        /// <summary>
        /// This call and the tab calls below take no INavigationContext. Here the extra values
        /// travel in a string-keyed dictionary.
        /// </summary>
        void NavigateToEditInvoiceTab(string invoiceId, string coyId, Dictionary<string, object> parameter);

        void NavigateToEditMasterInvoiceTab(string invoiceId, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency);

        /// <summary>
        /// documentCount defaults to 0. A call bound through this interface that omits it passes 0
        /// from this declaration, whatever default the implementing method declares.
        /// </summary>
        void NavigateToCopyMasterInvoiceTab(string invoiceId, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, int documentCount = 0);

        /// <summary>
        /// First of three NavigateToCopyInvoiceTab overloads. A call with six strings binds here
        /// with documentCount 0, because the six-argument overload below needs bools in the third
        /// and sixth positions and a string does not convert to bool.
        /// </summary>
        void NavigateToCopyInvoiceTab(string invoiceId, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, int documentCount = 0);

        void NavigateToCopyInvoiceTab(string invoiceId, object salesInvoiceCompanyPreview, bool isReversed,string reverseReason,string reasonId,bool isDeleteMultiPartGroup);

        /// <summary>
        /// Takes five arguments, starting with an object and a bool, so a five-argument call can
        /// only bind here. Its values mirror the recharge-recovery wizard overload above.
        /// </summary>
        void NavigateToCopyInvoiceTab(object accountingCompanyPreview, bool isRechargeRecovery,string supplierCompanyId,object invoiceSummaryDetails, object rechargeRecoveryInvoiceDetails);
        
        void SalesInvoiceDetailsDialog(INavigationContext context, object salesInvoiceSearchDetails);

        void SalesInvoicePreviewDocumentView(INavigationContext context, Dictionary<string, object> parameters);
        

        void EntitySalesInvoiceDetailsDialog(INavigationContext context, string invoiceId, string CoyId,bool allowCreateOrReplyToMemo);


        void BatchProcessingDialog(INavigationContext context, string coyname,string coyid);

        void IssueInvoiceSummaryDialog(INavigationContext context, object parameter);

        void CompleteAuxCodeDialog(INavigationContext context, object completeAuxCodeCollection);

        void EditDateDialog(INavigationContext context, IEnumerable<string> ListOfInvoiceIds,string screenName);

        /// <summary>
        /// Shares its name with the next line. This form takes one invoice, a replied memo id and a
        /// rejection flag; the next takes a list of invoice ids. Four arguments against two means
        /// the compiler never finds the pair ambiguous.
        /// </summary>
        void CreateMemoDialog(INavigationContext context, string invoiceId, string repliedMemoId, bool isMemoCreatedForInvoiceRejection);
        void CreateMemoDialog(INavigationContext context, List<string> invoiceIds);
        void CreateEntitySalesMemoDialog(INavigationContext context, string invoiceId, string repliedMemoId, bool isMemoCreatedForInvoiceRejection);


        /// <summary>
        /// List form of CreateEntitySalesMemoDialog. It stands to the four-argument form above as
        /// the two CreateMemoDialog overloads stand to each other.
        /// </summary>
        void CreateEntitySalesMemoDialog(INavigationContext context, List<string> invoiceIds);

        /// <summary>
        /// Takes a typed SalesInvoiceIssueResponse, whereas IssueInvoiceSummaryDialog above takes
        /// an untyped object, so only this call's argument is type-checked by the compiler.
        /// </summary>
        void ShowIssueInvoiceSummary(INavigationContext context, SalesInvoiceIssueResponse issueSummary);

        /// <summary>
        /// The four bool flags in a row are positional, so swapping two of them still compiles.
        /// Named arguments at call sites keep FetchResponsibleOffice, FetchVessel, FetchOwner and
        /// FetchManagementType apart.
        /// </summary>
        void ExportSalesInvoicesDialog(INavigationContext context, List<SalesInvoiceDetail> selectedInvoices, SalesInvoiceStatus searchedStatus, bool FetchResponsibleOffice, bool FetchVessel, bool FetchOwner, bool FetchManagementType, string accountingCompanyId, string coyIdShortName);

        void CreateReverseAndCreditNoteDialog(INavigationContext context, string selectedInvoiceId, string selectedInvoiceNo, string selectedVoucherNo, string selectedCustomerName, bool multiPartInvoice, bool isPartialReverse, object salesInvoiceCompanyPreview);
        
        void CreateRechargeRecoveryDialog(INavigationContext context, object accountingCompanyPreview, string supplierId);

        void CreateFromMasterTemplateDialogView(INavigationContext context, string coyId,string chartHeaderId, string supplierCompanyName, string baseCurrency, string customerCompanyID, string customerAccCompanyID, object srDetails);

        void RateScheduleStartView(INavigationContext context);

        void AddRateScheduleDialogView(INavigationContext context, object parameter, object attributeManager, List<TableAttribute> attributeDefinitions);

        /// <summary>
        /// Has the same arguments as AddInvoiceRateScheduleDetailDialogView below, plus
        /// baseCurrency between the detail object and isNew. Because the two have separate names,
        /// adding or dropping that argument gives a compile error rather than switching methods.
        /// </summary>
        void AddRateScheduleDetailDialogView(INavigationContext context, string chartHeaderId, object seletedScheduleRateDetail, string baseCurrency, bool isNew, string invScheduleRateId, List<TableAttribute> attributeDefinitionsForInvSRDetails,string coyId);

        void AddSupplierDetailsDialogView(INavigationContext context, bool isSupplier, string CoyAndCoyNameDisplay, string companyId, string isrId);

        void AddInvoiceRateScheduleDetailDialogView(INavigationContext context,string chartHeaderId, object seletedScheduleRateDetail, bool isNew, string invScheduleRateId, List<TableAttribute> attributeDefinitionsForInvSRDetails,string coyId);

        /// <summary>
        /// Overloaded by the two-argument form further down. A call with a dictionary of id lists
        /// and a TemporaryInvoiceHeaderAttribute binds here, while a call with only one payload
        /// object binds the other.
        /// </summary>
        void NavigateStatusChangeSummaryDialogView(INavigationContext context, Dictionary<string, List<string>> parameter,TemporaryInvoiceHeaderAttribute actionToPerform);

        void CopyRateScheduleDialogView(INavigationContext context, object parameter, object listOfAttribute);

        void AdministrativeToolsNavigationView(INavigationContext context);

        void OpenVesselAddEditCopyBasicLineItemDialogView(INavigationContext context,object dialogInputParameter);

        void VesselBatchProcessingDialog(INavigationContext context, string coyname, string coyid);

        void VesselIssueInvoiceSummaryDialog(INavigationContext context, object parameter);

        void VesselEditDateDialog(INavigationContext context, IEnumerable<string> ListOfInvoiceIds, string screenName);

        void VesselNavigateStatusChangeSummaryDialogView(INavigationContext context, object parameter);

        /// <summary>
        /// Takes no INavigationContext. The identifier string goes with the untyped parameter; the
        /// consolidated variant below makes it optional with a null default.
        /// </summary>
        void CreateVesselSalesInvoiceView(object parameter, string identifier);

        void CreateFromMasterVesselDialogView(INavigationContext context,object parameter);

        void VesselBasicLineItemsDialogView(INavigationContext context,object parameter);

        void CreateVesselSalesMemoDialog(INavigationContext navigationContext, object parameter);

        void VesselSalesInvoicingDocumentsAddEditView(INavigationContext navigationContext, string coyId, string invoiceId, IEnumerable<string> fileNames, double sizeOfDocumentsAdded);

        /// <summary>
        /// documentsActions is an Action&lt;object&gt;, so any value handed back to the caller
        /// through it arrives untyped and must be cast.
        /// </summary>
        void VesselSalesInvoicingAddDocumentDialogView(INavigationContext navigationContext,object documentlist,Action<object> documentsActions,bool isViewMode);

        /// <summary>
        /// Matches the first CreateMemoDialog overload plus a status string. It has a separate
        /// name, so it never competes with CreateMemoDialog in overload resolution.
        /// </summary>
        void CreateVesselMemoDialog(INavigationContext context, string invoiceId, string repliedMemoId, bool isMemoCreatedForInvoiceRejection,string status);

        void CopyVesselSalesInvoiceWithAuxiliaryDialogView(INavigationContext context, Action<bool> onCopyWithAux);
        
        void AttachToEmailDialogView(INavigationContext context, List<string> documentIds, string companyId, object issueBatchRequest);

        void EntityAttachToEmailDialogView(INavigationContext context, List<string> documentIds, bool diffCompaniesSelected, object issueSalesRequest, bool isAttachSupplierIdsAvailable);

        void NavigateToVessalSalesInvoiceOperations(object parameter);

        void NavigateToAdministrativeToolView(object parameter);

        void NavigateToInvoiceOperationsView(object parameter);

        void NavigateToConfigureRateScheduleView(object parameter);

        void NavigateToSalesInvoiceTemplateView(object parameter);

        void UploadLogoDialog(INavigationContext navigationContext, Action refreshOnChange);

        void AddInvoiceRateScheduleDetailForHOBRatesDialogView(INavigationContext context, string chartHeaderId, object seletedScheduleRateDetail, object title, string invScheduleRateId, List<TableAttribute> attributeDefinitionsForInvSRDetails, string coyId);

        void CreateHobBillingInputDialog(INavigationContext context, object inputParameter);

        void NavigateToGenerateBillingInputsView(string coyid,bool isFromInvOp);

        void ScheduleDateInvoiceDialog(INavigationContext context, object prameter);

        void NavigateToAutoConfigsNavigationView(INavigationContext context,object inputparameter);

        void NavigateToTaxCodeDialog(INavigationContext context, object inputParameter);
        
        void NavigateToCompleteAuxCodeGenerateBillsDialogView(INavigationContext context, object completeAuxCodeCollection ,Action refreshOnChange);
        
        void NavigateToManageDescriptionOrderView(INavigationContext context);

        void GenerateBatchProcessingDialog(INavigationContext context, string coyname, string coyid);

        void GenerateInvoiceSummaryDialog(INavigationContext context, object parameter);

        void GetMissingRatesDialog(INavigationContext context, string coyId);

        void AddEditMapLegalEntityDialogView(INavigationContext navigationContext, object parameter);


        /// <summary>
        /// identifier defaults to null. A call bound through this interface that omits it passes
        /// null from this declaration, whatever the implementation declares.
        /// </summary>
        void CreateVesselSalesInvoiceConsolidatedView(object parameter, string identifier = null);

        void VesselBasicLineItemsConsolidatedDialogView(INavigationContext context, object parameter);

        void VesselSalesInvoicingAddDocumentConsolidatedDialogView(INavigationContext navigationContext, object documentlist, Action<object> documentsActions, bool isViewMode);

        void SalesInvoicingDocumentsAddEditConsolidatedView(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// Third attach-to-email form. The batch form above adds an untyped request, and the entity
        /// form takes a different-companies flag instead of a company id.
        /// </summary>
        void ConsolidatedAttachToEmailDialogView(INavigationContext context, List<string> documentIds, string companyId);

        void InvoiceConsolidatedPreviewDocumentView(INavigationContext context, string invoiceId);

        void CreateVesConsReverseAndCreditNoteDialogView(INavigationContext context, object parameter);

        void NavigateToVessalSalesInvoiceOperationsConsolidated(object parameter);
        void AddEditVesselSaleTemplateDialogView(INavigationContext context, object paramter);
        void CopyVesselSaleTemplateDialogView(INavigationContext context, object paramter);
        void AddCustGroupMaintainerDialogView(INavigationContext navigationContext, object parameter);
        void AddGroupDialogView(INavigationContext navigationContext, object parameter);


        /// <summary>
        /// Takes no INavigationContext. refreshOnChange is a parameterless callback supplied along
        /// with the untyped parameter and the identifier.
        /// </summary>
        void OpenCreateEntityQuotation(object parameter, Action refreshOnChange, string identifier);
        void NavigateStatusChangeSummaryDialogView(INavigationContext navigationContext, object parameter);

        void EntitySalesQuoteCloseReasonDialogView(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// onNewPartAdded is an Action&lt;string&gt;, so a string reaches the caller through it
        /// once it is invoked.
        /// </summary>
        void NavigateEntitySalesOrderCreatePart(INavigationContext navigationContext, string coyId, string componentId, Action<string> onNewPartAdded);

        /// <summary>
        /// includeOrderNotes is an Action&lt;bool&gt; through which a bool reaches the caller,
        /// while orderNotes goes in as text.
        /// </summary>
        void NavigateToEntityPrintQuoteDialogView(INavigationContext navigationContext,string orderNotes,Action<bool> includeOrderNotes);
        void NavigateToEntityPreviewQuoteDocumentView(INavigationContext navigationContext, string coyId, string orderNo);
        void EntitySalesQuoteEmailView(INavigationContext context, object paramter);
        void NavigateCreateSalesOrderEntityMemo(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// An argument of static type CreateEntityMemoNavigationParameter binds here, because an
        /// identity conversion beats the conversion to object. A value typed as object binds the
        /// overload above even when, at run time, it is a CreateEntityMemoNavigationParameter,
        /// since overloads are chosen at compile time.
        /// </summary>
        void NavigateCreateSalesOrderEntityMemo(INavigationContext navigationContext, CreateEntityMemoNavigationParameter createMemoParameter);

        void EntitySalesQuoteRejectReasonDialogView(INavigationContext navigationContext, object parameter);

        void EntitySalesQuoteApproveWizardDialogView(INavigationContext navigationContext, object parameter);


        /// <summary>
        /// SalesOrderNavigateInvoiceSearch, SalesOrderNavigateCopyOrder,
        /// NavigateToSalesQuotesAndOrder and EntitySalesOrderNavItemView take no
        /// INavigationContext, unlike the entity dialogs around them.
        /// </summary>
        void SalesOrderNavigateInvoiceSearch();
        void SalesOrderNavigateCopyOrder(object parameter);

        void NavigateToSalesQuotesAndOrder(object parameter);
        /// <summary>
        /// The project code lookups take a typed CommonViewNavigationParameter, so an argument of
        /// the wrong type is caught at compile time, unlike the object parameters nearby.
        /// </summary>
        void EntityProjectCodeLookupDialogView(INavigationContext navigationContext, CommonViewNavigationParameter parameter);
        void EntitySalesOrderNavItemView(object parameter);
        void AllEntityProjectCodeLookupDialogView(INavigationContext navigationContext, CommonViewNavigationParameter parameter);

        void NavigateEntityConfirmShipment(INavigationContext navigationContext, object parameter);


        void EntitySalesQuoteWonDialogView(INavigationContext navigationContext, object parameter);
        void NavigateSalesShipmentDetailView(INavigationContext navigationContext, object parameter);


        void NavigateEntityEditPoDialogView(INavigationContext navigationContext, object parameter);

        void NavigateEntityProjectCodeDialogView(INavigationContext navigationContext, object parameter);
        void CopyCustGroupMaintainerDialogView(INavigationContext navigationContext, object parameter);
        void CustomerGroupAccValidationView(INavigationContext navigationContext, object parameter);

        void AddPeriodDescGroupMaintainerDialogView(INavigationContext navigationContext, object parameter);
        void AddCustGenerateBillingDialogView(INavigationContext navigationContext, object parameter);

        void NavigateToAddPeriodDescAutoConfigsDialogView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Like the customer-group and period-description members above, this call takes an
        /// INavigationContext and an untyped object whose runtime type must match what the
        /// implementing class expects.
        /// </summary>
        void EntViewProjectForEntityView(INavigationContext navigationContext, object parameter);
    }
}
