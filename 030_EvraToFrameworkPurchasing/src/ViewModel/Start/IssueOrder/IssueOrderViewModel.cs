/*
 * Drives the delivery-option step for issuing a purchase order. The user picks an agent, position
 * list, warehouse, office, dispatch direct or delivery to be confirmed option. The Issue command
 * then either issues the order at once or passes an IssueOrderDetails to a follow-on wizard.
 * RefreshAsync reads the order key from its parameter dictionary and asks whether the authorised
 * supplier is a warehouse. It then loads the vessel type and the authorised supplier before
 * preselecting an option. The option setters keep IsIssueWarehouse, the command state and the
 * button caption in step, and service calls share one current cancellation token and a busy count
 * that blocks closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueOrder
{
    /// <summary>
    /// Navigation view model for the "Select Delivery Option" screen. The option flags are
    /// independent booleans, and the setters do not clear one another, so Issue and
    /// SelectDeliveryAddress resolve them in a fixed priority order.
    /// </summary>
    public class IssueOrderViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Lookup built only when the supplier has no delivery addresses; it supplies the company
        /// details for the single fallback address.
        /// </summary>
        private CompanyLookupControlViewModel _warehouseLookupControl;
        private DeliveryAddressDetailsViewModel _selectedAddress;
        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        /// <summary>
        /// Result of the IsAuthSupplierWarehouse query. It decides whether choosing the warehouse
        /// option issues the order directly instead of opening the wizard.
        /// </summary>
        private bool _IsAuthSuppWare;
        /// <summary>
        /// True only while the warehouse option is chosen and the authorised supplier is a
        /// warehouse; this is the direct-issue warehouse path.
        /// </summary>
        private bool _isIssueWarehouse;

        #region Private Data

        private SupplierOrderInfoDetailViewModel _supplierInfo;
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _vesselId;
        private bool _isAgent = false;
        private bool _isPositionList = false;
        private bool _isDispatchDirect = false;
        private bool _isWarehouse = false;
        private bool _isOffice = false;
        private bool _isDeliveryToConfirmed = false;
        private DateTime? _deliveryDate;
        private DateTime? _receiveDate;
        /// <summary>
        /// Taken from the authorised supplier's RspExWorks and counted in days when compared
        /// against DeliveryDate.
        /// </summary>
        private int? _leadTime;
        private bool _isOfficeType;
        private string _notes;
        /// <summary>
        /// Warning flag set by OnDeliveryDateChanged when the chosen delivery date falls before
        /// today plus LeadTime days.
        /// </summary>
        private bool _isDeliveryDateLessThanLeadTime;
        private PurchaseOrderPriority? _orderPriority;
        /// <summary>
        /// Company id of the vessel's accounting company, filled only for office-type vessels and
        /// passed to the office wizard.
        /// </summary>
        private string _vesselCmpId;
        private RelayCommand _issueCommand;

        #endregion

        #endregion

        #region Properties

        public CompanyLookupControlViewModel WarehouseLookupControl
        {
            get { return _warehouseLookupControl; }
            set { Set(() => WarehouseLookupControl, ref _warehouseLookupControl, value); }
        }

        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get { return _selectedAddress; }
            set { Set(() => SelectedAddress, ref _selectedAddress, value); }
        }

        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get { return _deliveryAddressList; }
            set { Set(() => DeliveryAddressList, ref _deliveryAddressList, value); }
        }

        /// <summary>
        /// Switching this on stamps ReceiveDate with the current time and starts an address load
        /// for the supplier. The load is fire-and-forget, so addresses may arrive after the setter
        /// returns. Switching it off leaves the loaded addresses in place.
        /// </summary>
        public bool IsIssueWarehouse
        {
            get { return _isIssueWarehouse; }
            set
            {
                if (Set(() => IsIssueWarehouse, ref _isIssueWarehouse, value))
                {
                    RaisePropertyChanged(() => IssueButtonContent);
                    if (IsIssueWarehouse)
                    {
                        ReceiveDate = DateTime.Now;
                        GetDeliveryAddress();
                    }
                }
            }
        }

        public SupplierOrderInfoDetailViewModel SupplierInfo
        {
            get { return _supplierInfo; }
            set { Set(() => SupplierInfo, ref _supplierInfo, value); }
        }

        /// <summary>
        /// The two paths that issue the order immediately show "Issue"; every other option opens a
        /// further wizard, so it shows "Next".
        /// </summary>
        public string IssueButtonContent => IsDeliveryToConfirmed || IsIssueWarehouse ? "Issue" : "Next";

        /// <summary>
        /// Like the other option setters except IsWarehouse, this leaves warehouse-issue mode
        /// whenever the warehouse option is not set. It then re-queries CanIssue and refreshes the
        /// caption.
        /// </summary>
        public bool IsAgent
        {
            get { return _isAgent; }
            set
            {
                if (Set(() => IsAgent, ref _isAgent, value))
                {
                    if (!IsWarehouse)
                    {
                        IsIssueWarehouse = false;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IssueButtonContent);
                }
            }
        }

        public bool IsPositionList
        {
            get { return _isPositionList; }
            set
            {
                if (Set(() => IsPositionList, ref _isPositionList, value))
                {
                    if (!IsWarehouse)
                    {
                        IsIssueWarehouse = false;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IssueButtonContent);
                }
            }
        }

        public bool IsDispatchDirect
        {
            get { return _isDispatchDirect; }
            set
            {
                if (Set(() => IsDispatchDirect, ref _isDispatchDirect, value))
                {
                    if (!IsWarehouse)
                    {
                        IsIssueWarehouse = false;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IssueButtonContent);
                }
            }
        }

        /// <summary>
        /// The only setter that can turn warehouse-issue mode on. It does so when the authorised
        /// supplier is a warehouse; otherwise it forces the mode off. For example, with
        /// _IsAuthSuppWare false, selecting the warehouse option still leaves IsIssueWarehouse
        /// false and the caption "Next".
        /// </summary>
        public bool IsWarehouse
        {
            get { return _isWarehouse; }
            set
            {
                if (Set(() => IsWarehouse, ref _isWarehouse, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IssueButtonContent);
                    if (_IsAuthSuppWare && IsWarehouse)
                    {
                        IsIssueWarehouse = true;
                    }
                    else
                    {
                        IsIssueWarehouse = false;
                    }
                }
            }
        }

        public bool IsOffice
        {
            get { return _isOffice; }
            set
            {
                if (Set(() => IsOffice, ref _isOffice, value))
                {
                    if (!IsWarehouse)
                    {
                        IsIssueWarehouse = false;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IssueButtonContent);
                }
            }
        }


        public bool IsDeliveryToConfirmed
        {
            get { return _isDeliveryToConfirmed; }
            set
            {
                if (Set(() => IsDeliveryToConfirmed, ref _isDeliveryToConfirmed, value))
                {
                    if (!IsWarehouse)
                    {
                        IsIssueWarehouse = false;
                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IssueButtonContent);
                }
            }
        }

        /// <summary>
        /// Each real change marks the screen dirty and re-runs the past-date and lead-time checks
        /// in OnDeliveryDateChanged.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    AddIsDirty();
                    OnDeliveryDateChanged();
                }
            }
        }

        public DateTime? ReceiveDate
        {
            get { return _receiveDate; }
            set
            {
                if (Set(() => ReceiveDate, ref _receiveDate, value))
                {
                    AddIsDirty();
                }
            }
        }

        public int? LeadTime
        {
            get { return _leadTime; }
            set { Set(() => LeadTime, ref _leadTime, value); }
        }

        public bool IsOfficeType
        {
            get { return _isOfficeType; }
            set { Set(() => IsOfficeType, ref _isOfficeType, value); }
        }

        public string Notes
        {
            get { return _notes; }
            set
            {
                if (Set(() => Notes, ref _notes, value))
                {
                    AddIsDirty();
                }
            }
        }

        public bool IsDeliveryDateLessThanLeadTime
        {
            get { return _isDeliveryDateLessThanLeadTime; }
            set { Set(() => IsDeliveryDateLessThanLeadTime, ref _isDeliveryDateLessThanLeadTime, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Titles and icon are fixed. The sample data in the design-mode block only populates the
        /// designer and is never used at run time.
        /// </summary>
        public IssueOrderViewModel() : base("Select Delivery Option", "Select Delivery Option",
            new ResourceIcon("PurchasingGeometry"))
        {
            if (IsInDesignMode)
            {
                DeliveryDate = DateTime.Now.AddDays(2);
                _accountingCompanyId = "1001";
                _orderNumber = "10000";
                _vesselId = "101";
                LeadTime = 1;
                Notes = "Test";
                IsDeliveryToConfirmed = true;
                SupplierInfo =
                    new SupplierOrderInfoDetailViewModel();
                SupplierInfo.Company = new CompanyInfoDetail()
                {
                    CmpName = "Test Supplier Name Test Supplier Name"
                };
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created lazily on first read, so any access, including the one in RaiseCommandChanges,
        /// creates the command if it is missing.
        /// </summary>
        public RelayCommand IssueCommand
        {
            get
            {
                return _issueCommand ??
                       (_issueCommand = new RelayCommand(Issue, CanIssue));
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Public entry for loading addresses. It runs only when the supplier's entity company id
        /// is non-blank, and as async void its caller does not wait for the result.
        /// </summary>
        public async void GetDeliveryAddress()
        {
            if (SupplierInfo != null && SupplierInfo.Entity != null && SupplierInfo.Entity != null
                && SupplierInfo.Entity.Company != null &&
                !string.IsNullOrWhiteSpace(SupplierInfo.Entity.Company.CmpId))
            {
                await GetDeliveryAddressesByCompany(SupplierInfo.Entity.Company.CmpId);
            }
        }

        /// <summary>
        /// Replaces the address list with the company's delivery addresses and preselects one. With
        /// no addresses, it builds a single address from the supplier company's lookup record
        /// instead.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId)
        {
            // The existing collection is cleaned up but kept; the success branch below swaps in a
            // new instance, while the fallback branch appends to this one.
            if (DeliveryAddressList != null && DeliveryAddressList.Any())
            {
                DeliveryAddressList.Cleanup();
            }
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                AddIsBusy();
                // Each load gets a fresh current token. A cancelled call is swallowed and leaves
                // deliveryAddressList null, which routes into the fallback branch below.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                List<DeliveryAddressDetails> deliveryAddressList = null;
                try
                {
                    deliveryAddressList =
                        await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(
                            companyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(
                        deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                    // The default-flagged address wins; otherwise the first one returned is
                    // selected. For example, with addresses A and B where only B has DeaDefault
                    // true, B becomes SelectedAddress.
                    if (DeliveryAddressList.Where(x => x.DeaDefault == true).Any())
                    {
                        SelectedAddress = DeliveryAddressList.Where(x => x.DeaDefault == true).FirstOrDefault();
                    }
                    else
                    {
                        SelectedAddress = DeliveryAddressList.FirstOrDefault();
                    }
                }
                else
                {
                    // Fallback needs both the supplier company's id and name. It resolves the
                    // company through a fresh lookup and turns its address, contact and country
                    // fields into one DeliveryAddressDetails.
                    if (!string.IsNullOrWhiteSpace(SupplierInfo.Company.CmpId) &&
                        !string.IsNullOrWhiteSpace(SupplierInfo.Company.CmpName))
                    {
                        WarehouseLookupControl = new CompanyLookupControlViewModel(NavigationContext, null, null, false);
                        AddIsBusy();
                        await WarehouseLookupControl.UpdateSelectionFromId(SupplierInfo.Company.CmpId);
                        RemoveIsBusy();
                        if (WarehouseLookupControl != null && WarehouseLookupControl.SelectedItem != null &&
                            WarehouseLookupControl.SelectedItem.Entity != null)
                        {
                            // CmpId is written both on the nested Company and on the address
                            // itself, so either can be used as the owning company id.
                            var selfDeliveryAddress = new DeliveryAddressDetails
                            {
                                Company = new CompanyEntityDetails()
                                {
                                    CmpId = WarehouseLookupControl.SelectedItem.Entity.CompanyId,
                                    CmpName = WarehouseLookupControl.SelectedItem == null || WarehouseLookupControl.SelectedItem.Entity == null ? "" : WarehouseLookupControl.SelectedItem.Entity.CompanyName
                                },
                                DeaAddr = WarehouseLookupControl.SelectedItem.Entity.Address,
                                DeaPostCode = WarehouseLookupControl.SelectedItem.Entity.PostCode,
                                CmpId = WarehouseLookupControl.SelectedItem.Entity.CompanyId,
                                DeaEmail = WarehouseLookupControl.SelectedItem.Entity.Email,
                                Country = new CountryEntityDetails { CntDesc = WarehouseLookupControl.SelectedItem.Entity.Country },
                                DeaFax = WarehouseLookupControl.SelectedItem.Entity.Fax,
                                DeaTelephone = WarehouseLookupControl.SelectedItem.Entity.Telephone
                            };
                            if (DeliveryAddressList == null)
                            {
                                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
                            }
                            DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                        }
                        // After the fallback, the first entry becomes the selection whenever the
                        // list has any entries.
                        if (DeliveryAddressList != null && DeliveryAddressList.Any())
                        {
                            SelectedAddress = DeliveryAddressList.FirstOrDefault();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the vessel-type lookup before the supplier lookup on one shared token, inside a
        /// single busy scope. RefreshAsync relies on both having finished before it preselects an
        /// option.
        /// </summary>
        private async Task GetDetailsForIssueOrder()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            await GetVesselTypeDetailAsync(cancelToken);
            await GetAuthorisedSupplierByOrderAsync(cancelToken);
            RemoveIsBusy();
        }

        /// <summary>
        /// Decides whether the vessel counts as office type and, if so, records the accounting
        /// company's first company id. Nothing happens when no vessel id was supplied.
        /// </summary>
        private async Task GetVesselTypeDetailAsync(CancellationToken cancelToken)
        {
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                List<PurchasingAttributeLookupCodeDetail> responsePurchLookUp = null;
                var response =
                    new VesselPreview();
                List<CompanyAuxCodeDetailsResponse> responseCompanyAuxCodes = null;
                try
                {
                    response =
                        await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                    responsePurchLookUp = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest
                    {
                        LookupCodeList = new List<PurchAttributeLookupCode> { PurchAttributeLookupCode.VESSELTYPE }
                    }, cancelToken);
                    responseCompanyAuxCodes =
                        await VMService.DataService.CompanyAPI.GetCompanyDetailsByCoyId(_accountingCompanyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                // Office type means the vessel header's VtyId equals the PatName of the first
                // VESSELTYPE lookup entry. For example, a VtyId matching that first PatName sets
                // IsOfficeType, while a match with any later entry does not. IsOfficeType is never
                // reset to false here.
                if (response != null && responsePurchLookUp != null &&
                    !String.IsNullOrWhiteSpace(response.VtyId) &&
                    response.VtyId == responsePurchLookUp.Select(x => x.PatName).FirstOrDefault())
                {
                    IsOfficeType = true;
                }

                // _vesselCmpId is cleared for non-office vessels so that a stale value cannot
                // reach the office wizard.
                if (IsOfficeType && responseCompanyAuxCodes != null && responseCompanyAuxCodes.Any())
                {
                    _vesselCmpId = responseCompanyAuxCodes.FirstOrDefault().CmpId;
                }
                else
                {
                    _vesselCmpId = null;
                }
            }
        }

        /// <summary>
        /// Loads the authorised supplier for the accounting company and order number, and takes its
        /// lead time. On an empty or cancelled result, LeadTime and SupplierInfo keep their
        /// previous values.
        /// </summary>
        private async Task GetAuthorisedSupplierByOrderAsync(CancellationToken cancelToken)
        {
            SupplierOrderInfoDetail _authorizeSupplier = null;
            var request = new SupplierOrderInfoDetail { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber };
            try
            {
                _authorizeSupplier =
               await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisedSupplierByOrder(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (_authorizeSupplier != null)
            {
                LeadTime = _authorizeSupplier.RspExWorks;
                SupplierInfo = new SupplierOrderInfoDetailViewModel(_authorizeSupplier, NavigationContext);
            }
        }

        /// <summary>
        /// Normalises the date and recomputes the lead-time warning. Any date before today is
        /// replaced with null. That assignment re-enters this method through the setter, and the
        /// nested call stops because null is left unchanged.
        /// </summary>
        private void OnDeliveryDateChanged()
        {
            DeliveryDate = DeliveryDate?.Date < DateTime.Now.Date ? null : DeliveryDate;
            // Worked example: with LeadTime 5 and DeliveryDate today plus 3 days, today plus 5 is
            // later than today plus 3, so the warning is raised. It is recomputed only when
            // DeliveryDate changes, not when LeadTime changes.
            IsDeliveryDateLessThanLeadTime = DeliveryDate != null && LeadTime != null
                                                                  ? DateTime.Now.AddDays((double)LeadTime).Date >
                                                                    DeliveryDate.Value.Date
                                                                  : false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Issue is allowed once any one of the six delivery options is set.
        /// </summary>
        private bool CanIssue()
        {
            return IsPositionList || IsAgent || IsWarehouse || IsDeliveryToConfirmed || IsDispatchDirect || IsOffice;
        }

        /// <summary>
        /// Dispatches on the chosen option in priority order. Agent, position list, warehouse and
        /// office are handled first, then dispatch direct, then delivery to be confirmed. The last
        /// branch is the only one that runs validation.
        /// </summary>
        private async void Issue()
        {
            if (CanIssue())
            {
                // Dirty state is cleared before any service call, so the screen no longer counts
                // as modified even if the issue later fails.
                ClearIsDirty();


                // These four options all need the order header and company type assembled by
                // SelectDeliveryAddress before anything is issued or navigated.
                if (IsPositionList || IsAgent || IsWarehouse || IsOffice)
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    var selectedOrderDetails = new IssueOrderDetails();
                    await SelectDeliveryAddress(selectedOrderDetails, token);
                    // SupplierInfo is loaded by GetAuthorisedSupplierByOrderAsync and may be null
                    // when that lookup returned nothing.
                    selectedOrderDetails.SupplierDetails = SupplierInfo?.Entity;

                    // Direct warehouse issue needs both the supplier and a chosen address. If
                    // either is missing, nothing further happens and the screen stays open.
                    if (IsWarehouse && _IsAuthSuppWare)
                    {
                        if (SupplierInfo != null && SelectedAddress != null)
                        {
                            await SaveIssueWarehouse(token);
                        }
                    }
                    else
                    {
                        // The screen is closed first, and the assembled order details are then
                        // handed to the issue-order wizard.
                        CloseAfterSave();
                        VMService.ModuleNavigationService.Purchasing.PurchasingNavigateIssueOrderWizardView(
                            selectedOrderDetails);
                    }
                }
                else
                if (IsDispatchDirect)
                {
                    // This path reads CoyId and OrdOrderNo from SupplierInfo, so the authorised
                    // supplier must have loaded.
                    CloseAfterSave();
                    VMService.ModuleNavigationService.Purchasing.DispatchDirectWizard(NavigationContext,
                         SupplierInfo.CoyId, SupplierInfo.OrdOrderNo);
                }
                else
                {
                    // Reached only for delivery to be confirmed. The DeliveryDate rule from
                    // CreateValidationRules must pass, and the screen closes after the issue
                    // attempt, whether or not it succeeded.
                    if (Validate())
                    {
                        await DeliveryToBeConfirmed();
                        CloseAfterSave();
                    }
                }
            }
        }

        /// <summary>
        /// Issues the order to the warehouse using the selected address and ReceiveDate as the
        /// delivery date. On a response, it opens warehouse communication with a parameter bag;
        /// otherwise it alerts and closes.
        /// </summary>
        private async Task SaveIssueWarehouse(CancellationToken token)
        {
            var responseIssueOrder = new PurchaseOrderIdentifier();
            var issueOrderRequest = new IssueOrderRequest()
            {
                AccountingCompanyId = SupplierInfo.CoyId,
                OrderNumber = SupplierInfo.OrdOrderNo,
                CompanyId = SupplierInfo.CmpId,
                DeliverToCompanyType = CompanyTypeEnum.Warehouse,
                DeliveryAddressId = SelectedAddress.DeaId,
                DeliveryDate = ReceiveDate,
                Notes = Notes
            };
            AddIsBusy();
            try
            {
                responseIssueOrder = await VMService.DataService.PurchasingDataserviceAPI.IssueOrder(issueOrderRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (responseIssueOrder != null)
            {
                var issueOrderEmailRequest = new IssueOrderEmailRequest();
                issueOrderEmailRequest.IsWarehouseReceipt = true;
                issueOrderEmailRequest.ReceivedDate = ReceiveDate;
                issueOrderEmailRequest.WarehouseId = SupplierInfo.CmpId;
                issueOrderEmailRequest.DeliveryType = PurchaseOrderStatus.WarehousingIssued;

                // The key names and value types in this dictionary form the contract with the
                // warehouse communication screen. IsParentClosed is passed as true.
                var parameter = new Dictionary<string, object>();
                parameter.Add("CoyId", SupplierInfo.CoyId);
                parameter.Add("OrderNumber", SupplierInfo.OrdOrderNo);
                parameter.Add("SelectedCompanyType", CompanyTypeEnum.Warehouse);
                parameter.Add("CommunicationEmailSource", CommunicationEmailSource.Manual);
                parameter.Add("IsParentClosed", true);
                parameter.Add("IssueOrderEmailRequest", issueOrderEmailRequest);

                VMService.ModuleNavigationService.Purchasing.NavigateWarehouseCommunicationForissueOrder(NavigationContext,
                    parameter);
            }
            else
            {
                VMService.DialogService.Alert("Order not issued.");
                Close();
            }
        }

        /// <summary>
        /// Fills the order details rather than choosing an address. It loads the order header,
        /// wraps it, and adds one company type chosen by priority: agent or position list, then
        /// warehouse, then office.
        /// </summary>
        private async Task SelectDeliveryAddress(IssueOrderDetails selectedOrderDetails, CancellationToken token)
        {
            AddIsBusy();
            OrderPreview headerDetails = null;
            try
            {
                headerDetails =
                    await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(new GetOrdersByAccountingCompanyIdAndOrderNumberRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber,
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            // If the header call was cancelled, headerDetails is null and is still wrapped as it
            // stands.
            selectedOrderDetails.PurchaseOrderDetails = new OrderItemViewModel(
                headerDetails, NavigationContext
            );
            if (selectedOrderDetails != null && selectedOrderDetails.CompanyType == null)
            {
                selectedOrderDetails.CompanyType = new List<CompanyTypeEnum>();
            }
            // Agent and position list share the Agency company type and are told apart only by the
            // IsPositionList flag.
            if (IsAgent || IsPositionList)
            {
                selectedOrderDetails.CompanyType.Add(CompanyTypeEnum.Agency);
                selectedOrderDetails.IsPositionList = IsPositionList;
            }
            else if (IsWarehouse)
            {
                selectedOrderDetails.CompanyType.Add(CompanyTypeEnum.Warehouse);
            }
            else if (IsOffice)
            {
                selectedOrderDetails.CompanyType.Add(CompanyTypeEnum.Office);
                selectedOrderDetails.VesselCmpId = _vesselCmpId;
            }
        }
        /// <summary>
        /// Issues the order with no delivery company type or transport mode, then opens manual
        /// communication in the parent navigation context.
        /// </summary>
        private async Task DeliveryToBeConfirmed()
        {
            var _issueOrderRequest = new IssueOrderRequest();
            _issueOrderRequest.AccountingCompanyId = _accountingCompanyId;
            _issueOrderRequest.OrderNumber = _orderNumber;
            _issueOrderRequest.DeliveryDate = DeliveryDate;
            _issueOrderRequest.Notes = Notes;
            _issueOrderRequest.TransportMode = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            PurchaseOrderIdentifier responseIssueOrder = null;
            try
            {
                responseIssueOrder =
              await VMService.DataService.PurchasingDataserviceAPI.IssueOrder(_issueOrderRequest, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            if (responseIssueOrder != null)
            {
                var selectedOrderDetails = new IssueOrderDetails();
                // On this path none of agent, position list, warehouse or office is set, so no
                // company type is added. FirstOrDefault below therefore yields the enum's default
                // value.
                await SelectDeliveryAddress(selectedOrderDetails, cancelToken);
                selectedOrderDetails.SupplierDetails = SupplierInfo?.Entity;
                VMService.ModuleNavigationService.Purchasing.PurchasingCommunicationForIssueOrder(
                    NavigationContext.ParentNavigationContext
                    , selectedOrderDetails.PurchaseOrderDetails.AccountingCompanyId,
                    selectedOrderDetails.PurchaseOrderDetails.OrderNumber,
                    selectedOrderDetails.CompanyType.FirstOrDefault(), CommunicationEmailSource.Manual, false, null);
            }
            else
            {
                VMService.DialogService.Alert("Order not issued.");
            }
        }

        /// <summary>
        /// Refreshes _IsAuthSuppWare for the current order key. A cancelled call leaves the
        /// previous value in place.
        /// </summary>
        private async Task GetIsAuthSupplierWarehouse()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                _IsAuthSuppWare = await VMService.DataService.PurchasingDataserviceAPI.IsAuthSupplierWarehouse(new AuthSupplierWarehouseRequest { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion
        #region Interface Impl

        /// <summary>
        /// Re-queries CanIssue on the command before the base refresh; reading IssueCommand creates
        /// the command if it is missing.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (IssueCommand != null)
            {
                IssueCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Expects CoyId, OrderNumber and VesselId keys with non-null values, otherwise the indexer
        /// or ToString throws. OrderPriority may be missing its value or hold another type, which
        /// yields null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> input)
            {
                RaisePropertyChanged(() => IssueButtonContent);
                _accountingCompanyId = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                _vesselId = input["VesselId"].ToString();
                _orderPriority = input["OrderPriority"]as PurchaseOrderPriority?;
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // The warehouse check runs first, because the preselection below and the
                    // IsWarehouse setter both read _IsAuthSuppWare.
                    await GetIsAuthSupplierWarehouse();
                }
                else
                {
                    _IsAuthSuppWare = false;
                }
                // SupplierInfo must be loaded before IsWarehouse is set, since the setter may
                // trigger an address load that reads the supplier's company id.
                await GetDetailsForIssueOrder();
                // Preselection priority: an office-type vessel selects office, an authorised
                // warehouse supplier selects warehouse issue, and a Medium priority selects
                // warehouse, which opens the wizard because _IsAuthSuppWare is false there.
                if (IsOfficeType)
                {
                    IsOffice = true;
                }
                else if (_IsAuthSuppWare)
                {
                    IsWarehouse = true;
                    // Restamped here because the IsIssueWarehouse setter sets ReceiveDate only
                    // when the mode actually changes.
                    ReceiveDate = DateTime.Now;
                }
                else if(_orderPriority == PurchaseOrderPriority.Medium)
                {
                    IsWarehouse = true;
                }
            }
        }

        /// <summary>
        /// Closing is refused while any AddIsBusy call is still unmatched by RemoveIsBusy.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        #region Internal Methods

        /// <summary>
        /// Registers the only property rule, which makes DeliveryDate mandatory; Issue checks it
        /// through Validate on the delivery-to-be-confirmed path.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => DeliveryDate, () =>
            {
                var result = string.Empty;
                if (DeliveryDate == null && DeliveryDate == null)
                {
                    result = "Delivery date is mandatory.";
                }
                return result;
            });
        }

        /// <summary>
        /// Hook where the validation rules get registered.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
        }

        #endregion

        /// <summary>
        /// Cleans up the child view models and address collection before base cleanup. The command
        /// is dropped so that a later read of IssueCommand builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_issueCommand != null)
            {
                _issueCommand = null;
            }

            if (SupplierInfo != null)
            {
                SupplierInfo.Cleanup();
                SupplierInfo = null;
            }

            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }

            if (_selectedAddress != null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }

            if (_warehouseLookupControl != null)
            {
                _warehouseLookupControl.Cleanup();
                _warehouseLookupControl = null;
            }

            base.Cleanup();
        }

        #endregion
    }

}
