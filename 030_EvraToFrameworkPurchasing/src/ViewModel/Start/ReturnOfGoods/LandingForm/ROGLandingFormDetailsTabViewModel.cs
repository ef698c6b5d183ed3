/*
 * Backs the details tab of a return-of-goods landing form. It holds a shared
 * LandingFormDetailViewModel, stamps it with the ROG landing type and this tab's ID, and wires
 * three company lookups (landed-with agent, forwarding agent, supplier) whose selections are
 * written back into that shared model. The constructor starts GetTabData without awaiting it; that
 * method fetches the configured company types and the country list in parallel, and only
 * afterwards builds the preferred-communication list and the lookups, because the lookups read the
 * fetched company types. A messenger registration keyed on the tab ID lets copied agent details
 * preselect the agent lookup, and Cleanup undoes it with the same key.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Marine.Common;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;
using MaintenanceAttributeLookupCode = EvraTo.Framework.Common.Model.Marine.Common.MaintenanceAttributeLookupCode;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// The View Model for Landing Form Details Tab.
    /// </summary>
    public class ROGLandingFormDetailsTabViewModel : TabItemViewModel<LandingFormDetailViewModel>
    {
        /// <summary>
        /// Field for LandingFormTypeLabel.
        /// </summary>
        private string _landingFormTypeLabel;

        /// <summary>
        /// Field for SupplierCompanyLookup.
        /// </summary>
        private CompanyLookupControlViewModel _supplierCompanyLookup;

        /// <summary>
        /// SelectedPreferredCommunicationForSupplier.
        /// </summary>
        private PreferredCommEnum? _selectedPreferredCommunicationForSupplier;

        /// <summary>
        /// Field for Company Types.
        /// </summary>
        private List<string> _landedWithCompanyTypes;

        /// <summary>
        /// Field for LandingFormDetails.
        /// </summary>
        private LandingFormDetailViewModel _landingFormDetails;

        /// <summary>
        /// Field for ForwardingCompanyLookup.
        /// </summary>
        private CompanyLookupControlViewModel _forwardingCompanyLookup;

        /// <summary>
        /// SelectedPreferredCommunication.
        /// </summary>
        private PreferredCommEnum? _selectedPreferredCommunication;

        /// <summary>
        /// Field for CompanyLookup.
        /// </summary>
        private CompanyLookupControlViewModel _companyLookup;

        /// <summary>
        /// Field for PreferredCommunicationList.
        /// </summary>
        private List<PreferredCommEnum> _preferredCommunicationList;

        /// <summary>
        /// Field for CountryList.
        /// </summary>
        private List<Lookup> _countryList;

        /// <summary>
        /// Field for ForwardingTo Company Types.
        /// </summary>
        private List<string> _forwardingToCompanyTypes;

        /// <summary>
        /// Field to store Supplier Ids.
        /// </summary>
        private List<string> _supplierIds;

        /// <summary>
        /// Field for TotalItemsCount.
        /// </summary>
        private int _totalItemsCount;

        /// <summary>
        /// Field for NavigateItemsTab.
        /// </summary>
        private RelayCommand _navigateItemsTabCommand;

        /// <summary>
        /// Delegate for OnItemsCountSelected
        /// </summary>
        public Action OnItemsCountSelected;

        #region Public Properties

        /// <summary>
        /// LandingFormTypeLabel.
        /// </summary>
        public string LandingFormTypeLabel
        {
            get
            {
                return _landingFormTypeLabel;
            }

            set
            {
                // Set raises property change only when the new label differs from the stored one.
                Set(() => LandingFormTypeLabel, ref _landingFormTypeLabel, value);
            }
        }

        /// <summary>
        /// Gets/Sets Supplier Company lookup.
        /// </summary>
        public CompanyLookupControlViewModel SupplierCompanyLookup
        {
            get
            {
                return _supplierCompanyLookup;
            }
            set
            {
                // Assigned once by InitialiseSupplierCompanyLookup, which skips creation when this
                // is already non-null, so setting it earlier keeps that instance.
                Set(() => SupplierCompanyLookup, ref _supplierCompanyLookup, value);
            }
        }

        /// <summary>
        /// Gets/Sets SelectedPreferredCommunicationForSupplier.
        /// </summary>
        public PreferredCommEnum? SelectedPreferredCommunicationForSupplier
        {
            get
            {
                return _selectedPreferredCommunicationForSupplier;
            }

            set
            {
                // Set returns true only when the value actually changed, so the supplier company
                // is updated only on a real change and not on a repeated assignment of the same
                // value.
                if (Set(() => SelectedPreferredCommunicationForSupplier, ref _selectedPreferredCommunicationForSupplier, value))
                {
                    OnSelectedPreferredCommunicationForSupplierChanged();
                }
            }
        }

        /// <summary>
        /// LandingFormDetails.
        /// </summary>
        public LandingFormDetailViewModel LandingFormDetails
        {
            get
            {
                return _landingFormDetails;
            }

            set
            {
                // The constructor assigns the shared object here; the lookups' selection callbacks
                // and both preferred-communication handlers write into whatever instance this
                // holds at the time they run.
                Set(() => LandingFormDetails, ref _landingFormDetails, value);
            }
        }

        /// <summary>
        /// ForwardingCompanyLookup.
        /// </summary>
        public CompanyLookupControlViewModel ForwardingCompanyLookup
        {
            get
            {
                return _forwardingCompanyLookup;
            }

            set
            {
                // Assigned once by InitialiseForwardingCompanyLookup, which only creates a lookup
                // while this is still null.
                Set(() => ForwardingCompanyLookup, ref _forwardingCompanyLookup, value);
            }
        }

        /// <summary>
        /// Gets/Sets SelectedPreferredCommunication.
        /// </summary>
        public PreferredCommEnum? SelectedPreferredCommunication
        {
            get
            {
                return _selectedPreferredCommunication;
            }

            set
            {
                // The forwarding company is updated only when Set reports a change, so
                // re-selecting the current option does nothing.
                if (Set(() => SelectedPreferredCommunication, ref _selectedPreferredCommunication, value))
                {
                    OnSelectedPreferredCommunicationChanged();
                }
            }
        }

        /// <summary>
        /// CompanyLookup.
        /// </summary>
        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }
            set
            {
                // Besides InitialiseCompanyLookup, the design-time constructor also fills this;
                // OnSelectedAgentChanged reads it and does nothing while it is null.
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }

        /// <summary>
        /// PreferredCommunicationList.
        /// </summary>
        public List<PreferredCommEnum> PreferredCommunicationList
        {
            get
            {
                return _preferredCommunicationList;
            }
            set
            {
                // Filled in GetTabData with every PreferredCommEnum value, in declaration order,
                // once both fetches have finished.
                Set(() => PreferredCommunicationList, ref _preferredCommunicationList, value);
            }
        }

        /// <summary>
        /// CountryList.
        /// </summary>
        public List<Lookup> CountryList
        {
            get
            {
                return _countryList;
            }

            set
            {
                // GetCountries checks this for null and fetches only while it is unset, so a list
                // assigned here first suppresses that fetch.
                Set(() => CountryList, ref _countryList, value);
            }
        }        

        /// <summary>
        /// TotalItemCount.
        /// </summary>
        public int TotalItemsCount
        {
            get
            {
                return _totalItemsCount;
            }

            set
            {
                // A changed count re-evaluates whether the items-tab command can run; for example
                // going from 0 to 3 enables it and going back to 0 disables it.
                if (Set(() => TotalItemsCount, ref _totalItemsCount, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Command for Navigation to items tab.
        /// </summary>
        public RelayCommand NavigateItemsTabCommand
        {
            get
            {
                // The command is created lazily on first read, so RaiseCommandChanges has nothing
                // to refresh until a binding has asked for it.
                return _navigateItemsTabCommand ?? (_navigateItemsTabCommand = new RelayCommand(NavigateItemsTab, CanNavigateItemsTab));
            }
        }
        #endregion Public Properties


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ROGLandingFormDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="sharedObject">The landing form details.</param>
        public ROGLandingFormDetailsTabViewModel(INavigationContext context, LandingFormDetailViewModel sharedObject)
            : base(context, "DETAILS", true, true)
        {
            // The token combines this tab's ID with a fixed suffix, so only messages sent for this
            // tab reach OnSelectedAgentChanged; Cleanup unregisters with the same token and
            // handler.
            Messenger.Default.Register<AgentDetailResponseViewModel>(this, string.Format("{0}CopyAgentDetail", ID), OnSelectedAgentChanged);
            Parameter = sharedObject;

            // Assigning through the property raises change notification; the later steps write
            // into this same shared instance.
            LandingFormDetails = sharedObject;
            if (LandingFormDetails != null)
            {
                LandingFormDetails.MlaIdLandingType = EnumsHelper.GetKeyValue(LandingFormType.ROG);
                // Stamps the shared details with this tab's ID as its parent, which is only
                // possible when a details object was passed in.
                LandingFormDetails.ParentId = ID;
            }

            LandingFormTypeLabel = EnumsHelper.GetDescription(LandingFormType.ROG);            
            // The task is kept in a local and not awaited, so the constructor returns before the
            // lookups and lists exist and they appear once the fetch completes.
            var t = GetTabData();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ROGLandingFormDetailsTabViewModel"/> class.
        /// </summary>      
        public ROGLandingFormDetailsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            // At runtime this constructor builds nothing; only a designer gets the three lookups,
            // each with null parameters and no selection callback.
            if (IsInDesignMode)
            {
                CompanyLookup = new CompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
                ForwardingCompanyLookup = new CompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
                SupplierCompanyLookup = new CompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
            }
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Method to navigate to the Items Tab.
        /// </summary>
        private void NavigateItemsTab()
        {
            // Navigation is delegated to whoever assigned OnItemsCountSelected; with no handler
            // the command does nothing.
            if (OnItemsCountSelected != null)
            {
                OnItemsCountSelected();
            }
        }

        /// <summary>
        /// Method to raise command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Skipped when the command was never created or after Cleanup has nulled it.
            if (_navigateItemsTabCommand != null)
            {
                _navigateItemsTabCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Method to check whether items tab can be navigated or not.
        /// </summary>
        /// <returns>The value indicating whether items tab can be navigated or not.</returns>
        private bool CanNavigateItemsTab()
        {
            // Any positive item count enables navigation; zero or a negative count disables it.
            return TotalItemsCount > 0;
        }

        /// <summary>
        /// Raised when Preferred communication is changed
        /// </summary>
        private void OnSelectedPreferredCommunicationChanged()
        {
            // Nothing is written when there are no details or no forwarding company, so a choice
            // made before those exist is not applied later by this handler.
            if (LandingFormDetails != null && LandingFormDetails.ForwardingCompany != null)
            {
                // Fax sets the fax-required flag and stores the fax description; any other value,
                // including null, falls to the else branch.
                if (SelectedPreferredCommunication.HasValue && SelectedPreferredCommunication == PreferredCommEnum.Fax)
                {
                    LandingFormDetails.ForwardingCompany.IsFaxRequired = SelectedPreferredCommunication == PreferredCommEnum.Fax;
                    LandingFormDetails.ForwardingCompany.CmpPreferredCom = EnumsHelper.GetDescription(PreferredCommEnum.Fax);
                }
                else
                {
                    // Every non-fax choice, and clearing the choice, is recorded as phone with the
                    // fax flag off.
                    LandingFormDetails.ForwardingCompany.IsFaxRequired = false;
                    LandingFormDetails.ForwardingCompany.CmpPreferredCom = EnumsHelper.GetDescription(PreferredCommEnum.Phone);
                }
            }
        }

        /// <summary>
        /// Raised when Preferred communication is changed for supplier
        /// </summary>
        private void OnSelectedPreferredCommunicationForSupplierChanged()
        {
            // Mirrors the forwarding handler but targets the supplier company; without details or
            // a supplier company the choice is not stored.
            if (LandingFormDetails != null && LandingFormDetails.SupplierCompany != null)
            {
                if (SelectedPreferredCommunicationForSupplier.HasValue && SelectedPreferredCommunicationForSupplier == PreferredCommEnum.Fax)
                {
                    LandingFormDetails.SupplierCompany.IsFaxRequired = SelectedPreferredCommunicationForSupplier == PreferredCommEnum.Fax;
                    LandingFormDetails.SupplierCompany.CmpPreferredCom = EnumsHelper.GetDescription(PreferredCommEnum.Fax);
                }
                else
                {
                    // Any choice other than fax, including null, is stored as phone with the fax
                    // flag cleared.
                    LandingFormDetails.SupplierCompany.IsFaxRequired = false;
                    LandingFormDetails.SupplierCompany.CmpPreferredCom = EnumsHelper.GetDescription(PreferredCommEnum.Phone);
                }
            }
        }

        /// <summary>
        /// Initialise Company lookup
        /// </summary>
        private void InitialiseCompanyLookup()
        {            
            // Rebuilds the current selection from the saved landed-with agent ID and name so the
            // lookup opens with it preselected; a blank ID gives no preselection.
            CompanySearchResponse selectedCompany = null;
            if (_landingFormDetails != null && !string.IsNullOrWhiteSpace(_landingFormDetails.LandedWithAgentCmpId))
            {
                selectedCompany = new CompanySearchResponse
                {
                    CompanyId = _landingFormDetails.LandedWithAgentCmpId,
                    CompanyName = _landingFormDetails.LandedWithAgentCompanyName
                };
            }

            List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum>();
            if (_landedWithCompanyTypes != null && _landedWithCompanyTypes.Any())
            {
                // Each configured key is mapped to an enum item name and then parsed. A key with
                // no matching CompanyTypeEnum item is skipped.
                foreach (var key in _landedWithCompanyTypes)
                {
                    CompanyTypeEnum companyType;
                    // GetEnumItemFromKeyValue turns a configured key into an enum item name, and
                    // TryParse keeps only names that exist in CompanyTypeEnum.
                    if (Enum.TryParse(EnumsHelper.GetEnumItemFromKeyValue(typeof(CompanyTypeEnum), key), out companyType))
                    {
                        companyTypes.Add(companyType);
                    }
                }
            }

            if (!companyTypes.Any())
            {
                // The agent type is used when the lookup returned no LandedWith setting, was
                // cancelled, had empty parameters, or none of its keys matched.
                companyTypes.Add(CompanyTypeEnum.Agent);
            }

            // The lookup is built once; a later call keeps the existing control and its selection
            // rather than replacing it.
            if (_companyLookup == null)
            {
                // OnSelectedCompanyChanged is passed as the callback so selections made in the
                // lookup flow back into the landed-with fields of the details.
                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
                {
                    CompanyTypes = companyTypes,
                    ShowCurrency = false,
                    SelectedItem = selectedCompany != null ? new BaseScrollItem<CompanySearchResponse>(selectedCompany) : null,
                }, OnSelectedCompanyChanged);
            }
        }

        /// <summary>
        /// Raised when Company is changed.
        /// </summary>
        /// <param name="selectedCompany">The selected company.</param>
        private void OnSelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            // Both fields are cleared first, so deselecting or picking an item with no entity
            // leaves ID and name null rather than keeping a stale pair.
            if (_landingFormDetails != null)
            {
                _landingFormDetails.LandedWithAgentCmpId = null;
                _landingFormDetails.LandedWithAgentCompanyName = null;
                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _landingFormDetails.LandedWithAgentCmpId = selectedCompany.Entity.CompanyId;
                    _landingFormDetails.LandedWithAgentCompanyName = selectedCompany.Entity.CompanyName;                    
                }
            }
        }

        /// <summary>
        /// Get master and related data.
        /// </summary>
        /// <returns>A task view fetching the tab data.</returns>
        private async System.Threading.Tasks.Task GetTabData()
        {
            // Busy is raised before the fetches and always removed in the finally block, even when
            // a fetch throws.
            AddIsBusy();
            // Any previous token is released before a new one is created, and the same token is
            // handed to both fetches so they can be cancelled together.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                // Both fetches start here and run concurrently; each catches its own cancellation
                // and then leaves its result unset.
                var tasks = new List<System.Threading.Tasks.Task>() {GetRequiredCompanyTypes(cancelToken), GetCountries(cancelToken)};

                await System.Threading.Tasks.Task.WhenAll(tasks);
            }
            finally
            {
                RemoveIsBusy();
            }            

            // These steps run only when WhenAll finished without an exception escaping, and they
            // must come after it because the landed-with and forwarding lookups read the company
            // types that GetRequiredCompanyTypes stores.
            PreferredCommunicationList = Enum.GetValues(typeof(PreferredCommEnum)).Cast<PreferredCommEnum>().ToList();
            InitialiseCompanyLookup();
            InitialiseForwardingCompanyLookup();
            InitialiseSupplierCompanyLookup();
        }

        /// <summary>
        /// Method to initialize the SupplierCompanyLookup.
        /// </summary>
        private void InitialiseSupplierCompanyLookup()
        {
            // Preselects the saved supplier agent when its ID is not blank; otherwise the lookup
            // starts empty.
            CompanySearchResponse selectedCompany = null;
            if (_landingFormDetails != null && !string.IsNullOrWhiteSpace(_landingFormDetails.SupplierAgentCmpId))
            {
                selectedCompany = new CompanySearchResponse
                {
                    CompanyId = _landingFormDetails.SupplierAgentCmpId,
                    CompanyName = _landingFormDetails.SupplierAgentCompanyName
                };
            }

            List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum>();
            // Unlike the other two lookups, the supplier lookup's company types are fixed to
            // supplier and port and do not depend on the fetched configuration.
            companyTypes.Add(CompanyTypeEnum.Supplier);
            companyTypes.Add(CompanyTypeEnum.Port);
            // Created only once, so calling this again does not reset the user's supplier
            // selection.
            if (_supplierCompanyLookup == null)
            {
                SupplierCompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
                {
                    CompanyTypes = companyTypes,
                    ShowCurrency = false,
                    SelectedItem = selectedCompany != null ? new BaseScrollItem<CompanySearchResponse>(selectedCompany) : null,
                }, OnSelectedSupplierCompanyChanged);
            }
        }

        /// <summary>
        /// Get Required Company Types.
        /// </summary>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns>A task view fetching the required company types.</returns>
        private async System.Threading.Tasks.Task GetRequiredCompanyTypes(CancellationToken cancelToken)
        {
            // Asks for the maintenance attributes listed under the required-company-type lookup
            // code; the landed-with and forwarding-to entries are picked out of the reply below.
            MaintenanceAttributeRequest request = new MaintenanceAttributeRequest
            {
                LookupCode = MaintenanceAttributeLookupCode.RequiredCompanyType,
            };

            List<MaintenanceAttributeLookup> response = null;

            // A cancelled request is swallowed, leaving response null, so neither company-type
            // list is set and the lookups fall back to their default types.
            try
            {
                response = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (response != null && response.Any())
            {
                // Only the first attribute whose ID equals the landed-with key is used; its
                // absence, or blank parameters, leaves _landedWithCompanyTypes unchanged.
                var landedWithCompanyType = response.FirstOrDefault(x => x.AttributeId == EnumsHelper.GetKeyValue(RequiredCompanyTypeEnum.LandedWith));
                if (landedWithCompanyType != null && !string.IsNullOrWhiteSpace(landedWithCompanyType.MlaParams)) 
                {
                    // MlaParams holds a comma-separated list of company type keys, for example
                    // "A,B" becomes two entries. Entries are trimmed of surrounding spaces.
                    _landedWithCompanyTypes = landedWithCompanyType.MlaParams.Split(',').Select(x => x.Trim()).ToList();
                }
                // Picks the first forwarding-to attribute in the same way; blank parameters leave
                // _forwardingToCompanyTypes unchanged.
                var forwardingToCompanyType = response.FirstOrDefault(x => x.AttributeId == EnumsHelper.GetKeyValue(RequiredCompanyTypeEnum.ForwardingTo));
                if (forwardingToCompanyType != null && !string.IsNullOrWhiteSpace(forwardingToCompanyType.MlaParams))
                {
                    // Unlike the landed-with list, entries here are not trimmed, so "A, B" gives
                    // "A" and " B" with its leading space.
                    _forwardingToCompanyTypes = forwardingToCompanyType.MlaParams.Split(',').ToList();
                }
            }
        }

        /// <summary>
        /// Get Countries.
        /// </summary>
        /// <param name="token">The cancel token.</param>
        /// <returns>A task view fetching the countries.</returns>
        private async System.Threading.Tasks.Task GetCountries(CancellationToken token)
        {
            // Countries are fetched only while the list is unset; a value already present is
            // reused.
            if (CountryList == null)
            {
                List<Lookup> result = null;

                try
                {
                    // Both string filters are empty and the flag is false; the token lets
                    // GetTabData cancel this call alongside the company-type fetch.
                    result = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);
                }
                catch (OperationCanceledException)
                {
                }

                // A cancelled or empty reply leaves CountryList null, so a later call to this
                // method fetches again.
                if (result != null)
                {
                    CountryList = result;
                }
            }
        }
        
        /// <summary>
        /// Set Supplier Ids
        /// </summary>
        /// <param name="supplierIds">The supplier Ids.</param>
        public void SetSupplierIds(List<string> supplierIds)
        {
            // The list is stored as given and is cleared by Cleanup; the command is then asked to
            // re-evaluate whether it can run.
            _supplierIds = supplierIds;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to initialize the ForwardingCompanyLookup.
        /// </summary>
        private void InitialiseForwardingCompanyLookup()
        {
            // Preselects the saved forwarding agent when its ID is not blank.
            CompanySearchResponse selectedCompany = null;
            if (_landingFormDetails != null && !string.IsNullOrWhiteSpace(_landingFormDetails.ForwardingAgentCmpId))
            {
                selectedCompany = new CompanySearchResponse
                {
                    CompanyId = _landingFormDetails.ForwardingAgentCmpId,
                    CompanyName = _landingFormDetails.ForwardingAgentCompanyName
                };
            }

            List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum>();
            // Each configured key is mapped to an enum item name and parsed into the type list;
            // with no configured keys the lookup is limited to shipping agents.
            if (_forwardingToCompanyTypes != null && _forwardingToCompanyTypes.Any())
            {
                companyTypes.AddRange(_forwardingToCompanyTypes.Select(x => (CompanyTypeEnum)Enum.Parse(typeof(CompanyTypeEnum), EnumsHelper.GetEnumItemFromKeyValue(typeof(CompanyTypeEnum), x))));
            }
            else
            {
                companyTypes.Add(CompanyTypeEnum.ShippingAgent);
            }

            // As with the other lookups, the control is built only once.
            if (_forwardingCompanyLookup == null)
            {
                ForwardingCompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
                {
                    CompanyTypes = companyTypes,
                    ShowCurrency = false,
                    SelectedItem = selectedCompany != null ? new BaseScrollItem<CompanySearchResponse>(selectedCompany) : null,
                }, OnSelectedForwardingCompanyChanged);
            }
        }

        /// <summary>
        /// Raised when ForwardingCompany is changed.
        /// </summary>
        /// <param name="selectedCompany">The selected company.</param>
        private void OnSelectedForwardingCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (_landingFormDetails != null)
            {
                // Both fields are reset before copying, so a null selection or one with no entity
                // clears the forwarding agent.
                _landingFormDetails.ForwardingAgentCmpId = null;
                _landingFormDetails.ForwardingAgentCompanyName = null;
                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _landingFormDetails.ForwardingAgentCmpId = selectedCompany.Entity.CompanyId;
                    _landingFormDetails.ForwardingAgentCompanyName = selectedCompany.Entity.CompanyName;
                }
            }
        }

        /// <summary>
        /// Raised when SupplierCompany is changed.
        /// </summary>
        /// <param name="selectedCompany">The selected company.</param>
        private void OnSelectedSupplierCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (_landingFormDetails != null)
            {
                // Same reset-then-copy order as the other selection callbacks, so clearing the
                // supplier lookup clears both supplier agent fields.
                _landingFormDetails.SupplierAgentCmpId = null;
                _landingFormDetails.SupplierAgentCompanyName = null;
                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _landingFormDetails.SupplierAgentCmpId = selectedCompany.Entity.CompanyId;
                    _landingFormDetails.SupplierAgentCompanyName = selectedCompany.Entity.CompanyName;
                }
            }
        }

        /// <summary>
        /// Raised when Agent details are copied to agent lookup control
        /// </summary>
        private void OnSelectedAgentChanged(AgentDetailResponseViewModel selectedAgent)
        {
            // A message that arrives before the lookup exists, or carries no agent, is dropped.
            if (CompanyLookup != null && selectedAgent != null)
            {
                // The agent's Name becomes the company name; the new item replaces the lookup's
                // current selection.
                CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>()
                {
                    Entity = new CompanySearchResponse()
                    {
                        CompanyId = selectedAgent.CompanyId,
                        CompanyName = selectedAgent.Name,
                    }
                };
            }
        }

        /// <summary>
        /// Method to validate the tab.
        /// </summary>
        /// <returns>The boolean value indicating the succes.</returns>
        public override bool Validate()
        {
            // Starts true so that, without details, only the base validation decides the outcome.
            bool result = true;
            if (_landingFormDetails != null)
            {
                result = _landingFormDetails.Validate();

                if (_landingFormDetails.NotInCompanyList && _landingFormDetails.ForwardingCompany != null)
                {
                    // The forwarding company's Validate is called first, so it still runs when the
                    // details have already failed; it is checked only when NotInCompanyList is
                    // set.
                    result = _landingFormDetails.ForwardingCompany.Validate() && result;
                }
            }

            // IsTabValid reflects only the form checks, while the returned value also requires
            // base validation to pass.
            IsTabValid = result;
            return base.Validate() && result;
        }

        /// <summary>
        /// Method to cleanup the view.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistered first, with the same token and handler as in the constructor, so no
            // copied agent message can reach a lookup that is about to be cleaned up.
            Messenger.Default.Unregister<AgentDetailResponseViewModel>(this, string.Format("{0}CopyAgentDetail", ID), OnSelectedAgentChanged);
            if (_landingFormDetails != null)
            {
                // The shared details are cleaned up and dropped here, so this tab ends their use;
                // the selection callbacks then skip their writes because the field is null.
                _landingFormDetails.Cleanup();
                _landingFormDetails = null;
            }

            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }

            if (_forwardingCompanyLookup != null)
            {
                _forwardingCompanyLookup.Cleanup();
                _forwardingCompanyLookup = null;
            }

            if (_supplierIds != null)
            {
                // Each list is cleared before the field is nulled.
                _supplierIds.Clear();
                _supplierIds = null;
            }

            if (_landedWithCompanyTypes != null)
            {
                _landedWithCompanyTypes.Clear();
                _landedWithCompanyTypes = null;
            } 
            
            if (_preferredCommunicationList != null)
            {
                _preferredCommunicationList.Clear();
                _preferredCommunicationList = null;
            }

            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }

            if (_forwardingToCompanyTypes != null)
            {
                _forwardingToCompanyTypes.Clear();
                _forwardingToCompanyTypes = null;
            }

            // The supplier lookup gets the same Cleanup-then-null treatment as the other two
            // lookups.
            if (_supplierCompanyLookup != null)
            {
                _supplierCompanyLookup.Cleanup();
                _supplierCompanyLookup = null;
            }

            // Dropping the delegate releases whoever subscribed, and nulling the command makes
            // RaiseCommandChanges a no-op; base cleanup runs last, after all fields are released.
            OnItemsCountSelected = null;
            _navigateItemsTabCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
