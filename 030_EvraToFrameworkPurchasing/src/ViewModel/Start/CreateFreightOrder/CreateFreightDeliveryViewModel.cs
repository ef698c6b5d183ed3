/*
 * Drives the delivery step of a freight order wizard: the chosen company type decides whether the
 * delivery target comes from the vessel's position list or from a company lookup plus that
 * company's delivery addresses. For the position type, a port picked in a port lookup or from the
 * default home ports replaces the positions with a single entry for that port. Choices are pushed
 * into the shared wizard data as they happen, and GoNext writes the final company type, port and
 * agent data. A change of vessel or accounting company in the shared data reruns the company-type
 * handler, which tears down and rebuilds the lookups and lists. Cleanup must run to detach the
 * handlers this step attaches to the shared data and to its child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.PostionList;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateFreightOrder
{
    /// <summary>
    /// Wizard step whose SharedData is the order input carried across steps; each constructor that
    /// takes shared data subscribes to its changes and seeds the company type list.
    /// </summary>
    public class CreateFreightDeliveryViewModel : EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Fields

        /// <summary>
        /// Home port picked from DefaultHomePortList; a non-null value replaces the position list
        /// with one entry for that port.
        /// </summary>
        private Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel _selectedDefaultPort;
        private bool _isDefaultPort;
        private SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel> _defaultHomePortList;
        #endregion

        public Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel SelectedDefaultPort
        {
            get { return this._selectedDefaultPort; }
            set
            {
               // Set returns true only when the value actually changed, so reassigning the same
               // port does not rebuild the positions, and clearing it to null leaves the current
               // positions as they are.
               if (this.Set(() => this.SelectedDefaultPort, ref this._selectedDefaultPort, value))
                {
                    if (this.SelectedDefaultPort != null)
                    {
                     this.DefaultPortSelectedItemChanged();
                    
                    }
                }
            }
        }
        /// <summary>
        /// Switches to picking from the vessel's default home ports; any change clears the port
        /// lookup selection, so the two port sources never both hold a pick.
        /// </summary>
        public bool IsDefaultPort
        {
            get { return this._isDefaultPort; }
            set
            {
                if (Set(() => this.IsDefaultPort, ref this._isDefaultPort, value))
                {
                    if (this.PortLookupControl != null && PortLookupControl.SelectedItem != null)
                    {
                        PortLookupControl.SelectedItem = null;
                    }
                    // IsVisible is true only when neither port mode is on; for example
                    // IsDefaultPort true with IsNewPort false hides it, and both false shows it.
                    if (value || this.IsNewPort)
                    {
                        this.IsVisible = false;
                    }
                    else
                    {
                        this.IsVisible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Filled by GetDefaultHomePort, which assigns a whole new collection when results arrive
        /// instead of refilling the old one.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel> DefaultHomePortList
        {
            get { return _defaultHomePortList; }
            set
            {
                this.Set(() => this.DefaultHomePortList, ref _defaultHomePortList, value);
            }
        }
        /// <summary>
        /// The constructors seed it with vendor, position and workshop; GetVesselTypeDetailAsync
        /// may add or remove the technical-management entry.
        /// </summary>
        public SpecialisedObservableCollection<CompanyTypeEnum> CompanyTypeList
        {
            get { return this._companyTypeList; }
        }

        public CompanyTypeEnum SelectedCompanyType
        {
            get { return this._selectedCompanyType; }
            set
            {
                // A changed type rebuilds the step's lookups and lists and then rechecks the
                // departure date, which only applies to the position type.
                if (this.Set(() => this.SelectedCompanyType, ref this._selectedCompanyType, value))
                {
                    this.OnSelectedCompanyTypeChanged();

                    this.CompareDeliveryDate();
                }
            }
        }

        /// <summary>
        /// Set to false by OnSelectedCompanyTypeChanged and back to true by RefreshPostionList,
        /// which runs after that reset, so it ends true for the position type and false for the
        /// others.
        /// </summary>
        private bool _isInitialLoad = true;

        public bool IsInitialLoad
        {
            get { return this._isInitialLoad; }
            set
            {
                this.Set(() => this.IsInitialLoad, ref this._isInitialLoad, value);
            }
        }

        public PositionListViewModel PositionList
        {
            get { return this._positionList; }
            set
            {
                this.Set(() => this.PositionList, ref this._positionList, value);
            }
        }

        /// <summary>
        /// True for the position company type; drives the validation path and the departure-date
        /// check.
        /// </summary>
        public bool IsPositionList
        {
            get
            {
                var selectedCompanyType = this.SelectedCompanyType;
                var isPositionList = selectedCompanyType == CompanyTypeEnum.Posid;
                return isPositionList;
            }
        }

        /// <summary>
        /// True for the vendor type, the type that also gets a port lookup from InitializeLookup.
        /// </summary>
        public bool IsAgent
        {
            get
            {
                var selectedCompanyType = this.SelectedCompanyType;
                var isAgent = selectedCompanyType == CompanyTypeEnum.Vendor;
                return isAgent;
            }
        }

        public CompanyLookupControlViewModel CompanyLookup
        {
            get { return this._companyLookup; }
            set
            {
                // Validation reruns only when the instance changes, including when CleanupLookup
                // sets it to null.
                if (this.Set(() => this.CompanyLookup, ref this._companyLookup, value))
                    base.Validate();
            }
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => this.PortLookupControl, ref this._portLookupControl, value); }
        }

        /// <summary>
        /// Recreated on each company-type change and cleared on each company selection; it is null
        /// between CleanupDeliveryAddressList and the next rebuild.
        /// </summary>
        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get { return _deliveryAddressList; }
            set { Set(() => DeliveryAddressList, ref _deliveryAddressList, value); }
        }

        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get { return this._selectedAddress; }
            set
            {
                // A changed selection is pushed into the shared data at once, so later steps see
                // it without waiting for GoNext.
                if (this.Set(() => this.SelectedAddress, ref this._selectedAddress, value))
                {
                    this.OnSelectedAddressChanged();
                }
            }
        }

        /// <summary>
        /// Set by CompareDeliveryDate when the delivery day lies after the selected position's
        /// departure.
        /// </summary>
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
                    // A past value is replaced by the current time through a recursive set; a null
                    // value compares false and stays null. A date for today at midnight is earlier
                    // than now and so becomes now. The inner call already copies and compares, and
                    // the outer block then repeats both with the same value.
                    if(value < DateTime.Now)
                    {
                        DeliveryDate = DateTime.Now;
                    }
                    // Only a non-null date is copied to the order entity, so clearing the picker
                    // leaves the entity's earlier date in place.
                    if(SharedData != null && SharedData.Entity != null && DeliveryDate.HasValue)
                    {
                        SharedData.Entity.DeliveryDate = DeliveryDate.Value;
                    }
                    CompareDeliveryDate();
                }
            }
        }

        /// <summary>
        /// Switches to entering a port through the port lookup; any change clears
        /// SelectedDefaultPort, the counterpart of what IsDefaultPort does to the lookup.
        /// </summary>
        public bool IsNewPort
        {
            get => _isNewPort; set
            {
                if (Set(() => IsNewPort, ref _isNewPort, value))
                {
                    if (SelectedDefaultPort != null)
                    {
                        SelectedDefaultPort = null;
                    }
                    if (value || this.IsDefaultPort)
                    {
                        this.IsVisible = false;
                    }
                    else
                    {
                        this.IsVisible = true;
                    }
                }
            }
        }
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        /// <summary>
        /// Starts visible because both port modes start off.
        /// </summary>
        private bool _isVisible = true;


        /// <summary>
        /// Turning the position mode on drops both port picks and asks the position list to
        /// refresh; turning it off changes nothing else.
        /// </summary>
        public bool IsPosList
        {
            get { return _isPosList; }
            set
            {
                if (Set(() => IsPosList, ref _isPosList, value))
                {
                    if (value)
                    {
                        if (SelectedDefaultPort != null)
                        {
                            SelectedDefaultPort = null;
                        }
                        if (this.PortLookupControl != null && PortLookupControl.SelectedItem != null)
                        {
                            PortLookupControl.SelectedItem = null;
                        }
                        // PositionList is null when no vessel id was available to build it.
                        PositionList?.Refresh();
                    }
                }
            }
        }

        private bool _isPosList = true;



        #region Constructor & Methods
        /// <summary>
        /// The subscription lets vessel or accounting company changes rebuild the step, and Cleanup
        /// removes it. Selecting the position type goes through the setter, so the rebuild runs
        /// here only if that value differs from the field's default.
        /// </summary>
        public CreateFreightDeliveryViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData) : base(context, "Select Delivery", raiseCommandChangesAction, sharedData)
        {
            this.SharedData.PropertyChanged += this.SharedData_PropertyChanged;

            this._companyTypeList = new SpecialisedObservableCollection<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Vendor,
                    CompanyTypeEnum.Posid,
                    CompanyTypeEnum.Workshop
                };

            this.SelectedCompanyType = this.CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Posid);
        }

        /// <summary>
        /// Same setup as the first constructor, with the step index passed on to the wizard base.
        /// </summary>
        public CreateFreightDeliveryViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index) : base(context, "Select Delivery", raiseCommandChangesAction, sharedData, index)
        {
            this.SharedData.PropertyChanged += this.SharedData_PropertyChanged;

            this._companyTypeList = new SpecialisedObservableCollection<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Vendor,
                    CompanyTypeEnum.Posid,
                    CompanyTypeEnum.Workshop
                };

            this.SelectedCompanyType = this.CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Posid);
        }

        /// <summary>
        /// Design-time constructor with no callback and no shared data; outside design mode it does
        /// nothing beyond the base call, and in design mode it starts on the vendor type.
        /// </summary>
        public CreateFreightDeliveryViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Select Delivery", null, null)
        {
            if (this.IsInDesignMode)
            {
                this.DeliveryDate = DateTime.Now;

                this._companyTypeList = new SpecialisedObservableCollection<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Vendor,
                    CompanyTypeEnum.Posid,
                    CompanyTypeEnum.Workshop
                };

                if (this.SharedData != null)
                {                    
                    this.SharedData.SelectedVessel = new ManagementVesselDetail { VesselId = "101" };
                }

                this.SelectedCompanyType = this.CompanyTypeList.FirstOrDefault(x => x == CompanyTypeEnum.Vendor);
            }
        }

        /// <summary>
        /// Called by the company lookup on each selection change: the company id goes into the
        /// shared data first, then the address reload starts without being awaited, so this returns
        /// before addresses arrive.
        /// </summary>
        private void CompanyLookupOnSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (this.SharedData != null)
            {
                if (this.CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.DeliveryToCompanyId = CompanyLookup.SelectedItem.Entity.CompanyId;
                }
                else
                {
                    this.SharedData.DeliveryToCompanyId = null;
                }
            }

            this.RefreshDeliveryAddresses();
        }


        /// <summary>
        /// The address id is only overwritten for an address with an entity, while DeliveryTo
        /// always follows the selection, including the null set by CleanupDeliveryAddressList.
        /// </summary>
        private void OnSelectedAddressChanged()
        {
            if (this.SelectedAddress != null && this.SelectedAddress.Entity != null)
            {
                this.SharedData.DeliverToAddressId = this.SelectedAddress.Entity.DeaId;
            }
            this.SharedData.DeliveryTo = SelectedAddress;
        }



        /// <summary>
        /// Central reset for a new company type, also reached from SharedData_PropertyChanged when
        /// the vessel or accounting company changes.
        /// </summary>
        private void OnSelectedCompanyTypeChanged()
        {
            this.RaisePropertyChanged(() => IsPositionList);
            this.RaisePropertyChanged(() => this.IsAgent);
            // Both cleanups run before the rebuild; CleanupDeliveryAddressList leaves the list
            // null, so the else branch below recreates it.
            this.CleanupPositionList();
            this.CleanupDeliveryAddressList();
            IsInitialLoad = false;
            if (this.SharedData != null)
            {
                this.SharedData.IsPositionList = this.IsPositionList;
            }
            if (this.DeliveryAddressList != null)
            {
                this.DeliveryAddressList.Clear();
            }
           
            else
            {
                this.DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
            }

            // The position type loads vessel positions and ports; every other type gets a fresh
            // company lookup. RefreshDeliveryAddresses is not awaited and, with the new lookup
            // still empty, only resets the list.
            if (this.SelectedCompanyType == CompanyTypeEnum.Posid)
            {
                this.RefreshPostionList();
            }
            else
            {
                this.InitializeLookup();
                this.RefreshDeliveryAddresses();
            }
        }

        /// <summary>
        /// Rebuilds the company lookup for the current type. Workshop searches workshops, technical
        /// management searches technical software providers, and anything else searches vendors and
        /// also gets a port lookup with no selection callback.
        /// </summary>
        private void InitializeLookup()
        {
            this.SharedData.DeliveryToCompanyId = null;

            this.CleanupLookup();

            var parameters = new CompanyLookupParameters
            {
                ShowCurrency = true,
                ShowCredit = false
            };

            if (this.SelectedCompanyType == CompanyTypeEnum.Workshop)
            {
                parameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Workshop };
            }
            else if (this.SelectedCompanyType == CompanyTypeEnum.TechnicalManagement)
            {
                parameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.TechnicalSoftwareProvider };
            }
            else
            {
                parameters.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Vendor };
                this.PortLookupControl = new PortLookupControlViewModel(this.NavigationContext, null, null, null);
            }

            this.CompanyLookup = new CompanyLookupControlViewModel(this.NavigationContext, parameters, this.CompanyLookupOnSelectedItemChanged, false);
        }

        /// <summary>
        /// Reloads the addresses of the company picked in the lookup and selects the first, which
        /// pushes it into the shared data through the SelectedAddress setter.
        /// </summary>
        private async Task RefreshDeliveryAddresses()
        {
            if (this.DeliveryAddressList != null)
            {
                this.DeliveryAddressList.Clear();
            }
            
            else
            {
                this.DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
            }

            AddIsBusy();

            // A fresh token is made for this request; a cancelled request returns before any of
            // the list filling below.
            ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();

            // Without a selected company with a non-blank id, the list stays empty and nothing is
            // selected.
            if (this.CompanyLookup != null && this.CompanyLookup.SelectedItem != null && this.CompanyLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(this.CompanyLookup.SelectedItem.Entity.CompanyId))
            {
                List<DeliveryAddressDetails> deliveryAddressList = null;
                try
                {
                    deliveryAddressList = await this.VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(this.CompanyLookup.SelectedItem.Entity.CompanyId, cancelToken);
                }
                catch (OperationCanceledException) { return; }

                // Example: a company with three stored addresses yields three entries; one with
                // none yields a single entry built below from the lookup's own company details.
                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    this.DeliveryAddressList.AddRange(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, this.NavigationContext)));
                }
                else if (deliveryAddressList == null || !deliveryAddressList.Any())
                {
                    // Takes the address from company lookup

                    var selfDeliveryAddress = new DeliveryAddressDetails
                    {
                        DeaAddr = this.CompanyLookup.SelectedItem.Entity.Address,
                        Company = new CompanyEntityDetails
                        {
                            CmpName = this.CompanyLookup.SelectedItem.Entity.CompanyName,
                            CmpId = this.CompanyLookup.SelectedItem.Entity.CompanyId,
                        },
                        DeaPostCode = this.CompanyLookup.SelectedItem.Entity.PostCode,
                        CmpId = this.CompanyLookup.SelectedItem.Entity.CompanyId,
                        DeaEmail = this.CompanyLookup.SelectedItem.Entity.Email,
                        Country = new CountryEntityDetails
                        {
                            CntDesc = this.CompanyLookup.SelectedItem.Entity.Country
                        },
                        DeaFax = this.CompanyLookup.SelectedItem.Entity.Fax,
                        DeaTelephone = this.CompanyLookup.SelectedItem.Entity.Telephone
                    };

                    this.DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, this.NavigationContext));
                }

                // Either branch above adds at least one entry, so the first entry is always
                // selected here.
                if (this.DeliveryAddressList.Any())
                {
                    SelectedAddress = this.DeliveryAddressList.FirstOrDefault();                                                           
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Builds the position-type view: a position list for the shared vessel, a port lookup
        /// whose picks replace those positions, and the default home ports when both vessel and
        /// accounting company are set.
        /// </summary>
        private void RefreshPostionList()
        {
            if (this.SelectedCompanyType == CompanyTypeEnum.Posid)
            {
                this.IsInitialLoad = true;
                this.AddIsBusy();

                // Without a vessel id no position list is created, so Validate reports a missing
                // port.
                if (this.SharedData != null && !string.IsNullOrWhiteSpace(this.SharedData.VesselId))
                {
                    // Positions are requested relative to the current time; the PositionChanged
                    // subscription keeps the departure-date flag in step with the selected
                    // position.
                    this.PositionList = new PositionListViewModel(this.NavigationContext, this.SharedData.VesselId, DateTime.Now);
                    this.PositionList.PositionChanged += PositionListChanged;
                    this.PositionList.Refresh();
                }

                // The busy count is released as soon as Refresh returns.
                this.RemoveIsBusy();

                // A new port lookup is made on every rebuild, this one with the callback that
                // turns a picked port into a position.
                this.PortLookupControl = new PortLookupControlViewModel(this.NavigationContext, null, null, this.PortLookupControlOnSelectedItemChanged);

                if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId)
                    && !string.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    this.GetDefaultHomePort();
                }
            }
        }
        /// <summary>
        /// Declared async void, so callers continue at once and the home ports appear later in
        /// DefaultHomePortList.
        /// </summary>
        private async void GetDefaultHomePort()
        {
            // The old list is emptied first, so an empty or cancelled response leaves it empty
            // rather than stale.
            if (DefaultHomePortList != null)
            {
                DefaultHomePortList.Cleanup();
                DefaultHomePortList.Clear();
            }
            EvraTo.Framework.Common.Model.Purchasing.VesProcurementSetupForRequisitionResponse result = null;
            try
            {
                this.AddIsBusy();
                if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId)
                    && !string.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    // Cancellation leaves result null; the finally block releases the busy count
                    // in either case.
                    result = await this.VMService.DataService.SSVesselPurchasingAPI.GetVesProcurementSetupForRequisition(this.SharedData.AccountingCompanyId, this.SharedData.VesselId, this.CreateCurrentCancelationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            if(result != null)
            {
                if(result.DefaultHomePortResponse!=null && result.DefaultHomePortResponse.Any())
                {
                    // A new collection instance is assigned, so the property setter raises a
                    // change for the bound list.
                    DefaultHomePortList = new SpecialisedObservableCollection<Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel>(result.DefaultHomePortResponse.Select(x => new Common.Module.ViewModelBase.Purchasing.DefaultHomePortResponseViewModel(x, this.NavigationContext)));
                }
            }
        }

        /// <summary>
        /// Port lookup callback: a port with a non-blank identifier replaces all positions with one
        /// synthetic position for that port, selected and marked clean. For example, picking a port
        /// with identifier X leaves one item whose PosId and FromPortId are both X.
        /// </summary>
        private void PortLookupControlOnSelectedItemChanged(PortLookupWrapper port)
        {
            if (port != null && port.Entity != null)
            {
                if (!string.IsNullOrWhiteSpace(port.Entity.PortIdentifier))
                {
                    if (this.PositionList != null)
                    {
                        if (this.PositionList.Any())
                        {
                            // Items are cleaned up before the collection is cleared, so their own
                            // resources are released too.
                            this.PositionList.CleanupItems();
                            this.PositionList.Clear();
                        }

                        var newItem = new PositionViewModel(this.NavigationContext)
                        {
                            PosId = port.Entity.PortIdentifier,
                            VesId =  SharedData.VesselId,
                            FromPort = port.Entity.PortName,
                            FromPortId = port.Entity.PortIdentifier,
                            CountryName = port.Entity.CountryName
                        };

                        if (this.PositionList != null)
                        {
                            this.PositionList.Add(newItem);

                            this.PositionList.SelectedItem = this.PositionList.FirstOrDefault();

                            // Clearing the dirty flag makes the synthetic entry count as unedited.
                            this.PositionList.SelectedItem.ClearIsDirty();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same replacement as the port lookup callback, fed from the chosen default home port
        /// instead; it needs a non-blank PortId.
        /// </summary>
        private void DefaultPortSelectedItemChanged()
        {
            if (this.SelectedDefaultPort != null && !string.IsNullOrWhiteSpace(this.SelectedDefaultPort.PortId))
            {
                if (this.PositionList != null)
                {
                    if (this.PositionList.Any())
                    {
                        this.PositionList.CleanupItems();
                        this.PositionList.Clear();
                    }

                    var newItem = new PositionViewModel(this.NavigationContext)
                    {
                        PosId = this.SelectedDefaultPort.PortId,
                        VesId = SharedData.VesselId,
                        FromPort = this.SelectedDefaultPort.PortName,
                        FromPortId = this.SelectedDefaultPort.PortId,
                        CountryName = this.SelectedDefaultPort.Country
                    };

                    if (this.PositionList != null)
                    {
                        this.PositionList.Add(newItem);

                        this.PositionList.SelectedItem = this.PositionList.FirstOrDefault();

                        this.PositionList.SelectedItem.ClearIsDirty();
                    }
                }
            }
        }

        /// <summary>
        /// The passed position is not used; CompareDeliveryDate reads PositionList.SelectedItem
        /// instead.
        /// </summary>
        private void PositionListChanged(EvraTo.DataServices.Shared.Contracts.Vessel.VesselPosition selectedItem)
        {
            CompareDeliveryDate();
        }

        /// <summary>
        /// Only the date part of the delivery is compared with the full departure value. Example: a
        /// departure at any time on day D is not exceeded by a delivery on D, whatever its time,
        /// but any delivery on D+1 sets the flag. Non-position types always leave the flag false.
        /// </summary>
        private void CompareDeliveryDate()
        {
            IsDeliveryDateExceedFromDeparture = false;
            if (IsPositionList)
            {
                if (this.PositionList != null && this.PositionList.SelectedItem != null && this.PositionList.SelectedItem.Entity.DateOfDeparture != null && DeliveryDate != null)
                {
                    var dedDate = this.DeliveryDate.Value.Date;
                    IsDeliveryDateExceedFromDeparture = dedDate > this.PositionList.SelectedItem.Entity.DateOfDeparture;
                }
            }
        }
        /// <summary>
        /// Fires on every shared-data property change, so the cached ids filter out changes that do
        /// not touch the vessel or the accounting company.
        /// </summary>
        private void SharedData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
           // Both the vessel and the accounting company must be set and at least one of them must
           // differ from the last seen values.
           if(!string.IsNullOrWhiteSpace(SharedData.VesselId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId)
                && (this._vesselId != SharedData.VesselId || this._coyId != SharedData.AccountingCompanyId))
            {
                // The cache is updated before the rebuild, so any shared-data change raised during
                // the rebuild, such as IsPositionList, fails the check above instead of starting
                // another rebuild.
                this._vesselId = SharedData.VesselId;
                this._coyId = SharedData.AccountingCompanyId;
                this.OnSelectedCompanyTypeChanged();
            }
        }
        /// <summary>
        /// Decides whether technical management is offered, using the vessel id cached by
        /// SharedData_PropertyChanged; with no cached id the list is left unchanged.
        /// </summary>
        private async Task GetVesselTypeDetailAsync(CancellationToken cancelToken)
        {
            string vestype = null;
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                List<Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail> responsePurchLookUp = null;
                // Starts as an empty preview; if either call is cancelled, the lookup list stays
                // null and the else branch below removes technical management.
                DataServices.Shared.Contracts.Vessel.VesselPreview response = new DataServices.Shared.Contracts.Vessel.VesselPreview();
                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                    responsePurchLookUp = await this.VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new Common.Model.Purchasing.GetPurchAttributeByLookupCodeRequest
                    {
                        LookupCodeList = new List<PurchAttributeLookupCode>()
                        {
                            PurchAttributeLookupCode.VESTY
                        }
                    }, cancelToken);

                }
                catch (OperationCanceledException) { }
                // Only the first lookup entry's name is compared with the vessel's type id, so a
                // match in a later entry does not count.
                if (response != null && responsePurchLookUp != null && !string.IsNullOrWhiteSpace(response.VtyId)
                    && response.VtyId == responsePurchLookUp.Select(x => x.PatName).FirstOrDefault())
                {
                    vestype = responsePurchLookUp.Where(x => x.PatName == response.VtyId).Select(x => x.PatName).FirstOrDefault();

                    // The entry is added when no listed type's name equals the vessel type code.
                    if (this._companyTypeList != null && !this._companyTypeList.Any(x => x.ToString() == vestype))
                    {
                        this._companyTypeList.Add(CompanyTypeEnum.TechnicalManagement);
                    }
                }
                else
                {
                    // Otherwise the entry is removed, including after a cancelled request.
                    this._companyTypeList.RemoveAll(x => x == CompanyTypeEnum.TechnicalManagement);
                }
            }

        }

        /// <summary>
        /// Replaces the current token, then checks the vessel type; OnSelected starts this without
        /// awaiting it.
        /// </summary>
        public async Task AddCompanyList()
        {
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            await GetVesselTypeDetailAsync(cancelToken);
        }

        #region Validation

        /// <summary>
        /// Base rules and the shared data's own validation both run, whatever the other returns;
        /// the step is valid only if both pass and, for the position type, none of the checks below
        /// fails.
        /// </summary>
        public override bool Validate()
        {
            var isValid = base.Validate();
            if (IsPositionList)
            {
                // The three checks cascade: an agent needs a port and an address needs an agent,
                // so only the first missing level is reported. Example: port and agent chosen but
                // no agent address gives the delivery-address alert and returns false.
                var isPortSelected = this.PositionList != null && this.PositionList.SelectedItem != null;
                var isAgentSelected = isPortSelected && this.PositionList.SelectedItem.PortAgents != null && this.PositionList.SelectedItem.SelectedAgent != null;
                var isAddressSelected = isAgentSelected && this.PositionList.SelectedItem.SelectedAgent.AgentAddresses != null && this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem != null;

                if (!isPortSelected)
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Please select port.");
                    return false;
                }

                if (isPortSelected && !isAgentSelected)
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Please select agent.");
                    return false;
                }

                if (isAgentSelected && !isAddressSelected)
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Please select delivery address.");
                    return false;
                }
            }
            else if (!IsPositionList)
            {
                if (SelectedAddress == null)
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Please select delivery address.");
                }
            }

            var isValidated = this.SharedData.Validate();

            return isValidated && isValid;
        }

        /// <summary>
        /// Runs when the step becomes current: registers the mandatory-date rule, then loads the
        /// stored date through the setter, so a past date is moved to now and written back to the
        /// entity.
        /// </summary>
        protected override void OnSelected()
        {
            this.ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => this.DeliveryDate), () =>
            {
                if (!this.DeliveryDate.HasValue)
                {
                    return "Delivery date is mandatory.";
                }

                return null; // ok
            });

            if(SharedData != null && SharedData.Entity != null)
            {
                SharedData.IsPositionList = IsPositionList;
                DeliveryDate = SharedData.Entity.DeliveryDate;
            }

            // Not awaited, so the company type list may gain or lose technical management after
            // this returns.
            this.AddCompanyList();
        }
        #endregion

        /// <summary>
        /// Writes the delivery choice into the shared data before the wizard moves on.
        /// </summary>
        public override void GoNext()
        {
            if (this.SharedData != null && this.SharedData.Entity != null)
            {
                // Position and vendor types both map to vendor here; technical management is
                // stored as technical software provider, matching the lookup filter in
                // InitializeLookup.
                if (this.SelectedCompanyType == CompanyTypeEnum.Workshop)
                {
                    this.SharedData.DeliverToCompanyType = CompanyTypeEnum.Workshop;
                }
                else if (this.SelectedCompanyType == CompanyTypeEnum.TechnicalManagement)
                {
                    this.SharedData.DeliverToCompanyType = CompanyTypeEnum.TechnicalSoftwareProvider;
                }
                else
                {
                    this.SharedData.DeliverToCompanyType = CompanyTypeEnum.Vendor;
                }
                // Reset first so a port from an earlier pass does not survive a type that sets
                // none, such as workshop.
                this.SharedData.PortIdentifier = null;
                if (this.SelectedCompanyType == CompanyTypeEnum.Vendor)
                {
                    if (this.PortLookupControl != null && this.PortLookupControl.SelectedItem != null
                        && this.PortLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortIdentifier))
                    {
                        this.SharedData.PortIdentifier = this.PortLookupControl.SelectedItem.Entity.PortIdentifier;
                    }
                }
                else if (this.SelectedCompanyType == CompanyTypeEnum.Posid)
                {
                    // Agent data comes from the selected position's agent; a missing address level
                    // turns into a null address id and a delivery wrapper around a null entity.
                    // The port id is taken from the position only when the agent has an entity.
                    if (this.PositionList != null && this.PositionList.SelectedItem != null && this.PositionList.SelectedItem.SelectedAgent != null)
                    {
                        this.SharedData.DeliverToAddressId = this.PositionList.SelectedItem.SelectedAgent == null || this.PositionList.SelectedItem.SelectedAgent.AgentAddresses == null || this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem == null || this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity == null ? null : this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity.DeaId;
                        this.SharedData.DeliveryToCompanyId = this.PositionList.SelectedItem.SelectedAgent.Entity == null ? null : this.PositionList.SelectedItem.SelectedAgent.Entity.AgentId;
                        this.SharedData.DeliveryTo = new Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel(this.PositionList.SelectedItem.SelectedAgent.AgentAddresses == null || this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem == null ? null : this.PositionList.SelectedItem.SelectedAgent.AgentAddresses.SelectedItem.Entity, this.NavigationContext);
                        this.SharedData.PortIdentifier = this.PositionList.SelectedItem.SelectedAgent.Entity == null ? null : this.PositionList.SelectedItem.Entity.FromPortId;                       
                    }
                }
            }
        }

        /// <summary>
        /// Detaches from the shared data first, then cleans up lookups, lists and the selected home
        /// port before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            this.SharedData.PropertyChanged -= this.SharedData_PropertyChanged;

            this.CleanupLookup();

            this.CleanupPositionList();

            if (this._companyTypeList != null)
            {
                this._companyTypeList.CleanupItems();
                this._companyTypeList.Clear();
                this._companyTypeList.Cleanup();
                this._companyTypeList = null;
            }
            if(this._defaultHomePortList != null)
            {
                this._defaultHomePortList.Cleanup();
                this._defaultHomePortList.Clear();
                this._defaultHomePortList = null;
            }
            if(this._selectedDefaultPort != null)
            {
                this._selectedDefaultPort.Cleanup();
                this._selectedDefaultPort = null;
            }

            this.CleanupDeliveryAddressList();

            base.Cleanup();
        }

        /// <summary>
        /// Setting SelectedAddress to null runs OnSelectedAddressChanged, which also clears
        /// DeliveryTo in the shared data.
        /// </summary>
        private void CleanupDeliveryAddressList()
        {
            if (this.SelectedAddress != null)
            {
                this.SelectedAddress.Cleanup();
                this.SelectedAddress = null;
            }

            if (this.DeliveryAddressList != null)
            {
                this.DeliveryAddressList.CleanupItems();
                this.DeliveryAddressList.Clear();
                this.DeliveryAddressList = null;
            }
        }

        /// <summary>
        /// Unsubscribes before the cleanup, so later position changes from this list no longer
        /// reach CompareDeliveryDate.
        /// </summary>
        private void CleanupPositionList()
        {
            if (this.PositionList != null)
            {
                this.PositionList.PositionChanged -= PositionListChanged;
                this.PositionList.Cleanup();
                this.PositionList = null;
            }
        }

        /// <summary>
        /// Both lookups are cleaned up and nulled; the null assignment to CompanyLookup reruns base
        /// validation through its setter.
        /// </summary>
        private void CleanupLookup()
        {
            if (this.CompanyLookup != null)
            {
                this.CompanyLookup.Cleanup();
                this.CompanyLookup = null;
            }

            if (this.PortLookupControl != null)
            {
                this.PortLookupControl.OnSelectedItemChanged -= PortLookupControlOnSelectedItemChanged;
                this.PortLookupControl.Cleanup();
                this.PortLookupControl = null;
            }
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Last vessel and accounting company ids seen by SharedData_PropertyChanged; the vessel id
        /// also feeds GetVesselTypeDetailAsync.
        /// </summary>
        private string _vesselId;
        private string _coyId;
        private SpecialisedObservableCollection<CompanyTypeEnum> _companyTypeList;
        private CompanyTypeEnum _selectedCompanyType;
        private PositionListViewModel _positionList;
        private CompanyLookupControlViewModel _companyLookup;
        private PortLookupControlViewModel _portLookupControl;
        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        private DeliveryAddressDetailsViewModel _selectedAddress;
        private bool _isDeliveryDateExceedFromDeparture = false;
        private DateTime? _deliveryDate;
        private bool _isNewPort;
        #endregion
    }
}
