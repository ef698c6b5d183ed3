/*
 * A view model for a form that adds or edits a bid request: it loads dropdown lookups from several
 * data services, maps the loaded request onto selections, validates them and sends a save request.
 * RefreshAsync drives the flow. It first awaits BindingDropdownData, then reads the navigation
 * parameters, then either fetches the request by id and matches every list selection against the
 * request's ids, or creates an empty request for add mode. Selection setters mark the navigation
 * context dirty, and the Save command's CanExecute follows that dirty flag. Save rebuilds a
 * BidRequestMain DTO from the child BidRequestMainData and these selections, and on success clears
 * dirty state, closes and broadcasts an EntityChangedMessage.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.Module.ViewModelBase.BidRequestMainViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.EditBidRequest
{
    /// <summary>
    /// Inherits busy counting (AddIsBusy/RemoveIsBusy), cancellation token handling, dirty tracking
    /// and property validation from BaseNavigationViewModel. Initialise must run before
    /// RefreshAsync, because it creates BidRequestMainData and registers the validation rules that
    /// Save checks.
    /// </summary>
    public class EditBidRequestViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Has no bound property. It is copied from the loaded request's BidCba in edit mode and
        /// written back unchanged into the saved DTO, so in add mode it stays null.
        /// </summary>
        private bool? _bidCba;


        /// <summary>
        /// Filled by GetMarineOpertaionTechnicalOperation with sites of two GlobalSiteType kinds,
        /// and matched against BidRequestMainData.MarineOperationsTechnicalOffice when an existing
        /// request loads.
        /// </summary>
        private List<Lookup> _marineOperationTechnicalOfficeList;
        public List<Lookup> MarineOperationTechnicalOfficeList
        {
            get { return _marineOperationTechnicalOfficeList; }
            set
            {
                Set(() => MarineOperationTechnicalOfficeList, ref _marineOperationTechnicalOfficeList, value);
            }
        }

        /// <summary>
        /// The child view model holding the request's own fields. RefreshAsync replaces it in both
        /// the edit and the add path, and each replacement gets BidRequestMainData_PropertyChanged
        /// attached so edits inside it re-evaluate the Save command.
        /// </summary>
        private BidRequestMainViewModel _bidRequestMainData;
        public BidRequestMainViewModel BidRequestMainData
        {
            get { return _bidRequestMainData; }
            set
            {
                Set(() => BidRequestMainData, ref _bidRequestMainData, value);
            }
        }

        private List<Lookup> _vesselTypes;
        public List<Lookup> VesselTypes
        {
            get { return _vesselTypes; }
            set
            {
                Set(() => VesselTypes, ref _vesselTypes, value);
            }
        }

        private List<Lookup> _vesselTypeGroups;
        public List<Lookup> VesselTypeGroups
        {
            get { return _vesselTypeGroups; }
            set
            {
                Set(() => VesselTypeGroups, ref _vesselTypeGroups, value);
            }
        }

        private List<Lookup> _managementTypeList;
        public List<Lookup> ManagementTypeList
        {
            get { return _managementTypeList; }
            set
            {
                Set(() => ManagementTypeList, ref _managementTypeList, value);
            }
        }

        private List<Lookup> _tradingAreaList;
        public List<Lookup> TradingAreaList
        {
            get { return _tradingAreaList; }
            set
            {
                Set(() => TradingAreaList, ref _tradingAreaList, value);
            }
        }

        /// <summary>
        /// Typed as object for binding. Save and GetVesselTypeList cast it to Lookup, so only
        /// Lookup instances or null may be assigned.
        /// </summary>
        private object _selectedVesselGroup;
        public object SelectedVesselGroup
        {
            get
            {
                return _selectedVesselGroup;
            }
            set
            {
                // Set returns true only when the value actually changed, so re-selecting the same
                // group neither reloads sub types nor marks the form dirty.
                if (Set(() => SelectedVesselGroup, ref _selectedVesselGroup, value))
                {
                    // Reloading and dirty marking happen only once IsDataLoaded is true, so
                    // selections assigned while it is false leave the dirty state alone.
                    if (IsDataLoaded)
                    {
                        // GetVesselTypeList is not awaited here. The setter returns before
                        // VesselTypes is replaced, and the previous sub type selection stays until
                        // the reload picks a new one.
                        GetVesselTypeList();
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Lookup typed, unlike the other selections, so Save reads Identifier without a cast.
        /// RefreshAsync falls back to the first trading area when the stored one is missing.
        /// </summary>
        private Lookup _selectedTradingArea;
        public Lookup SelectedTradingArea
        {
            get
            {
                return _selectedTradingArea;
            }
            set
            {
                if (Set(() => SelectedTradingArea, ref _selectedTradingArea, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Chosen from VesselTypes, which depends on SelectedVesselGroup. GetVesselTypeList sets it
        /// to the entry whose Identifier equals BidRequestMainData.VesselTypeId, or null if none
        /// matches.
        /// </summary>
        private object _selectedVesselType;
        public object SelectedVesselType
        {
            get
            {
                return _selectedVesselType;

            }
            set
            {
                if (Set(() => SelectedVesselType, ref _selectedVesselType, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Holds a Lookup from MarineOperationTechnicalOfficeList. Save casts it and sends its
        /// Identifier as MarineOperationsTechnicalOffice.
        /// </summary>
        private object _selectedMarineOperationTechnicalOffice;
        public object SelectedMarineOperationTechnicalOffice
        {
            get { return _selectedMarineOperationTechnicalOffice; }
            set
            {
                if (Set(() => SelectedMarineOperationTechnicalOffice, ref _selectedMarineOperationTechnicalOffice, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Holds a Lookup from ManagementTypeList. A null value fails the "Management Type cannot
        /// be blank." validation rule.
        /// </summary>
        private object _selectedManagementType;
        public object SelectedManagementType
        {
            get { return _selectedManagementType; }
            set
            {
                if (Set(() => SelectedManagementType, ref _selectedManagementType, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Validated to be greater than zero. Under C# lifted comparison a null value makes
        /// NumberOfVessels &lt;= 0 false, so an empty count passes the rule.
        /// </summary>
        private int? _numberOfVessels;
        public int? NumberOfVessels
        {
            get { return _numberOfVessels; }
            set
            {
                Set(() => NumberOfVessels, ref _numberOfVessels, value);
            }
        }

        /// <summary>
        /// Taken from the "BidRequestId" navigation parameter. Together with IsAddBidRequest it
        /// decides whether RefreshAsync loads an existing request.
        /// </summary>
        private string _bidRequestId;

        private List<Lookup> _nationalityList;
        public List<Lookup> NationalityList
        {
            get { return _nationalityList; }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }

        /// <summary>
        /// The six nationality selections work alike. Each pushes the chosen Lookup's Identifier,
        /// or null when cleared, into the matching field of BidRequestMainData.
        /// </summary>
        private Lookup _selectedOptionAOfficersNationality;
        public Lookup SelectedOptionAOfficersNationality
        {
            get { return _selectedOptionAOfficersNationality; }
            set
            {
                // The write-back runs only on an actual change. Assigning the same Lookup twice
                // does not touch BidRequestMainData.
                if (Set(() => SelectedOptionAOfficersNationality, ref _selectedOptionAOfficersNationality, value))
                {
                    // Without a child view model there is nowhere to store the id, so the
                    // selection is kept only locally.
                    if (BidRequestMainData != null)
                    {
                        BidRequestMainData.OptionAOfficersNationality = SelectedOptionAOfficersNationality != null ? SelectedOptionAOfficersNationality.Identifier : null;
                    }
                }
            }
        }

        private Lookup _selectedOptionBOfficersNationality;
        public Lookup SelectedOptionBOfficersNationality
        {
            get { return _selectedOptionBOfficersNationality; }
            set
            {
                if (Set(() => SelectedOptionBOfficersNationality, ref _selectedOptionBOfficersNationality, value))
                {
                    if (BidRequestMainData != null)
                    {
                        BidRequestMainData.OptionBOfficersNationality = SelectedOptionBOfficersNationality != null ? SelectedOptionBOfficersNationality.Identifier : null;
                    }
                }
            }
        }

        private Lookup _selectedOptionCOfficersNationality;
        public Lookup SelectedOptionCOfficersNationality
        {
            get { return _selectedOptionCOfficersNationality; }
            set
            {
                if (Set(() => SelectedOptionCOfficersNationality, ref _selectedOptionCOfficersNationality, value))
                {
                    if (BidRequestMainData != null)
                    {
                        BidRequestMainData.OptionCOfficersNationality = SelectedOptionCOfficersNationality != null ? SelectedOptionCOfficersNationality.Identifier : null;
                    }
                }
            }
        }

        private Lookup _selectedOptionARatingsNationality;
        public Lookup SelectedOptionARatingsNationality
        {
            get { return _selectedOptionARatingsNationality; }
            set
            {
                if (Set(() => SelectedOptionARatingsNationality, ref _selectedOptionARatingsNationality, value))
                {
                    if (BidRequestMainData != null)
                    {
                        BidRequestMainData.OptionARatingsNationality = SelectedOptionARatingsNationality != null ? SelectedOptionARatingsNationality.Identifier : null;
                    }
                }
            }
        }

        private Lookup _selectedOptionBRatingsNationality;
        public Lookup SelectedOptionBRatingsNationality
        {
            get { return _selectedOptionBRatingsNationality; }
            set
            {
                if (Set(() => SelectedOptionBRatingsNationality, ref _selectedOptionBRatingsNationality, value))
                {
                    if (BidRequestMainData != null)
                    {
                        BidRequestMainData.OptionBRatingsNationality = SelectedOptionBRatingsNationality != null ? SelectedOptionBRatingsNationality.Identifier : null;
                    }
                }
            }
        }

        private Lookup _selectedOptionCRatingsNationality;
        public Lookup SelectedOptionCRatingsNationality
        {
            get { return _selectedOptionCRatingsNationality; }
            set
            {
                if (Set(() => SelectedOptionCRatingsNationality, ref _selectedOptionCRatingsNationality, value))
                {
                    if (BidRequestMainData != null)
                    {
                        BidRequestMainData.OptionCRatingsNationality = SelectedOptionCRatingsNationality != null ? SelectedOptionCRatingsNationality.Identifier : null;
                    }
                }
            }
        }

        /// <summary>
        /// Filled by GetCountriesList. RefreshAsync matches it against BidRequestMainData.CntId,
        /// and Save sends the selected entry's Identifier as CntId.
        /// </summary>
        private List<Lookup> _countryList;
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }

        /// <summary>
        /// The vessel flag selection. Save reads it with a null-conditional, but the validation
        /// rule already blocks a save while it is null.
        /// </summary>
        private Lookup _selectedCountry;
        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {

                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Chosen from CollectiveBargainingAggrementList. Save sends its Identifier as WatId
        /// without a null check, which the "CBA cannot be blank." rule guards.
        /// </summary>
        private Lookup _selectedCollectiveBargainingAggrement;
        public Lookup SelectedCollectiveBargainingAggrement
        {
            get { return _selectedCollectiveBargainingAggrement; }
            set
            {
                if (Set(() => SelectedCollectiveBargainingAggrement, ref _selectedCollectiveBargainingAggrement, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Always holds exactly two entries after Initialise: ("Yes", true) first and ("No", false)
        /// last. RefreshAsync relies on that order through First() and Last().
        /// </summary>
        private List<KeyValuePair<string, bool>> _yesNoOptions;
        public List<KeyValuePair<string, bool>> YesNoOptions
        {
            get { return _yesNoOptions; }
            set
            {
                Set(() => YesNoOptions, ref _yesNoOptions, value);
            }
        }

        /// <summary>
        /// A struct, so with nothing chosen it is default(KeyValuePair&lt;string,bool&gt;), whose
        /// Key is null and Value is false. The validation rule uses Key == null to detect that
        /// state.
        /// </summary>
        private KeyValuePair<string, bool> _selectedIsDircetEmployment;
        public KeyValuePair<string, bool> SelectedIsDircetEmployment
        {
            get { return _selectedIsDircetEmployment; }
            set
            {
                if (Set(() => SelectedIsDircetEmployment, ref _selectedIsDircetEmployment, value))
                {
                    if (IsDataLoaded)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Loaded through GetWageAgreementTypes from the crewing data service.
        /// </summary>
        private List<Lookup> _collectiveBargainingAggrementList;
        public List<Lookup> CollectiveBargainingAggrementList
        {
            get { return _collectiveBargainingAggrementList; }
            set
            {
                Set(() => CollectiveBargainingAggrementList, ref _collectiveBargainingAggrementList, value);
            }
        }
        /// <summary>
        /// Set from the "BidRequestNumber" navigation parameter only in edit mode. Save takes the
        /// number from BidRequestMainData instead.
        /// </summary>
        private string _bidRequestNumber;
        public string BidRequestNumber
        {
            get
            {
                return _bidRequestNumber;
            }

            set
            {
                Set(() => BidRequestNumber, ref _bidRequestNumber, value);
            }
        }

        /// <summary>
        /// Read from the "IsAddBidRequest" navigation parameter. It switches the title, the load
        /// path, the client validation rule and the client fields Save sends.
        /// </summary>
        private bool _isAddBidRequest;
        public bool IsAddBidRequest
        {
            get
            {
                return _isAddBidRequest;
            }

            set
            {
                Set(() => IsAddBidRequest, ref _isAddBidRequest, value);
            }
        }

        /// <summary>
        /// Created anew at the end of every RefreshAsync call that has a parameter, restricted to
        /// BudgetClient companies. Cleanup disposes it through its own Cleanup.
        /// </summary>
        CompanyLookupControlViewModel _companyLookup;
        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }

            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }

        /// <summary>
        /// Validated only in add mode. In Save it is the fallback client name when no company is
        /// selected in CompanyLookup.
        /// </summary>
        private string _clientName;
        public string ClientName
        {
            get
            {
                return _clientName;
            }

            set
            {
                Set(() => ClientName, ref _clientName, CompanyLookup.CurrentTextSearch);
            }
        }
        /// <summary>
        /// The parameterless constructor passes empty strings and null to the base. Sample data is
        /// filled in only in design mode, so the designer shows a populated form.
        /// </summary>
        public EditBidRequestViewModel() : base("", "", null)
        {
            if (IsInDesignMode)
            {
                BidRequestMainData = new BidRequestMainViewModel
                {
                    BidRequestId = "BR-05",
                    BidRequestNumber = "25676",
                    BudgetFrom = DateTime.Now,
                    BudgetTo = DateTime.Now.AddDays(4),
                    BuiltYear = 2018,
                    ClientName = "Sample Client",
                    DeadWeight = 89,
                    Imonumber = "IMO 8814275",
                    ManagementTypeId = "GLAS00000001",
                    MarineOperationsTechnicalOffice = "Technical Issue",
                    BtaId = "GLAS00000001",
                    VesselGroupTypeId = "GLAS00000001",
                    VesselName = "Champion Prince",
                    VesselTypeId = "GLAS00000001",
                    MainEngineMaker = "TBC",
                    MainEngineMcr = 21312,
                    MainEngineModel = "TBC",
                    AuxiliaryEngineMaker = "TBC",
                    AuxiliaryEngineMcr = 32,
                    AuxiliaryEngineModel = "TBC",
                    CrewComplement = 22,
                };
            }
        }

        /// <summary>
        /// The command is created lazily with CanSave as its predicate. Cleanup resets the field,
        /// so a later access builds a new instance.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Hooked to CompanyLookup.OnCurrentSearchTextChanged in RefreshAsync, so typing a client
        /// name that matches no company still dirties the form and re-checks the Save command.
        /// </summary>
        private void SearchTextChanged(string text)
        {
            ClientName = text;
            if (IsDataLoaded)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Passed to the CompanyLookup constructor as its selection callback. It ignores the item,
        /// because Save reads CompanyLookup.SelectedItem directly.
        /// </summary>
        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (IsDataLoaded)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Subscribed to every BidRequestMainData that RefreshAsync creates, so field edits inside
        /// the child re-evaluate CanSave.
        /// </summary>
        private void BidRequestMainData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs inside the Task.WhenAll in BindingDropdownData. Its busy increment is paired with
        /// RemoveIsBusy in finally, so a cancelled or failing call still balances the counter.
        /// </summary>
        private async Task GetMarineOpertaionTechnicalOperation(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Both site kinds go into one request, so the resulting list mixes marine
                // technical offices and managers.
                List<GlobalSiteType> globalSiteTypes = new List<GlobalSiteType>
                {
                    GlobalSiteType.MarineTechnicalOffice,
                    GlobalSiteType.Manager
                };
                // The enum values are sent by their names through ToString, for example
                // "MarineTechnicalOffice".
                MarineOperationTechnicalOfficeList = await VMService.DataService.SSSharedAPI.GetGlobalSite(globalSiteTypes.Select(x => x.ToString()).ToList(), token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads every lookup list. Management types are awaited first, and the six remaining loads
        /// then run in parallel on one shared token. A cancelled load leaves its list at its
        /// previous value and does not fault the batch.
        /// </summary>
        public async Task BindingDropdownData()
        {
            AddIsBusy();
            // Releases any earlier load or save token before creating a new one, so only the
            // newest token stays registered as current.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            // The old list is cleared and dropped before the fetch. If that fetch is cancelled,
            // ManagementTypeList stays null and RefreshAsync skips matching the management type.
            if (ManagementTypeList != null)
            {
                ManagementTypeList.Clear();
                ManagementTypeList = null;
            }
            try
            {
                // This fetch asks for the token through GetCurrentCancellationToken rather than
                // using the local cancelToken.
                ManagementTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementType(GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException) { }

            // Each helper catches OperationCanceledException itself, so WhenAll completes normally
            // after a cancellation, with the affected lists left unchanged.
            await Task.WhenAll(
                 GetVesselTypeGroups(cancelToken),
                GetMarineOpertaionTechnicalOperation(cancelToken),
                GetNationalitiesList(cancelToken),
                GetCountriesList(cancelToken),
                GetWageAgreementTypes(cancelToken),
                GetTradingArea(cancelToken)
                );
            // Balances the AddIsBusy at the start. It sits after the await rather than in a
            // finally block.
            RemoveIsBusy();
        }
        /// <summary>
        /// Called once from Initialise. Each rule returns an error message or null for valid, and
        /// Save's Validate() call evaluates them. RemoveValidations undoes the same ten rules after
        /// a successful save.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => SelectedManagementType, () =>
            {
                if (SelectedManagementType == null)
                {
                    return "Management Type cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedMarineOperationTechnicalOffice, () =>
            {
                if (SelectedMarineOperationTechnicalOffice == null)
                {
                    return "Marine Operation Technical Office cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedVesselGroup, () =>
            {
                if (SelectedVesselGroup == null)
                {
                    return "Vessel Type cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedVesselType, () =>
            {
                if (SelectedVesselType == null)
                {
                    return "Vessel Sub Type cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedTradingArea, () =>
            {
                if (SelectedTradingArea == null)
                {
                    return $"Trading Area cannot be blank.";
                }
                return null;
            });
            // An example of the range rule: 0 or -1 fails, 1 passes, and null passes because the
            // lifted comparison yields false.
            AddPropertyValidation(() => NumberOfVessels, () =>
            {
                if (NumberOfVessels <= 0)
                {
                    return "Number of vessels should be graeter than zero.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedCountry, () =>
            {
                if (SelectedCountry == null)
                {
                    return "Vessel flag cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedCollectiveBargainingAggrement, () =>
            {
                if (SelectedCollectiveBargainingAggrement == null)
                {
                    return "CBA cannot be blank.";
                }
                return null;
            });
            // Checks Key rather than Value, because "No" holds Value false just like the
            // unselected default. Only a missing Key means nothing was chosen.
            AddPropertyValidation(() => SelectedIsDircetEmployment, () =>
            {
                if (SelectedIsDircetEmployment.Key == null)
                {
                    return $"Direct employment cannot be blank.";
                }
                return null;
            });
            // Client is required only when adding. In edit mode the existing request already
            // carries its client, so a blank name passes.
            AddPropertyValidation(() => ClientName, () =>
            {
                if (string.IsNullOrWhiteSpace(ClientName) && IsAddBidRequest)
                {
                    return "Client cannot be blank.";
                }
                return null;
            });
        }

        /// <summary>
        /// Public, with its own busy increment and decrement around the fetch, and used as one
        /// branch of the parallel load.
        /// </summary>
        public async Task GetVesselTypeGroups(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                VesselTypeGroups = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(cancelToken);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sends BidRequestMainData?.BtaId with the true flag. During RefreshAsync this is the
        /// instance present before the edit load replaces it, so in edit mode it is not the loaded
        /// request's BtaId.
        /// </summary>
        public async Task GetTradingArea(CancellationToken cancelToken)
        {
            try
            {
                TradingAreaList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, BidRequestMainData?.BtaId, cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Loads the collective bargaining agreement choices. Cancellation leaves the previous list
        /// in place.
        /// </summary>
        private async Task GetWageAgreementTypes(CancellationToken token)
        {
            try
            {
                CollectiveBargainingAggrementList = await this.VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(token);
            }
            catch (System.OperationCanceledException) { }
        }

        /// <summary>
        /// Fills NationalityList. RefreshAsync reads it after the batch to preselect the six crew
        /// option nationalities, and skips that step when the list is null.
        /// </summary>
        public async Task GetNationalitiesList(CancellationToken cancelToken)
        {
            try
            {
                NationalityList = await this.VMService.DataService.CrewingDataserviceAPI.GetNationality(cancelToken);
            }
            catch (System.OperationCanceledException) { }
        }

        /// <summary>
        /// Passes string.Empty, "", and false as the lookup arguments, followed by the shared
        /// token.
        /// </summary>
        public async Task GetCountriesList(CancellationToken cancelToken)
        {
            try
            {
                CountryList = await this.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, cancelToken);
            }
            catch (System.OperationCanceledException) { }
        }

        /// <summary>
        /// Fetches sub types for the single selected group. It is awaited from RefreshAsync but
        /// fire-and-forget from the SelectedVesselGroup setter.
        /// </summary>
        private async Task GetVesselTypeList()
        {
            AddIsBusy();
            try
            {
                // With no group, or a group without an Identifier, nothing is fetched and
                // VesselTypes keeps its previous contents.
                if (SelectedVesselGroup != null && ((Lookup)SelectedVesselGroup).Identifier != null)
                {
                    List<string> vesselTypes = new List<string>();
                    vesselTypes.Add(((Lookup)SelectedVesselGroup).Identifier);
                    // Uses the current cancellation token, so a later
                    // ReleaseCurrentCancelationToken elsewhere can cancel this fetch.
                    VesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(vesselTypes, GetCurrentCancellationToken());
                    // A preselection happens only when the child has a stored VesselTypeId. In add
                    // mode that id is typically empty, so the user picks the sub type.
                    if (VesselTypes != null && VesselTypes.Any() && BidRequestMainData != null && !string.IsNullOrWhiteSpace(BidRequestMainData.VesselTypeId))
                    {
                        // An example: stored VesselTypeId "A" with fetched identifiers "A" and "B"
                        // selects "A". If the new group holds neither, the selection becomes null
                        // and the sub type rule blocks saving.
                        SelectedVesselType = VesselTypes.Where(x => x.Identifier.Equals(BidRequestMainData.VesselTypeId)).FirstOrDefault();
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Bound through SaveCommand. It is async void, so the command never awaits it, and every
        /// error after the validation step surfaces on the synchronization context.
        /// </summary>
        public async void Save()
        {
            bool allowToSave = false;

            // The child's own rules run first, so their errors are shown even when this view
            // model's rules also fail.
            allowToSave = BidRequestMainData.Validate();

            // Validate() sits on the left of &&, so this view model's rules are always evaluated
            // and displayed even if the child already failed.
            allowToSave = Validate() && allowToSave;

            if (!allowToSave)
            {
                return;
            }

            // Runs before the DTO is built, because the DTO takes BidRequestsCrewOptions straight
            // from BidRequestMainData.Entity.
            BidRequestMainData.UpdateNationalitiesForCrewOptions();
            // The DTO mixes child fields with this view model's selections. The Lookup casts and
            // the direct Identifier reads depend on the validation above having rejected null
            // selections. BuiltYear and BudgetYear read .Value.Year from nullable dates in the
            // child.
            var saveEditedBidRequest = new BidRequestMain
            {
                AuxiliaryEngineMaker = BidRequestMainData.AuxiliaryEngineMaker,
                AuxiliaryEngineMcr = BidRequestMainData.AuxiliaryEngineMcr,
                AuxiliaryEngineModel = BidRequestMainData.AuxiliaryEngineModel,
                MainEngineMaker = BidRequestMainData.MainEngineMaker,
                MainEngineMcr = BidRequestMainData.MainEngineMcr,
                MainEngineModel = BidRequestMainData.MainEngineModel,
                ClientName = BidRequestMainData.ClientName,
                ManagementTypeId = ((Lookup)SelectedManagementType).Identifier,
                Imonumber = BidRequestMainData.Imonumber,
                BidRequestId = BidRequestMainData.BidRequestId,
                BudgetFrom = BidRequestMainData.BudgetFrom,
                BudgetTo = BidRequestMainData.BudgetTo,
                DeadWeight = BidRequestMainData.DeadWeight == null? 0 : BidRequestMainData.DeadWeight,
                VesselName = BidRequestMainData.VesselName,
                MarineOperationsTechnicalOffice = ((Lookup)SelectedMarineOperationTechnicalOffice).Identifier,
                BtaId = SelectedTradingArea.Identifier,
                VesselGroupTypeId = ((Lookup)SelectedVesselGroup).Identifier,
                VesselTypeId = ((Lookup)SelectedVesselType).Identifier,
                BidRequestNumber = BidRequestMainData.BidRequestNumber,
                NoOfVessels = BidRequestMainData.NoOfVessels,
                BidDueDate = BidRequestMainData.BidDueDate,
                BidRequestsCrewOptions = BidRequestMainData.Entity.BidRequestsCrewOptions,
                CntId = SelectedCountry?.Identifier,
                HullValue = BidRequestMainData.HullValue,
                ManagementFees = BidRequestMainData.ManagementFees,
                BuiltYear = BidRequestMainData.SelectedBuiltYear.Value.Year,
                BudgetYear = BidRequestMainData.SelectedYear.Value.Year,
                BudgetMonth = BidRequestMainData.BudgetMonth,
                CrewComplement = BidRequestMainData.CrewComplement,
                IsDirectEmployment = SelectedIsDircetEmployment.Value,
                BidCba = _bidCba,
                WatId = SelectedCollectiveBargainingAggrement.Identifier,
                CurId = BidRequestMainData.CurId,
                BidSfownerName = BidRequestMainData.BidSfownerName,
                BrtId = BidRequestMainData.BrtId,
                BudgetBidRequestVessels = BidRequestMainData.Entity.BudgetBidRequestVessels,
                CmpId = BidRequestMainData.CmpId,
                WatDescription = BidRequestMainData.WatDescription,
            };

            // The DTO is always non-null here. The branches below only normalise
            // BudgetBidRequestVessels to exactly one vessel.
            if (saveEditedBidRequest != null)
            {
                if (saveEditedBidRequest.BudgetBidRequestVessels != null)
                {
                    // Keeps the first existing vessel entry, with its other properties, and
                    // overwrites its name and IMO number from the form. Any further entries are
                    // dropped by the Clear below.
                    var existingDatas = saveEditedBidRequest.BudgetBidRequestVessels.FirstOrDefault();
                    if (existingDatas == null)
                    {
                        existingDatas = new EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BudgetBidRequestVessel();
                    }
                    existingDatas.VesselName = BidRequestMainData.VesselName;
                    existingDatas.ImoNumber = BidRequestMainData.Imonumber;
                    // The retained entry is taken before Clear and re-added after it. For example,
                    // a list of three vessels becomes a one-element list holding the updated first
                    // vessel.
                    saveEditedBidRequest.BudgetBidRequestVessels.Clear();
                    saveEditedBidRequest.BudgetBidRequestVessels.Add(existingDatas);
                }
                else if (saveEditedBidRequest.BudgetBidRequestVessels == null)
                {
                    // With no vessel list, a new one is created. FirstOrDefault on it yields null,
                    // so a fresh vessel with the form's name and IMO number becomes its only
                    // entry.
                    saveEditedBidRequest.BudgetBidRequestVessels = new List<EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BudgetBidRequestVessel>();
                    var existingDatas = saveEditedBidRequest.BudgetBidRequestVessels.FirstOrDefault();
                    if (existingDatas == null)
                    {
                        existingDatas = new EvraTo.Contracts.DtoClasses.BidRequestMainTypes.BudgetBidRequestVessel();
                    }
                    existingDatas.VesselName = BidRequestMainData.VesselName;
                    existingDatas.ImoNumber = BidRequestMainData.Imonumber;
                    saveEditedBidRequest.BudgetBidRequestVessels.Clear();
                    saveEditedBidRequest.BudgetBidRequestVessels.Add(existingDatas);
                }
            }
            // In add mode the client comes from CompanyLookup rather than the child view model.
            if (IsAddBidRequest)
            {
                // A selected company supplies its CompanyName. Otherwise the free text in
                // ClientName is used.
                saveEditedBidRequest.ClientName = CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null ? CompanyLookup.SelectedItem.Entity.CompanyName : ClientName;
                // CmpId is null for a typed client, which tells the save that no existing company
                // was chosen.
                saveEditedBidRequest.CmpId = CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null ? CompanyLookup.SelectedItem.Entity.CompanyId : null;
            }

            // Stays null when the save is cancelled, and then the success branch below is skipped,
            // leaving the form dirty and open.
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<BidRequestMain> result = null;

            AddIsBusy();
            // The previous token is released before a new one is created for the save, so an
            // earlier dropdown or vessel type load still running under it can be cancelled.
            ReleaseCurrentCancelationToken();

            try
            {
                // RefetchAfterSave is set to true, but the message sent below carries the locally
                // built DTO rather than result.
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveBidRequest(new SaveBidDetailRequest()
                {
                    BidRequestDetail = saveEditedBidRequest,
                    RefetchAfterSave = true
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a non-null response counts as success. No alert is shown when it is null.
            if (result != null)
            {
                // Validation rules are removed before the dirty flags are cleared and the view
                // closes, so the cleared state produces no validation errors.
                RemoveValidations();
                VMService.DialogService.AlertOnUI(MessageType.Success, "Bid Request saved successfully.");

                ClearIsDirty();
                BidRequestMainData.ClearIsDirty();

                // Closes first, then Refresh(null). A null parameter makes RefreshAsync only
                // reload the dropdowns, because everything else sits under parameter != null.
                CloseAfterSave();
                Refresh(null);

                // Notifies other view models through the default Messenger that the bid request
                // changed, tagged with this view model's ID.
                Messenger.Default.Send(new EntityChangedMessage<BidRequestMain>(saveEditedBidRequest, ChangeTypes.Modified, ID));
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Each rule is removed only if its property name is still a key in ValidationRules, so a
        /// second call skips rules already removed.
        /// </summary>
        public void RemoveValidations()
        {
            // ObservableObject.GetPropertyName turns the lambda into the property name string, for
            // example "SelectedManagementType", which is the dictionary key.
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedManagementType)))
            {
                RemovePropertyValidation(() => SelectedManagementType);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedMarineOperationTechnicalOffice)))
            {
                RemovePropertyValidation(() => SelectedMarineOperationTechnicalOffice);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedVesselGroup)))
            {
                RemovePropertyValidation(() => SelectedVesselGroup);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedVesselType)))
            {
                RemovePropertyValidation(() => SelectedVesselType);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedTradingArea)))
            {
                RemovePropertyValidation(() => SelectedTradingArea);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => NumberOfVessels)))
            {
                RemovePropertyValidation(() => NumberOfVessels);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedCountry)))
            {
                RemovePropertyValidation(() => SelectedCountry);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedCollectiveBargainingAggrement)))
            {
                RemovePropertyValidation(() => SelectedCollectiveBargainingAggrement);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedIsDircetEmployment)))
            {
                RemovePropertyValidation(() => SelectedIsDircetEmployment);
            }
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => ClientName)))
            {
                RemovePropertyValidation(() => ClientName);
            }
        }

        /// <summary>
        /// Save is enabled only while the navigation context exists and is dirty, so a freshly
        /// loaded and unchanged request cannot be saved.
        /// </summary>
        public bool CanSave()
        {
            return NavigationContext != null && NavigationContext?.IsDirty == true;
        }

        /// <summary>
        /// Sets up the state that RefreshAsync and Save depend on: a child view model tied to
        /// NavigationContext, the two Yes/No options and empty lookup lists, so the bindings never
        /// see null before the loads finish.
        /// </summary>
        protected override void Initialise()
        {
            BidRequestMainData = new BidRequestMainViewModel(NavigationContext);
            // The order matters: "Yes"/true must come first and "No"/false last, because
            // RefreshAsync maps IsDirectEmployment through First() and Last().
            YesNoOptions = new List<KeyValuePair<string, bool>>();
            YesNoOptions.Add(new KeyValuePair<string, bool>("Yes", true));
            YesNoOptions.Add(new KeyValuePair<string, bool>("No", false));
            TradingAreaList = new List<Lookup>();
            MarineOperationTechnicalOfficeList = new List<Lookup>();
            VesselTypeGroups = new List<Lookup>();
            VesselTypes = new List<Lookup>();
            TradingAreaList = new List<Lookup>();
            AddValidations();
        }

        /// <summary>
        /// The parameter is expected to be a Dictionary&lt;object, object&gt; holding
        /// "BidRequestId" and "IsAddBidRequest", plus "BidRequestNumber" in edit mode. The lookup
        /// lists are loaded before anything else so the loaded ids can be matched against them.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await BindingDropdownData();
            if (parameter != null)
            {
                // The as cast yields null for any other parameter type, and then the indexer below
                // throws NullReferenceException. A missing key throws KeyNotFoundException.
                Dictionary<object, object> inputParameters = parameter as Dictionary<object, object>;
                BidRequestMain bidRequestMain = null;
                // The direct cast requires the value to be a string or null, and "IsAddBidRequest"
                // must be a boxed bool.
                _bidRequestId = (string)inputParameters["BidRequestId"];

                IsAddBidRequest = (bool)inputParameters["IsAddBidRequest"];

                Title = IsAddBidRequest ? "Add Bid Request" : "Edit Bid Request";
                Description = IsAddBidRequest ? "Add Bid Request" : "Edit Bid Request";

                //Edit
                if (_bidRequestId != null && !IsAddBidRequest)
                {
                    // Read only in edit mode, so add navigation does not need this key.
                    BidRequestNumber = (string)inputParameters["BidRequestNumber"];
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();

                    try
                    {
                        // If this fetch is cancelled, bidRequestMain stays null, the child view
                        // model is built from null, and the selection mapping below is skipped.
                        bidRequestMain = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestById(_bidRequestId, CreateCurrentCancelationToken());
                    }
                    catch (System.OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The child is replaced before the nationality selections, so their setters
                    // write ids into this new instance.
                    BidRequestMainData = new BidRequestMainViewModel(bidRequestMain, NavigationContext);

                    // The selections are rebuilt from the ids already stored on the child. An id
                    // missing from the list results in a null selection, which writes null back
                    // into the child.
                    if (NationalityList != null)
                    {
                        SelectedOptionAOfficersNationality = NationalityList.FirstOrDefault(x => x.Identifier == BidRequestMainData.OptionAOfficersNationality);
                        SelectedOptionBOfficersNationality = NationalityList.FirstOrDefault(x => x.Identifier == BidRequestMainData.OptionBOfficersNationality);
                        SelectedOptionCOfficersNationality = NationalityList.FirstOrDefault(x => x.Identifier == BidRequestMainData.OptionCOfficersNationality);
                        SelectedOptionARatingsNationality = NationalityList.FirstOrDefault(x => x.Identifier == BidRequestMainData.OptionARatingsNationality);
                        SelectedOptionBRatingsNationality = NationalityList.FirstOrDefault(x => x.Identifier == BidRequestMainData.OptionBRatingsNationality);
                        SelectedOptionCRatingsNationality = NationalityList.FirstOrDefault(x => x.Identifier == BidRequestMainData.OptionCRatingsNationality);
                    }

                    // Called after the nationality write-back, so those assignments happen before
                    // the child's starting dirty point is marked.
                    BidRequestMainData.SetStartMarkDirty();
                    // Attached only after loading, so the property changes made while building the
                    // child do not re-evaluate the command.
                    BidRequestMainData.PropertyChanged += BidRequestMainData_PropertyChanged;

                    if (bidRequestMain != null)
                    {
                        _bidCba = bidRequestMain.BidCba;
                        // Example: BtaId "T1" present in the list selects "T1". An empty BtaId, or
                        // "T9" that is not listed, falls back to the first trading area instead of
                        // leaving it blank.
                        if (TradingAreaList != null && TradingAreaList.Any())
                        {
                            SelectedTradingArea = !string.IsNullOrWhiteSpace(BidRequestMainData.BtaId) &&
                            TradingAreaList.Any(x => object.Equals(x.Identifier, BidRequestMainData.BtaId)) ?
                            TradingAreaList.FirstOrDefault(lookup => object.Equals(lookup.Identifier, BidRequestMainData.BtaId)) : TradingAreaList.FirstOrDefault();
                        }
                        // Uses Identifier.Equals, so a null id stored on the child matches nothing
                        // and leaves the selection null.
                        if (ManagementTypeList != null && ManagementTypeList.Any())
                        {
                            SelectedManagementType = ManagementTypeList.Where(x => x.Identifier.Equals(BidRequestMainData.ManagementTypeId)).FirstOrDefault();
                        }
                        if (MarineOperationTechnicalOfficeList != null && MarineOperationTechnicalOfficeList.Any())
                        {
                            SelectedMarineOperationTechnicalOffice = MarineOperationTechnicalOfficeList.Where(x => x.Identifier.Equals(BidRequestMainData.MarineOperationsTechnicalOffice)).FirstOrDefault();
                        }
                        if (VesselTypeGroups != null && VesselTypeGroups.Any())
                        {
                            // The group is assigned first so that GetVesselTypeList, awaited next,
                            // fetches sub types for it and then preselects VesselTypeId.
                            SelectedVesselGroup = VesselTypeGroups.Where(x => x.Identifier.Equals(BidRequestMainData.VesselGroupTypeId)).FirstOrDefault();
                            await GetVesselTypeList();
                        }
                        if (CountryList != null && CountryList.Any())
                        {
                            SelectedCountry = CountryList.FirstOrDefault(x => x.Identifier.Equals(BidRequestMainData.CntId));
                        }
                        if (CollectiveBargainingAggrementList != null && CollectiveBargainingAggrementList.Any())
                        {
                            SelectedCollectiveBargainingAggrement = CollectiveBargainingAggrementList.FirstOrDefault(x => x.Identifier.Equals(BidRequestMainData.WatId));
                        }
                        // Only an explicit true maps to "Yes". Both false and null map to "No", so
                        // an edited request always shows a direct employment choice.
                        if (BidRequestMainData.IsDirectEmployment == true)
                        {
                            SelectedIsDircetEmployment = YesNoOptions.First();
                        }
                        else
                        {
                            SelectedIsDircetEmployment = YesNoOptions.Last();
                        }

                    }
                }
                else //Add
                {
                    // The plain else also covers a null id without add mode. In that case the
                    // child from Initialise stays, with no PropertyChanged handler attached.
                    if (IsAddBidRequest)
                    {
                        // Add mode starts from an empty BidRequestMain. The third argument true is
                        // passed to the child's constructor.
                        BidRequestMainData = new BidRequestMainViewModel(new BidRequestMain(), NavigationContext, true);
                        BidRequestMainData.PropertyChanged += BidRequestMainData_PropertyChanged;
                    }
                }
                // The company search is limited to BudgetClient companies, showing currency and
                // hiding credit.
                CompanyLookupParameters parameters = new CompanyLookupParameters()
                {
                    CompanyTypes = new List<DataServices.Shared.Enumerations.Common.CompanyTypeEnum> { DataServices.Shared.Enumerations.Common.CompanyTypeEnum.BudgetClient },
                    ShowCurrency = true,
                    ShowCredit = false
                };
                // A new lookup is built on each refresh with a parameter. The previous
                // CompanyLookup is replaced without its Cleanup being called.
                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, CompanyLookup_SelectedItemChanged);
                // Assigned after construction, so search text typed into the new lookup reaches
                // SearchTextChanged and ClientName.
                CompanyLookup.OnCurrentSearchTextChanged = SearchTextChanged;
            }
        }

        /// <summary>
        /// Called by every selection setter and change handler. It refreshes the Save button's
        /// enabled state before the base class refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The getter creates the command on demand, so this also rebuilds SaveCommand after
            // Cleanup has reset the field.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Blocks closing while any load or save has the view marked busy.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Dirty state is cleared first, so tearing down the selections cannot leave the context
        /// flagged as unsaved.
        /// </summary>
        public override void Cleanup()
        {
            ClearIsDirty();

            if (_marineOperationTechnicalOfficeList != null)
            {
                _marineOperationTechnicalOfficeList.Clear();
                _marineOperationTechnicalOfficeList = null;
            }

            // Only the field is reset. The base.RaiseCommandChanges call is not repeated, and any
            // binding that holds the old command keeps it.
            _saveCommand = null;

            if (_tradingAreaList != null)
            {
                _tradingAreaList.Clear();
                _tradingAreaList = null;
            }

            // The lookup is cleaned through its own Cleanup before the reference is dropped.
            if (CompanyLookup != null)
            {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
            }
            // Backing fields are cleared directly rather than through the setters, so no
            // PropertyChanged, AddIsDirty or command refresh fires during teardown.
            _selectedManagementType = null;
            _selectedMarineOperationTechnicalOffice = null;
            _selectedTradingArea = null;
            _selectedVesselGroup = null;
            _selectedCollectiveBargainingAggrement = null;
            _selectedVesselType = null;
            _selectedOptionAOfficersNationality = null;
            _selectedOptionARatingsNationality = null;
            _selectedOptionBOfficersNationality = null;
            _selectedOptionBRatingsNationality = null;
            _selectedOptionCOfficersNationality = null;
            _selectedOptionCRatingsNationality = null;
            if (BidRequestMainData != null)
            {
                BidRequestMainData.ClearIsDirty();
                // The handler is detached before the child is cleaned up, so the child's teardown
                // cannot call RaiseCommandChanges on this view model.
                BidRequestMainData.PropertyChanged -= BidRequestMainData_PropertyChanged;
                BidRequestMainData.Cleanup();
                BidRequestMainData = null;

            }
            if (_vesselTypeGroups != null)
            {
                _vesselTypeGroups.Clear();
                _vesselTypeGroups = null;
            }
            if (_vesselTypes != null)
            {
                _vesselTypes.Clear();
                _vesselTypes = null;
            }
            if (_managementTypeList != null)
            {
                _managementTypeList.Clear();
                _managementTypeList = null;
            }
            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }
            if (_collectiveBargainingAggrementList != null)
            {
                _collectiveBargainingAggrementList.Clear();
                _collectiveBargainingAggrementList = null;
            }
            if (YesNoOptions != null)
            {
                YesNoOptions.Clear();
                YesNoOptions = null;
            }
            // The base teardown runs last, after all state this class owns has been released.
            base.Cleanup();
        }
    }
}
