/*
 * Drives the "Select Delivery" step of a freight-order wizard, where the user picks who receives
 * the goods and at which address or port. The chosen company type decides the path: Agent builds a
 * vessel position list with a port lookup and the vessel's default home ports, while Supplier,
 * Company and OfficePurchaser build a company lookup whose selection loads that company's delivery
 * addresses. Changes of vessel or accounting company in the shared wizard data rebuild the step
 * through the same type-change handler. Validate and GoNext then read whichever side is active and
 * write the delivery company, address, company type and port back into the shared data.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.PostionList;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHFreightOrder
{
    public class WHSelectDeliveryWizardStepViewModel : WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Variable Declaration

        /// <summary>
        /// Last vessel id seen by SharedData_PropertyChanged, so repeated change notifications for
        /// the same vessel do not rebuild the step.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Last accounting company id seen by SharedData_PropertyChanged, used together with
        /// _vesselId to detect a real change.
        /// </summary>
        private string _coyId;
        private DefaultHomePortResponseViewModel _selectedDefaultPort;
        private bool _isDefaultPort;
        private SpecialisedObservableCollection<DefaultHomePortResponseViewModel> _defaultHomePortList;
        private SpecialisedObservableCollection<CompanyTypeEnum> _companyTypeList;
        private CompanyTypeEnum _selectedCompanyType;
        private PositionListViewModel _positionList;
        private CompanyLookupControlViewModel _companyLookup;
        private PortLookupControlViewModel _portLookupControl;
        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        private DeliveryAddressDetailsViewModel _selectedAddress;
        private bool _isDeliveryDateExceedFromDeparture;
        private DateTime? _deliveryDate;
        private bool _isNewPort;
        /// <summary>
        /// Holds only the company service rows for the selected company that match the Purchaser
        /// type key; filled by GetCompanyTypes for OfficePurchaser selections and left unchanged
        /// when nothing matches.
        /// </summary>
        private List<CompanyServiceDetailsResponse> _companyTypes = null;
        /// <summary>
        /// Set to false on every company type change and back to true when the Agent position list
        /// is rebuilt.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Drives visibility of the port-entry area; IsDefaultPort and IsNewPort set it to false
        /// when either of them is true.
        /// </summary>
        private bool _isVisible = true;
        private bool _isPosList = true;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the selected default port response view model.
        /// </summary>
        /// <value>The selected default port.</value>
        public DefaultHomePortResponseViewModel SelectedDefaultPort
        {
            get => _selectedDefaultPort;
            set
            {
                // Only a real change that lands on a non-null port copies that port into the
                // position list; setting null, as IsNewPort and IsPosList do, just clears the
                // selection.
                if (Set(() => SelectedDefaultPort, ref _selectedDefaultPort, value))
                {
                    if (SelectedDefaultPort != null)
                    {
                        DefaultPortSelectedItemChanged();
                    }
                }
            }
        }

        public bool IsDefaultPort
        {
            get => _isDefaultPort;
            set
            {
                // A default port and a looked-up port are alternatives, so switching this flag
                // discards any port picked in the lookup.
                if (Set(() => IsDefaultPort, ref _isDefaultPort, value))
                {
                    if (PortLookupControl != null && PortLookupControl.SelectedItem != null)
                    {
                        PortLookupControl.SelectedItem = null;
                    }

                    // Visibility depends on both flags: with either IsDefaultPort or IsNewPort
                    // true the area is hidden, and only when both are false is it shown.
                    if (value || IsNewPort)
                    {
                        IsVisible = false;
                    }
                    else
                    {
                        IsVisible = true;
                    }
                }
            }
        }

        public SpecialisedObservableCollection<DefaultHomePortResponseViewModel> DefaultHomePortList
        {
            get { return _defaultHomePortList; }
            set
            {
                Set(() => DefaultHomePortList, ref _defaultHomePortList, value);
            }
        }

        public SpecialisedObservableCollection<CompanyTypeEnum> CompanyTypeList
        {
            // Read-only; the constructors fill it with Supplier, Agent and Company, and OnSelected
            // adds or removes OfficePurchaser depending on the vessel type.
            get { return _companyTypeList; }
        }

        public CompanyTypeEnum SelectedCompanyType
        {
            get => _selectedCompanyType;
            set
            {
                // A new type rebuilds the lookups and address lists first, then rechecks the
                // delivery date, because that check depends on which type is now selected.
                if (Set(() => SelectedCompanyType, ref _selectedCompanyType, value))
                {
                    OnSelectedCompanyTypeChanged();
                    CompareDeliveryDate();
                }
            }
        }

        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }

        public PositionListViewModel PositionList
        {
            get => _positionList;
            set
            {
                Set(() => PositionList, ref _positionList, value);
            }
        }

        /// <summary>
        /// True only for the Agent type; this is the flag that switches validation, date comparison
        /// and shared data to the position-list path.
        /// </summary>
        public bool IsPositionList
        {
            get
            {
                var t = SelectedCompanyType;
                return SelectedCompanyType == CompanyTypeEnum.Agent;
            }
        }


        /// <summary>
        /// True only for the Supplier type, despite the name; it is raised alongside IsPositionList
        /// on every type change.
        /// </summary>
        public bool IsAgent
        {
            get
            {
                var t = SelectedCompanyType;
                return SelectedCompanyType == CompanyTypeEnum.Supplier;
            }
        }


        /// <summary>
        /// Gets or sets the company lookup.
        /// </summary>
        /// <value>The company lookup.</value>
        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }
            set
            {
                // Replacing the lookup reruns base validation so the step's rule state reflects
                // the new control.
                if (Set(() => CompanyLookup, ref _companyLookup, value))
                {
                    base.Validate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the port lookup.
        /// </summary>
        /// <value>The port lookup.</value>
        public PortLookupControlViewModel PortLookupControl
        {
            get
            {
                return _portLookupControl;
            }
            set
            {
                Set(() => PortLookupControl, ref _portLookupControl, value);
            }
        }

        /// <summary>
        /// Gets or sets the delivery address list.
        /// </summary>
        /// <value>The delivery address list.</value>
        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get { return _deliveryAddressList; }
            set
            {
                Set(() => DeliveryAddressList, ref _deliveryAddressList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected address.
        /// </summary>
        /// <value>The selected address.</value>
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
            get => _isDeliveryDateExceedFromDeparture;
            set
            {
                Set(() => IsDeliveryDateExceedFromDeparture, ref _isDeliveryDateExceedFromDeparture, value);
            }
        }

        public DateTime? DeliveryDate
        {
            get => _deliveryDate;
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // A null value compares as false here, so clearing the date is kept; a date
                    // earlier than the current moment is replaced with DateTime.Now through this
                    // same setter.
                    if (value < DateTime.Now)
                    {
                        DeliveryDate = DateTime.Now;
                    }

                    // The date is written into the shared entity only when it has a value, so
                    // clearing it in the UI leaves the entity's previous date in place.
                    if (SharedData != null && SharedData.Entity != null && DeliveryDate.HasValue)
                    {
                        SharedData.Entity.DeliveryDate = DeliveryDate.Value;
                    }
                    CompareDeliveryDate();
                }
            }
        }

        public bool IsNewPort
        {
            get => _isNewPort;
            set
            {
                if (Set(() => IsNewPort, ref _isNewPort, value))
                {
                    // A new port and a default port are alternatives, so choosing to enter a new
                    // port drops the default port selection.
                    if (SelectedDefaultPort != null)
                    {
                        SelectedDefaultPort = null;
                    }

                    // Mirrors IsDefaultPort: the area is shown only when neither a new port nor a
                    // default port is chosen.
                    if (value || IsDefaultPort)
                    {
                        IsVisible = false;
                    }
                    else
                    {
                        IsVisible = true;
                    }
                }
            }
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        public bool IsPosList
        {
            get => _isPosList;
            set
            {
                if (Set(() => IsPosList, ref _isPosList, value))
                {
                    // Toggling between position list and port entry drops both the default port
                    // and the looked-up port so neither leaks into the other mode.
                    if (SelectedDefaultPort != null)
                    {
                        SelectedDefaultPort = null;
                    }

                    if (PortLookupControl != null && PortLookupControl.SelectedItem != null)
                    {
                        PortLookupControl.SelectedItem = null;
                    }

                    if (value)
                    {
                        // Turning the position list back on reloads it, since the port handlers
                        // may have replaced its contents with a single synthetic position.
                        PositionList?.Refresh();
                    }
                }
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WHSelectDeliveryWizardStepViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="sharedData">The shared data.</param>
        public WHSelectDeliveryWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData) : base(context, "Select Delivery", raiseCommandChangesAction, sharedData, 2)
        {
            // Subscribing before the type is set lets later vessel or accounting company changes
            // in the shared data rebuild this step.
            SharedData.PropertyChanged += SharedData_PropertyChanged;
            _companyTypeList = new SpecialisedObservableCollection<CompanyTypeEnum>() { CompanyTypeEnum.Supplier, CompanyTypeEnum.Agent, CompanyTypeEnum.Company };
            // Agent is the starting type; if it differs from the field's current value the setter
            // runs the full type-change handling immediately.
            SelectedCompanyType = CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Agent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WHSelectDeliveryWizardStepViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="sharedData">The shared data.</param>
        /// <param name="index">The index.</param>
        public WHSelectDeliveryWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index) : base(context, "Select Delivery", raiseCommandChangesAction, sharedData, index)
        {
            // Same setup as the two-argument constructor, but with a caller-supplied step index
            // instead of 2.
            SharedData.PropertyChanged += SharedData_PropertyChanged;
            _companyTypeList = new SpecialisedObservableCollection<CompanyTypeEnum>() { CompanyTypeEnum.Supplier, CompanyTypeEnum.Agent, CompanyTypeEnum.Company };
            SelectedCompanyType = CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Agent);
        }

        /// <summary>
        /// Constructor for design-time use: a design navigation context and null shared data, so no
        /// shared-data subscription is made.
        /// </summary>
        public WHSelectDeliveryWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Select Delivery", null, null, 2)
        { }


        #endregion

        #region Operational Methods

        /// <summary>
        /// Companies the lookup on selected item changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void CompanyLookupOnSelectedItemChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
        {
            // Without shared data the id is not recorded, but the address list is still refreshed
            // from the lookup.
            if (SharedData != null)
            {
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null
                                           && CompanyLookup.SelectedItem.Entity != null)
                {
                    // The chosen company's id becomes the delivery company; a cleared or empty
                    // selection resets it to null.
                    SharedData.DeliveryToCompanyId = CompanyLookup.SelectedItem.Entity.CompanyId;
                }
                else
                {
                    SharedData.DeliveryToCompanyId = null;
                }
            }

            // The returned task is not awaited, so the reload runs in the background and a later
            // call cancels it through the shared cancellation token.
            var task = RefreshDeliveryAddresses();
        }

        /// <summary>
        /// Called when [selected address changed].
        /// </summary>
        private void OnSelectedAddressChanged()
        {
            // The address id is copied only for a populated selection, but DeliveryTo is always
            // replaced, including with null.
            if (SelectedAddress != null && SelectedAddress.Entity != null)
            {
                SharedData.DeliverToAddressId = SelectedAddress.Entity.DeaId;
            }
            SharedData.DeliveryTo = SelectedAddress;
        }

        /// <summary>
        /// Called when [selected company type changed].
        /// </summary>
        private void OnSelectedCompanyTypeChanged()
        {
            // Both derived flags depend only on SelectedCompanyType, so they are announced before
            // anything is rebuilt.
            RaisePropertyChanged(() => IsPositionList);
            RaisePropertyChanged(() => IsAgent);
            // Old position and address view models are released first so handlers and items from
            // the previous type do not survive.
            CleanupPositionList();
            CleanupDeliveryAddressList();
            IsInitialLoad = false;

            if (SharedData != null)
            {
                SharedData.IsPositionList = IsPositionList;
            }

            // CleanupDeliveryAddressList has just set the field to null, so in practice a fresh
            // collection is created here.
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Clear();
            }
            else
            {
                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
            }

            // Agent uses the position-list path; every other type goes through a company lookup
            // and its delivery addresses.
            if (SelectedCompanyType == CompanyTypeEnum.Agent)
            {
                RefreshPostionList();
            }
            else
            {
                InitializeLookup();
                var task = RefreshDeliveryAddresses();
            }
        }

        /// <summary>
        /// Initializes the lookup.
        /// </summary>
        private void InitializeLookup()
        {
            // The delivery company is reset first because the old lookup, and its selection, is
            // about to be disposed.
            SharedData.DeliveryToCompanyId = null;
            CleanupLookup();

            var parameters = new CompanyLookupParameters
            {
                ShowCurrency = true,
                ShowCredit = false,
            };

            // Example: Company searches companies of type Company, OfficePurchaser searches
            // Purchaser, and Supplier or any other type searches Supplier and also gets a port
            // lookup.
            if (SelectedCompanyType == CompanyTypeEnum.Company)
            {
                parameters.CompanyTypes = new List<CompanyTypeEnum>() {
                     CompanyTypeEnum.Company
                    };
            }
            else if (SelectedCompanyType == CompanyTypeEnum.OfficePurchaser)
            {
                parameters.CompanyTypes = new List<CompanyTypeEnum>() {
                     CompanyTypeEnum.Purchaser
                    };
            }
            else
            {
                parameters.CompanyTypes = new List<CompanyTypeEnum>() {
                     CompanyTypeEnum.Supplier
                    };
                // This port lookup gets no selection callback; GoNext reads its SelectedItem
                // directly for the Supplier type.
                PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, null);
            }

            // The lookup calls CompanyLookupOnSelectedItemChanged whenever its selection changes,
            // which drives the address reload.
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, CompanyLookupOnSelectedItemChanged, false); 
        }

        /// <summary>
        /// Refreshes the delivery addresses.
        /// </summary>
        private async Task RefreshDeliveryAddresses()
        {
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Clear();
            }
            else
            {
                DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
            }



            // Any earlier reload still in flight is cancelled and a new token is issued, so only
            // the latest request may fill the list.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Without a selected company with a non-blank id the list stays empty and nothing is
            // fetched.
            if (CompanyLookup?.SelectedItem != null
                && CompanyLookup.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(CompanyLookup.SelectedItem.Entity.CompanyId))
            {
                List<DeliveryAddressDetails> deliveryAddressList = null;
                AddIsBusy();
                try
                {

                    deliveryAddressList =
                    await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(
                        CompanyLookup.SelectedItem.Entity.CompanyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // A cancelled request leaves the list empty and returns quietly; the finally
                    // block still releases the busy counter.
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Checked again after the await because a newer reload may have cancelled this one
                // after the call returned without throwing.
                if (cancelToken.IsCancellationRequested)
                {
                    return;
                }

                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    DeliveryAddressList.AddRange(
                        deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                }
                else if (deliveryAddressList == null || !deliveryAddressList.Any())
                {
                    var selfDeliveryAddress = new DeliveryAddressDetails()
                    {
                        DeaAddr = CompanyLookup.SelectedItem.Entity.Address,
                        Company = new CompanyEntityDetails() {
                            CmpName = CompanyLookup.SelectedItem.Entity.CompanyName,
                            CmpId = CompanyLookup.SelectedItem.Entity.CompanyId
                        },
                        DeaPostCode = CompanyLookup.SelectedItem.Entity.PostCode,
                        CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                        DeaEmail = CompanyLookup.SelectedItem.Entity.Email,
                        Country = new CountryEntityDetails()
                        {
                            CntDesc = CompanyLookup.SelectedItem.Entity.Country
                        },
                        DeaFax = CompanyLookup.SelectedItem.Entity.Fax,
                        DeaTelephone = CompanyLookup.SelectedItem.Entity.Telephone
                    };
                    DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                }

                if (DeliveryAddressList.Any())
                {
                    // The first address is selected automatically, which through the setter writes
                    // DeliverToAddressId and DeliveryTo into the shared data.
                    SelectedAddress = DeliveryAddressList.FirstOrDefault();
                }

                // For OfficePurchaser the company's service types are also loaded with the same
                // cancellation token.
                if (SelectedCompanyType == CompanyTypeEnum.OfficePurchaser)
                {
                    var companyId = CompanyLookup.SelectedItem.Entity.CompanyId;
                    await GetCompanyTypes(companyId, cancelToken);
                }

            }

        }

        /// <summary>
        /// Loads service details for one company and keeps only the rows for that company with the
        /// Purchaser type key.
        /// </summary>
        private async Task GetCompanyTypes(string companyId ,CancellationToken cancelToken)
        {
            List<CompanyServiceDetailsResponse> companyDetails = null;
            AddIsBusy();
            // A cancelled request is swallowed, leaving companyDetails null so the filter below is
            // skipped.
            try
            {
                companyDetails =
                await VMService.DataService.CompanyAPI.GetCompanyServiceDetails(new List<string>() { companyId }, cancelToken); 
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            List<string> cmtIds = new List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.Purchaser) };
            // Example: if the service returns rows for this company with type keys Purchaser and
            // Supplier, only the Purchaser row is stored; with no Purchaser row the previous
            // _companyTypes stays.
            if (companyDetails != null && companyDetails.Any(x => x.CmpId == companyId && cmtIds.Contains(x.CmtId)))
            {
                _companyTypes = companyDetails.Where(x => x.CmpId == companyId && cmtIds.Contains(x.CmtId)).ToList();
            }
        }

        private void RefreshPostionList()
        {
            // Only meaningful for Agent; for other types nothing is rebuilt.
            if (SelectedCompanyType == CompanyTypeEnum.Agent)
            {
                IsInitialLoad = true;
                AddIsBusy();
                if (SharedData != null
                    && !string.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    // The list is built for the shared vessel starting from the current time and
                    // is only created when a vessel id exists.
                    PositionList = new PositionListViewModel(NavigationContext, SharedData.VesselId, DateTime.Now);
                    // Changing the selected position rechecks the delivery date against that
                    // position's departure.
                    PositionList.PositionChanged += PositionListChanged;
                    PositionList.Refresh();
                }
                RemoveIsBusy();
                // The port lookup lets the user pick a port outside the vessel's positions; its
                // callback replaces the list with that port.
                PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, PortLookupControlOnSelectedItemChanged);
                if (SharedData != null
                   && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && !string.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    // Default home ports need both accounting company and vessel; the call is
                    // fire-and-forget since the method is async void.
                    GetDefaultHomePort();
                }
            }
        }

        /// <summary>
        /// Turns a picked port into the only entry of the position list, so the agent choice below
        /// works off that port.
        /// </summary>
        private void PortLookupControlOnSelectedItemChanged(PortLookupWrapper port)
        {
            if (port != null && port.Entity != null)
            {
                if (!string.IsNullOrWhiteSpace(port.Entity.PortIdentifier))
                {
                    if (PositionList != null)
                    {
                        if (PositionList.Any())
                        {
                            // Existing items are released before clearing so their resources and
                            // handlers go away with them.
                            PositionList.CleanupItems();
                            PositionList.Clear();
                        }
                        if(PositionList != null) {
                            // The position id and from-port id are both the port identifier
                            // because there is no real vessel position behind this entry.
                            PositionList.Add(new PositionViewModel(NavigationContext)
                            {
                                PosId = port.Entity.PortIdentifier,
                                FromPortId= port.Entity.PortIdentifier,
                                VesId = SharedData.VesselId,
                                FromPort= port.Entity.PortName,
                                CountryName = port.Entity.CountryName

                            });
                            // The synthetic entry is selected and marked clean so it does not
                            // count as a user edit.
                            PositionList.SelectedItem = PositionList.FirstOrDefault();
                            PositionList.SelectedItem.ClearIsDirty();
                        }
                    }

                }
            }
        }

        private void PositionListChanged(EvraTo.DataServices.Shared.Contracts.Vessel.VesselPosition selectedItem)
        {
            CompareDeliveryDate();
        }

        /// <summary>
        /// Flags the delivery date when, on the Agent path, its calendar day is later than the
        /// selected position's departure; every other case resets the flag to false.
        /// </summary>
        private void CompareDeliveryDate()
        {
            IsDeliveryDateExceedFromDeparture = false;
            if (IsPositionList)
            {

                if (PositionList != null && PositionList.SelectedItem != null && PositionList.SelectedItem.Entity.DateOfDeparture != null && DeliveryDate != null)
                {
                    // The delivery time part is dropped but the departure keeps its time: delivery
                    // at 15:00 on day D becomes midnight of D, which exceeds a departure at 18:00
                    // on day D-1 but not one at 08:00 on day D.
                    DateTime selectedDeliveryDate = DeliveryDate.Value.Date;
                    DateTime? fromDeparturedDates = PositionList.SelectedItem.Entity.DateOfDeparture;

                    IsDeliveryDateExceedFromDeparture = selectedDeliveryDate > fromDeparturedDates;
                }
            }
        }

        private void SharedData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The step reloads only when both the vessel and the accounting company are non-empty
            // and at least one of them differs from the cached values. The
            // cached ids are updated before the reload.
            if ((!string.IsNullOrWhiteSpace(SharedData.VesselId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId)) &&
                (_vesselId != SharedData.VesselId || _coyId != SharedData.AccountingCompanyId))
            {
                _vesselId = SharedData.VesselId;
                _coyId = SharedData.AccountingCompanyId;
                // Rebuilding through the type handler reloads the position list or company lookup
                // against the new vessel and accounting company.
                OnSelectedCompanyTypeChanged();
            }
        }

        /// <summary>
        /// Loads the vessel's default home ports for the current accounting company and replaces
        /// DefaultHomePortList with them.
        /// </summary>
        private async void GetDefaultHomePort()
        {
            // The old entries are released and cleared up front, so a failed or empty fetch leaves
            // an empty list rather than stale ports.
            if (DefaultHomePortList != null)
            {
                DefaultHomePortList.Cleanup();
                DefaultHomePortList.Clear();
            }

            VesProcurementSetupForRequisitionResponse result = null;
            // The busy counter is raised inside try so the finally always balances it, including
            // when the request is cancelled.
            try
            {
                AddIsBusy();
                if (SharedData != null
                   && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && !string.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetVesProcurementSetupForRequisition(SharedData.AccountingCompanyId, SharedData.VesselId, CreateCurrentCancelationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }



            if (result != null)
            {
                // A new collection is assigned only for a non-empty response; otherwise the
                // cleared existing list, or null, stays.
                if (result.DefaultHomePortResponse != null && result.DefaultHomePortResponse.Any())
                {
                    DefaultHomePortList = new SpecialisedObservableCollection<DefaultHomePortResponseViewModel>(
                        result.DefaultHomePortResponse.Select(x => new DefaultHomePortResponseViewModel(x, NavigationContext)));
                }
            }
        }

        /// <summary>
        /// Works like the port lookup handler: the chosen default port becomes the single, selected
        /// and clean entry of the position list.
        /// </summary>
        private void DefaultPortSelectedItemChanged()
        {
            // A default port without an id is ignored, leaving the current positions as they are.
            if (SelectedDefaultPort != null && !string.IsNullOrWhiteSpace(SelectedDefaultPort.PortId))
            {
                if (PositionList != null)
                {
                    if (PositionList.Any())
                    {
                        PositionList.CleanupItems();
                        PositionList.Clear();
                    }


                    if (PositionList != null)
                    {
                        PositionList.Add(new PositionViewModel(NavigationContext)
                        {
                            PosId = SelectedDefaultPort.PortId,
                            VesId = SharedData.VesselId,
                            FromPort = SelectedDefaultPort.PortName,
                            FromPortId = SelectedDefaultPort.PortId,
                            CountryName = SelectedDefaultPort.Country
                        });
                        PositionList.SelectedItem = PositionList.FirstOrDefault();
                        PositionList.SelectedItem.ClearIsDirty();
                    }
                }
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid, <c>false</c> otherwise.</returns>
        public override bool Validate()
        {
            // Base validation runs first and its result is kept, but the step-specific checks
            // below can still fail the step earlier.
            var isValid = base.Validate();

            // Agent path checks in order port, then agent, then agent address; only the first
            // missing one is reported and validation stops there.
            if (IsPositionList)
            {
                var isPlSelected = PositionList != null && PositionList.SelectedItem != null;
                // Each flag builds on the previous one, so an agent only counts when a port is
                // selected and an address only when an agent is.
                var isAgentSelected = isPlSelected && PositionList.SelectedItem.PortAgents != null && PositionList.SelectedItem.SelectedAgent != null;
                var isAddressSelected = isAgentSelected && PositionList.SelectedItem.SelectedAgent.AgentAddresses != null && PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem != null;

                if (!isPlSelected)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select port.");
                    return false;
                } 
                else if(isPlSelected && !isAgentSelected)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select agent.");
                    return false;
                }
                else if(isAgentSelected && !isAddressSelected)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select delivery address.");
                    return false;
                }
            }
            else if(!IsPositionList)
            {
                // Every other type only needs a delivery address chosen from the company's list.
                if (SelectedAddress == null)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select delivery address.");
                    return false;
                }
            }

            // The shared wizard data is validated too, and both it and base validation must pass.
            var isValidInput = SharedData.Validate();
            return isValidInput && isValid;
        }
        protected override void OnSelected()
        {
            // The delivery date rule is registered when the step is shown; it reports an error
            // only when no date is set.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => DeliveryDate), () =>
            {
                if (!DeliveryDate.HasValue)
                {
                    return "Delivery date is mandatory.";
                }
                return null;
            });

            // OfficePurchaser is offered only for vessels whose type matches the Office key and is
            // removed again for any other vessel.
            if (SharedData != null && SharedData.SelectedVessel != null
                && SharedData.SelectedVessel.VesType == EnumsHelper.GetKeyValue(VesslTypes.Office))
            {
                if (!_companyTypeList.Contains(CompanyTypeEnum.OfficePurchaser))
                {
                    _companyTypeList.Add(CompanyTypeEnum.OfficePurchaser);
                }
            }
            else
            {
                if (_companyTypeList.Contains(CompanyTypeEnum.OfficePurchaser))
                {
                    _companyTypeList.Remove(CompanyTypeEnum.OfficePurchaser);
                }
            }

            if(SharedData !=null && SharedData.Entity != null)
            {
                // On entry the shared data learns which path is active and the step picks up the
                // entity's date through the DeliveryDate setter, which may move a past date to
                // now.
                SharedData.IsPositionList = IsPositionList;
                DeliveryDate = SharedData.Entity.DeliveryDate;
            }
        }

        /// <summary>
        /// See <see cref="M:EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel`1.GoNext"/> that contains this method.
        /// </summary>
        public override void GoNext()
        {
            // Writes the step's choices into the shared data before moving on; without shared data
            // or its entity nothing is written.
            if (SharedData != null && SharedData.Entity != null)
            {
                // OfficePurchaser is stored as Purchaser; Company stays Company, and both Agent
                // and Supplier are stored as Supplier.
                if (SelectedCompanyType == CompanyTypeEnum.OfficePurchaser)
                {
                    SharedData.DeliverToCompanyType = CompanyTypeEnum.Purchaser;
                }
                else
                {
                        SharedData.DeliverToCompanyType = SelectedCompanyType == CompanyTypeEnum.Company ? CompanyTypeEnum.Company : CompanyTypeEnum.Supplier;
                }
                
                // The port is reset first so a port left from an earlier pass is not carried over
                // when none is chosen now.
                SharedData.PortIdentifier = null;
                if(SelectedCompanyType == CompanyTypeEnum.Supplier)
                {
                    // For Supplier the port comes only from the port lookup and only when its
                    // identifier is not blank.
                    if (PortLookupControl != null && PortLookupControl.SelectedItem != null
                    && PortLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortIdentifier))
                    {
                        SharedData.PortIdentifier = PortLookupControl.SelectedItem.Entity.PortIdentifier;
                    }
                }
                else if (SelectedCompanyType == CompanyTypeEnum.Agent)
                {
                    
                    // For Agent, address, company and port all come from the selected position's
                    // selected agent; without an agent the previous values in the shared data
                    // stay.
                    if (PositionList != null && PositionList.SelectedItem != null && PositionList.SelectedItem.SelectedAgent != null)
                    {
                        // Any missing link in the agent, address collection, selected address or
                        // its entity leaves the address id null.
                        SharedData.DeliverToAddressId = PositionList.SelectedItem.SelectedAgent == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity == null ? null : PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity.DeaId;
                        SharedData.DeliveryToCompanyId = PositionList.SelectedItem.SelectedAgent.Entity == null ? null : PositionList.SelectedItem.SelectedAgent.Entity.AgentId;
                        // A delivery view model is always created here, wrapping a null entity
                        // when no agent address is selected.
                        SharedData.DeliveryTo = new DeliveryAddressDetailsViewModel(PositionList.SelectedItem.SelectedAgent == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses == null || PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem == null ? null : PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity, NavigationContext);
                        // The port is the selected position's from-port id, taken only when the
                        // selected agent has an entity.
                        SharedData.PortIdentifier = PositionList.SelectedItem.SelectedAgent.Entity == null ? null : PositionList.SelectedItem.Entity.FromPortId;
                    }
                }
            }
           
        }
        /// <summary>
        /// Called when [cleanup].
        /// </summary>
        public override void Cleanup()
        {
            if (SharedData != null)
            {
                // Unsubscribing first stops shared-data changes from rebuilding the step while it
                // is being torn down.
                SharedData.PropertyChanged -= SharedData_PropertyChanged;
            }

            CleanupLookup();
            CleanupPositionList();
            if (_companyTypeList != null)
            {
                _companyTypeList.Cleanup();
                _companyTypeList = null;
            }


            if (_defaultHomePortList != null)
            {
                _defaultHomePortList.Cleanup();
                _defaultHomePortList.Clear();
                _defaultHomePortList = null;
            }

            if(_selectedDefaultPort != null)
            {
                _selectedDefaultPort.Cleanup();
                _selectedDefaultPort = null;
            }

            CleanupDeliveryAddressList();
            // Base cleanup runs last, after all child view models owned by this step have been
            // released.
            base.Cleanup();
        }


        /// <summary>
        /// Releases the selected address and the address collection and nulls both fields, so the
        /// next type change starts from fresh objects.
        /// </summary>
        private void CleanupDeliveryAddressList()
        {
            if (_selectedAddress != null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }

            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }
        }

        private void CleanupPositionList()
        {
            if (_positionList != null)
            {
                // The position change handler is removed before cleanup so the released list can
                // no longer call CompareDeliveryDate.
                _positionList.PositionChanged -= PositionListChanged;
                _positionList.Cleanup();
                _positionList = null;
            }
        }

        /// <summary>
        /// Releases the company lookup and the port lookup; the port handler is detached even for
        /// the Supplier lookup created without one.
        /// </summary>
        private void CleanupLookup()
        {
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }

            if (_portLookupControl != null)
            {
                _portLookupControl.OnSelectedItemChanged -= PortLookupControlOnSelectedItemChanged;
                _portLookupControl.Cleanup();
                _portLookupControl = null;
            }
        }

        #endregion
    }
}
