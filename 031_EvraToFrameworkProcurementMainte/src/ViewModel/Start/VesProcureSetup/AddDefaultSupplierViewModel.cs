/*
 * Drives a dialog that searches supplier companies and picks one as the spare or service default
 * supplier for a component. RefreshAsync must run first: it reads the caller's parameters, sets
 * the title, creates the port lookup and loads the country, contract type and commodity type lists
 * together. Search copies the filter properties into one shared CompanySearchRequest that an
 * AttachSupplierCollectionViewModel runs. That list reports the user's pick back through
 * SetSelectedSupplier, which starts a check of whether the supplier needs a port. Save refuses a
 * company already attached, and otherwise sends the chosen supplier as a message on
 * "AttachSupplierToken" and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;



namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup
{
    public class AddDefaultSupplierViewModel : BaseNavigationViewModel
    {
        private bool _isAddSupplier;
        /// <summary>
        /// Set from IsDefaultSpareSelected; it picks the title, which ID list Save checks for
        /// duplicates, and whether the sent supplier is marked Purchasing or Service.
        /// </summary>
        private bool _isSpareDefaultSupplier;
        private string _parentId;
        /// <summary>
        /// Company IDs already attached, passed in under the CompanyId key; ExtractParameters fills
        /// only the list that matches _isSpareDefaultSupplier and leaves the other empty.
        /// </summary>
        private List<string> spareSuppliersCompanyIds;
        private List<string> serviceSuppliersCompanyIds;
        private string _commodityType;
        /// <summary>
        /// Each search field setter re-evaluates the Search and Save commands when its value
        /// changes, because CanSearchSupplier reads these fields.
        /// </summary>
        public string CommodityType
        {
            get => _commodityType;
            set
            {
                if (Set(() => CommodityType, ref _commodityType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private string _companyName;
        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (Set(() => CompanyName, ref _companyName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private string _contractType;
        public string ContractType
        {
            get => _contractType;
            set
            {
                if (Set(() => ContractType, ref _contractType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public string _countryId;
        public string CountryId
        {
            get => _countryId;
            set
            {
                if (Set(() => CountryId, ref _countryId, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private SupplierContractType? _supplierType;
        /// <summary>
        /// Null means no type is chosen; any value on its own is enough to enable search.
        /// </summary>
        public SupplierContractType? SupplierType
        {
            get => _supplierType;
            set
            {
                if (Set(() => SupplierType, ref _supplierType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private List<Lookup> _countries;
        public List<Lookup> Countries
        {
            get => _countries;
            set => Set(() => Countries, ref _countries, value);
        }

        private List<Lookup> _contractTypes;
        public List<Lookup> ContractTypes
        {
            get => _contractTypes;
            set => Set(() => ContractTypes, ref _contractTypes, value);
        }

        private List<Lookup> _commodityTypes;
        public List<Lookup> CommodityTypes
        {
            get => _commodityTypes;
            set => Set(() => CommodityTypes, ref _commodityTypes, value);
        }

        private List<SupplierContractType> _supplierContractTypes;
        public List<SupplierContractType> SupplierContractTypes
        {
            get => _supplierContractTypes;
            set => Set(() => SupplierContractTypes, ref _supplierContractTypes, value);
        }

        private CompanySearchResponseViewModel _selectedSupplier;
        /// <summary>
        /// Setting a different supplier starts OnSelectedSupplierChanged without awaiting it, so
        /// the setter returns before the port check completes.
        /// </summary>
        public CompanySearchResponseViewModel SelectedSupplier
        {
            get => _selectedSupplier;
            set
            {
                if (Set(() => SelectedSupplier, ref _selectedSupplier, value))
                {
                    OnSelectedSupplierChanged();
                }
            }
        }
        private AttachSupplierCollectionViewModel _supplierList;
        public AttachSupplierCollectionViewModel SupplierList
        {
            get => _supplierList;
            set => Set(() => SupplierList, ref _supplierList, value);
        }

        private CompanySearchRequest _selectedCompanyFilters;
        /// <summary>
        /// One request object is reused: SearchSupplier overwrites its fields on each search
        /// instead of creating a new request.
        /// </summary>
        public CompanySearchRequest SelectedCompanyFilters
        {
            get => _selectedCompanyFilters;
            set => Set(() => SelectedCompanyFilters, ref _selectedCompanyFilters, value);
        }

        /// <summary>
        /// Created in RefreshAsync; OnSelectedSupplierChanged dereferences it, so the supplier must
        /// not be set or cleared before RefreshAsync has run.
        /// </summary>
        private PortLookupControlViewModel _portLookupControl;

        public PortLookupControlViewModel PortLookupControl
        {
            get => _portLookupControl;
            set => Set(() => PortLookupControl, ref _portLookupControl, value);
        }
        public SupplierContractType Belvito => default;
        /// <summary>
        /// Set by the service call after a supplier is picked; ResetSearchFilters sets it back to
        /// false.
        /// </summary>
        private bool _isPortRequired;

        public bool IsPortRequired
        {
            get => _isPortRequired;
            set => Set(() => IsPortRequired, ref _isPortRequired, value);
        }



        /// <summary>
        /// Commands are created lazily on first access; RaiseCommandChanges checks the backing
        /// fields so that notifying does not create them.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private RelayCommand _resetSearchFiltersCommand;
        public RelayCommand ResetSearchFiltersCommand =>
            _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters));

        private RelayCommand _searchSupplierCommand;
        public RelayCommand SearchSupplierCommand =>
            _searchSupplierCommand ?? (_searchSupplierCommand = new RelayCommand(SearchSupplier, CanSearchSupplier));

        /// <summary>
        /// Passes empty strings and no icon to the base; the title is set later by SetDialogTitle
        /// during RefreshAsync.
        /// </summary>
        public AddDefaultSupplierViewModel() : base("", "", (BaseIconViewModel)null)
        {
            OnInitialised();
        }

        private void OnInitialised()
        {
            // Belvito is the only supplier type offered in the type dropdown.
            SupplierContractTypes = new List<SupplierContractType> { SupplierContractType.Belvito };
            SelectedCompanyFilters = new CompanySearchRequest();
        }
        private void OnSelectedPortChanged(PortLookupWrapper portLookupWrapper)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each loader assigns its lookup list directly; RefreshAsync runs all three together under
        /// one token.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken = default(CancellationToken))
        {
            Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
        }

        private async Task GetContractSupplierTypesForDropdown(CancellationToken cancelToken = default(CancellationToken))
        {
            ContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
        }

        private async Task GetSupplierCommodityTypesForDropdown(CancellationToken cancelToken = default(CancellationToken))
        {
            CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
        }

        /// <summary>
        /// Clears the chosen port first, because a port picked for the previous supplier no longer
        /// applies. An earlier port check is released before a new token is made, so a quick second
        /// pick takes over; a cancelled check leaves IsPortRequired at its previous value.
        /// </summary>
        private async Task OnSelectedSupplierChanged()
        {
            PortLookupControl.SelectedItem = null;

            if (SelectedSupplier != null)
            {
                AddIsBusy();

                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    IsPortRequired = await VMService.DataService.PurchasingDataserviceAPI.CheckPortRequiredForSupplier(SelectedSupplier.CompanyId, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Runs for a null supplier too, so clearing the selection re-evaluates Save and
            // disables it.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each setter re-raises command state, and clearing SelectedSupplier also clears the
        /// chosen port through OnSelectedSupplierChanged. The result list is disposed, so the next
        /// search builds a new one.
        /// </summary>
        private void ResetSearchFilters()
        {
            CommodityType = null;
            CompanyName = "";
            ContractType = null;
            CountryId = null;
            SupplierType = null;
            SelectedSupplier = null;
            IsPortRequired = false;
            CleanupSupplierList();
        }
        /// <summary>
        /// The first search creates the result collection and subscribes to its pick event; later
        /// searches hand it the updated request and refresh it.
        /// </summary>
        private void SearchSupplier()
        {
            if (CanSearchSupplier())
            {
                // Fixed criteria on every search: supplier companies only, with default currency
                // and supplier assessment requested.
                SelectedCompanyFilters.CompanyTypeIds = new List<string> { EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier) };
                SelectedCompanyFilters.FetchDefaultCurrency = true;
                SelectedCompanyFilters.FetchSupplierAssessment = true;
                SelectedCompanyFilters.CommodityType = CommodityType;
                SelectedCompanyFilters.CompanyName = CompanyName;
                SelectedCompanyFilters.ContractType = ContractType;
                SelectedCompanyFilters.CountryId = CountryId;
                SelectedCompanyFilters.SupplierType = SupplierType;
                if (SupplierList == null)
                {
                    SupplierList = new AttachSupplierCollectionViewModel(NavigationContext, SelectedCompanyFilters);
                    SupplierList.SetSelectedSupplierInParent += SetSelectedSupplier;
                }
                else
                {
                    SupplierList.CurrentCompanySearchRequest = SelectedCompanyFilters;
                    SupplierList.Refresh();
                }
            }
        }
        /// <summary>
        /// True when at least one text filter has non-blank content or a supplier type is chosen.
        /// For example, only CountryId set gives true; all four blank or whitespace with
        /// SupplierType null gives false.
        /// </summary>
        private bool CanSearchSupplier()
        {
            return (!(string.IsNullOrWhiteSpace(CommodityType) && string.IsNullOrWhiteSpace(CompanyName) && string.IsNullOrWhiteSpace(ContractType) && string.IsNullOrWhiteSpace(CountryId)) || SupplierType.HasValue);
        }
        /// <summary>
        /// Handler for the list's SetSelectedSupplierInParent event; going through the property
        /// setter starts the port check.
        /// </summary>
        public void SetSelectedSupplier(CompanySearchResponseViewModel supplier)
        {
            SelectedSupplier = supplier;
        }
        /// <summary>
        /// Compares the picked CompanyId with the IDs already attached using string.Equals, an
        /// ordinal, case-sensitive match. The spare list is used when this is a spare default
        /// supplier and that list exists; otherwise the service list is used. A match shows an
        /// error and stops the save, and the dialog stays open.
        /// </summary>
        private void Save()
        {
            string cadId = SelectedSupplier.CompanyId;
            bool shouldcontinue = true;
            if (_isSpareDefaultSupplier && spareSuppliersCompanyIds != null)
            {
                foreach (var companyId in spareSuppliersCompanyIds)
                {
                    if (companyId.Equals(cadId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier already exist for the selected Component.");
                        shouldcontinue = false;
                        break;
                    }
                }
            }
            else
            {
                if (serviceSuppliersCompanyIds != null)
                {
                    foreach (var companyId in serviceSuppliersCompanyIds)
                    {
                        if (companyId.Equals(cadId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier already exist for the selected Component.");
                            shouldcontinue = false;
                            break;
                        }
                    }
                }
            }


            if (CanSave() && shouldcontinue)
            {
                // Mla_Id_Attribute records Purchasing for a spare supplier and Service otherwise;
                // AttachSupplierDetailCollectionViewModel compares it with Purchasing to pick
                // which count to lower on delete. Av_Rating is null when the supplier has no
                // rating.
                var componentSupplierDetailResponseViewModelMessage = new ComponentSupplierDetailResponseViewModel(new ComponentSupplierDetailResponse()
                {
                    Name = SelectedSupplier.CompanyName,
                    Cad_AttributeValue = SelectedSupplier.CompanyId,
                    Town = SelectedSupplier.Town,
                    CntId = SelectedSupplier.CountryId,
                    Av_Rating = SelectedSupplier.SupplierRating.HasValue ? EnumsHelper.GetKeyValue(SelectedSupplier.SupplierRating.Value) : null,
                    Mla_Id_Attribute = _isSpareDefaultSupplier ? EnumsHelper.GetKeyValue(EquipmentSupplierSource.Purchasing) : EnumsHelper.GetKeyValue(EquipmentSupplierSource.Service),
                    VlkId = EnumsHelper.GetKeyValue(AttributeDataTypeEnum.Cad)
                }, NavigationContext, true);
                // Recipients registered with this token get the row before CloseAfterSave closes
                // the dialog.
                Messenger.Default.Send(componentSupplierDetailResponseViewModelMessage, "AttachSupplierToken");

                CloseAfterSave();
            }
        }

        /// <summary>
        /// Needs only a selected supplier; the duplicate check runs inside Save.
        /// </summary>
        public bool CanSave()
        {
            return SelectedSupplier != null;
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with the keys IsAddSupplier,
        /// IsDefaultSpareSelected, ParentId and CompanyId. The indexer throws KeyNotFoundException
        /// if any key is absent, and CompanyId must hold a List&lt;string&gt; or null. A null
        /// CompanyId becomes an empty list. Any other parameter type leaves both ID lists as they
        /// were.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                spareSuppliersCompanyIds = new List<string>();
                serviceSuppliersCompanyIds = new List<string>();
                if (parameters != null)
                {
                    _isAddSupplier = System.Convert.ToBoolean(parameters["IsAddSupplier"]);
                    _isSpareDefaultSupplier = System.Convert.ToBoolean(parameters["IsDefaultSpareSelected"]);
                    _parentId = System.Convert.ToString(parameters["ParentId"]);

                    if (_isSpareDefaultSupplier)
                    {
                        spareSuppliersCompanyIds = (List<string>)parameters["CompanyId"] ?? new List<string>();
                    }
                    else if (!_isSpareDefaultSupplier)
                    {
                        serviceSuppliersCompanyIds = (List<string>)parameters["CompanyId"] ?? new List<string>();
                    }
                }
            }
        }

        /// <summary>
        /// Must run after ExtractParameters; for example, a spare selection gives "Add Spare
        /// Default Supplier".
        /// </summary>
        private void SetDialogTitle()
        {
            Title = $"Add {(_isSpareDefaultSupplier ? "Spare" : "Service")} Default Supplier";
        }
        /// <summary>
        /// The backing fields are checked instead of the properties so that notifying does not
        /// create commands. This matters during Cleanup, where the fields are nulled and property
        /// setters still call this method.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_searchSupplierCommand != null)
            {
                _searchSupplierCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: the parameters decide the title, and the port lookup must exist
            // before any supplier selection. The three lookup loads then share one new
            // cancellation token that replaces any earlier one.
            ExtractParameters(parameter);
            SetDialogTitle();
            // OnSelectedPortChanged is passed in so that choosing a port re-evaluates the
            // commands.
            PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, null, OnSelectedPortChanged);

            AddIsBusy();

            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                await (Task.WhenAll(
                GetCountriesForDropdown(cancelToken),
                GetContractSupplierTypesForDropdown(cancelToken),
                GetSupplierCommodityTypesForDropdown(cancelToken)
                )).WithCatchCancellation();
            }
            catch (OperationCanceledException)
            {
            }
            // In finally, so the busy count drops even when a load fails.
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears and drops each list, then the supplier list, and only then PortLookupControl.
        /// CleanupSupplierList sets SelectedSupplier to null, which runs OnSelectedSupplierChanged,
        /// and that method touches PortLookupControl.
        /// </summary>
        public override void Cleanup()
        {
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            if (ContractTypes != null)
            {
                ContractTypes.Clear();
                ContractTypes = null;
            }
            if (CommodityTypes != null)
            {
                CommodityTypes.Clear();
                CommodityTypes = null;
            }

            CleanupSupplierList();

            if (SelectedCompanyFilters != null)
            {
                SelectedCompanyFilters = null;
            }

            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }
            if (SupplierContractTypes != null)
            {
                SupplierContractTypes.Clear();
                SupplierContractTypes = null;
            }

            SupplierType = null;
            // The backing fields are nulled directly; reading the command properties afterwards
            // would create new commands.
            _saveCommand = null;
            _resetSearchFiltersCommand = null;
            _searchSupplierCommand = null;
            spareSuppliersCompanyIds = null;
            serviceSuppliersCompanyIds = null;
            base.Cleanup();
        }

        /// <summary>
        /// Unsubscribes before Cleanup so the disposed list can no longer call back into this view
        /// model.
        /// </summary>
        private void CleanupSupplierList()
        {
            if (SupplierList != null)
            {
                SupplierList.SetSelectedSupplierInParent -= SetSelectedSupplier;
                SupplierList.Cleanup();
                SupplierList = null;
            }
            if (SelectedSupplier != null)
            {
                SelectedSupplier.Cleanup();
                SelectedSupplier = null;
            }
        }
    }
}
