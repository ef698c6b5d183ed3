/*
 * Lists a vessel's positions for a map, ordered by arrival, and keeps the map centred on the
 * chosen one. RefreshItems loads positions from the given update date, or from one month back,
 * with no end date, and numbers them 1, 2, 3 in arrival order. Selecting a position centres the
 * map on it, passes the list's RaiseAdditionalCommandChanges callback to it, has it load its port
 * agents and reports it through PositionChanged. Clearing the selection centres the map at 0,0 and
 * raises the callback instead. UpdateCentreCommand recentres without changing the selection.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PostionList
{
    public sealed class PositionListViewModel : BaseEditableCollection<PositionViewModel>
    {
        /// <summary>
        /// Callbacks supplied by the owner; Cleanup sets both to null.
        /// </summary>
        public Action RaiseAdditionalCommandChanges;
        public Action<VesselPosition> PositionChanged;

        private readonly string _vesselId;
        private readonly DateTime? _dateUpdated;

        private Location _centreLocation;
        public Location CentreLocation
        {
            get => _centreLocation;
            set => Set(() => CentreLocation, ref _centreLocation, value);
        }

        private RelayCommand<PositionViewModel> _updateCentreCommand;
        public RelayCommand<PositionViewModel> UpdateCentreCommand => _updateCentreCommand ??
            (_updateCentreCommand = new RelayCommand<PositionViewModel>(Centre));

        public PositionListViewModel(Common.Services.INavigationContext navigationContext, string vesselId, DateTime? dateUpdated)
            : base(navigationContext)
        {
            _vesselId = vesselId;
            _dateUpdated = dateUpdated;
        }

        private bool CanCentre(PositionViewModel positionViewModel)
        {
            return positionViewModel != null;
        }

        private void Centre(PositionViewModel positionViewModel)
        {
            if (CanCentre(positionViewModel))
            {
                CentreLocation = positionViewModel.FromLocation;
            }
        }

        public async override Task RefreshItems(CancellationToken token)
        {
            // With no update date the query starts one month before the current time; a null
            // ToDate sends no upper bound.
            var positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselPositionList(new Common.Model.VesselDetails.GetVesselPositionListRequest
            {
                VesselId = _vesselId,
                FromDate = _dateUpdated ?? DateTime.Now.AddMonths(-1),
                ToDate = null
            }, token);

            if (positions != null)
            {
                // startOrder is captured by the Select and incremented per item, and ToList runs
                // it after the sort, so the earliest arrival gets order 1, the next 2, and so on.
                var startOrder = 1;
                AddRange(positions.OrderBy(x => x.DateOfArrival).Select(x => new PositionViewModel(NavigationContext, x, startOrder++)).ToList());
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // With nothing selected the centre falls back to latitude 0, longitude 0.
            CentreLocation = SelectedItem != null ? SelectedItem.FromLocation : new Location(0, 0);

            if (SelectedItem != null)
            {
                // The callback is attached before GetAgents, so the agent lists created there
                // receive it.
                SelectedItem.RaiseAdditionalCommandChanges += RaiseAdditionalCommandChanges;
                SelectedItem.GetAgents();

                PositionChanged?.Invoke(SelectedItem.Entity);
            }
            else
            {
                RaiseAdditionalCommandChanges?.Invoke();
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Clearing the callbacks stops the owner's delegates being invoked after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseAdditionalCommandChanges != null)
            {
                RaiseAdditionalCommandChanges = null;
            }

            if (PositionChanged != null)
            {
                PositionChanged = null;
            }

            if (_updateCentreCommand != null)
            {
                _updateCentreCommand = null;
            }

            base.Cleanup();
        }
    }
}
