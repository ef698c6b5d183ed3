using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a managed vessel: the typed text is matched against the vessel name and
    /// the accounting company through the marine service's vessel lookup search, and the picked
    /// vessel is handed to the owner.
    /// </summary>
    public class VesselLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<VesselLookupWrapper>>
    {
        #region Fields

        private readonly VesselLookupParameter _parameter;
        private bool _isAccountingCompanyIdRequired;
        private bool _includeAllVessel;
        private bool _includeAccConnected;
        private bool _filterByAccCompanySecurity;
        private bool _filterApprovedSupplier;
        private bool _isAccessCheckRequired = true;
        private bool _isMandatory;
        private bool _showOnlyManagedVessels;
        private bool _isPostFixtureCoy;
        private bool _hideVesselAsSelf;
        private bool _hideVesselIsManagedByAll;
        private bool _hideManagedVessels;
        private bool _hideVesselWithNacCategory;

        #endregion

        #region Constructors

        public VesselLookupControlViewModel(INavigationContext context)
            : this(context, null)
        {
        }

        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction)
            : this(context, selectedItemChangedAction, false)
        {
        }

        /// <summary>
        /// isAccountingCompanyIdRequired: only vessels that have an accounting company are listed.
        /// </summary>
        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction, bool isAccountingCompanyIdRequired)
            : base(context, selectedItemChangedAction)
        {
            _isAccountingCompanyIdRequired = isAccountingCompanyIdRequired;
            _parameter = new VesselLookupParameter();
        }

        /// <summary>
        /// includeAllVessel: the vessels of all companies; includeAccConnected: also those of the
        /// local companies connected to accounts.
        /// </summary>
        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction,
            bool includeAllVessel, bool includeAccConnected, bool filterByAccCompanySecurity, bool filterApprovedSupplier, bool enableFirstResultDefaultSelection = false)
            : base(context, selectedItemChangedAction, enableFirstResultDefaultSelection)
        {
            _includeAllVessel = includeAllVessel;
            _includeAccConnected = includeAccConnected;
            _filterByAccCompanySecurity = filterByAccCompanySecurity;
            _filterApprovedSupplier = filterApprovedSupplier;
            _parameter = new VesselLookupParameter();
        }

        /// <summary>
        /// isAccessCheckRequired false: the vessels are listed without the check of the user's
        /// access to their company; showOnlyManagedVessels: only vessels currently in management.
        /// </summary>
        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction,
            bool isAccessCheckRequired, bool isMandatory, bool showOnlyManagedVessels)
            : base(context, selectedItemChangedAction)
        {
            _isAccessCheckRequired = isAccessCheckRequired;
            _isMandatory = isMandatory;
            _showOnlyManagedVessels = showOnlyManagedVessels;
            _parameter = new VesselLookupParameter();
        }

        /// <summary>
        /// The flags of the crew-transfer, AOM/manager, CE-team office and manager lookups; the
        /// search request carries none of them, so the lookup searches as the plain form does.
        /// </summary>
        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction,
            bool IncludeCrewTransfer, bool isAomAndManager, bool IsCETeamOffice, bool IsManager, params object[] unused)
            : this(context, selectedItemChangedAction)
        {
        }

        /// <summary>
        /// parameter: what the lookup searches (vessels in purchasing management, the active
        /// vessels of the user, vessel types ...).
        /// </summary>
        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction,
            VesselLookupParameter parameter, bool enableFirstResultDefaultSelection = false)
            : base(context, selectedItemChangedAction, enableFirstResultDefaultSelection)
        {
            _parameter = parameter ?? new VesselLookupParameter();
        }

        /// <summary>
        /// The hide flags leave out of the search the vessel as self, the vessels managed by all,
        /// the managed vessels and the vessels of a NAC category. (Nullable, so that calls giving
        /// four plain bools keep the crew-transfer form.)
        /// </summary>
        public VesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedItemChangedAction,
            bool? hideVesselAsSelf, bool? hideVesselIsManagedByAll, bool? hideManagedVessels, bool? hideVesselWithNacCategory)
            : this(context, selectedItemChangedAction)
        {
            _hideVesselAsSelf = hideVesselAsSelf == true;
            _hideVesselIsManagedByAll = hideVesselIsManagedByAll == true;
            _hideManagedVessels = hideManagedVessels == true;
            _hideVesselWithNacCategory = hideVesselWithNacCategory == true;
        }

        #endregion

        #region Properties

        public VesselLookupParameter Parameter => _parameter;

        public bool IsAccountingCompanyIdRequired
        {
            get { return _isAccountingCompanyIdRequired; }
            set { Set(() => IsAccountingCompanyIdRequired, ref _isAccountingCompanyIdRequired, value); }
        }

        public bool IncludeAllVessel
        {
            get { return _includeAllVessel; }
            set { Set(() => IncludeAllVessel, ref _includeAllVessel, value); }
        }

        public bool IncludeAccConnected
        {
            get { return _includeAccConnected; }
            set { Set(() => IncludeAccConnected, ref _includeAccConnected, value); }
        }

        public bool FilterByAccCompanySecurity
        {
            get { return _filterByAccCompanySecurity; }
            set { Set(() => FilterByAccCompanySecurity, ref _filterByAccCompanySecurity, value); }
        }

        public bool FilterApprovedSupplier
        {
            get { return _filterApprovedSupplier; }
            set { Set(() => FilterApprovedSupplier, ref _filterApprovedSupplier, value); }
        }

        public bool IsAccessCheckRequired
        {
            get { return _isAccessCheckRequired; }
            set { Set(() => IsAccessCheckRequired, ref _isAccessCheckRequired, value); }
        }

        /// <summary>
        /// Whether the owner requires a vessel to be picked.
        /// </summary>
        public bool IsMandatory
        {
            get { return _isMandatory; }
            set { Set(() => IsMandatory, ref _isMandatory, value); }
        }

        public bool ShowOnlyManagedVessels
        {
            get { return _showOnlyManagedVessels; }
            set { Set(() => ShowOnlyManagedVessels, ref _showOnlyManagedVessels, value); }
        }

        /// <summary>
        /// Searches the post fixture companies' vessels.
        /// </summary>
        public bool IsPostFixtureCoy
        {
            get { return _isPostFixtureCoy; }
            set { Set(() => IsPostFixtureCoy, ref _isPostFixtureCoy, value); }
        }

        /// <summary>
        /// Only vessels currently in management are searched.
        /// </summary>
        public bool IsVesselsCurrentlyInManagement
        {
            get { return _parameter.IsVesselsCurrentlyInManagement; }
            set
            {
                _parameter.IsVesselsCurrentlyInManagement = value;
                RaisePropertyChanged(() => IsVesselsCurrentlyInManagement);
            }
        }

        #endregion

        #region Search

        private VesselLookupSearchRequest CreateRequest(string searchText)
        {
            return new VesselLookupSearchRequest
            {
                VesselName = searchText,
                AccountingCompanyId = searchText,
                IsQuickSearch = true,
                IsVesselsCurrentlyInManagement = ShowOnlyManagedVessels || _parameter.IsVesselsCurrentlyInManagement,
                IsVesselInPurchasingManagement = _parameter.IsVesselsInPurchasingManagement,
                FetchOnlyActivatedAccountingCompanies = _parameter.FetchOnlyActivatedAccountingCompanies,
                IsFetchForAllCompanies = IncludeAllVessel,
                IsFetchForAllLocalCompanies = IncludeAccConnected,
                AvoidCoyIdCheck = !IsAccessCheckRequired,
                IsPFDLoy = IsPostFixtureCoy ? true : (bool?)null,
                HideVesselAsSelf = _hideVesselAsSelf,
                HideVesselIsManagedByAll = _hideVesselIsManagedByAll,
                HideManagedVessels = _hideManagedVessels,
                HideVesselWithNacCategory = _hideVesselWithNacCategory,
            };
        }

        /// <summary>
        /// The vessels matching the text, less those the lookup's settings leave out.
        /// </summary>
        private async Task<List<ManagementVesselDetail>> Search(string searchText, CancellationToken token)
        {
            var items = await SearchVessels(searchText, token);
            if (items == null)
            {
                return null;
            }

            IEnumerable<ManagementVesselDetail> result = items;
            if (IsAccountingCompanyIdRequired)
            {
                result = result.Where(x => !string.IsNullOrWhiteSpace(x.AccountingCompanyId));
            }

            if (_parameter.VesselTypes != null && _parameter.VesselTypes.Any())
            {
                result = result.Where(x => _parameter.VesselTypes.Contains(x.VesType));
            }

            return result.ToList();
        }

        /// <summary>
        /// The vessels whose name or accounting company matches the text.
        /// </summary>
        protected virtual Task<List<ManagementVesselDetail>> SearchVessels(string searchText, CancellationToken token)
        {
            return VMService.DataService.SSMarineAPI.GetVesselLookupSearch(CreateRequest(searchText), token);
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var items = await Search(searchText, token);
                if (items != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = items.Select(x => new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(x))).ToList();
                    return new ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>.EmptyResult();
        }

        /// <summary>
        /// Selects the vessel with this id, read from the vessel service; no id clears the
        /// selection.
        /// </summary>
        public async Task UpdateSelectionFromId(string vesselId)
        {
            if (string.IsNullOrWhiteSpace(vesselId))
            {
                SelectedItem = null;
                return;
            }

            if (SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.VesselId == vesselId)
            {
                return;
            }

            var token = GetCurrentCancellationToken();
            try
            {
                AddIsBusy();
                var vessel = await VMService.DataService.VesselServiceCoreAPI.GetVesselManagementDetail(new GetVesselManagementDetailRequest { VesselId = vesselId }, token);
                SelectedItem = vessel != null ? new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(vessel)) : null;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Selects the vessel whose name or accounting company is this text, searched as the
        /// typed text is; no text clears the selection.
        /// </summary>
        public async Task UpdateSelectionFromName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                SelectedItem = null;
                return;
            }

            var token = GetCurrentCancellationToken();
            try
            {
                AddIsBusy();
                var items = await Search(name, token);
                if (items == null)
                {
                    return;
                }

                var vessel = items.FirstOrDefault(x => string.Equals(x.AccountingCompanyId, name, StringComparison.OrdinalIgnoreCase))
                    ?? items.FirstOrDefault(x => string.Equals(x.VesselName, name, StringComparison.OrdinalIgnoreCase))
                    ?? (items.Count == 1 ? items[0] : null);

                if (vessel != null)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(vessel));
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
    }
}
