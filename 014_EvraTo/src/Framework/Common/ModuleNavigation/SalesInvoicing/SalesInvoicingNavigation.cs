/*
 * Maps each sales-invoicing screen and dialog request onto the shared navigation service, always
 * under the module title held in ModuleNavigationTitle. Each public method either packs its
 * arguments into a string-keyed dictionary or passes a caller object straight through. It then
 * makes exactly one call on each path: Navigate for plain module views, NavigateDialog for modal
 * dialogs bound to an INavigationContext, NavigateNew for newly requested views, or
 * NavigateExisting for views addressed with an optional identifier. The only state is the
 * NavigationService inherited from BaseModuleNavigationService and the title constant, and every
 * method returns void. A few methods choose the target view from a flag or from whether an
 * identifier is empty. A few read required entries out of a caller-supplied dictionary before
 * building their own.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;

using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
#endregion

namespace EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing
{
    /// <summary>
    /// Implements ISalesInvoicingNavigation on top of BaseModuleNavigationService. Every method
    /// below sends its request through the inherited NavigationService. The constructor only hands
    /// the injected INavigationService to the base class and does nothing else.
    /// </summary>
    public class SalesInvoicingNavigation : BaseModuleNavigationService, ISalesInvoicingNavigation
    {
        /// <summary>
        /// Module title passed as the first argument of every navigation call in this class, so all
        /// views and dialogs here are requested under one module name. Changing this value changes
        /// the module for every request at once.
        /// </summary>
        private const string ModuleNavigationTitle = "SalesInvoicing";

        //Constructor
        public SalesInvoicingNavigation(INavigationService navigationService)
            : base(navigationService)
        {

        }

        #region ISalesInvoicingNavigation Members


        /// <summary>
        /// Create Administrative Tools
        /// </summary>
        public void CreateAdministrativeTools()
        {
            // Plain navigation by module and view name only. Unlike most methods here, no context,
            // dictionary or parameter object travels with the request.
            NavigationService.Navigate(ModuleNavigationTitle, "AdministrativeToolsNavigationView");
        }

        /// <summary>
        /// Create Invoice Operations
        /// </summary>
        public void CreateInvoiceOperations()
        {
            // Same parameterless form as CreateAdministrativeTools, aimed at the invoice
            // operations view. NavigateToInvoiceOperationsView reaches the same view through
            // NavigateExisting with a parameter.
            NavigationService.Navigate(ModuleNavigationTitle, "InvoiceOperationsNavigationView");
        }

        /// <summary>
        /// To Add Edit copy basic line items dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="selectedBasicLineRowIdentifier"></param>
        /// <param name="coyId"></param>
        /// <param name="title"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="baseCurrency"></param>
        public void AddEditCopyBasicLineItemsDialog(INavigationContext context, Guid? selectedBasicLineRowIdentifier, string coyId, string title, string chartHeaderId, string baseCurrency)
        {
            // Packs the dialog inputs under fixed string keys. A null
            // selectedBasicLineRowIdentifier is boxed to a plain null object, so the entry is
            // still present, just with a null value. Keys are plain text, so a misspelled key
            // still compiles; whoever looks these entries up has to use exactly this spelling and
            // case.
            var parameters = new Dictionary<string, object>()
            {
                 {"SelectedBasicLineRowIdentifier", selectedBasicLineRowIdentifier},
                 {"AccountingCompanyId", coyId},
                 {"Title",title},
                 {"ChartHeaderId",chartHeaderId},
                 {"BaseCurrency",baseCurrency}
            };
            // Passes the caller's navigation context together with the dictionary to
            // NavigateDialog. The dictionary is the only data handed to the line-item dialog from
            // here.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddEditCopyBasicLineItemDialogView", context, parameters);
        }

        /// <summary>
        /// To create Sales Invoice Wizard
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="accountingCompanyName"></param>
        /// <param name="supplierCompanyId"></param>
        /// <param name="baseCurrency"></param>
        public void CreateSalesInvoiceWizard(INavigationContext context, string salesinvoiceType, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, bool isRechargeRecovery, object invoiceSummaryDetails, object rechargeRecoveryInvoiceDetails)
        {
            // First of three CreateSalesInvoiceWizard overloads, which all open
            // CreateSalesInvoiceWizardMainView and differ only in the keys they add. This one adds
            // IsRechargeRecovery, InvoiceSummaryDetails and RechargeRecoveryInvoiceDetails. The
            // key 'Sales Invoice Type' contains spaces, unlike most keys here, and must be matched
            // exactly. The two object arguments are stored as the same references the caller
            // passed.
            var parameters = new Dictionary<string, object>()
            {
                {"Sales Invoice Type",salesinvoiceType},
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency},
                {"IsRechargeRecovery",isRechargeRecovery},
                {"InvoiceSummaryDetails",invoiceSummaryDetails},
                {"RechargeRecoveryInvoiceDetails",rechargeRecoveryInvoiceDetails}
            };
            // Requested through NavigateNew with only the module, view name and dictionary, so the
            // wizard is not opened as a context-bound dialog.
            NavigationService.NavigateNew(ModuleNavigationTitle, "CreateSalesInvoiceWizardMainView", parameters);
        }

        /// <summary>
        /// To create Sales Invoice via order
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="accountingCompanyName"></param>
        /// <param name="supplierCompanyId"></param>
        /// <param name="baseCurrency"></param>
        public void CreateSalesInvoiceWizard(INavigationContext context, string salesinvoiceType, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, object orderSummaryDetails, bool isSalesOrderInvoice)
        {
            // Second overload, and the only one taking nine arguments; the other two take ten, so
            // argument count alone selects it. It adds IsSalesOrderInvoice and OrderSummaryDetails
            // instead of the recharge entries, so no IsRechargeRecovery key exists in the
            // dictionary on this path.
            var parameters = new Dictionary<string, object>()
            {
                {"Sales Invoice Type",salesinvoiceType},
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency},
                {"IsSalesOrderInvoice",isSalesOrderInvoice},
                {"OrderSummaryDetails",orderSummaryDetails}
            };
            // Same wizard view and same navigation kind as the recharge and cost-allocation
            // overloads.
            NavigationService.NavigateNew(ModuleNavigationTitle, "CreateSalesInvoiceWizardMainView", parameters);
        }
        /// <summary>
        /// To create Sales Invoice via Cost Allocation
        /// </summary>
        /// <param name="context"></param>
        /// <param name="salesInvoiceType"></param>
        /// <param name="coyId"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="accountingCompanyName"></param>
        /// <param name="supplierCompanyId"></param>
        /// <param name="baseCurrency"></param>
        /// <param name="invoiceSummaryDetails"></param>
        /// <param name="hobInvoiceDetails"></param>
        /// <param name="isHOB"></param>
        public void CreateSalesInvoiceWizard(INavigationContext context, string salesInvoiceType, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, object invoiceSummaryDetails, object hobInvoiceDetails, bool isHOB)
        {
            // Third overload, with ten arguments like the first but with its bool in last place. A
            // call whose eighth argument is a bool and whose tenth is not binds to the first
            // overload; the reverse binds here. It adds InvoiceSummaryDetails, HOBInvoiceDetails
            // and IsHOB. The trailing comma after the IsHOB entry is permitted by C# initializer
            // syntax.
            var parameters = new Dictionary<string, object>()
            {
                {"Sales Invoice Type",salesInvoiceType},
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency},
                {"InvoiceSummaryDetails",invoiceSummaryDetails},
                {"HOBInvoiceDetails",hobInvoiceDetails},
                {"IsHOB",isHOB},
            };
            // Same NavigateNew call as the other two overloads; only the dictionary contents
            // differ.
            NavigationService.NavigateNew(ModuleNavigationTitle, "CreateSalesInvoiceWizardMainView", parameters);
        }

        /// <summary>
        /// To navigate into create master invoice templete information screen
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="accountingCompanyName"></param>
        /// <param name="supplierCompanyId"></param>
        /// <param name="baseCurrency"></param>
        public void CreateMasterInvoiceWizard(INavigationContext context, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency)
        {
            // Sends only the company, chart, name, supplier and currency keys. Unlike the copy and
            // edit master methods below, it includes no InvoiceId or IsCopyInvoice entry.
            var parameters = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency}
            };
            // Requested with NavigateNew and no identifier, in contrast to
            // NavigateToEditMasterInvoiceTab, which addresses the view it opens by an identifier.
            NavigationService.NavigateNew(ModuleNavigationTitle, "CreateMasterInvoiceWizardMainView", parameters);
        }


        /// <summary>
        /// To navigate into create master invoice auto templete screen
        /// </summary>
        /// <param name="context"></param>
        /// <param name="inputParameter"></param>
        public void NavigateToCreateMasterInvoiceAutoTemplate(INavigationContext context, object inputParameter)
        {
            // The caller's object is passed through unchanged, so its shape is whatever the caller
            // supplies; nothing here inspects or validates it.
            NavigationService.NavigateNew(ModuleNavigationTitle, "MasterInvAutoMainView", inputParameter);
        }
        #endregion

        #region ISalesInvoicingNavigation Members


        /// <summary>
        /// This method will call View Model to Open Basic Line Items Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="customerCompanyId"></param>
        /// <param name="customerAccountingCompanyId"></param>
        /// <param name="baseCurrency"></param>
        /// <param name="invSRDetailsRequest"></param>
        public void BasicLineItemsDialogView(INavigationContext context, string coyId, string chartHeaderId, string customerCompanyId, string customerAccountingCompanyId, string baseCurrency, object invSRDetailsRequest, List<DefferedMappedAccount> defferedMappedAccounts, Action _showServiceDateMandatoryRequired)
        {
            // The request must really be a Dictionary<string, object>: the 'as' cast yields null
            // for any other type, or for null, and the indexer reads below then throw
            // NullReferenceException. It must also contain InvoiceDate, ClientCoyId and
            // ClientCmpId, or the indexer throws KeyNotFoundException before any navigation
            // happens.
            Dictionary<string, object> parameters = invSRDetailsRequest as Dictionary<string, object>;
            // Builds a new dictionary instead of forwarding the caller's, so only the three copied
            // entries reach the dialog and the caller's dictionary is not modified. The copied
            // values are read at this moment, so later reassignment of those keys in the caller's
            // dictionary does not reach this one. The account list and the callback are stored by
            // reference.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"CustomerCompanyId",customerCompanyId},
                {"CustomerAccountingCompanyId",customerAccountingCompanyId},
                {"BaseCurrency",baseCurrency},
                {"InvoiceDate",parameters["InvoiceDate"]},
                {"ClientCoyId",parameters["ClientCoyId"]},
                {"ClientCmpId",parameters["ClientCmpId"]},
                {"DefferedMappedAccounts",defferedMappedAccounts},
                {"ShowServiceDateMandatoryRequired",_showServiceDateMandatoryRequired}
            };
            // Opens the basic line items dialog modally with the caller's context and the
            // assembled dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "BasicLineItemsDialogView", context, inputParameter);
        }

        /// <summary>
        /// Hands the dialog two callbacks, under CopyAuxMethod and CopyAuxDialogClosed, plus the
        /// IsAuxPresent flag. The parameter names and the key names differ, so the key spellings
        /// are the ones that count.
        /// </summary>
        public void CopyWithAuxiliaryDialogView(INavigationContext context, Action<bool> OnCopyWithAuxiliary, bool isAuxPresent, Action OnCopyAuxDialogClosed)
        {
            var inputParameter = new Dictionary<string, object>()
            {
                {"CopyAuxMethod",OnCopyWithAuxiliary},
                {"IsAuxPresent",isAuxPresent},
                {"CopyAuxDialogClosed",OnCopyAuxDialogClosed}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CopyInvoiceWithAuxiliaryDialogView", context, inputParameter);
        }

        /// <summary>
        /// To Open Recoveries and recharge dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        /// <param name="invoicedCompanyId"></param>
        /// <param name="invoicedCoyID"></param>
        /// <param name="baseCurrency"></param>
        public void RecoveriesAndRechargeDialogView(INavigationContext context, string coyId, string invoicedCompanyId, string invoicedCoyID, string baseCurrency, List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> copyEditInvoiceLineItems)
        {
            // Keys here mix spaced spellings ('Coy Id', 'Invoiced Company Id', 'Copy Edit Invoice
            // Line Items') with the camel-case 'InvoicedCoyId'. The default string comparer of
            // Dictionary is ordinal and case-sensitive, so 'Coy Id', 'CoyId' and 'coyid' would be
            // three different keys; each spelling has to be kept exactly as written.
            var inputParameter = new Dictionary<string, object>
            {
                {"Coy Id",coyId},
                {"Invoiced Company Id",invoicedCompanyId},
                {"InvoicedCoyId",invoicedCoyID},
                {"BaseCurrency",baseCurrency},
                {"Copy Edit Invoice Line Items",copyEditInvoiceLineItems}
            };

            // Opens the recoveries and recharge dialog modally with the five-entry dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "RecoveriesAndRechargeDialogView", context, inputParameter);

        }

        /// <summary>
        /// To Navigate To Add Edit Attachment Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="coyId"></param>
        /// <param name="invoiceId"></param>
        /// <param name="fileNames"></param>
        public void NavigateToAddEditAttachmentDialog(INavigationContext navigationContext, string coyId, string invoiceId, IEnumerable<string> fileNames, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            // fileNames.ToList() takes a snapshot when the method runs, so a lazy query is
            // enumerated once here and later changes to its source do not reach the dialog. A null
            // fileNames makes ToList throw ArgumentNullException before the dialog is requested.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"InvoiceId",invoiceId},
                {"Filenames",fileNames.ToList()},
                {"CloudEntityExtensionDetail",cloudEntityExtensionDetails}
            };
            // Opens the add/edit attachment dialog modally with the assembled dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddEditAttachmentDialogView", navigationContext, inputParameter);
        }

        /// <summary>
        /// To Navigate To Add Attachment Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="coyId"></param>
        /// <param name="hbiId"></param>
        public void NavigateToAddAttachmentDialog(INavigationContext navigationContext, string coyId, string hbiId, bool isForDelDoc, System.Action refreshOnChange)
        {
            // RefreshOnChange carries the caller's callback. A null action is stored as a null
            // value under that key, not left out, and the bool flag is boxed.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"HbiId",hbiId},
                {"IsForDelDoc",isForDelDoc},
                {"RefreshOnChange",refreshOnChange}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddAttachmentDialogView", navigationContext, inputParameter);
        }

        /// <summary>
        /// To Navigate to Manage Schedule Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        public void ManageScheduleDialog(INavigationContext navigationContext)
        {
            // Like NavigateToManageDescriptionOrderView, this passes no input object, only the
            // module, view name and context.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "ManageSchedulesDialogView", navigationContext);
        }

        /// <summary>
        /// To navigate to Schedule Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        public void ScheduleInvoiceDialog(INavigationContext navigationContext, string parentInvoiceId, bool isMasterInvoice, bool isCreateAPEnabled, string supplierAccountingCompanyid, Action refreshSalesInvoicesOnClosePopup)
        {
            // One dictionary serves both schedule views. IsMasterInvoice is stored in it and is
            // also used below to choose the view. The refresh callback is stored under
            // SearchActionMethod, not under the RefreshOnChange key used elsewhere, and the
            // supplier accounting company id goes under AccountingCompanyId.
            var inputparameter = new Dictionary<string, object>
            {
                {"ParentInvoiceId",parentInvoiceId},
                {"IsMasterInvoice",isMasterInvoice},
                {"IsCreateAPEnabled",isCreateAPEnabled},
                {"SearchActionMethod",refreshSalesInvoicesOnClosePopup},
                {"AccountingCompanyId",supplierAccountingCompanyid}
            };
            // Example: isMasterInvoice true sends the dictionary to the master invoice schedule
            // dialog, false to the ordinary invoice schedule dialog. No other argument affects the
            // choice.
            if (isMasterInvoice)
            {
                NavigationService.NavigateDialog(ModuleNavigationTitle, " CreateMasterInvoiceScheduleDialogView", navigationContext, inputparameter);
            }
            else
            {
                NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateInvoiceScheduleDialogView", navigationContext, inputparameter);
            }
        }

        /// <summary>
        /// To Navigate To Copy Edit Invoice
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="coyId"></param>
        public void NavigateToEditInvoiceTab(string invoiceId, string coyId, Dictionary<string, object> parameter)
        {
            // The caller's dictionary is passed through unchanged. The identifier is the plain
            // concatenation of invoiceId and coyId; for example, "INV100" + "C01" gives
            // "INV100C01". A null part contributes an empty string, because C# string
            // concatenation treats null as empty.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "CopyEditInvoiceNavigationView", parameter, (invoiceId + coyId));
        }

        /// <summary> 
        /// To Navigate to Edit Master Invoice
        /// </summary> 
        /// <param name="invoiceId"></param> 
        /// <param name="coyId"></param>
        public void NavigateToEditMasterInvoiceTab(string invoiceId, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency)
        {
            // IsCopyInvoice false marks the edit path. NavigateToCopyMasterInvoiceTab builds the
            // same six keys with IsCopyInvoice true and adds DocumentCount, and both target
            // CopyEditMasterInvoiceView.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"InvoiceId",invoiceId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency},
                {"IsCopyInvoice",false}
            };
            // Uses the same invoiceId + coyId identifier scheme as NavigateToEditInvoiceTab, so
            // one invoice and company pair is addressed by a single string such as "INV100C01".
            NavigationService.NavigateExisting(ModuleNavigationTitle, "CopyEditMasterInvoiceView", inputParameter, (invoiceId + coyId));
        }

        /// <summary>
        /// To Navigate To Copy Edit Invoice
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="coyId"></param>
        public void NavigateToCopyInvoiceTab(string invoiceId, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, int documentCount = 0)
        {
            // Copy path: IsCopyInvoice is true and DocumentCount is added, defaulting to 0 when
            // the caller omits it. The int is boxed when stored, so the value is fixed when this
            // method runs.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"InvoiceId",invoiceId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency},
                {"IsCopyInvoice",true},
                {"DocumentCount", documentCount}
            };

            // The edit path goes through NavigateExisting with an invoice-plus-company identifier,
            // but copying uses NavigateNew with no identifier.
            NavigationService.NavigateNew(ModuleNavigationTitle, "CopyEditInvoiceNavigationView", inputParameter);
        }

        /// <summary>
        /// To Navigate To Copy Edit Master Invoice
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="coyId"></param>
        public void NavigateToCopyMasterInvoiceTab(string invoiceId, string coyId, string chartHeaderId, string accountingCompanyName, string supplierCompanyId, string baseCurrency, int documentCount = 0)
        {
            // Mirrors NavigateToCopyInvoiceTab key for key, including IsCopyInvoice true and
            // DocumentCount; only the target view differs.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"InvoiceId",invoiceId},
                {"AccountingCompanyName",accountingCompanyName},
                {"SupplierCompanyId",supplierCompanyId},
                {"BaseCurrency",baseCurrency},
                {"IsCopyInvoice",true},
                {"DocumentCount", documentCount}
            };
            // Requests the master copy/edit view with NavigateNew, as the non-master copy does.
            NavigationService.NavigateNew(ModuleNavigationTitle, "CopyEditMasterInvoiceView", inputParameter);
        }

        /// <summary>
        /// Overload carrying reversal details. It is distinguished from the all-string overload
        /// above by its bool third and sixth parameters. It sends no company, chart or currency
        /// keys, only the invoice id, the preview object and the reversal data.
        /// </summary>
        public void NavigateToCopyInvoiceTab(string invoiceId, object salesInvoiceCompanyPreview, bool isReversed, string reverseReason, string reasonId, bool isDeleteMultiPartGroup)
        {
            // IsCopyInvoice is true, as in the other copy paths. IsReversed, ReverseReason,
            // ReasonId and IsDeleteMultiPartGroup travel alongside it, and null reason strings are
            // stored as null values.
            var inputParameter = new Dictionary<string, object>()
            {
                {"InvoiceId",invoiceId},
                {"IsCopyInvoice",true},
                {"SalesInvoiceCompanyPreview",salesInvoiceCompanyPreview},
                {"IsReversed",isReversed},
                {"ReverseReason",reverseReason},
                {"ReasonId",reasonId},
                {"IsDeleteMultiPartGroup",isDeleteMultiPartGroup}
            };
            NavigationService.NavigateNew(ModuleNavigationTitle, "CopyEditInvoiceNavigationView", inputParameter);
        }

        /// <summary>
        /// Third overload, with five parameters and no invoice id: it sends the preview object, the
        /// supplier id and the two recharge/recovery detail objects, with IsCopyInvoice true.
        /// </summary>
        public void NavigateToCopyInvoiceTab(object accountingCompanyPreview, bool isRechargeRecovery, string supplierCompanyId, object invoiceSummaryDetails, object rechargeRecoveryInvoiceDetails)
        {
            // The NavigateNew call sits on the same line as the initializer's closing brace. It is
            // still a separate statement that runs after the dictionary is built.
            var inputParameter = new Dictionary<string, object>()
            {
                {"IsCopyInvoice",true},
                {"AccountingCompanyPreview",accountingCompanyPreview},
                {"IsRechargeRecovery",isRechargeRecovery},
                {"SupplierCompanyId",supplierCompanyId},
                {"InvoiceSummaryDetails",invoiceSummaryDetails},
                {"RechargeRecoveryInvoiceDetails",rechargeRecoveryInvoiceDetails}
            }; NavigationService.NavigateNew(ModuleNavigationTitle, "CopyEditInvoiceNavigationView", inputParameter);
        }

        /// <summary>
        /// To Open Sales Invoice Main Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="salesInvoiceSearchDetails"></param>
        public void SalesInvoiceDetailsDialog(INavigationContext context, object salesInvoiceSearchDetails)
        {
            // The search-details object goes straight to the dialog with no wrapping dictionary,
            // so the dialog gets whatever type the caller passes.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "SalesInvoiceMainDialogView", context, salesInvoiceSearchDetails);
        }

        /// <summary>
        /// To Open Sales Invoice Preview Document
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameters"></param>
        public void SalesInvoicePreviewDocumentView(INavigationContext context, Dictionary<string, object> parameters)
        {
            // The caller's dictionary is forwarded as is; the preview view receives exactly the
            // keys the caller put in it.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "SalesInvoicePreviewDocumentView", context, parameters);
        }

        /// <summary>
        /// To Open Entity Sales Invoice Main Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="invoiceId"></param>
        public void EntitySalesInvoiceDetailsDialog(INavigationContext context, string invoiceId, string CoyId, bool allowCreateOrReplyToMemo)
        {
            // The flag is stored under AllowToCreateOrReplyToMemo, which is spelled differently
            // from the parameter name; the key spelling is the one a reader has to use. CoyId is
            // stored as AccountingCompanyId.
            var parameters = new Dictionary<string, object>
            {
                { "InvoiceId",invoiceId},
                {"AccountingCompanyId",CoyId},
                {"AllowToCreateOrReplyToMemo",allowCreateOrReplyToMemo }
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesInvoiceMainDialogView", context, parameters);
        }


        /// <summary>
        /// To Open Batch Processing Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyname"></param>
        /// <param name="coyid"></param>
        public void BatchProcessingDialog(INavigationContext context, string coyname, string coyid)
        {
            // Same two keys as VesselBatchProcessingDialog and GenerateBatchProcessingDialog; only
            // the target view differs.
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyName",coyname},
                {"AccountingCompanyId",coyid}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "BatchProcessingDialogView", context, parameters);
        }

        /// <summary>
        /// To Open Issue Invoice Summary Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        public void IssueInvoiceSummaryDialog(INavigationContext context, object parameter)
        {
            // Opens BatchProcessingSummaryDialogView and passes the caller's object unwrapped.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "BatchProcessingSummaryDialogView", context, parameter);
        }

        /// <summary>
        /// CompleteAuxCodeDialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="completeAuxCodeCollection"></param>
        public void CompleteAuxCodeDialog(INavigationContext context, object completeAuxCodeCollection)
        {
            // The collection object is the whole dialog parameter.
            // NavigateToCompleteAuxCodeGenerateBillsDialogView instead wraps it under
            // AuxCodeCollection.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CompleteAuxCodeDialogView", context, completeAuxCodeCollection);
        }

        /// <summary>
        /// To Open Edit Date Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ListOfInvoiceIds"></param>
        public void EditDateDialog(INavigationContext context, IEnumerable<string> ListOfInvoiceIds, string screenName)
        {
            // The key InvoiceId holds the whole sequence of ids rather than a single id, and the
            // key SalesInvoicing holds the screen name. Unlike the file names in the attachment
            // methods, the sequence is stored without ToList, so a lazy query is only enumerated
            // when something iterates it later.
            var parameters = new Dictionary<string, object>
            {
                {"InvoiceId", ListOfInvoiceIds},
                {"SalesInvoicing",screenName}
            };
            // Opens the edit-invoice-date dialog modally with the two-entry dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EditInvoiceDateDialogView", context, parameters);
        }

        /// <summary>
        /// To Open Create Memo Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="invoiceId"></param>
        /// <param name="repliedMemoId"></param>
        /// <param name="isMemoCreatedForInvoiceRejection"></param>
        public void CreateMemoDialog(INavigationContext context, string invoiceId, string repliedMemoId, bool isMemoCreatedForInvoiceRejection)
        {
            // The rejection flag is stored as IsRejectInvoice and is also used below to pick the
            // dialog. A null repliedMemoId is stored as a null value under ReplyMemoId.
            var parameters = new Dictionary<string, object>
            {
                { "InvoiceId", invoiceId },
                {"ReplyMemoId",repliedMemoId },
                { "IsRejectInvoice", isMemoCreatedForInvoiceRejection }
            };
            // Example: true opens the disapprove dialog and false opens the create-memo dialog.
            // Both receive the identical three-key dictionary.
            if (isMemoCreatedForInvoiceRejection)
            {
                NavigationService.NavigateDialog(ModuleNavigationTitle, "DisapproveInvoiceDialogView", context, parameters);
            }
            else
            {
                NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateSalesInvoiceMemoDialogView", context, parameters);
            }
        }

        /// <summary>
        /// Multi-invoice overload. It passes the id list itself, not a dictionary, to the same
        /// create-memo view used by the single-invoice path, so that view receives a different
        /// parameter shape depending on which overload was called.
        /// </summary>
        public void CreateMemoDialog(INavigationContext context, List<string> invoiceIds)
        {
            // The list reference is forwarded directly, so any later change the caller makes to
            // the list is visible to whatever holds it.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateSalesInvoiceMemoDialogView", context, invoiceIds);
        }

        /// <summary>
        /// To Open Create Memo Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="invoiceId"></param>
        /// <param name="repliedMemoId"></param>
        /// <param name="isMemoCreatedForInvoiceRejection"></param>
        public void CreateEntitySalesMemoDialog(INavigationContext context, string invoiceId, string repliedMemoId, bool isMemoCreatedForInvoiceRejection)
        {
            // Entity variant of CreateMemoDialog, with the same three keys; only the two target
            // view names differ.
            var parameters = new Dictionary<string, object>
            {
                { "InvoiceId", invoiceId },
                {"ReplyMemoId",repliedMemoId },
                { "IsRejectInvoice", isMemoCreatedForInvoiceRejection }
            };
            // Example: true opens DisapproveEntityInvoiceDialogView and false opens
            // CreateEntitySalesInvoiceMemoDialogView, each with the same dictionary.
            if (isMemoCreatedForInvoiceRejection)
            {
                NavigationService.NavigateDialog(ModuleNavigationTitle, "DisapproveEntityInvoiceDialogView", context, parameters);
            }
            else
            {
                NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateEntitySalesInvoiceMemoDialogView", context, parameters);
            }
        }

        /// <summary>
        /// Entity counterpart of the list overload: it passes the id list directly to the entity
        /// create-memo view, so that view also receives either a dictionary or a list.
        /// </summary>
        public void CreateEntitySalesMemoDialog(INavigationContext context, List<string> invoiceIds)
        {
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateEntitySalesInvoiceMemoDialogView", context, invoiceIds);
        }
        /// <summary>
        ///  To open issue invoice summary dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="issueSummary"></param>
        public void ShowIssueInvoiceSummary(INavigationContext context, SalesInvoiceIssueResponse issueSummary)
        {
            // The typed issue response goes straight to the summary view without a wrapping
            // dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "IssueInvoiceSummaryView", context, issueSummary);
        }

        /// <summary>
        /// To Export Sales Invoices Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="selectedInvoices"></param>
        /// <param name="searchedStatus"></param>
        /// <param name="fetchResponsibleOffice"></param>
        /// <param name="fetchVessel"></param>
        /// <param name="fetchOwner"></param>
        /// <param name="fetchManagementType"></param>
        /// <param name="accountingCompanyId"></param>
        /// <param name="coyIdShortName"></param>
        public void ExportSalesInvoicesDialog(INavigationContext context, List<SalesInvoiceDetail> selectedInvoices, SalesInvoiceStatus searchedStatus, bool fetchResponsibleOffice, bool fetchVessel, bool fetchOwner, bool fetchManagementType, string accountingCompanyId, string coyIdShortName)
        {
            // Bundles the selected invoices, the searched status and four fetch flags with the
            // company id and short name. The enum and the bools are boxed, so reading them back
            // requires unboxing to SalesInvoiceStatus and bool. The list is stored by reference.
            var parameters = new Dictionary<string, object>
            {
                { "SelectedInvoices",selectedInvoices},
                { "SearchedStatus", searchedStatus},
                { "FetchResponsibleOffice", fetchResponsibleOffice},
                { "FetchVessel", fetchVessel },
                {"FetchOwner",fetchOwner },
                {"FetchManagementType",fetchManagementType },
                {"AccountingCompanyId",accountingCompanyId },
                {"CoyIdShortName", coyIdShortName }
            };
            // Opens the export dialog modally with the eight-entry dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "ExportSalesInvoicesDialogView", context, parameters);
        }

        /// <summary>
        /// To Open Reverse And Credit Note Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="selectedInvoiceId"></param>
        /// <param name="selectedInvoiceNo"></param>
        /// <param name="selectedVoucherNo"></param>
        /// <param name="selectedCustomerName"></param>
        /// <param name="isMultiPartInvoice"></param>
        public void CreateReverseAndCreditNoteDialog(INavigationContext context, string selectedInvoiceId, string selectedInvoiceNo, string selectedVoucherNo, string selectedCustomerName, bool isMultiPartInvoice, bool isPartialReverse, object salesInvoiceCompanyPreview)
        {
            // The entries appear in a different order from the parameters, with
            // SalesInvoiceCompanyPreview before IsPartialReverse. Dictionary lookup does not
            // depend on insertion order, so this has no effect.
            var parameters = new Dictionary<string, object>
            {
                { "SelectedInvoiceId", selectedInvoiceId},
                { "SelectedInvoiceNo", selectedInvoiceNo},
                { "SelectedVoucherNo", selectedVoucherNo},
                { "SelectedCustomerName", selectedCustomerName},
                { "IsMultiPartInvoice", isMultiPartInvoice},
                {"SalesInvoiceCompanyPreview",salesInvoiceCompanyPreview },
                {"IsPartialReverse",isPartialReverse }
            };
            // The target is the reason dialog, ReasonForReverseAndCreditNoteDialogView, not a view
            // named after the method.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "ReasonForReverseAndCreditNoteDialogView", context, parameters);
        }

        /// <summary>
        /// To Open Recharge Recovery Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="accountingCompanyPreview"></param>
        /// <param name="supplierId"></param>
        public void CreateRechargeRecoveryDialog(INavigationContext context, object accountingCompanyPreview, string supplierId)
        {
            // Two keys only. supplierId is stored under SupplierCompanyId, the same key the wizard
            // and copy paths use for the supplier.
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyPreview",accountingCompanyPreview },
                {"SupplierCompanyId",supplierId }
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "RechargeRecoveryDialogView", context, parameters);
        }

        /// <summary>
        /// To Open Create From Master Template Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="supplierCompanyName"></param>
        /// <param name="baseCurrency"></param>
        /// <param name="customerCompanyID"></param>
        /// <param name="customerAccCompanyID"></param>
        /// <param name="srDetails"></param>
        public void CreateFromMasterTemplateDialogView(INavigationContext context, string coyId, string chartHeaderId, string supplierCompanyName, string baseCurrency, string customerCompanyID, string customerAccCompanyID, object srDetails)
        {
            // Same precondition as in BasicLineItemsDialogView, with two more required entries.
            // srDetails must be a Dictionary<string, object> holding InvoiceDate, ClientCmpId,
            // ClientCoyId, IsCustomerCompanyTypeVessel and IsClientCompanyTypeVessel, or the reads
            // below throw NullReferenceException or KeyNotFoundException.
            Dictionary<string, object> parameters = srDetails as Dictionary<string, object>;


            // supplierCompanyName is stored under AccountingCompanyName. The two vessel flags are
            // copied as whatever object the caller stored, with no conversion to bool here.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"ChartHeaderId",chartHeaderId},
                {"AccountingCompanyName",supplierCompanyName},
                {"BaseCurrency",baseCurrency},
                {"CustomerCompanyId",customerCompanyID},
                {"CustomerAccountingCompanyId",customerAccCompanyID},
                {"InvoiceDate",parameters["InvoiceDate"]},
                {"ClientCmpId",parameters["ClientCmpId"]},
                {"ClientCoyId",parameters["ClientCoyId"]},
                {"IsCustomerCompanyTypeVessel",parameters["IsCustomerCompanyTypeVessel"]},
                {"IsClientCompanyTypeVessel",parameters["IsClientCompanyTypeVessel"]}
            };
            // Opens the create-from-master-template dialog modally with the rebuilt dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateFromMasterTemplateDialogView", context, inputParameter);
        }

        /// <summary>
        /// Navigate To Rate Schedule Start View
        /// </summary>
        /// <param name="context"></param>
        public void RateScheduleStartView(INavigationContext context)
        {
            // The navigation context itself is sent as the parameter object of NavigateNew; there
            // is no separate input dictionary.
            NavigationService.NavigateNew(ModuleNavigationTitle, "RateScheduleStartView", context);
        }

        /// <summary>
        /// NAvigate To Add Rate Schedule Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        /// <param name="attributeManager"></param>
        /// <param name="attributeDefinitions"></param>
        public void AddRateScheduleDialogView(INavigationContext context, object parameter, object attributeManager, List<TableAttribute> attributeDefinitions)
        {
            // Stores the entity, the attribute manager and the definitions under three keys. The
            // last key starts in lowercase ('attributeDefinitionsForInvSRDetails'), and the other
            // rate schedule dialogs reuse that exact spelling.
            var inputParameter = new Dictionary<string, object>()
            {
                {"RateScheduleEntity",parameter},
                {"AttributeManager", attributeManager},
                {"attributeDefinitionsForInvSRDetails",attributeDefinitions}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddRateScheduleDialogView", context, inputParameter);
        }

        /// <summary>
        /// NAvigate To Add Rate Schedule Detail Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="seletedScheduleRateDetail"></param>
        /// <param name="chartHeaderId"></param>
        /// <param name="baseCurrency"></param>
        public void AddRateScheduleDetailDialogView(INavigationContext context, string chartHeaderId, object seletedScheduleRateDetail, string baseCurrency, bool isNew, string invScheduleRateId, List<TableAttribute> attributeDefinitionsForInvSRDetails, string coyId)
        {
            // Uses 'Coy Id' with a space for the company, unlike the AccountingCompanyId key
            // elsewhere. isNew is boxed, and the selected detail object is stored by reference
            // under RateScheduleDetail.
            var inputParameter = new Dictionary<string, object>()
            {
                {"ChartHeaderId",chartHeaderId},
                {"RateScheduleDetail",seletedScheduleRateDetail},
                {"BaseCurrency",baseCurrency},
                {"IsNew",isNew},
                {"InvScheduleRateId",invScheduleRateId},
                {"attributeDefinitionsForInvSRDetails",attributeDefinitionsForInvSRDetails},
                {"Coy Id",coyId}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddRateScheduleDetailDialogView", context, inputParameter);
        }

        /// <summary>
        /// To Open Add Supplier Details Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="isSupplier"></param>
        /// <param name="CoyAndCoyNameDisplay"></param>
        /// <param name="companyId"></param>
        /// <param name="isrId"></param>
        public void AddSupplierDetailsDialogView(INavigationContext context, bool isSupplier, string CoyAndCoyNameDisplay, string companyId, string isrId)
        {
            // The key isSupplier starts in lowercase, and isrId is stored under InvScheduleRateId,
            // the key the rate schedule detail dialogs also use. companyId becomes
            // AccountingCompanyId.
            Dictionary<string, object> SimpleInputParameter = new Dictionary<string, object>()
            {
                {"isSupplier",isSupplier},
                {"CoyAndCoyNameDisplay",CoyAndCoyNameDisplay},
                {"AccountingCompanyId",companyId},
                {"InvScheduleRateId",isrId}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddSupplierDetailsDialogView", context, SimpleInputParameter);
        }

        /// <summary>
        /// NAvigate To Add Invoice Rate Schedule Detail Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="seletedScheduleRateDetail"></param>
        /// <param name="chartHeaderId"></param>
        public void AddInvoiceRateScheduleDetailDialogView(INavigationContext context, string chartHeaderId, object seletedScheduleRateDetail, bool isNew, string invScheduleRateId, List<TableAttribute> attributeDefinitionsForInvSRDetails, string coyId)
        {
            // Same keys as AddRateScheduleDetailDialogView except BaseCurrency, which this dialog
            // does not receive.
            var inputParameter = new Dictionary<string, object>()
            {
                {"ChartHeaderId",chartHeaderId},
                {"RateScheduleDetail",seletedScheduleRateDetail},
                {"IsNew",isNew},
                {"InvScheduleRateId",invScheduleRateId},
                {"attributeDefinitionsForInvSRDetails",attributeDefinitionsForInvSRDetails},
                {"Coy Id",coyId}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddInvoiceRateScheduleDetailDialogView", context, inputParameter);
        }

        /// <summary>
        /// Sends the per-key response lists and the action attribute. The object-parameter overload
        /// with the same name further down opens a different view. The two are told apart by
        /// argument count: three here, two there.
        /// </summary>
        public void NavigateStatusChangeSummaryDialogView(INavigationContext context, Dictionary<string, List<string>> responseList, TemporaryInvoiceHeaderAttribute actionToPerform)
        {
            var inputParameter = new Dictionary<string, object>()
            {
                {"ResponseList",responseList},
                {"ActionToPerform",actionToPerform}
            };
            // The target view is IssueInvoiceSummaryDialogView.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "IssueInvoiceSummaryDialogView", context, inputParameter);
        }

        public void CopyRateScheduleDialogView(INavigationContext context, object parameter, object listOfAttribute)
        {
            // Uses the same two keys AddRateScheduleDialogView uses for the entity and the
            // definitions, without the attribute manager.
            var inputParameter = new Dictionary<string, object>()
            {
                {"attributeDefinitionsForInvSRDetails",listOfAttribute},
                {"RateScheduleEntity",parameter}
            };

            NavigationService.NavigateDialog(ModuleNavigationTitle, "CopyRateScheduleDialogView", context, inputParameter);
        }
        #endregion
        #region "Vessel Sales Invoice"
        /// <summary>
        /// Sends the context itself as the NavigateNew parameter. CreateAdministrativeTools reaches
        /// the same view through plain Navigate, and NavigateToAdministrativeToolView reaches it
        /// through NavigateExisting.
        /// </summary>
        public void AdministrativeToolsNavigationView(INavigationContext context)
        {
            NavigationService.NavigateNew(ModuleNavigationTitle, "AdministrativeToolsNavigationView", context);
        }

        /// <summary>
        /// To Add Edit copy basic line items dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="dialogInputParameter"></param>
        public void OpenVesselAddEditCopyBasicLineItemDialogView(INavigationContext context, object dialogInputParameter)
        {
            // The caller's input object is forwarded unwrapped to the vessel line-item dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselAddEditCopyBasicLineItemDialogView", context, dialogInputParameter);
        }

        /// <summary>
        /// To Open Batch Processing Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyname"></param>
        /// <param name="coyid"></param>
        public void VesselBatchProcessingDialog(INavigationContext context, string coyname, string coyid)
        {
            // Identical keys to BatchProcessingDialog; only the vessel view name differs.
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyName",coyname},
                {"AccountingCompanyId",coyid}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselBatchProcessingDialogView", context, parameters);
        }

        /// <summary>
        /// To Open Issue Invoice Summary Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        public void VesselIssueInvoiceSummaryDialog(INavigationContext context, object parameter)
        {
            // Vessel counterpart of IssueInvoiceSummaryDialog, again forwarding the caller's
            // object unwrapped.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselBatchProcessingSummaryDialogView", context, parameter);
        }


        /// <summary>
        /// To Open Edit Date Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ListOfInvoiceIds"></param>
        public void VesselEditDateDialog(INavigationContext context, IEnumerable<string> ListOfInvoiceIds, string screenName)
        {
            // Identical keys to EditDateDialog: the id sequence under InvoiceId, stored without
            // ToList, and the screen name under SalesInvoicing.
            var parameters = new Dictionary<string, object>
            {
                {"InvoiceId", ListOfInvoiceIds},
                {"SalesInvoicing",screenName}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselEditDateDialogView", context, parameters);
        }


        public void VesselNavigateStatusChangeSummaryDialogView(INavigationContext context, object parameter)
        {
            // Vessel counterpart of the status change summary, forwarding the caller's object as
            // the whole parameter.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselIssueInvoiceSummaryDialogView", context, parameter);
        }

        /// <summary>
        /// Chooses the navigation kind from identifier.
        /// </summary>
        public void CreateVesselSalesInvoiceView(object parameter, string identifier)
        {
            // A null or empty identifier requests a new view. Any other string, even a single
            // space, requests the existing view addressed by that identifier. The same parameter
            // object is sent on both paths.
            if (string.IsNullOrEmpty(identifier))
            {
                NavigationService.NavigateNew(ModuleNavigationTitle, "CreateVesselSalesInvoiceView", parameter);
            }
            else
            {
                NavigationService.NavigateExisting(ModuleNavigationTitle, "CreateVesselSalesInvoiceView", parameter, identifier);
            }
        }

        public void CreateFromMasterVesselDialogView(INavigationContext context, object parameter)
        {
            // The caller's object goes unwrapped to the create-from-master vessel dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateFromMasterVesselDialogView", context, parameter);
        }

        public void VesselBasicLineItemsDialogView(INavigationContext context, object parameter)
        {
            // The caller's object goes unwrapped to the vessel line-item dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselBasicLineItemsDialogView", context, parameter);
        }

        public void CreateVesselSalesMemoDialog(INavigationContext navigationContext, object inputParameter)
        {
            // The method name mentions a memo, but the target view name is
            // CreateRejectMemoVesselInvoiceDialogView; the input object is forwarded unchanged.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateRejectMemoVesselInvoiceDialogView", navigationContext, inputParameter);
        }

        public void VesselSalesInvoicingDocumentsAddEditView(INavigationContext navigationContext, string coyId, string invoiceId, IEnumerable<string> fileNames, double sizeOfDocumentsAdded)
        {
            // Like NavigateToAddEditAttachmentDialog, this takes a snapshot of the file names with
            // ToList, which throws on a null sequence. The double size is boxed under
            // SizeOfDocumentsAdded.
            var inputParameter = new Dictionary<string, object>()
            {
                {"AccountingCompanyId",coyId},
                {"InvoiceId",invoiceId},
                {"Filenames",fileNames.ToList()},
                {"SizeOfDocumentsAdded",sizeOfDocumentsAdded}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselSalesInvoicingDocumentsAddEditView", navigationContext, inputParameter);
        }

        public void VesselSalesInvoicingAddDocumentDialogView(INavigationContext navigationContext, object documentlist, Action<object> documentsActions, bool isViewMode)
        {
            // DocumentAction holds the caller's Action<object> callback and IsViewMode is boxed.
            // The consolidated variant further down builds the same three keys.
            var inputParameter = new Dictionary<string, object>()
            {
                {"DocumentList",documentlist},
                {"DocumentAction",documentsActions},
                {"IsViewMode",isViewMode}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselSalesInvoicingAddDocumentDialogView", navigationContext, inputParameter);
        }

        public void CreateVesselMemoDialog(INavigationContext context, string invoiceId, string repliedMemoId, bool isMemoCreatedForInvoiceRejection, string status)
        {
            // Same memo keys as CreateMemoDialog, plus the status under SearchedStatus. There is
            // no branch on the rejection flag here: one view receives both cases, with the flag
            // inside the dictionary.
            var parameters = new Dictionary<string, object>
            {
                { "InvoiceId", invoiceId },
                {"ReplyMemoId",repliedMemoId },
                { "IsRejectInvoice", isMemoCreatedForInvoiceRejection },
                {"SearchedStatus", status }
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateVesselSalesMemoDialogView", context, parameters);
        }

        public void CopyVesselSalesInvoiceWithAuxiliaryDialogView(INavigationContext context, Action<bool> onCopyWithAux)
        {
            // Passes the Action<bool> callback itself as the dialog parameter, without a wrapping
            // dictionary, unlike CopyWithAuxiliaryDialogView.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CopyVesselSalesInvoiceWithAuxiliaryDialogView", context, onCopyWithAux);
        }

        #endregion

        public void AttachToEmailDialogView(INavigationContext context, List<string> documentIds, string companyId, object issueBatchRequest)
        {
            // companyId is stored under CustomerCompanyId and the request object under
            // IssueBatchRequest. The document id list is stored by reference.
            var inputParameter = new Dictionary<string, object>()
            {
                {"CustomerCompanyId",companyId},
                {"DocumentList", documentIds},
                {"IssueBatchRequest", issueBatchRequest}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AttachToEmailDialogView", context, inputParameter);
        }
        /// <summary>
        /// To Attach To Email Dialog View
        /// </summary>
        /// <param name="context"></param>
        /// <param name="documentIds"></param>
        /// <param name="diffCompaniesSelected"></param>
        /// <param name="isAttachSupplierIdsAvailable"></param>
        public void EntityAttachToEmailDialogView(INavigationContext context, List<string> documentIds, bool diffCompaniesSelected, object issueSalesRequest, bool isAttachSupplierIdsAvailable)
        {
            // The sales request object is stored under the same IssueBatchRequest key the
            // non-entity variant uses, with two extra flags and no company id.
            var inputParameter = new Dictionary<string, object>()
            {
                {"DiffCompaniesSelected",diffCompaniesSelected},
                {"DocumentList", documentIds},
                {"IssueBatchRequest", issueSalesRequest },
                { "IsAttachSupplierIdsAvailable", isAttachSupplierIdsAvailable}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntityAttachToEmailDialogView", context, inputParameter);
        }
        #region "Vessel Sales Invoice Navigations"
        public void NavigateToVessalSalesInvoiceOperations(object parameter)
        {
            // NavigateExisting is called with only a parameter and no identifier, as in the
            // operations, administrative tool, rate schedule and template methods that follow.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "VesselInvoiceOperationNavigationView", parameter);
        }


        public void NavigateToInvoiceOperationsView(object parameter)
        {
            // Reaches the invoice operations view that CreateInvoiceOperations opens through plain
            // Navigate.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "InvoiceOperationsNavigationView", parameter);
        }

        public void NavigateToAdministrativeToolView(object parameter)
        {
            // Reaches the administrative tools view through NavigateExisting with the caller's
            // parameter.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "AdministrativeToolsNavigationView", parameter);
        }

        public void NavigateToConfigureRateScheduleView(object parameter)
        {
            // Reaches the same rate schedule view that RateScheduleStartView requests with
            // NavigateNew.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "RateScheduleStartView", parameter);
        }

        public void NavigateToSalesInvoiceTemplateView(object parameter)
        {
            // Forwards the caller's parameter to the template start view through NavigateExisting.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "SalesInvoiceTemplateStartView", parameter);
        }

        /// <summary>
        /// To Navigate back to Upload Logo Dialog view
        /// </summary>
        /// <param name="navigationContext"></param>
        public void UploadLogoDialog(INavigationContext navigationContext, System.Action refreshOnChange)
        {
            // A single-entry dictionary carrying the callback under RefreshOnChange; a null action
            // is kept as a null value.
            var parameters = new Dictionary<string, object>
            {
                { "RefreshOnChange",refreshOnChange }
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "UploadLogoDialogView", navigationContext, parameters);
        }
        /// <summary>
        /// HOB variant of AddInvoiceRateScheduleDetailDialogView: the Title entry, typed as object,
        /// takes the place of IsNew, and the other keys match, including 'Coy Id'.
        /// </summary>
        public void AddInvoiceRateScheduleDetailForHOBRatesDialogView(INavigationContext context, string chartHeaderId, object seletedScheduleRateDetail, object title, string invScheduleRateId, List<TableAttribute> attributeDefinitionsForInvSRDetails, string coyId)
        {
            var inputParameter = new Dictionary<string, object>()
            {
                {"ChartHeaderId",chartHeaderId},
                {"RateScheduleDetail",seletedScheduleRateDetail},
                {"Title",title},
                {"InvScheduleRateId",invScheduleRateId},
                {"attributeDefinitionsForInvSRDetails",attributeDefinitionsForInvSRDetails},
                {"Coy Id",coyId}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddInvoiceRateScheduleDetailForHOBRatesDialogView", context, inputParameter);
        }

        #endregion


        /// <summary>
        /// To navigate Generate Billing dialog  
        /// </summary>
        /// <param name="context"></param>
        /// <param name="inputParameter"></param>
        public void CreateHobBillingInputDialog(INavigationContext context, object inputParameter)
        {
            // The caller's object is forwarded unwrapped to the HOB billing input dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "HOBBillingInputDialogView", context, inputParameter);
        }

        /// <summary>
        /// To Navigate To Generate Billing Inputs View 
        /// </summary>
        /// <param name="coyid"></param>
        /// <param name="isFromInvOp"></param>
        public void NavigateToGenerateBillingInputsView(string coyid, bool isFromInvOp)
        {
            // The bool is boxed under IsFromInvOp and coyid is stored as AccountingCompanyId. The
            // view is reached through NavigateExisting with no identifier.
            var inputParameter = new Dictionary<string, object>()
            {
               {"AccountingCompanyId",coyid},
               {"IsFromInvOp" , isFromInvOp}

            };
            NavigationService.NavigateExisting(ModuleNavigationTitle, "BillingInputMainView", inputParameter);
        }

        #region "Scheduler"
        public void ScheduleDateInvoiceDialog(INavigationContext context, object prameter)
        {
            // The caller's object is forwarded unwrapped to the schedule date dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "ScheduleDateDialogView", context, prameter);
        }


        #endregion
        public void NavigateToAutoConfigsNavigationView(INavigationContext context, object inputparameter)
        {
            // The navigation context is passed as the last argument of NavigateExisting, after the
            // parameter object.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "AutoConfigsNavigationView", inputparameter, context);
        }

        /// <summary>
        /// To Open Tax Code Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="inputParameter"></param>
        public void NavigateToTaxCodeDialog(INavigationContext context, object inputParameter)
        {
            // The caller's object goes unwrapped to the tax code dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "TaxCodeDialogView", context, inputParameter);
        }
        public void NavigateToCompleteAuxCodeGenerateBillsDialogView(INavigationContext context, object completeAuxCodeCollection, System.Action refreshOnChange)
        {
            // The callback goes under RefreshOnChange and the collection under AuxCodeCollection.
            // In CompleteAuxCodeDialog, by contrast, the collection is the whole parameter.
            var inputParameter = new Dictionary<string, object>()
            {
                {"RefreshOnChange",refreshOnChange},
                {"AuxCodeCollection",completeAuxCodeCollection}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CompleteAuxCodeGenerateBillsDialogView", context, inputParameter);
        }

            /// <summary>
        /// To Open Manage Description Order Dialog
        /// </summary>
        /// <param name="context"></param>
        public void NavigateToManageDescriptionOrderView(INavigationContext context)
        {
            // No input object: only the module, view name and context are sent.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "ManageDescriptionOrderDialogView", context);            
        }

        #region "Generate Invoice Bills"

        /// <summary>
        /// To Open Batch Processing Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyname"></param>
        /// <param name="coyid"></param>
        public void GenerateBatchProcessingDialog(INavigationContext context, string coyname, string coyid)
        {
            // Same keys as BatchProcessingDialog, aimed at the generate-bills batch view.
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyName",coyname},
                {"AccountingCompanyId",coyid}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "GenerateIssueBatchProcessingDialogView", context, parameters);
        }



        /// <summary>
        /// To Open Issue Invoice Summary Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        public void GenerateInvoiceSummaryDialog(INavigationContext context, object parameter)
        {
         // The caller's object is forwarded unwrapped to the generate summary dialog.
         NavigationService.NavigateDialog(ModuleNavigationTitle, "GenerateInvoiceSummaryDialogView", context, parameter);
        }


        /// <summary>
        /// To Open MissingRates Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="coyId"></param>
        public void GetMissingRatesDialog(INavigationContext context, string coyId)
        {
            // A single-entry dictionary holding the company id under AccountingCompanyId.
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyId",coyId}
            };
          NavigationService.NavigateDialog(ModuleNavigationTitle, "MissingRatesDialogView", context, parameters);

        }
        #endregion

        #region "Sales Invoice Consolidate"
        public void CreateVesselSalesInvoiceConsolidatedView(object parameter, string identifier)
        {
            // Same rule as CreateVesselSalesInvoiceView: a null or empty identifier gives
            // NavigateNew, any other string gives NavigateExisting with that identifier.
            if (string.IsNullOrEmpty(identifier))
            {
                NavigationService.NavigateNew(ModuleNavigationTitle, "CreateVesselSalesInvoiceConsolidatedView", parameter);
            }
            else
            {
                NavigationService.NavigateExisting(ModuleNavigationTitle, "CreateVesselSalesInvoiceConsolidatedView", parameter, identifier);
            }
        }

        public void VesselBasicLineItemsConsolidatedDialogView(INavigationContext context, object parameter)
        {
            // The caller's object goes unwrapped to the consolidated line-item dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselBasicLineItemsConsolidatedDialogView", context, parameter);
        }

        public void VesselSalesInvoicingAddDocumentConsolidatedDialogView(INavigationContext navigationContext, object documentlist, Action<object> documentsActions, bool isViewMode)
        {
            // Same three keys as VesselSalesInvoicingAddDocumentDialogView; only the target view
            // differs.
            var inputParameter = new Dictionary<string, object>()
            {
                {"DocumentList",documentlist},
                {"DocumentAction",documentsActions},
                {"IsViewMode",isViewMode}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesselSalesInvoicingAddDocumentConsolidatedDialogView", navigationContext, inputParameter);
        }

        public void AddEditMapLegalEntityDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the legal-entity mapping dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddEditMapLegalEntityDialogView", navigationContext, parameter);
        }

        public void SalesInvoicingDocumentsAddEditConsolidatedView(INavigationContext navigationContext, object parameter)
        {
            // Unlike the non-consolidated documents view, no dictionary is built here; the
            // caller's object is the whole parameter.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "SalesInvoicingDocumentsAddEditConsolidatedView", navigationContext, parameter);
        }

        public void ConsolidatedAttachToEmailDialogView(INavigationContext context, List<string> documentIds, string companyId)
        {
            // Like AttachToEmailDialogView, but without the IssueBatchRequest entry.
            var inputParameter = new Dictionary<string, object>()
            {
                {"CustomerCompanyId",companyId},
                {"DocumentList", documentIds}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "ConsolidatedAttachToEmailDialogView", context, inputParameter);
        }

        public void InvoiceConsolidatedPreviewDocumentView(INavigationContext context, string invoiceId)
        {
            // The invoice id string itself is the dialog parameter, not wrapped in a dictionary.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "InvoiceConsolidatedPreviewDocumentView", context, invoiceId);
        }

        public void CreateVesConsReverseAndCreditNoteDialogView(INavigationContext context, object parameter)
        {
            // The caller's object goes unwrapped to the consolidated reverse and credit note
            // dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "VesConsReverseAndCreditNoteDialogView", context, parameter);
        }

        #endregion

        #region "Vessel Sales Invoice Consolidate Navigations"
        public void NavigateToVessalSalesInvoiceOperationsConsolidated(object parameter)
        {
            // NavigateExisting with no identifier, like the non-consolidated operations
            // navigation.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "InvoiceOperationsConsolidatedStartView", parameter);
        }


        #endregion

        /// <summary>
        /// To Open Edit Sale Template Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        public void AddEditVesselSaleTemplateDialogView(INavigationContext context, object parameter)
        {
            // The target view name is AddEditVesselSalesTemplateView, and the caller's object is
            // forwarded as is.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddEditVesselSalesTemplateView", context, parameter);
        }

        public void CopyVesselSaleTemplateDialogView(INavigationContext context, object parameter)
        {
            // The caller's object goes unwrapped to the template copy view.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CopyVesselSalesTemplateView", context, parameter);
        }

        public void AddCustGroupMaintainerDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the customer group dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddCustGroupMaintainerDialogView", navigationContext, parameter);
        }

        public void AddGroupDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the add-group dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddGroupDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Opens the entity quotation view, new or existing depending on identifier, and always
        /// supplies the refresh callback.
        /// </summary>
        public void OpenCreateEntityQuotation(object parameter, System.Action refreshOnChange, string identifier)
        {

            // The callback is always stored under OnRefreshComplete. This dictionary, not the
            // caller's parameter, is what is sent on both paths.
            var inputParameter = new Dictionary<string, object>()
            {
                {"OnRefreshComplete",refreshOnChange}
            };
            // With a null or empty identifier, the new quotation view receives only the callback
            // entry, because the caller's parameter is merged in only on the existing path.
            if (string.IsNullOrEmpty(identifier))
            {
                NavigationService.NavigateNew(ModuleNavigationTitle, "CreateEntityQuotationView", inputParameter);
            }
            else
            {
                // Merging happens only when parameter is a Dictionary<string, object>. Any other
                // type, or null, is left out without error.
                if (parameter != null && parameter is Dictionary<string, object>)
                {
                    // Copies the caller's entries into inputParameter after OnRefreshComplete is
                    // already in place.
                    inputParameter.AddRange(parameter as Dictionary<string, object>);
                }
                // The existing view addressed by identifier receives the callback plus the merged
                // entries.
                NavigationService.NavigateExisting(ModuleNavigationTitle, "CreateEntityQuotationView", inputParameter, identifier);
            }

        }

        public void NavigateStatusChangeSummaryDialogView(INavigationContext navigationContext, object parameter)
        {

            // Object overload of NavigateStatusChangeSummaryDialogView. It opens
            // AddEntitySalesOrderLinesNavigationView with the caller's object as is, not the issue
            // summary view of the other overload.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddEntitySalesOrderLinesNavigationView", navigationContext, parameter);
        }

        public void EntitySalesQuoteCloseReasonDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesQuoteCloseReasonDialogView", navigationContext, parameter);
        }

        public void NavigateEntitySalesOrderCreatePart(INavigationContext navigationContext, string coyId, string componentId, Action<string> onNewPartAdded)
        {
            // The callback is stored under the generic key Action.
            // NavigateToEntityPrintQuoteDialogView uses the same key for an Action<bool>, so the
            // delegate type behind that key depends on which dialog reads it.
            var inputParameter = new Dictionary<string, object>()
            {
                {"CoyId",coyId},
                {"ComponentId",componentId},
                {"Action",onNewPartAdded}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesOrderCreatePartView", navigationContext, inputParameter);

        }

        public void NavigateToEntityPrintQuoteDialogView(INavigationContext navigationContext, string orderNotes, System.Action<bool> includeOrderNotes)
        {
            // The key Action here holds an Action<bool>, and the notes go under OrderNotes.
            var inputParameter = new Dictionary<string, object>()
            {
                {"Action",includeOrderNotes},
                {"OrderNotes",orderNotes}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntityPrintQuoteDialogView", navigationContext, inputParameter);
        }

        public void NavigateToEntityPreviewQuoteDocumentView(INavigationContext navigationContext, string coyId, string orderNo)
        {
            // orderNo is stored under OrderNumber and coyId under CoyId, with no space.
            var inputParameter = new Dictionary<string, object>()
            {
                {"CoyId",coyId},
                {"OrderNumber",orderNo}
            };
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntityPreviewQuoteDocumentView", navigationContext, inputParameter);
        }

        public void EntitySalesQuoteEmailView(INavigationContext context, object paramter)
        {
            // The caller's object goes unwrapped to the quote email view.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesQuoteEmailView", context, paramter);
        }

        public void SalesOrderNavigateCopyOrder(object parameter)
        {
            // Requested with NavigateNew, so no identifier or context accompanies the copy
            // request.
            NavigationService.NavigateNew(ModuleNavigationTitle, "SalesOrderCopyQuoteView", parameter);
        }
        public void NavigateCreateSalesOrderEntityMemo(INavigationContext navigationContext, object parameter)
        {
            // Both overloads target CreateEntitySalesOrderMemoView. An argument whose static type
            // is CreateEntityMemoNavigationParameter binds to the typed overload below, and
            // anything else binds here.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateEntitySalesOrderMemoView", navigationContext, parameter);
        }

        public void NavigateCreateSalesOrderEntityMemo(INavigationContext navigationContext, CreateEntityMemoNavigationParameter createMemoParameter)
        {
            // The typed parameter object is forwarded as the whole dialog parameter.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CreateEntitySalesOrderMemoView", navigationContext, createMemoParameter);
        }

        public void EntitySalesQuoteRejectReasonDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the reject reason dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesQuoteRejectReasonDialogView", navigationContext, parameter);
        }

        public void EntitySalesQuoteApproveWizardDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the approve wizard dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesQuoteApproveWizardDialogView", navigationContext, parameter);
        }

        public void SalesOrderNavigateInvoiceSearch()
        {
            // NavigateExisting with only the module and view name: no parameter, identifier or
            // context.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "EntitySearchSalesQuotesAndOrderStartView");
        }

        public void NavigateToSalesQuotesAndOrder(object parameter)
        {
            // NavigateExisting with the caller's parameter and no identifier.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "EntitySalesOrdersStartView", parameter);
        }


        /// <summary>
        /// To search Project Code
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        public void EntityProjectCodeLookupDialogView(INavigationContext navigationContext, CommonViewNavigationParameter parameter)
        {
            // The typed parameter is forwarded as the whole dialog parameter.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntityProjectCodeLookupDialogView", navigationContext, parameter);
        }

        public void EntitySalesOrderNavItemView(object parameter)
        {
            // NavigateNew with the caller's object as the parameter.
            NavigationService.NavigateNew(ModuleNavigationTitle, "EntitySalesOrderNavItemView", parameter);
        }

        public void AllEntityProjectCodeLookupDialogView(INavigationContext navigationContext, CommonViewNavigationParameter parameter)
        {
            // Same typed parameter as EntityProjectCodeLookupDialogView, aimed at the all-entities
            // lookup view.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AllEntityProjectCodeLookupDialogView", navigationContext, parameter);
        }

        public void NavigateEntityConfirmShipment(INavigationContext navigationContext, object parameter)
        {
            // Opens the shipment wizard through NavigateExisting with the parameter object, not as
            // a dialog.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "ConfirmShipmentWizardView", parameter);
        }

        public void EntitySalesQuoteWonDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the quote-won dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesQuoteWonDialogView", navigationContext, parameter);
        }

        public void NavigateSalesShipmentDetailView(INavigationContext navigationContext, object parameter)
        {
            // The view name comes from Constants.SalesShipmentDetailNavigationView instead of a
            // string literal like the other calls.
            NavigationService.NavigateDialog(ModuleNavigationTitle,Constants.SalesShipmentDetailNavigationView, navigationContext, parameter);
        }

        public void NavigateEntityEditPoDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the edit PO dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntitySalesQuoteEditPoDialogView", navigationContext, parameter);
        }

        public void NavigateEntityProjectCodeDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the project code dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "EntityProjectCodeDialogView", navigationContext, parameter);
        }

        public void CopyCustGroupMaintainerDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the customer group copy dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CopyCustGroupMaintainerDialogView", navigationContext, parameter);
        }

        public void CustomerGroupAccValidationView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the account validation view.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "CustomerGroupAccValidationView", navigationContext, parameter);
        }

        public void AddPeriodDescGroupMaintainerDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the period description group dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddPeriodDescGroupMaintainerDialogView", navigationContext, parameter);
        }

        public void AddCustGenerateBillingDialogView(INavigationContext navigationContext, object parameter)
        {
            // The caller's object goes unwrapped to the customer generate-billing dialog.
            NavigationService.NavigateDialog(ModuleNavigationTitle, "AddCustGenerateBillingDialogView", navigationContext, parameter);
        }

        public void NavigateToAddPeriodDescAutoConfigsDialogView(INavigationContext navigationContext, object parameter  )
        {
          // The caller's object goes unwrapped to the period description auto-config dialog.
          NavigationService.NavigateDialog(ModuleNavigationTitle, "AddPeriodDescAutoConfigsDialogView", navigationContext, parameter);
        }


        public void EntViewProjectForEntityView(INavigationContext navigationContext, object parameter)
        {
            // Like NavigateToAutoConfigsNavigationView, this passes the context as the last
            // argument of NavigateExisting, after the parameter.
            NavigationService.NavigateExisting(ModuleNavigationTitle, "EntViewProjectForEntityView", parameter, navigationContext);
        }
    }
}
