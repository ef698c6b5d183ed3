/*
 * Loads every work basket detail for a vessel in one pass and shows them as
 * WorkBasketDetailResponseViewModel rows. GetWorkBasketDetails pages through the marine work
 * basket API with the stored WorkBasketDetailRequest, gathers all pages into _completeResult and
 * then adds them to this collection at once. A row command opens the work basket for the selected
 * work order.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class PlannedMaintenanceScrollCollectionViewModel : BaseScrollCollection<WorkBasketDetailResponseViewModel>
    {
        #region Properties & Attributes
        /// <summary>
        /// Replaced by each GetWorkBasketDetails call and copied into the visible collection only
        /// after the paging loop ends.
        /// </summary>
        public SpecialisedObservableCollection<WorkBasketDetailResponseViewModel> _completeResult;

        private WorkBasketDetailRequest _request;

        /// <summary>
        /// Gets total Pending Work Order Records
        /// </summary>
        private int _totalWorkOrders;

        /// <summary>
        /// Gets total Pending Work Order Records
        /// </summary>
        public int TotalWorkOrders => _totalWorkOrders;
        /// <summary>
        /// Gets or Sets Selected Vessel
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Gets or Sets Selected Vessel
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        RelayCommand<WorkBasketDetailResponseViewModel> _navigateWorkBasketCommand;
        #endregion

        #region Public Commands
        /// <summary>
        /// Gets the command to navigate to work basket
        /// </summary>
        public RelayCommand<WorkBasketDetailResponseViewModel> NavigateWorkBasketCommand => _navigateWorkBasketCommand ?? (_navigateWorkBasketCommand = new RelayCommand<WorkBasketDetailResponseViewModel>(NavigateWorkBasket));
        #endregion

        #region Constructors

        public PlannedMaintenanceScrollCollectionViewModel(INavigationContext navigationContext, WorkBasketDetailRequest request) : base(navigationContext, autoLoad: false)
        {
            // Kept by reference; GetWorkBasketDetails writes OfficeApproval, PageNumber and
            // PageSize into it, and NavigateWorkBasket passes it on carrying those values.
            _request = request;
        }
        #endregion

        #region Methods

        protected override Task<ScrollResult<List<WorkBasketDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Not implemented
            return null;
        }

        public async Task GetWorkBasketDetails()
        {
            // Clear existing result
            Clear();

            AddIsBusy();
            // A new collection on each call, so a reload does not append to the previous results.
            _completeResult = new SpecialisedObservableCollection<WorkBasketDetailResponseViewModel>();
            var token = CreateCurrentCancelationToken();
            try
            {
                int? totalPages = default(int?);
                var pageRequest = new PagedRequest()
                {
                    PageNumber = 1,
                    PageSize = 600
                };
                // request is the same object as _request, so the OfficeApproval value of -1 stays
                // on it after this method.
                var request = _request;
                //load all OfficeApproval
                request.OfficeApproval = -1;
                // totalPages stays null until the first successful page, so at least one request
                // is made; the loop ends once the page number passes totalPages or the token is
                // cancelled. If the first response reports TotalPages 3, pages 1, 2 and 3 are
                // requested and page 4 ends the loop.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    request.PageNumber = pageRequest.PageNumber;
                    request.PageSize = pageRequest.PageSize;
                    var result = await VMService.DataService.SSMarineWorkBasketAPI.GetVesselWorkBasketDetail(request, token);
                    if (result != null && result.Result != null)
                    {
                        _completeResult.AddRange(result.Result.Select(x => new WorkBasketDetailResponseViewModel(x, NavigationContext)));
                        // Totals are taken from the first page only; TotalWorkOrders has no
                        // setter, so its change is raised by hand.
                        if (totalPages == null)
                        {
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                            _totalWorkOrders = result.TotalRecords;
                            RaisePropertyChanged(() => TotalWorkOrders);
                        }
                    }
                    else
                    {
                        // A null response ends the loop by setting totalPages to 0, keeping any
                        // pages already gathered.
                        totalPages = 0;
                    }
                    pageRequest.PageNumber = pageRequest.PageNumber + 1;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Cancellation is swallowed, so pages loaded before it are still added below; any
                // other exception propagates after RemoveIsBusy and skips the AddRange.
                RemoveIsBusy();
            }

            // Rows reach the visible collection only here, in one batch, after the busy state has
            // been removed.
            AddRange(_completeResult);
        }

        /// <summary>
        /// Method to navigate to work basket WO details
        /// </summary>
        private void NavigateWorkBasket(WorkBasketDetailResponseViewModel selectedItem)
        {
            // Navigation needs a selected row with a non-blank WorkOrderId and a stored request;
            // otherwise the command does nothing.
            if (selectedItem != null && _request != null && !string.IsNullOrWhiteSpace(selectedItem.WorkOrderId))
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel, _request, selectedItem.WorkOrderId, false, false);
            }
        }

        public override void Cleanup()
        {
            // The gathered rows are released, and clearing the cached command makes
            // NavigateWorkBasketCommand build a new one if read again.
            if (_completeResult != null)
            {
                _completeResult.Clear();
                _completeResult = null;
            }
            _navigateWorkBasketCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
