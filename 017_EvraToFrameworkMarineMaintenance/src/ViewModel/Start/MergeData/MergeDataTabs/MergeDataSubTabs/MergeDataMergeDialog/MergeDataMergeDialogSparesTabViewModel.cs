/*
 * Backs the spares tab of the merge dialog. It holds a list of spare rows, tracks the row the user
 * selects, and offers merge and remove commands that are enabled only while a spare is selected.
 * The constructor stores the vessel id and fills the list with three fixed spare rows. Choosing a
 * different spare re-evaluates both commands. Merge packs this tab's ID, the vessel id and the
 * selected spare's id and name into a MarineMaintenanceParameter, the same fields
 * MergeSparesDialogViewModel in this folder reads back, and asks the module navigation service to
 * open the spares merge dialog.
 */
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.SpareMaintainer;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog
{
    public class MergeDataMergeDialogSparesTabViewModel : TabItemViewModel
    {
        #region fields

        /// <summary>
        /// Vessel id handed in by the owning dialog. It is passed on as VesselId when Merge opens
        /// the spares merge dialog.
        /// </summary>
        private string _vesselId;

        #endregion

        #region Observable properties

        /// <summary>
        /// Created once by InitialiseSpares and filled by AddDummyData, so it is null only for an
        /// instance built by the design-time constructor or after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<GenericSpareSearchResponseViewModel> _spares;
        public SpecialisedObservableCollection<GenericSpareSearchResponseViewModel> Spares
        {
            get => _spares;
            set => Set(() => Spares, ref _spares, value);
        }

        private GenericSpareSearchResponseViewModel _selectedSpare;
        public GenericSpareSearchResponseViewModel SelectedSpare
        {
            get => _selectedSpare;
            set
            {
                // Set returns true only when the value really changes, so picking the already
                // selected spare again does not re-raise command state.
                if (Set(() => SelectedSpare, ref _selectedSpare, value))
                {
                    OnSelectedSpareChanged();
                }
            }
        }

        #endregion

        #region Command properties
        private RelayCommand _mergeCommand;
        public RelayCommand MergeCommand
        {
            // Built lazily on the first read, normally when the view binds. Until then
            // RaiseCommandChanges skips it through its null check.
            get => _mergeCommand ?? (_mergeCommand = new RelayCommand(Merge, CanMerge));
        }

        private RelayCommand _removeCommand;
        public RelayCommand RemoveCommand
        {
            get => _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove));
        }

        #endregion

        #region constructor and initialization

        /// <summary>
        /// InitialiseSpares must run before AddDummyData, because AddDummyData adds rows only when
        /// the collection already exists.
        /// </summary>
        public MergeDataMergeDialogSparesTabViewModel(INavigationContext context, string vesselId) : base(context, "SPARES", true, false)
        {
            _vesselId = vesselId;
            InitialiseSpares();
            AddDummyData();
        }

        /// <summary>
        /// Design-time constructor: the vessel id stays null and no collection is created, so
        /// Spares is null here.
        /// </summary>
        public MergeDataMergeDialogSparesTabViewModel() : base(NavigationContext.DesignContext(), "SPARES", true, false)
        {
            if (IsInDesignMode)
            {

            }
        }

        private void InitialiseSpares()
        {
            // The guard keeps an existing collection, so a repeated call never swaps out the list
            // a view may already be bound to.
            if (_spares is null)
            {
                Spares = new SpecialisedObservableCollection<GenericSpareSearchResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Wraps three fixed spare records in view models that share this tab's navigation context.
        /// Only the first row sets IsCritical. Nothing is added when the collection is null.
        /// </summary>
        private void AddDummyData()
        {
            if (!(_spares is null))
            {
                _spares.Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
                {
                    VesselInventoryName = "O Ring",
                    MakerReferenceNumber = "E-3343",
                    DrawingPosition = "Deck",
                    ComponentName = "Main Engine",
                    IsCritical = true,
                    PlateSheetNumber = "PL-2003",
                    MinimumStock = 1, 
                    MeasurementUnit = "mm",
                    NumberFitted = 3,
                    TechnicalMinimumStock = 1,
                    RecommendedROB = 1,
                    OperationalMinimumStock = 1,
                    MinimumReorderLevel = 1,
                    MappedComponentsCount = 1
                }, NavigationContext));

                _spares.Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
                {
                    VesselInventoryName = "Ball Ring",
                    MakerReferenceNumber = "GH-31243",
                    DrawingPosition = "Deck",
                    ComponentName = "Propulsion Engine",
                    PlateSheetNumber = "PL-2003",
                    MinimumStock = 6,
                    MeasurementUnit = "mm",
                    NumberFitted = 7,
                    TechnicalMinimumStock = 13,
                    RecommendedROB = 32,
                    OperationalMinimumStock = 6,
                    MinimumReorderLevel = 1,
                    MappedComponentsCount = 5
                }, NavigationContext));

                _spares.Add(new GenericSpareSearchResponseViewModel(new GenericSpareSearchResponse
                {
                    VesselInventoryName = "45 mm - Nut",
                    MakerReferenceNumber = "NT-2233",
                    DrawingPosition = "Store",
                    ComponentName = "Main Engine",
                    PlateSheetNumber = "SH-2234",
                    MinimumStock = 12,
                    MeasurementUnit = "mm",
                    NumberFitted = 24,
                    TechnicalMinimumStock = 1,
                    RecommendedROB = 1,
                    OperationalMinimumStock = 1,
                    MinimumReorderLevel = 1,
                    MappedComponentsCount = 12
                }, NavigationContext)); ;
            }
        }
        #endregion

        #region Helper methods
        private void OnSelectedSpareChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Both commands are created lazily, so either may still be null if nothing has read it. In
        /// that case there is no CanExecute state to refresh.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if(!(_mergeCommand is null))
            {
                _mergeCommand.RaiseCanExecuteChanged();
            }

            if(!(_removeCommand is null))
            {
                _removeCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Command methods
        /// <summary>
        /// Same rule as CanMerge: any non-null selection enables the command, and a null selection
        /// disables it.
        /// </summary>
        private bool CanRemove()
        {
            return !(_selectedSpare is null);
        }

        private void Remove()
        {

        }

        private bool CanMerge()
        {
            return !(_selectedSpare is null);
        }

        private void Merge()
        {
            // Repeats the CanMerge test because Execute can be invoked directly, without the
            // command checking CanExecute first.
            if(!(_selectedSpare is null))
            {
                // ParentId carries this tab's own ID and VivId the selected spare's SpareId. The
                // receiving dialog reads VivId into its spare id and PartName into SpareName.
                MarineMaintenanceParameter p = new MarineMaintenanceParameter()
                {
                    ParentId = ID,
                    VesselId = _vesselId,
                    VivId = _selectedSpare.SpareId,
                    PartName = _selectedSpare.VesselInventoryName,
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMergeSparesDialog(NavigationContext, p);
            }
        }

        /// <summary>
        /// The selected spare's own Cleanup runs as well as the list's. Commands are nulled, so a
        /// later read of MergeCommand or RemoveCommand would build new ones. base.Cleanup runs
        /// last, after this class's state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (!(_spares is null))
            {
                _spares.Cleanup();
                _spares = null;
            }

            if (!(_selectedSpare is null))
            {
                _selectedSpare.Cleanup();
                _selectedSpare = null;
            }

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                _vesselId = null;
            }

            _removeCommand = null;
            _mergeCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
