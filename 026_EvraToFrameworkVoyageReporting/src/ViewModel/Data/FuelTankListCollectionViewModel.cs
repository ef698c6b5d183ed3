/*
 * Shows a paged, scrollable list of fuel tanks for one vessel, loaded from the port planning
 * service and filtered by the search text and a fixed set of fuel type keys. The base scroll
 * collection calls GetItems for each page. GetItems marks the collection busy, ignores
 * cancellation, and turns each returned tank into an item view model. Each item's checked and
 * selectable state comes from the selected tank ids given to the constructor. In unselect mode
 * only tanks already in that list are kept. Cleanup empties the fuel type list and drops the
 * change callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class FuelTankListCollectionViewModel : BaseScrollCollection<VoyageFuelTankDetailViewModel>
    {
        /// <summary>
        /// Handed to every item as OnSelectedItemChange so the owner hears about check changes. It
        /// is null when the second constructor is used.
        /// </summary>
        System.Action RaiseChanges;
        string _vesselId;
        /// <summary>
        /// The owner's list reference is stored as is, so changes the owner makes later affect
        /// pages loaded afterwards.
        /// </summary>
        List<string> _selectedIds;
        /// <summary>
        /// When true, GetItems keeps only tanks already in _selectedIds and lets them be unchecked.
        /// </summary>
        private bool _isUnSelectFuelTank;
        private string _searchText;
        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                Set(() => SearchText, ref _searchText, value);
            }
        }

        /// <summary>
        /// Sent as a filter with every page request. Both constructors fill it with the same eleven
        /// fuel type keys.
        /// </summary>
        List<string> _fuelTypeValues;
        public List<string> FuelTypeValues
        {
            get
            {
                return _fuelTypeValues;
            }
            set
            {
                Set(() => FuelTypeValues, ref _fuelTypeValues, value);
            }
        }

        /// <summary>
        /// Selection constructor. AutoPage keeps the base default here.
        /// </summary>
        public FuelTankListCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string vesId, string searchText, List<string> selectedIds, System.Action raiseChanges, bool isUnSelectFuelTank)
            : base(navigationContext)
        {
            SearchText = searchText;
            FuelTypeValues = new List<string>() {
            EnumsHelper.GetKeyValue(BunkerFuelType.ATMOSPHERIC_DIFFUSER),
            EnumsHelper.GetKeyValue(BunkerFuelType.AVIATION_FUEL),
            EnumsHelper.GetKeyValue(BunkerFuelType.BIO_GAS_METHANE),
            EnumsHelper.GetKeyValue(BunkerFuelType.BIODIESEL),
            EnumsHelper.GetKeyValue(BunkerFuelType.BIOETHANOL),
            EnumsHelper.GetKeyValue(BunkerFuelType.COAL_TAR_DERIVED_METHANOL),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL_FERMENTATION),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL_GASIFICATION),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL_HYDROTHERMAL),
            EnumsHelper.GetKeyValue(BunkerFuelType.GAS_TO_LIQUID_DIESEL),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL)
            };
            _selectedIds = selectedIds;
            _vesselId = vesId;
            _isUnSelectFuelTank = isUnSelectFuelTank;
            RaiseChanges = raiseChanges;
        }

        /// <summary>
        /// Browse constructor. SearchText, the selected ids and the callback stay null and unselect
        /// mode stays false, so every tank loads unchecked and selectable.
        /// </summary>
        public FuelTankListCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string vesId, bool isAutoPage)
            : base(navigationContext)
        {
            AutoPage = isAutoPage;
            FuelTypeValues = new List<string>() {
            EnumsHelper.GetKeyValue(BunkerFuelType.ATMOSPHERIC_DIFFUSER),
            EnumsHelper.GetKeyValue(BunkerFuelType.AVIATION_FUEL),
            EnumsHelper.GetKeyValue(BunkerFuelType.BIO_GAS_METHANE),
            EnumsHelper.GetKeyValue(BunkerFuelType.BIODIESEL),
            EnumsHelper.GetKeyValue(BunkerFuelType.BIOETHANOL),
            EnumsHelper.GetKeyValue(BunkerFuelType.COAL_TAR_DERIVED_METHANOL),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL_FERMENTATION),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL_GASIFICATION),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL_HYDROTHERMAL),
            EnumsHelper.GetKeyValue(BunkerFuelType.GAS_TO_LIQUID_DIESEL),
            EnumsHelper.GetKeyValue(BunkerFuelType.ETHANOL)
            };
            _vesselId = vesId;
        }

        protected override async Task<ScrollResult<List<VoyageFuelTankDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {

            // Stays null if the call is cancelled, which makes the method return an empty result.
            PagedResponse<List<VoyageFuelTankDetail>> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PortPlanningService.GetFuelTankDetailList(_vesselId, SearchText, FuelTypeValues, request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs even when the service throws something other than cancellation, so the busy
                // count set by AddIsBusy is always undone. That exception still propagates.
                RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                List<VoyageFuelTankDetailViewModel> data = null;
                if (!_isUnSelectFuelTank)
                {
                    // Example with selected ids {"T1"} and page tanks T1 and T2: T1 is checked but
                    // disabled, and T2 is unchecked and enabled. Tanks chosen earlier cannot be
                    // unchecked in this mode.
                    data = response.Result.Select(x => new VoyageFuelTankDetailViewModel(x, NavigationContext, false)
                    {
                        IsChecked = (_selectedIds != null && _selectedIds.Any(y => y == x.TankId)) ? true : false,
                        IsSelectionEnable = (_selectedIds == null || !_selectedIds.Any(y => y == x.TankId)) ? true : false,
                        OnSelectedItemChange = RaiseChanges
                    }).ToList();
                    return new ScrollResult<List<VoyageFuelTankDetailViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
                else
                {
                    // If _selectedIds is null in unselect mode, nothing is built and the empty
                    // result below is returned.
                    if (_isUnSelectFuelTank && _selectedIds != null)
                    {
                        // Items kept here are both checked and enabled, so the user can clear
                        // them.
                        data = response.Result.Where(x => _selectedIds.Any(y => y == x.TankId))
                            .Select(x => new VoyageFuelTankDetailViewModel(x, NavigationContext, false)
                            {
                                IsChecked = (_selectedIds != null && _selectedIds.Any(y => y == x.TankId)) ? true : false,
                                IsSelectionEnable = (_selectedIds.Any(y => y == x.TankId)) ? true : false,
                                OnSelectedItemChange = RaiseChanges
                            }).ToList();
                        // Total records is the kept count on this page, not the server total,
                        // while TotalPages still comes from the server. For example, a server page
                        // of 20 tanks with 3 selected reports 3.
                        return new ScrollResult<List<VoyageFuelTankDetailViewModel>>(data, response.TotalPages, data.Count, response.PageSize, response.PageNumber);
                    }
                }

            }
            return ScrollResult<List<VoyageFuelTankDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Clears the shared fuel type list before dropping it, and removes the callback so the
        /// items no longer reach the owner.
        /// </summary>
        public override void Cleanup()
        {
            if(_fuelTypeValues != null)
            {
                _fuelTypeValues.Clear();
                _fuelTypeValues = null;
            }

            RaiseChanges = null;
            base.Cleanup();
        }
    }
}
