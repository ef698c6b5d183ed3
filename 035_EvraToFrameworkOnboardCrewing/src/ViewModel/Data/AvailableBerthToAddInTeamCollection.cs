/*
 * Pages the berths that can be added to a team and marks which rows may still be picked. GetItems
 * queries only when SearchRequest has a non-blank VesselId. It numbers each row after the rows
 * already loaded, stamps the request's vessel id on it, and sets IsSelectionEnable by checking the
 * row against three id lists supplied at construction. Any change to the selected item
 * re-evaluates DeActivateWorkAndRestCommand. Cleanup drops the search request and the cached
 * command before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AvailableBerthToAddInTeamCollection : BaseScrollCollection<OnboardAvailableBerthResponseViewModel>
    {
        string _vesselId;
        int _itemCount;
        private OnboardAvailableBerthRequest _searchRequest;
        private bool _isFromVessel;
        /// <summary>
        /// Ids already taken, checked against each row's CrewId; a null list excludes nothing.
        /// </summary>
        private List<String> _selectedIds;
        /// <summary>
        /// Ids already taken, checked against each row's CrewIdTemp; a null list excludes nothing.
        /// </summary>
        private List<String> _selectedTpIds;
        /// <summary>
        /// Ids already taken, checked against SvlId, used only for rows that have neither a CrewId
        /// nor a CrewIdTemp; a null list excludes nothing.
        /// </summary>
        private List<String> _selectedSvlIds;
        private RelayCommand _deActivateWorkAndRestCommand;

        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }

        }

        public int ItemCount
        {
            get
            {
                return _itemCount;
            }
            set
            {
                Set(() => ItemCount, ref _itemCount, value);
            }
        }

        public OnboardAvailableBerthRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }

        }

        public bool IsFromVessel
        {
            get
            {
                return _isFromVessel;
            }
            set
            {
                Set(() => IsFromVessel, ref _isFromVessel, value);
            }
        }

        public RelayCommand DeActivateWorkAndRestCommand
        {
            get
            {
                // Created on first read and cached; later reads return the same instance.
                return _deActivateWorkAndRestCommand ?? (_deActivateWorkAndRestCommand = new RelayCommand(DeactivateWorkAndRest, CanDeactivateWorkAndRest));
            }
        }
        public AvailableBerthToAddInTeamCollection(INavigationContext navigationContext,List<String> selectedIds,List<String> selectedTpIds,List<String> selectedSvlIds) : base(navigationContext)
        {
            _selectedIds = selectedIds;
            _selectedTpIds = selectedTpIds;
            _selectedSvlIds = selectedSvlIds;
            AutoPage = true;
        }
        protected override async Task<ScrollResult<List<OnboardAvailableBerthResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Serial numbers continue across pages: with no rows loaded the first row is 1, and
            // with 20 rows loaded the next page starts at 21.
            int count = Items != null && Items.Any() ? Items.Count() + 1 : 1;
            PagedResponse<List<OnboardAvailableBerthResponse>> response = null;
            if (SearchRequest != null && !string.IsNullOrWhiteSpace(SearchRequest.VesselId))
            {
                // RemoveIsBusy in the finally block keeps the busy count balanced when the call is
                // cancelled or fails.
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselOnboardCrewService.GetAvailableBerthToAddInTeam(SearchRequest, request, token);
                }
                catch (System.OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Result != null)
                {
                    // ToList runs the projection immediately and in order, so count++ gives
                    // consecutive numbers matching the service order.
                    var baseScrollItemList = response.Result.Select(x => new OnboardAvailableBerthResponseViewModel(x, NavigationContext) { SerialNumber = count++, IsSelectionEnable= SetSelectionEnability(x),VesselId= SearchRequest.VesselId }).ToList();
                    return new ScrollResult<List<OnboardAvailableBerthResponseViewModel>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<OnboardAvailableBerthResponseViewModel>>.EmptyResult();
        }
        /// <summary>
        /// A crewed row stays selectable if either of its ids is still free. Take CrewId "A" with
        /// "A" in _selectedIds: with no CrewIdTemp it gives false, and with CrewIdTemp "T" not in
        /// _selectedTpIds it gives true. A row with neither crew id is decided only by whether its
        /// SvlId is in _selectedSvlIds.
        /// </summary>
        private bool SetSelectionEnability(OnboardAvailableBerthResponse x)
        {
            if (!string.IsNullOrWhiteSpace(x.CrewId) || !string.IsNullOrWhiteSpace(x.CrewIdTemp))
            {
               return (!string.IsNullOrWhiteSpace(x.CrewId)&&(_selectedIds == null  || (!(_selectedIds.Any(z=>z==x.CrewId))))) || (!string.IsNullOrWhiteSpace(x.CrewIdTemp) && (_selectedTpIds == null || (!(_selectedTpIds.Any(z => z == x.CrewIdTemp)))));
            }
            return _selectedSvlIds == null || (!(_selectedSvlIds.Any(z => z == x.SvlId)));
        }
        protected override void OnSelectedItemChanged()
        {
            // Makes the bound command query its can-execute state again whenever the selection
            // moves.
            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            DeActivateWorkAndRestCommand?.RaiseCanExecuteChanged();
        }
        private bool CanDeactivateWorkAndRest()
        {
            return true;
        }
            
        private void DeactivateWorkAndRest()
        {
            if (CanDeactivateWorkAndRest())
            {

            }
        }
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            if (_deActivateWorkAndRestCommand != null)
            {
                _deActivateWorkAndRestCommand = null;
            }
            base.Cleanup();
        }
    }
}
