/*
 * Lists, on a "MAPPED VESSELS" tab, the vessels that one job is mapped to, and lets the user open
 * the selected vessel's jobs. Refresh makes sure the vessel collection exists, then starts
 * GetMappedVesselList without awaiting it. That method asks the PMS library service for vessels
 * mapped to the job id in the PPM job table and puts view models of the answer into the
 * collection. Selection changes in the collection re-check ViewJobCommand, which navigates to
 * planned maintenance jobs for the chosen vessel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModel.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public class JobMaintainerMappedVesselsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Member declarations
        /// </summary>
        private string _jobId;
        private SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel> _vesselList;

        public SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel> VesselList
        {
            get
            {
                return _vesselList;
            }

            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        #region Commands

        private RelayCommand _viewJobCommand;

        public RelayCommand ViewJobCommand
        {
            get
            {
                return _viewJobCommand ?? (_viewJobCommand = new RelayCommand(ViewJob, CanViewJob));
            }
        }

        #endregion

        /// <summary>
        /// The job id is fixed for the tab's lifetime, and every load uses it.
        /// </summary>
        public JobMaintainerMappedVesselsTabViewModel(INavigationContext navigationContext, string jobId)
            : base(navigationContext, "MAPPED VESSELS", true, false)
        {
            _jobId = jobId;
        }

        /// <summary>
        /// Each load replaces the listed vessels, so refreshing again does not add the same
        /// vessels a second time.
        /// </summary>
        public override void Refresh(object parameter)
        {
            InitialiseVesselList();
            // The task is not awaited, so Refresh returns at once; the busy indicator covers the
            // load while it runs.
            var task = GetMappedVesselList();
        }

        #region Methods
        private void InitialiseVesselList()
        {
            // The collection is created only once, so the selection handler is attached only once,
            // however often Refresh runs.
            if (VesselList == null)
            {
                VesselList = new SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel>(NavigationContext);
                VesselList.OnSelectedItemChanged += x => RaiseCommandChanges();
            }
        }

        private async Task GetMappedVesselList()
        {
            AddIsBusy();
            // Token from the base class, which lets the service call be cancelled.
            CancellationToken token = GetCurrentCancellationToken();
            List<PmsLibraryMappedVesselDetailsResponse> result = null;
            var request = new PmsLibraryMappedVesselDetailsRequest { SourceId = _jobId, TableName = EnumsHelper.GetKeyValue(Data.Enumerations.PMSLibraryVesselMappingHistoryTable.PPMJob) };
            try
            {
                // A blank job id skips the call, and a cancelled call is swallowed by the catch.
                // In both cases result stays null.
                if (request != null && !string.IsNullOrWhiteSpace(request.SourceId) && !string.IsNullOrWhiteSpace(request.TableName))
                {
                    result = await VMService.DataService.PMSLibraryService.GetPmsLibraryMappedVesselList(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Sits in finally so the busy count is balanced even when the call throws.
                RemoveIsBusy();
            }
            // Clears only on a real answer. An empty list from the service empties the tab, while
            // a skipped or cancelled call keeps the previous rows.
            if (result != null)
            {
                VesselList.Clear();
            }

            if (result != null && result.Any())
            {
                // Wraps each response in a view model that shares this tab's navigation context.
                VesselList.AddRange(result.Select(x => new PmsLibraryMappedVesselDetailsResponseViewModel(x, NavigationContext)).ToList());
            }


        }

        /// <summary>
        /// Does nothing until the command has been created by its first access.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewJobCommand != null)
            {
                _viewJobCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanViewJob()
        {
            return VesselList != null && VesselList.SelectedItem != null;
        }

        private void ViewJob()
        {
            PmsLibraryMappedVesselDetailsResponseViewModel vessel = VesselList.SelectedItem;

            // A vessel without an id leads nowhere, so nothing happens for it.
            if (vessel != null && !string.IsNullOrWhiteSpace(vessel.VesselId))
            {
                // The menu item names the vessel by id and display name and uses the SrMachinery
                // planned maintenance menu type for the navigation.
                UserMenuItem selectedMenu = new UserMenuItem()
                {
                    DisplayText = vessel.VesselName,
                    Identifier = vessel.VesselId,
                    UserMenuItemType = UserMenuItemType.MarineMaintenance_PlannedMaintenance_SrMachinery
                };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateJobs(selectedMenu);
            }
        }

        /// <summary>
        /// Cleans up and releases the vessel list and drops the command, then lets the base class
        /// clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                _vesselList.Cleanup();
                _vesselList = null;
            }

            _viewJobCommand = null;
            base.Cleanup();
        }


        #endregion
    }
}
