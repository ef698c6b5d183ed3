/*
 * Builds and posts a sales invoice or credit note for one accounting company, with an optional
 * single attached document and an optional queued PDF print. Refresh reads the navigation
 * parameters, then GetServiceData runs six loaders in parallel before filtering currencies.
 * Refresh then builds an EntitySalesInvoiceHeaderWrapperViewModel from the private fields those
 * loaders filled. Post validates that wrapper and copies its line totals into the request. It
 * uploads any chosen document, saves the invoice, links the document to the saved invoice,
 * optionally prints, and then notifies listeners and closes. Loaders and later steps share one
 * current cancellation token that several methods replace.
 */
#region

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.IO;

#endregion

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.EntitySalesInvoice;

/// <summary>
/// Holds the state of one create-invoice screen; each Refresh with a CoyId builds a new header
/// wrapper and subscribes to its property changes.
/// </summary>
public class AddEditEntitySalesInvoiceViewModel : BaseNavigationViewModel
{
    #region Constructors
    /// <summary>
    ///     Initializes a new instance of the <see cref="AddEditEntitySalesInvoiceViewModel" /> class.
    /// </summary>
    public AddEditEntitySalesInvoiceViewModel() : base("Create Sales Invoice", "Create Sales Invoice",
        new ResourceIcon("AccountsReceivableGeometry"))
    {


    }

    #endregion Constructors

    #region Refresh and Close

    /// <summary>
    /// Order matters here: the parameters set CoyId before GetServiceData runs, because its loaders
    /// query by CoyId. The wrapper is built only after CompanyId, _finYearStartDate and
    /// CurrencyList have been loaded.
    /// </summary>
    protected override async void Refresh(object parameter)
    {
        // The local currency is kept only for this call and passed to the wrapper as LocalCurr.
        string? _localCurr = null;
        if (parameter != null)
        {
            // Every key is optional, and an absent key leaves the earlier value in place. Each
            // present value is cast directly, so it must already have the stated type.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters.ContainsKey("UniqueId"))
                _uniqueId = (string)parameters["UniqueId"];
            if (parameters.ContainsKey("AccID"))
                CoyId = (string)parameters["AccID"];
            if (parameters.ContainsKey("AccName"))
                CoyName = (string)parameters["AccName"];
            if (parameters.ContainsKey("AccIdAndName"))
                CoyAndCoyNameDisplay = (string)parameters["AccIdAndName"];
            if (parameters.ContainsKey("BaseCurr"))
                CurId = (string)parameters["BaseCurr"];
            if (parameters.ContainsKey("LocalCurr"))
                _localCurr = (string)parameters["LocalCurr"];
            if (parameters.ContainsKey("CHHID"))
                ChartHeaderId = (string)parameters["CHHID"];
            if (parameters.ContainsKey("isCreditNote"))
                _isCreditNote = (bool)parameters["isCreditNote"];
            // The flag chooses the labels shown here, the success and failure messages in Post,
            // and the isCreditNote value sent with the wrapper.
            if (_isCreditNote)
            {
                Title = "Create credit note invoice";
                InvoiceType = "Credit Note";
                TotalAmountLabel = "Credit Note Total";
            }
            else
            {
                Title = "Create Sales Invoice";
                InvoiceType = "Sales Invoice";
                TotalAmountLabel = "Invoice Total";
            }
        }

        // GetServiceData creates a new current token, so the GetCurrentCancellationToken call
        // below returns that same token.
        await GetServiceData();

        AccCompanyDetail baseParamater = null;
        var token = GetCurrentCancellationToken();
        AddIsBusy();
        try
        {
            // The company is fetched again here to read its service-period flag; on cancellation
            // baseParamater stays null and IsVisible keeps its value.
            baseParamater = await GetAccountingCompanyById(CoyId, token);           
        }
        catch (OperationCanceledException) { }
        finally
        {
            RemoveIsBusy();
        }
        if (baseParamater is not null)
        {
            // A null flag counts as false, which hides the service-period dates.
            IsVisible = baseParamater.CoySalesInvServicePeriodDates ?? false;
        }

        // Without a CoyId no wrapper is created, so EntitySalesInvoice keeps any earlier value
        // (null on first load) and Post has nothing to do.
        if (CoyId is not null )
        {
            EntitySalesInvoice = new EntitySalesInvoiceHeaderWrapperViewModel(new EntitySalesInvoiceHeaderWrapperParameter
            {
                Context = NavigationContext,
                Entity = new EntitySalesInvoiceRequest(),
                CoyID = CoyId,
                CoyName = CoyName,
                ChartHeaderId = ChartHeaderId,
                BaseCurr = CurId,
                LocalCurr = _localCurr,
                CompanyID = CompanyId,
                FinYearStartDate = _finYearStartDate,
                IsServiceDateVisible = IsVisible
            });
            ShowAddDocuments = true;
        }
        // The check passes when CurrencyList is null (no CompanyId) or has entries; a filtered
        // list that comes out empty skips the subscription and the start-state marking.
        if (EntitySalesInvoice is not null &&
            (CurrencyList is null || (CurrencyList is not null && CurrencyList.Any())))
        {
            // Each wrapper property change then calls RaiseCommandChanges, which refreshes the
            // Post command and SelectableEndDueDate.
            EntitySalesInvoice.PropertyChanged += OnPropertyChanged;
            SetMarkingdirty();
        }
        // SelectableEndDueDate depends on the new wrapper and on PaymentTerms, both of which were
        // just loaded.
        RaisePropertyChanged(() => SelectableEndDueDate);
        base.Refresh(parameter);
    }

