/*
 * Lets the user pick where and when a direct dispatch is delivered, and writes the choice into the
 * shared request wrapper. The chosen company type drives everything. Shipmanager builds a vessel
 * position list from the order's vessel. Agent and Brand_Owner build a company lookup, and picking
 * a company there loads that company's delivery addresses. The constructor defaults to Shipmanager
 * and starts an async fetch of the purchase order's port, which pre-fills the agent port lookup
 * and serves as the brand owner's port. CanGoNext requires a delivery date plus a complete
 * selection from one of the two paths, and GoNext copies agent, port, address and delivery company
 * type into SharedData.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.PostionList;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.DispatchDirect
{
    public class DispatchDirectSelectDeliveryViewModel : WizardStepViewModel
    {
        /// <summary>
        /// The three selectable types. The list is built in the constructor and is cleared and
        /// nulled in Cleanup.
        /// </summary>
        private List<CompanyTypeEnum> _companyTypeList;
        private CompanyTypeEnum? _selectedCompanyType;
        private PositionListViewModel _positionList;
        private CompanyLookupControlViewModel _companyLookup;
        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        private DeliveryAddressDetailsViewModel _selectedAddress;
        private bool _isDeliveryDateExceedFromDeparture;
        private DateTime? _deliveryDate;
        /// <summary>
        /// A company type change sets this to false. RefreshPostionList then sets it back to true,
        /// so after a switch it ends true only for Shipmanager.
        /// </summary>
        private bool _isInitialLoad = true;
        private PortLookupControlViewModel _portLookupControl;
        private PortDetails _portDetails;
        #region Public Fields
        public List<CompanyTypeEnum> CompanyTypeList { get { return _companyTypeList; } }

        public CompanyTypeEnum? SelectedCompanyType
        {
            get { return _selectedCompanyType; }
            set
            {
                // Set returns true only on a real change, so re-selecting the current type does
                // not tear down and rebuild the lists.
                if (Set(() => SelectedCompanyType, ref _selectedCompanyType, value))
                {
                    OnSelectedCompanyTypeChanged();
                }
            }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        public PositionListViewModel PositionList
        {
            get { return _positionList; }
            set { Set(() => PositionList, ref _positionList, value); }
        }

        /// <summary>
        /// Both flags are computed from SelectedCompanyType, so OnSelectedCompanyTypeChanged raises
        /// their notifications by hand.
        /// </summary>
        public bool IsPositionList { get { return SelectedCompanyType != null && SelectedCompanyType == CompanyTypeEnum.Shipmanager; } }
        public bool IsAgent { get { return SelectedCompanyType != null && SelectedCompanyType == CompanyTypeEnum.Agent; } }

        public CompanyLookupControlViewModel CompanyLookup
        {
            get { return _companyLookup; }
            set
            {
                // CanGoNext reads the lookup's selected company for agents, so command state is
                // re-evaluated whenever the lookup instance is swapped.
                if (Set(() => CompanyLookup, ref _companyLookup, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get { return _deliveryAddressList; }
            set { Set(() => DeliveryAddressList, ref _deliveryAddressList, value); }
        }

        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get { return _selectedAddress; }
            set
            {
                if (Set(() => SelectedAddress, ref _selectedAddress, value))
                {
                    OnSelectedAddressChanged();
                }
            }
        }

        public bool IsDeliveryDateExceedFromDeparture
        {
            get { return _isDeliveryDateExceedFromDeparture; }
            set { Set(() => IsDeliveryDateExceedFromDeparture, ref _isDeliveryDateExceedFromDeparture, value); }
        }

        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // A past date is replaced by the current time. The field is written directly,
                    // so the setter is not re-entered, and the value is then copied to
                    // SharedData. A null date compares as false, so it is kept and stored as null.
                    if (value < DateTime.Now)
                    {
                        _deliveryDate = DateTime.Now;
                        RaisePropertyChanged(() => DeliveryDate);
                    }
                    SharedData.ExpectedDeliveryDate = DeliveryDate;
                    // CanGoNext refuses to advance without a date, so command state follows every
                    // date change.
                    RaiseCommandChanges();
                }
            }
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set
            {
                if (Set(() => PortLookupControl, ref _portLookupControl, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public PortDetails PortDetails
        {
            get { return _portDetails; }
            set
            {
                if (Set(() => PortDetails, ref _portDetails, value))
                {
                    // A null port leaves SharedData's port id and name as they were; only a
                    // non-null port overwrites them.
                    if (PortDetails != null)
                    {
                        SharedData.PortId = PortDetails.PrtId;
                        SharedData.OrderPortName = PortDetails.PrtName;
                    }
                }
            }
        }
        #endregion
        #region Constructor
        public DispatchDirectSelectDeliveryViewModel(INavigationContext context, Action raiseCommandChangesAction, DispatchDirectRequestWrapper dispatchDirectRequest)
            : base(context, "Select Delivery", raiseCommandChangesAction, dispatchDirectRequest)
        {

            _companyTypeList = new List<CompanyTypeEnum>
            {
                CompanyTypeEnum.Agent,
                CompanyTypeEnum.Shipmanager,
                 CompanyTypeEnum.Brand_Owner
            };

            // The field starts null, so assigning through the property counts as a change and runs
            // OnSelectedCompanyTypeChanged, which builds the Shipmanager position list at once.
            SelectedCompanyType = CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Shipmanager);
            // The task is not awaited. The port arrives later through the PortDetails setter, and
            // InitializeLookup pre-fills the port lookup only if it has arrived by then.
            var unused = GetPortDetails();
        }
        /// <summary>
        /// At run time this only sets _isInitialLoad; everything else is design-time sample data.
        /// </summary>
        public DispatchDirectSelectDeliveryViewModel()
        {
            _isInitialLoad = true;

            if (IsInDesignMode)
            {
                // SharedData must exist before DeliveryDate and SelectedCompanyType are assigned,
                // since both setters write into it.
                SharedData = new DispatchDirectRequestWrapper
                {
                    Entity = new DispatchDirectRequest()
                };
                SharedData.OrderDetails = new OrderPreview
                {
                    AccountingCompanyId = "1001",
                    OrderNumber = "10000",
                    VesselId = "V1211"
                };

                DeliveryDate = DateTime.Now;
                _companyTypeList = new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Agent,
                    CompanyTypeEnum.Shipmanager,
                    CompanyTypeEnum.Brand_Owner
                };

                SelectedCompanyType = CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Shipmanager);
                DeliveryDate = DateTime.Now.AddDays(3);
            }
        }

        /// <summary>
        /// Shares the current cancellation token slot with RefreshDeliveryAddresses; each call
        /// releases the previous token and creates its own.
        /// </summary>
        private async Task GetPortDetails()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            PurchOrderDetails purchaseOrder = null;
            var req = new PurchOrderDetails
            {
                CoyId = SharedData.AccountingCompanyId,
                OrdOrderNo = SharedData.OrderNumber
            };

            try
            {
                // Only cancellation is swallowed; purchaseOrder then stays null and PortDetails is
                // left unchanged.
                purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }

            if (purchaseOrder != null)
            {
                // Assigned through the setter, so a non-null Port1 also writes the port id and
                // name into SharedData.
                PortDetails = purchaseOrder.Port1;
            }
        }

        #endregion
        #region Private Methods
        private void CompanyLookupOnSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // The callback reads CompanyLookup.SelectedItem rather than its argument, so both must
            // refer to the same selection.
            var unused = RefreshDeliveryAddresses();
        }
        private void OnSelectedAddressChanged()
        {
            RaiseCommandChanges();
        }

        private void OnSelectedCompanyTypeChanged()
        {
            // The computed IsPositionList and IsAgent flags change with the type, so their
            // bindings are refreshed here.
            RaiseCommandChanges();

            RaisePropertyChanged(() => IsPositionList);
            RaisePropertyChanged(() => IsAgent);

            // The previous type's position list and addresses are released before anything new is
            // built, and the shared address is dropped so GoNext cannot pick up a stale one.
            CleanupPositionList();
            CleanupDeliveryAddressList();

            if (SharedData.SelectedAddress != null)
            {
                SharedData.SelectedAddress = null;
            }
            IsInitialLoad = false;
            // CleanupDeliveryAddressList has just nulled the list, so in practice a fresh empty
            // collection is created here.
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Clear();
            }
            else
            {
                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
            }

            if (SelectedCompanyType != null)
            {
                // Shipmanager takes the position list path; every other type takes the company
                // lookup path.
                if (SelectedCompanyType == CompanyTypeEnum.Shipmanager)
                {
                    RefreshPostionList();
                }
                else
                {
                    InitializeLookup();
                    // Unless the new lookup already has a company selected, this only empties the
                    // address list and toggles the busy state.
                    var unused = RefreshDeliveryAddresses();
                }
            }
        }

        private void InitializeLookup()
        {
            // Old lookups are cleaned first, so switching between Agent and Brand_Owner never
            // leaves two lookups alive.
            CleanupLookup();
            var lookupParameters = new CompanyLookupParameters
            {
                ShowCurrency = true,
                ShowCredit = false,
            };
            // Brand owners search only Brand_Owner companies and get no port lookup. Agents search
            // Agent companies and also get a port lookup.
            if (SelectedCompanyType == CompanyTypeEnum.Brand_Owner)
            {
                lookupParameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Brand_Owner };
                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParameters, CompanyLookupOnSelectedItemChanged
                , false);
            }
            else
            {
                lookupParameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Agent };
                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParameters, CompanyLookupOnSelectedItemChanged
                , false);
                PortLookupControl = new PortLookupControlViewModel(NavigationContext);
                // Pre-fills the port from the purchase order only when GetPortDetails has already
                // finished with a non-blank port id.
                if (PortDetails != null && !string.IsNullOrWhiteSpace(PortDetails.PrtId))
                {
                    PortLookupControl.SelectedItem = new PortLookupWrapper
                    {
                        Entity = new PortDetail
                        {
                            PortIdentifier = PortDetails.PrtId,
                            PortName = PortDetails.PrtName,
                            CountryCode = PortDetails.CntId
                        }
                    };
                }
            }
        }

        private async Task RefreshDeliveryAddresses()
        {
            // The list is emptied before loading, so addresses of a previously selected company
            // never show during the request.
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Clear();
            }
            else
            {
                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
            }

            // Every path below ends in exactly one RemoveIsBusy, including the rethrow.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
        
            // Without a selected company that has a non-blank id, no request is made; the list
            // stays empty and SelectedAddress is not touched.
            if (CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(CompanyLookup.SelectedItem.Entity.CompanyId))
            {
                List<DeliveryAddressDetails> deliveryAddressList = null;

                try
                {
                    deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(CompanyLookup.SelectedItem.Entity.CompanyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // Expected exception.
                }
                catch (Exception)
                {
                    RemoveIsBusy();
                    throw;
                }

                // A result is discarded if this request's token was cancelled by a newer load, or
                // if the user switched to Shipmanager while it ran.
                if (cancelToken.IsCancellationRequested || IsPositionList)
                {
                    RemoveIsBusy();
                    return;
                }

                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    DeliveryAddressList.AddRange(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                }
                else if (IsAgent && (deliveryAddressList == null || !deliveryAddressList.Any()))
                {
                    var selfDeliveryAddress = new DeliveryAddressDetails
                    {
                        DeaAddr = CompanyLookup.SelectedItem.Entity.Address,
                        DeaPostCode = CompanyLookup.SelectedItem.Entity.PostCode,
                        CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                        DeaEmail = CompanyLookup.SelectedItem.Entity.Email,
                        Country = new CountryEntityDetails
                        {
                            CntDesc = CompanyLookup.SelectedItem.Entity.Country
                        },
                        DeaFax = CompanyLookup.SelectedItem.Entity.Fax,
                        DeaTelephone = CompanyLookup.SelectedItem.Entity.Telephone,
                    };
                    DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                }

                // The first address is auto-selected, and OnSelectedAddressChanged then refreshes
                // command state, so a single loaded address is enough to advance.
                if (DeliveryAddressList.Any())
                {
                    SelectedAddress = DeliveryAddressList.FirstOrDefault();
                }

            }
            // A cancelled or failed load removes its busy mark above, so every
            // AddIsBusy here is matched by a RemoveIsBusy.
            RemoveIsBusy();
        }

        private void RefreshPostionList()
        {
            // Guarded by type, so calling this for Agent or Brand_Owner does nothing.
            if (SelectedCompanyType == CompanyTypeEnum.Shipmanager)
            {
                IsInitialLoad = true;
                AddIsBusy();
                if (SharedData.OrderDetails != null)
                {
                    // Positions are for the order's vessel as of now. Without OrderDetails,
                    // PositionList stays as the caller left it, which after cleanup is null.
                    PositionList = new PositionListViewModel(NavigationContext, SharedData.OrderDetails.VesselId, DateTime.Now);
                }

                if (PositionList != null)
                {
                    // Position selections inside the list re-evaluate the wizard's commands. Both
                    // handlers are detached again in CleanupPositionList.
                    PositionList.RaiseAdditionalCommandChanges += RaiseCommandChanges;
                    PositionList.PositionChanged += PositionListChanged;
                    PositionList.Refresh();
                }
                RemoveIsBusy();
            }
        }

        private void PositionListChanged(VesselPosition selectedItem)
        {
        }
        #endregion

        /// <summary>
        /// Returns false without a date. Otherwise it returns false only when both paths are
        /// incomplete. The position path needs a non-null chain from PositionList to the agent's
        /// selected address. The company path needs a type and either a SelectedAddress or, for
        /// Agent, a selected company entity. For example, an Agent with a company picked but no
        /// address yet passes, while a Brand_Owner with no address fails.
        /// </summary>
        public override bool CanGoNext()
        {
            if (!DeliveryDate.HasValue || 
                ((PositionList == null || PositionList.SelectedItem == null || PositionList.SelectedItem.SelectedAgent == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem == null) &&
                (SelectedCompanyType == null || (SelectedAddress == null && (SelectedCompanyType != CompanyTypeEnum.Agent || CompanyLookup == null || CompanyLookup.SelectedItem == null || CompanyLookup.SelectedItem.Entity == null)))))
            {
                return false;
            }
            return true;
        }
        public override void GoNext()
        {
            if (CanGoNext())
            {
                if (SharedData != null)
                {
                    if (SelectedCompanyType == CompanyTypeEnum.Shipmanager)
                    {
                        // The chain is read without null checks; it relies on CanGoNext having
                        // found the position path complete for Shipmanager.
                        SharedData.ExpectedDeliveryAddressId = PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity.DeaId;
                        SharedData.AgentId = PositionList.SelectedItem.SelectedAgent.Entity.AgentId;
                        SharedData.PortId = PositionList.SelectedItem.Entity.FromPortId;
                        SharedData.OrderPortName = PositionList.SelectedItem.Entity.FromPort;
                        SharedData.SelectedAddress = new DeliveryAddressDetailsViewModel(PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity, NavigationContext);

                    }
                    else
                    {
                        // An agent may advance with a company but no address, so the address id
                        // falls back to null.
                        SharedData.SelectedAddress = SelectedAddress;
                        SharedData.ExpectedDeliveryAddressId = SelectedAddress != null && SelectedAddress.Entity != null ? SelectedAddress.Entity.DeaId : null;
                        if (SelectedCompanyType == CompanyTypeEnum.Brand_Owner)
                        {
                            SharedData.AgentId = null;
                            // Brand owners deliver to the purchase order's port, or to no port if
                            // GetPortDetails has not produced one.
                            SharedData.PortId = PortDetails != null ? PortDetails.PrtId : null;
                            SharedData.OrderPortName = PortDetails != null ? PortDetails.PrtName : null;
                        }
                        else
                        {
                            SharedData.AgentId = CompanyLookup.SelectedItem.Entity.CompanyId;
                            // A port chosen in the lookup wins. With none chosen, both port fields
                            // are cleared, overriding any port written earlier from the purchase
                            // order.
                            if (PortLookupControl != null && PortLookupControl.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortIdentifier))
                            {
                                SharedData.PortId = PortLookupControl.SelectedItem.Entity.PortIdentifier;
                                SharedData.OrderPortName = PortLookupControl.SelectedItem.Entity.PortName;
                            }
                            else
                            {
                                SharedData.PortId = null;
                                SharedData.OrderPortName = null;
                            }
                        }
                    }
                    // A Shipmanager delivery is recorded as an Agent delivery, since its address
                    // belongs to the position's agent. For example, Shipmanager gives Agent and
                    // IsAgent true, while Brand_Owner gives Brand_Owner and IsAgent false.
                    SharedData.DeliverToCompanyType = SelectedCompanyType == CompanyTypeEnum.Shipmanager ? CompanyTypeEnum.Agent : SelectedCompanyType.Value;
                    SharedData.IsAgent = SharedData.DeliverToCompanyType == CompanyTypeEnum.Agent;
                    if (SharedData.SelectedAddress != null)
                    {
                        SharedData.SelectedAddress.SelectedCompanyType = SelectedCompanyType == CompanyTypeEnum.Shipmanager ? CompanyTypeEnum.Agent : SelectedCompanyType;
                    }

                }
            }
        }

        public override bool CanGoBack()
        {
            return true;
        }

        public override void GoBack()
        {
        }

        public override void Cleanup()
        {
            CleanupPositionList();
            CleanupLookup();
            if (_companyTypeList != null)
            {
                _companyTypeList.Clear();
                _companyTypeList = null;
            }
            CleanupDeliveryAddressList();
            // Setting null runs OnSelectedCompanyTypeChanged. That also clears
            // SharedData.SelectedAddress, sets IsInitialLoad to false and creates a new empty
            // DeliveryAddressList after the cleanup above.
            if (SelectedCompanyType != null)
            {
                SelectedCompanyType = null;
            }
            base.Cleanup();
        }

        private void CleanupDeliveryAddressList()
        {
            // Setting SelectedAddress to null also triggers a command refresh through
            // OnSelectedAddressChanged.
            if (SelectedAddress != null)
            {
                SelectedAddress.Cleanup();
                SelectedAddress = null;
            }
            if (DeliveryAddressList != null)
            {
                // Each address view model is cleaned before the collection is emptied and dropped.
                DeliveryAddressList.CleanupItems();
                DeliveryAddressList.Clear();
                DeliveryAddressList = null;
            }
        }

        private void CleanupPositionList()
        {
            if (PositionList != null)
            {
                // The handlers are detached before cleanup, so the discarded list keeps no
                // references back to this step.
                PositionList.PositionChanged -= PositionListChanged;
                PositionList.RaiseAdditionalCommandChanges -= RaiseCommandChanges;
                PositionList.Cleanup();
                PositionList = null;
            }
        }
        private void CleanupLookup()
        {
            // Setting the lookups to null through their properties refreshes command state, so
            // CanGoNext sees them gone.
            if (CompanyLookup != null)
            {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
            }
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }
        }
    }
}
