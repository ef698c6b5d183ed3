/*
 * Lists inspection summaries for the user's vessels and lets a row open that vessel. A refresh
 * replaces the shared cancellation token, fetches the summaries and publishes them sorted by
 * vessel name. It then fetches current positions for the same vessel ids and attaches each one to
 * its row. Rows appear before the positions arrive, so position display fills in later through
 * each row's Position change. Reset and Cleanup both clear the list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Inspection.Data;

namespace EvraTo.Framework.Homepage.ViewModel.Inspection.Manager
{
    public sealed class InspectionManagerItemsViewModel : BaseNavigationItem<object>
    {
        private ObservableCollection<VesselInspectionSummaryViewModel> _vesselInspectionSummaries;
        private RelayCommand<VesselInspectionSummaryViewModel> _selectVesselCommand;
        private RelayCommand<VesselInspectionSummaryViewModel> _navigateVesselCommand;

        /// <summary>
        /// Unlike the details pane, this constructor loads nothing; data arrives with the first
        /// NavigateRefresh.
        /// </summary>
        public InspectionManagerItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Items")
        {
        }

        /// <summary>
        /// To support Visual Studio - binding at design time
        /// </summary>
        public InspectionManagerItemsViewModel() : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            NavigateRefresh(null);
        }


        public ObservableCollection<VesselInspectionSummaryViewModel> VesselInspectionSummaries
        {
            get => _vesselInspectionSummaries;
            set => Set(() => VesselInspectionSummaries, ref _vesselInspectionSummaries, value);
        }
        public RelayCommand<VesselInspectionSummaryViewModel> SelectVesselCommand
        {
            get
            {
                return _selectVesselCommand ?? (_selectVesselCommand =
                    new RelayCommand<VesselInspectionSummaryViewModel>(SelectVessel, CanSelectVessel));
            }
        }
        public RelayCommand<VesselInspectionSummaryViewModel> NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand =
                    new RelayCommand<VesselInspectionSummaryViewModel>(NavigateVessel, CanNavigateVessel));
            }
        }

        protected override void Reset()
        {
            ReleaseVesselInspectionSummaries();
            base.Reset();
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
            InitialiseAsync();
        }


        private async void InitialiseAsync()
        {
            // Get a new cancellation token for this process
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var dataService = VMService.DataService;
                var summaries = await dataService.VesselServiceCoreAPI.GetInspectionSummaryForUser(token);

                if (summaries != null)
                {
                    // OrderBy is stable and uses the default string comparer. Vessels with the
                    // same name therefore keep their service order, and a null name sorts first.
                    // The list is kept in a local so positions can be matched to its rows below.
                    var vms = summaries.OrderBy(x => x.VesselName).Select(x => new VesselInspectionSummaryViewModel(x)).ToList();
                    VesselInspectionSummaries = new ObservableCollection<VesselInspectionSummaryViewModel>(vms);

                    // This second call uses the same token, so a newer refresh can cancel it after
                    // the list has already been published.
                    var positions = await dataService.VesselServiceCoreAPI.GetVesselCurrentPositions(
                        summaries.Select(x => x.VesselId).ToArray(), token);

                    if (positions != null && positions.Any())
                    {
                        foreach (var position in positions)
                        {
                            // Matches by vessel id. If two rows share an id, only the first gets
                            // the position, and positions with no matching row are skipped.
                            var vesselInspection = vms.FirstOrDefault(x => Equals(x.Entity.VesselId, position.VesId));

                            if (vesselInspection != null)
                            {
                                vesselInspection.Position = position;
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {

            }
        }

        public override void Cleanup()
        {
            ReleaseVesselInspectionSummaries();
            base.Cleanup();
        }

        /// <summary>
        /// Clears the list through the setter, so a property change is raised and the bound view
        /// empties.
        /// </summary>
        private void ReleaseVesselInspectionSummaries()
        {
            VesselInspectionSummaries = null;
        }


        /// <summary>
        /// Needs a row built from a summary, because the vessel id is read from its Entity.
        /// </summary>
        private bool CanNavigateVessel(VesselInspectionSummaryViewModel VesselInspectionSummaryItemViewModel)
        {
            return VesselInspectionSummaryItemViewModel != null && VesselInspectionSummaryItemViewModel.Entity != null;
        }

        private void NavigateVessel(VesselInspectionSummaryViewModel VesselInspectionSummaryItemViewModel)
        {
            if (CanNavigateVessel(VesselInspectionSummaryItemViewModel))
            {
                // Navigates by the row entity's VesselId, passing the two false flags unchanged to
                // the vessel module.
                base.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(VesselInspectionSummaryItemViewModel.Entity.VesselId, false, false);
            }
        }


        private bool CanSelectVessel(VesselInspectionSummaryViewModel VesselInspectionSummaryItemViewModel)
        {
            return VesselInspectionSummaryItemViewModel != null && VesselInspectionSummaryItemViewModel.Entity != null;
        }

        private void SelectVessel(VesselInspectionSummaryViewModel VesselInspectionSummaryItemViewModel)
        {
            if (CanSelectVessel(VesselInspectionSummaryItemViewModel)) { }
        }
    }
}