    /// <summary>
    /// With unsaved changes the screen closes only when the confirm callback returns true; null or
    /// false leaves it open and still dirty.
    /// </summary>
    public override void Close()
    {
        if (NavigationContext is not null && NavigationContext.IsDirty)
        {
            VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", obj =>
            {
                if (obj.HasValue && obj.Value)
                    if (NavigationContext is not null)
                    {
                        // The dirty flag is cleared first, so the context no longer reports
                        // unsaved changes when base.Close runs.
                        NavigationContext.ClearIsDirty();
                        base.Close();
                    }
            });
        }
        else
        {
            base.Close();
        }
    }

    #region Bind Service data

    /// <summary>
    /// The six loaders share one token. Every loader except GetInvoiceRoutingList catches its own
    /// cancellation, and the catch below covers that one.
    /// </summary>
    async Task GetServiceData()
    {
        // The previous token is released before a new one is created; later callers of
        // GetCurrentCancellationToken get this new token.
        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();
        AddIsBusy();
        // The routing task is kept outside the try block so its result can be read after WhenAll
        // finishes.
        Task<List<Lookup>> invoiceRouting = null;
        try
        {
            await Task.WhenAll(
                GetBaseParameter(token),
                GetFinStartDate(token),
                GetCurrencyLookup(token),
                invoiceRouting = GetInvoiceRoutingList(token),
                GetGlobalSettingsAsync(token),
                GetAllowedExtension(token)
            );

            // load currencies after base parameter task execution. (since it needs CompanayId)
            await GetCurrencies(token);
        }
        catch (OperationCanceledException) { }
        finally
        {
            RemoveIsBusy();
        }
        // The routing list is sorted by Description, and an empty list is used instead of null so
        // bindings always receive a list.
        if (invoiceRouting != null && invoiceRouting.Result != null && invoiceRouting.Result.Any())
        {
            InvoiceRouting = invoiceRouting.Result.OrderBy(x => x.Description).ToList();
        }
        else
        {
            InvoiceRouting = new List<Lookup>();
        }
    }

    /// <summary>
    /// Sets CompanyId from the company's Company.CmpId. If the fetch is cancelled or Company is
    /// null, CompanyId stays unchanged.
    /// </summary>
    async Task GetBaseParameter(CancellationToken token)
    {
        AccCompanyDetail baseParamater = null;
        try
        {
            baseParamater = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(CoyId, token);
        }
        catch (OperationCanceledException) { }
        finally
        {
        }
        if (baseParamater is not null && baseParamater.Company is not null)
        {
            CompanyId = baseParamater.Company.CmpId;
        }
    }

    /// <summary>
    /// The returned extension details are passed to the document collection and the add-document
    /// dialog, and UploadDocument matches the file extension against them.
    /// </summary>
    async Task GetAllowedExtension(CancellationToken token)
    {
        try
        {
            _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("SYST00000001", null, token);
        }
        catch (OperationCanceledException) { }
        finally
        {            
        }
    }

    /// <summary>
    /// The financial-year start date is stored for the wrapper's FinYearStartDate; a cancelled call
    /// leaves the earlier value.
    /// </summary>
    private async Task GetFinStartDate(CancellationToken token)
    {
        AccountingCompanyDetail result = null;
        try
        {
            result = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(CoyId, token);
        }
        catch (OperationCanceledException) { }
        finally
        {
        }
        if (result != null)
        {
            _finYearStartDate = result.FinancialYearStartDate;
        }
    }

    /// <summary>
    /// Builds FullCurrencyList with display text that joins identifier and description: Identifier
    /// "EUR" and Description "Euro" become "EUR - Euro", and the Identifier is kept as is.
    /// </summary>
    async Task GetCurrencyLookup(CancellationToken token)
    {
        List<Lookup> lookups = new();
        try
        {
            lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
        }
        catch (OperationCanceledException) { }
        finally { }
        // After a cancellation, lookups is still the empty list created above, so FullCurrencyList
        // becomes empty.
        if (lookups != null)
        {
            FullCurrencyList = lookups.Select(l =>
                new Lookup() { Identifier = l.Identifier, Description = $"{l.Identifier} - {l.Description}" }).ToList();
        }
    }

    /// <summary>
    /// Must run after the parallel loaders, because it needs both CompanyId and FullCurrencyList.
    /// </summary>
    async Task GetCurrencies(System.Threading.CancellationToken token)
    {
        // CompanyId available only after base paramater task completed.
        if (CompanyId is not null)
        {
            List<CmpCurrDetail> supplierCurrencyList = null;
            try
            {
                supplierCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(
                    new List<string> { CompanyId }, token);
            }
            catch (OperationCanceledException) { }
            // A null or empty result leaves CurrencyList at its earlier value.
            if (supplierCurrencyList != null && supplierCurrencyList.Any())
            {
                // The filtered list keeps FullCurrencyList order, because curList is used only to
                // test membership.
                List<string> curList = supplierCurrencyList.OrderByDescending(x => x.CmcDefault)
                    .Select(x => x.CurId).ToList();
                CurrencyList = FullCurrencyList.Where(x => curList.Contains(x.Identifier)).ToList();
            }
        }
        else
        {
            // Null here, rather than an empty list, lets the wrapper subscription in Refresh go
            // ahead.
            CurrencyList = null;
        }
    }

    /// <summary>  
    /// To get the Invoice Routing  
    /// </summary>  
    /// <returns></returns>  
    private async Task<List<Lookup>> GetInvoiceRoutingList(CancellationToken token)
    {
        // Asks only for departments that are valid for an entity; the result is sorted by
        // Description when it has items and may be null.
        List<Lookup> invoiceRouting = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter()
        {
            IsValidForEntity = true,
        }, false, token);
        if (invoiceRouting != null && invoiceRouting.Any())
            invoiceRouting = invoiceRouting.OrderBy(x => x.Description).ToList();

        return invoiceRouting;
    }

    #endregion

    #endregion

    public string InvoiceType
    {
        get { return _invoiceType; }
        set { Set(() => InvoiceType, ref _invoiceType, value); }
    }
    public string TotalAmountLabel
    {
        get { return _totalAmountLabel; }
        set { Set(() => TotalAmountLabel, ref _totalAmountLabel, value); }
    }
    public List<Lookup> InvoiceRouting
    {
        get { return _invoiceRouting; }
        set { Set(() => InvoiceRouting, ref _invoiceRouting, value); }
    }
    public string CoyAndCoyNameDisplay
    {
        get { return _coyAndCoyNameDisplay; }
        set { Set(() => CoyAndCoyNameDisplay, ref _coyAndCoyNameDisplay, value); }
    }
    public string CompanyId
    {
        get { return _companyId; }
        set { Set(() => CompanyId, ref _companyId, value); }
    }
    public string CoyId
    {
        get { return _coyId; }
        set
        {
            // Changing CoyId or CoyName also refreshes the Post command and SelectableEndDueDate.
            Set(() => CoyId, ref _coyId, value);
            RaiseCommandChanges();
        }
    }
    public string CoyName
    {
        get { return _coyName; }
        set
        {
            Set(() => CoyName, ref _coyName, value);
            RaiseCommandChanges();
        }
    }
    public string CurId
    {
        get { return _curId; }
        set { Set(() => CurId, ref _curId, value); }
    }
    public string ChartHeaderId
    {
        get { return _chartHeaderId; }
        set { Set(() => ChartHeaderId, ref _chartHeaderId, value); }
    }
    /// <summary>
    /// Set returns true only on a real change. A non-blank value calls OnDocumentFileNameChanged,
    /// which may assign the same name again. For example, a one-item list holding "C:\a\inv.pdf"
    /// sets the name, the setter calls back, and the second assignment of the same value returns
    /// false and stops.
    /// </summary>
    public string UploadDocumentFileName
    {
        get { return _uploadDocumentFileName; }
        set
        {
            if (Set(() => UploadDocumentFileName, ref _uploadDocumentFileName, value))
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    OnDocumentFileNameChanged();
                }
                // Every change marks the screen dirty, including clearing the name to empty.
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
    }
    /// <summary>
    /// Entity Sales Invoice Data
    /// </summary>
    public EntitySalesInvoiceHeaderWrapperViewModel EntitySalesInvoice
    {
        get { return _entitySalesInvoice; }
        set { Set(() => EntitySalesInvoice, ref _entitySalesInvoice, value); }
    }

    public List<Lookup> FullCurrencyList
    {
        get { return _fullCurrencyList; }
        set { Set(() => FullCurrencyList, ref _fullCurrencyList, value); }
    }

    public List<Lookup> CurrencyList
    {
        get { return _currencyList; }
        set { Set(() => CurrencyList, ref _currencyList, value); }
    }

    /// <summary>
    /// Holds 0 or 1. Post marks a new document as attached only when the count is exactly 1.
    /// </summary>
    public int DocumentCount
    {
        get { return _documentCount; }
        set { Set(() => DocumentCount, ref _documentCount, value); }
    }

    public bool ShowAddDocuments
    {
        get { return _showAddDocuments; }
        set { Set(() => ShowAddDocuments, ref _showAddDocuments, value); }
    }
    /// <summary>
    /// Holds the payment-term days from the global settings; SelectableEndDueDate adds them to the
    /// invoice date.
    /// </summary>
    public int PaymentTerms
    {
        get { return _paymentTerms; }
        set { Set(() => PaymentTerms, ref _paymentTerms, value); ; }
    }

    /// <summary>
    /// Computed on every read and refreshed through RaiseCommandChanges. It returns null unless
    /// both PaymentDate and InvoiceDate are set, although only InvoiceDate enters the sum. Example:
    /// PaymentTerms 30 gives the invoice date plus 30 days.
    /// </summary>
    public DateTime? SelectableEndDueDate
    {
        get
        {
            if (EntitySalesInvoice?.PaymentDate != null && EntitySalesInvoice?.InvoiceDate != null)
            {
                return EntitySalesInvoice?.InvoiceDate?.AddDays(PaymentTerms);
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Holds the company's service-period-dates flag, which is passed to the wrapper as
    /// IsServiceDateVisible.
    /// </summary>
    public bool IsVisible
    {
        get { return _isVisible; }
        set { Set(() => IsVisible, ref _isVisible, value); }
    }

    #region Relay Commands

    public RelayCommand PostCommand
    {
        // Created on first access; CanPost only checks that a NavigationContext exists, and
        // validation happens inside Post.
        get { return _postCommand ?? (_postCommand = new RelayCommand(async () => await Post(), CanPost)); }
    }

    public RelayCommand AddDocumentsCommand
    {
        get { return _addDocumentsCommand ?? (_addDocumentsCommand = new RelayCommand(AddDocument)); }
    }

    #endregion

    #region Command Methodes

    /// <summary>
    /// Raises the Command changes.
    /// </summary>
    public override void RaiseCommandChanges()
    {
        // Makes the Post command query CanPost again.
        if (_postCommand is not null) _postCommand.RaiseCanExecuteChanged();
        RaisePropertyChanged(() => SelectableEndDueDate);
        base.RaiseCommandChanges();
    }

    private bool CanPost()
    {
        return NavigationContext is not null;
    }

    /// <summary>
    /// Saves only when the wrapper validates and ValidateAccountDetails returns false; a true
    /// result means a deferred-income mix, which the else branch reports. When Validate fails but
    /// the account check passes, this method shows nothing itself.
    /// </summary>
    private async Task Post()
    {
        if (EntitySalesInvoice is not null && EntitySalesInvoice.Entity is not null && EntitySalesInvoice.Validate() && !EntitySalesInvoice.ValidateAccountDetails())
        {
            // Copies the request entities out of the detail wrappers into the header request,
            // along with the detail collection's totals in base, USD, euro and local currency.
            EntitySalesInvoice.Entity.SalesInvoiceDetail = EntitySalesInvoice.SalesInvoiceDetail.ToList().Select(x => x.Entity).ToList();
            EntitySalesInvoice.Entity.TotalBaseCur = EntitySalesInvoice.SalesInvoiceDetail.TotalBase;
            EntitySalesInvoice.Entity.TotalUsd = EntitySalesInvoice.SalesInvoiceDetail.TotalUsd;
            EntitySalesInvoice.Entity.TotalEuro = EntitySalesInvoice.SalesInvoiceDetail.TotalEuro;
            EntitySalesInvoice.Entity.TotalLocalCur = EntitySalesInvoice.SalesInvoiceDetail.TotalLocal;
            EntitySalesInvoice.isCreditNote = _isCreditNote;
            
            // The attached flag is set only when a file name is present and exactly one document
            // is selected.
            if (_uploadDocumentFileName is not null && DocumentCount == 1)
            {
                EntitySalesInvoice.Entity.IsNewDocumentAttached = true;
            }
            EntitySalesInvoiceResponse result = null;
            AddIsBusy();
            try
            {
                ApiCloudDocumentUploadResponse docUploadResult = null;
                // The upload happens before the save. Its success flag overwrites
                // IsNewDocumentAttached, so a failed upload saves the invoice without marking a
                // new document.
                if (!string.IsNullOrWhiteSpace(_uploadDocumentFileName) && EntitySalesInvoice.Entity.IsNewDocumentAttached)
                {
                    // A null invoice document id is passed because the invoice does not exist yet;
                    // the link is made afterwards through the metadata update.
                    docUploadResult = await UploadDocument(null, CoyId);
                    if (docUploadResult != null)
                    {
                        EntitySalesInvoice.Entity.IsNewDocumentAttached = docUploadResult.OperationSuccess;
                    }
                    else
                    {
                        EntitySalesInvoice.Entity.IsNewDocumentAttached = false;
                    }
                }
                // UploadDocument may have replaced the current token, so this call picks up
                // whichever token is current now.
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveEntitySalesInvoice(EntitySalesInvoice.Entity, GetCurrentCancellationToken());

                // The document is linked only when the upload returned an identifier and the save
                // returned an invoice document id. The metadata sets the matched id and the cloud
                // status, and adds the thumbnail only when one exists.
                if (EntitySalesInvoice.Entity.IsNewDocumentAttached &&
                    docUploadResult != null && !string.IsNullOrWhiteSpace(docUploadResult.Identifier) &&
                    result != null && !string.IsNullOrWhiteSpace(result.InvoiceDocumentId))
                {
                    await VMService.DataService.SolmeLixDocumentServiceAPI.UpdateDocumentMetadata(new UpdateDocumentMetadataRequest()
                    {
                        EttIds = new List<string>() { docUploadResult.Identifier },
                        FKMatchedId = result.InvoiceDocumentId,
                        CloudUploadStatus = NewCloudUploadStatus.File_Uploaded_TO_Cloud,
                        ThbIds = !string.IsNullOrWhiteSpace(docUploadResult.ThumbnailId) ? new List<string>() { docUploadResult.ThumbnailId } : null,
                    }, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Success is judged by a non-empty InvoiceHeaderId; a cancelled save leaves result
            // null and falls to the failure alert.
            if (result is not null && !string.IsNullOrEmpty(result.InvoiceHeaderId))
            {
                AddIsBusy();
                // PrintPdf reads the voucher number stored here to fill the @InhVoucher parameter.
                _inhVoucher = result.VoucherNumber;
                if (EntitySalesInvoice.PrintOnPosting)
                {   
                        await PrintPdf();                                      
                }
                RemoveIsBusy();
                if (_isCreditNote)
                {
                    VMService.DialogService.Alert($"Credit note invoice created successfully. Voucher No : '{result.VoucherNumber}'");
                }
                else
                {
                    VMService.DialogService.Alert($"Sales invoice created successfully. Voucher No : '{result.VoucherNumber}'");
                }
                // Dirty is cleared before closing. A null message is sent on the view-model token,
                // and after the close a true message is sent whose token includes _uniqueId.
                if (NavigationContext is not null)
                {
                    NavigationContext.ClearIsDirty();                    
                    Messenger.Default.Send<AddEditEntitySalesInvoiceViewModel>(null, "AddEditEntitySalesInvoiceViewModel");
                    CloseAfterSave();
                    Messenger.Default.Send(true, $"Invoice posted successfully. ID : '{_uniqueId}'");                    
                }
            }
            else
            {
                if (_isCreditNote)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failed, "Credit note Invoice Save Failed");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failed, "Sales Invoice Save Failed");
                }
            }
        }
        else if (EntitySalesInvoice is not null && EntitySalesInvoice.ValidateAccountDetails())
        {
            VMService.DialogService.AlertOnUI(MessageType.Failed, "Deferred income account code cannot be used with other account codes. Please modify lines.");
        }
    }

    #endregion

    #region Post Document Upload

    /// <summary>
    /// The add-document dialog calls this back. It replaces _newDocList with a new collection
    /// filled from the returned documents, then updates the file name and count.
    /// </summary>
    private void UpdateDocumentList(object docList)
    {
        _newDocList = new EntitySalesInvoicingDocumentCollectionViewModel(NavigationContext, CoyId, ChartHeaderId, _cloudEntityExtensionDetails);
        _newDocList.AddRange(new SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>(NavigationContext,
            docList as SpecialisedObservableCollection<EntitySalesInvoicingCloudDocumentWrapper>));
        OnDocumentFileNameChanged();
        RaiseCommandChanges();
    }

    /// <summary>
    /// Reuses the existing collection so the dialog opens with the earlier selection.
    /// </summary>
    private void AddDocument()
    {
        if (_newDocList is null)
        {
            _newDocList = new EntitySalesInvoicingDocumentCollectionViewModel(NavigationContext, CoyId, ChartHeaderId, _cloudEntityExtensionDetails);
        }
        VMService.ModuleNavigationService.AccountsReceivable.EntitySalesInvoicingAddDocumentDialogView(NavigationContext, _newDocList,
            UpdateDocumentList, false, _cloudEntityExtensionDetails);
    }

    /// <summary>
    /// Allows one document at a time. With one document its FileName and a count of 1 are taken.
    /// With more, only a warning is shown, and the name and count stay unchanged. With none, both
    /// are reset.
    /// </summary>
    private void OnDocumentFileNameChanged()
    {
        if (_newDocList is not null && _newDocList.Any())
        {
            if (_newDocList.Count == 1)
            {
                foreach (var item in _newDocList)
                {
                    UploadDocumentFileName = item.FileName;
                }
                DocumentCount = _newDocList.Count();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"Cannot upload more than {1} files.");
            }
        }
        else
        {
            UploadDocumentFileName = string.Empty;
            DocumentCount = 0;
        }
    }

    /// <summary>
    /// The description is the last segment after a backslash, so "C:\docs\inv.pdf" gives "inv.pdf".
    /// Returns null when nothing was uploaded.
    /// </summary>
    private async Task<ApiCloudDocumentUploadResponse> UploadDocument(string invoiceDocumentId, string coyId)
    {
        ApiCloudDocumentUploadResponse cloudDocument = null;
        string documentDescription = !string.IsNullOrEmpty(_uploadDocumentFileName) ? _uploadDocumentFileName.Split('\\').Last(): null;
        if (!string.IsNullOrEmpty(_uploadDocumentFileName) && _newDocList != null && _newDocList.Any())
        {
            // Replaces the current token, and the save in Post then uses this new one.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                CloudEntityExtensionDetail extDetail = null;
                // The file's extension, including its leading dot, is compared with each
                // DetExtension after both are lowercased. When none match, extDetail stays null
                // and is passed as null.
                if (_cloudEntityExtensionDetails is not null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_uploadDocumentFileName).Extension.ToLower()))
                {
                    extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(_uploadDocumentFileName).Extension.ToLower());
                }
                cloudDocument = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew() {CoyId = coyId }, invoiceDocumentId, _uploadDocumentFileName, documentDescription, false, extDetail, GetCurrentCancellationToken());
            }
            catch (Exception ex)
            {
                VMService.DialogService.Alert("Failed to upload the invoice document.");
            }
        }
        // The alert also shows when there was nothing to upload or the service reported failure;
        // the caller treats a null or failed response as not attached.
        if (cloudDocument is null || (cloudDocument is not null && !cloudDocument!.OperationSuccess))
        {
            VMService.DialogService.Alert("Failed to upload the invoice document.");
        }
        return cloudDocument;
    }
    #endregion
    /// <summary>
    /// Runs in two steps: it loads the report definition for the posted-invoice report key, then
    /// queues a report request and hands its id to the result panel.
    /// </summary>
    private async Task PrintPdf()
    {
        ReportLight reportRequest = null;
        AddIsBusy();
        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();
        try
        {
            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.vw_accs_posted_inv.GetKeyValue(), token);
        }
        catch (OperationCanceledException) { }
        finally
        {
            RemoveIsBusy();
        }
        if (reportRequest is not null)
        {
            // Post calls this method only when PrintOnPosting is true, so on that path the format
            // is PDF.
            reportRequest.ReportFormat = EntitySalesInvoice.PrintOnPosting ? ReportExportTypes.PDF : ReportExportTypes.RPT;
            // Parameter names are matched by substring, which fills the company id and the voucher
            // number of the invoice just saved.
            foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
            {
                if (reportParameter.ParameterName.Contains("@CoyId"))
                {
                    reportParameter.ValueToSet = [CoyId];
                }
                if (reportParameter.ParameterName.Contains("@InhVoucher"))
                {
                    reportParameter.ValueToSet = [_inhVoucher];
                }
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token1 = CreateCurrentCancelationToken();
            string _reportRequestId = string.Empty;
            try
            {
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A non-blank request id means the request was queued.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Answer,
                    "Report print request has been queued for processing.");
                SendRequestMessenger(_reportRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed,
                    "The request could not be completed. Please try again.");
            }
        }
        else
        {
            VMService.DialogService.AlertOnUI(MessageType.Failed,
                "No details found.");
        }
    }


    /// <summary>  
    /// Send message to the result panel  
    /// </summary>  
    /// <param name="_reportRequestId"></param>  
    private void SendRequestMessenger(string _reportRequestId)
    {
        // Asks the receiver to open the downloaded file and show the success message. The message
        // is scoped to this screen by NavigationContext.ID.
        CustomQueueRequest _action = new CustomQueueRequest
        {
            RequestId = _reportRequestId,
            OpenDownloadedFile = true,
            ShowFileDownloadedMessage = true,
            SuccessMessage = "Report generated successfully.",
        };
        Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(
                _action, ChangeTypes.Added, NavigationContext.ID));
    }


    /// <summary>
    /// Records the start state of the header and of each detail line for dirty tracking. It needs
    /// EntitySalesInvoice to be set, and Refresh calls it only after that check.
    /// </summary>
    public void SetMarkingdirty()
    {
        EntitySalesInvoice.SetStartMarkDirty();
        if (EntitySalesInvoice.SalesInvoiceDetail is not null && EntitySalesInvoice.SalesInvoiceDetail.Any())
            EntitySalesInvoice.SalesInvoiceDetail.ToList().ForEach(x => x.SetStartMarkDirty());
    }

    /// <summary>
    /// Any property change on the wrapper refreshes the commands and the due-date limit.
    /// </summary>
    private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        RaiseCommandChanges();
    }

    /// <summary>
    /// Sets PaymentTerms from the user-session global settings; the token argument is not used by
    /// this call.
    /// </summary>
    private async Task GetGlobalSettingsAsync(CancellationToken token)
    {
        GlobalSettings result = null;
        AddIsBusy();
        try
        {
            result = await VMService.UserSessionData.GetGlobalSettings();
        }
        catch (OperationCanceledException) { }
        finally
        {
            RemoveIsBusy();
        }
        if (result is not null)
        {
            PaymentTerms = result.PaymentTerms;
        }
    }

    //Returns the accounting company details
    public async Task<AccCompanyDetail> GetAccountingCompanyById(string accountingCompanyId, CancellationToken token)
    {
        // Refresh uses this to read the service-period flag.
        var baseParamater = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId, token);
        return baseParamater;
    }

    /// <summary>
    /// Cleanup method
    /// </summary>
    public override void Cleanup()
    {
        // Cleans up the wrapper and the document list through their own Cleanup methods and clears
        // the extension list. The commands are dropped, so the next access creates new ones.
        if (_entitySalesInvoice is not null)
        {
            _entitySalesInvoice.Cleanup();
            _entitySalesInvoice = null;
        }
        if (_fullCurrencyList is not null)
        {
            _fullCurrencyList = null;
        }
        if (_currencyList is not null)
        {
            _currencyList = null;
        }
        if (_newDocList is not null)
        {
            _newDocList.Cleanup();
            _newDocList = null;
        }
        if (_cloudEntityExtensionDetails is not null)
        {
            _cloudEntityExtensionDetails.Clear();
            _cloudEntityExtensionDetails = null;
        }

        _addDocumentsCommand = null;
        _postCommand = null;

        base.Cleanup();
    }

    #region Properties

    /// <summary>
    /// Holds the documents chosen in the dialog, at most one of which is uploaded.
    /// </summary>
    private EntitySalesInvoicingDocumentCollectionViewModel? _newDocList;
    /// <summary>
    /// Holds the voucher number returned by the last successful save, read by PrintPdf.
    /// </summary>
    private string _inhVoucher;
    private bool _isCreditNote;
    private DateTime? _finYearStartDate;
    /// <summary>
    /// Taken from the navigation parameters and used only in the token of the posted broadcast.
    /// </summary>
    private string _uniqueId;
    List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
    private string _invoiceType;
    private string _totalAmountLabel;
    private List<Lookup> _invoiceRouting;
    private string _coyAndCoyNameDisplay;
    private string _companyId;
    private string _coyId;
    private string _coyName;
    private string _curId;
    private string _chartHeaderId;
    private string _uploadDocumentFileName;
    private EntitySalesInvoiceHeaderWrapperViewModel? _entitySalesInvoice;
    private List<Lookup> _fullCurrencyList;
    private List<Lookup> _currencyList;
    private int _documentCount;
    private bool _showAddDocuments;
    private int _paymentTerms;
    private bool _isVisible;
    private RelayCommand _postCommand;
    private RelayCommand _addDocumentsCommand;

    #endregion Properties

}
