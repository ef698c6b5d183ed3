/*
 * Lists the vessels mapped to one spare on a tab and lets the user open the selected vessel's
 * spare view. The constructor only stores the spare id; nothing loads until Refresh runs. Refresh
 * first creates VesselList once, wiring its selection change to ViewSpareCommand's CanExecute. It
 * then asks the PMS library service for the mapped vessels of that source id in the vessel
 * inventory table. Cleanup releases the list and drops the command.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddEditSpare
{
    public class SpareMaintainerMappedVesselsTabViewModel : TabItemViewModel
    {
        #region Variables

        /// <summary>
        /// Used as the request's SourceId; a null or blank value means no service call is made.
        /// </summary>
        private string _spareId;

        #endregion Variables

        #region Properties

        public SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel> VesselList { get { return _vesselList; } set { Set(() => VesselList, ref _vesselList, value); } }
        private SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel> _vesselList;

        #endregion Properties        

        #region Constructor

        // Design or Runtime
        public SpareMaintainerMappedVesselsTabViewModel(INavigationContext navigationContext, string spareId) : base(navigationContext, "MAPPED VESSELS")
        {
            _spareId = spareId;
        }

        #endregion Constructor

        #region Refresh

        public override void Refresh(object parameter)
        {
            // The list must exist before the load runs, because the load clears and fills it
            // rather than replacing it.
            InitialiseVesselList();

            GetMappedVesselList();
        }

        #endregion Refresh

        #region Methods

        private void InitialiseVesselList()
        {
            // The null check makes the list and its selection handler be created only once, so
            // repeated refreshes do not stack handlers.
            if (VesselList == null)
            {
                VesselList = new SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel>(NavigationContext);
                VesselList.OnSelectedItemChanged += x => RaiseCommandChanges();
            }
        }

        private async Task GetMappedVesselList()
        {
            AddIsBusy();

            // Unlike the logs tab, this reuses the current token instead of creating a new one.
            var token = GetCurrentCancellationToken();

            List<PmsLibraryMappedVesselDetailsResponse> result = null;

            PmsLibraryMappedVesselDetailsRequest request = new PmsLibraryMappedVesselDetailsRequest()
            {
                SourceId = _spareId,
                TableName = EnumsHelper.GetKeyValue(PMSLibraryVesselMappingHistoryTable.VesInventory)
            };
            try
            {                
                // With a blank spare id the call is skipped and result stays null.
                if (request != null && !string.IsNullOrWhiteSpace(request.SourceId) && !string.IsNullOrWhiteSpace(request.TableName))
                {
                    result = await VMService.DataService.PMSLibraryService.GetPmsLibraryMappedVesselList(request, token);
                }
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a real reply clears the list; a skipped or cancelled call leaves the earlier
            // rows in place, while an empty reply clears them.
            if (result != null)
            {
                VesselList.Clear();
            }

            if (result != null && result.Any())
            {
                // The list was cleared above, so each Refresh shows only the returned rows.
                VesselList.AddRange(result.Select(x => new PmsLibraryMappedVesselDetailsResponseViewModel(x, NavigationContext)).ToList());
            }
        }

        #endregion Methods

        #region View Spare

        /// <summary>
        /// Built on first access; CanViewSpare decides when it is enabled.
        /// </summary>
        public RelayCommand ViewSpareCommand { get { return _viewSpareCommand ?? (_viewSpareCommand = new RelayCommand(ViewSpare, CanViewSpare)); } }
        private RelayCommand _viewSpareCommand;

        private void RaiseCommandChanges()
        {
            // Nothing to notify if the command has not been built yet.
            if (_viewSpareCommand != null) { _viewSpareCommand.RaiseCanExecuteChanged(); }
        }

        private bool CanViewSpare()
        {
            // Enabled only while the list exists and a vessel is selected.
            return VesselList != null && VesselList.SelectedItem != null;
        }

        private void ViewSpare()
        {
            PmsLibraryMappedVesselDetailsResponseViewModel selectedVessel = VesselList.SelectedItem;
            if (selectedVessel != null)
            {
                // navigate to view vessel spare
                UserMenuItem selectedItem = new UserMenuItem()
                {
                    DisplayText = selectedVessel.VesselName,
                    Identifier = selectedVessel.VesselId,
                    UserMenuItemType = UserMenuItemType.VesselPmsSpareViewSelection
                };
                // Navigation is driven by the menu item alone; no request or inventory id is
                // passed.
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateSpares(selectedItem, request: null, vesInventoryId: null);
            }
        }

        #endregion View Spare 

        #region Cleanup

        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                _vesselList.Cleanup();
                _vesselList = null;
            }

            // A later access to ViewSpareCommand would build a new command.
            _viewSpareCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
