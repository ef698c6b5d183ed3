/*
 * Backs the merge-spares dialog for one chosen spare. RefreshAsync reads the vessel id, parent id,
 * spare id and part name from a MarineMaintenanceParameter, refreshes the vessel header for that
 * vessel, then creates the spare list and adds three fixed spare rows. Selecting a row
 * re-evaluates the merge command, which is enabled only while a spare is selected. Cleanup
 * releases the list, the selection, the header and the command before the base class cleans up.
 */
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog
{
    public class MergeSparesDialogViewModel : BaseNavigationViewModel
    {

        #region fields
        /// <summary>
        /// Taken from the parameter's VivId. The spares tab in this folder sets that field from its
        /// selected spare's SpareId.
        /// </summary>
        private string _spareId;
        private string _vesselId;
        /// <summary>
        /// Taken from ParentId. The spares tab in this folder fills it with its own ID.
        /// </summary>
        private string _parentId;
        #endregion

        #region Observable propertes
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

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
                // Set returns true only on a real change, so re-selecting the same row does not
                // re-raise command state.
                if(Set(() => SelectedSpare, ref _selectedSpare, value))
                {
                    OnSelectedSpareChanged();
                }
            }
        }

        /// <summary>
        /// Filled from the parameter's PartName through the setter, so bindings are notified.
        /// </summary>
        private string _spareName;
        public string SpareName
        {
            get => _spareName;
            set => Set(() => SpareName, ref _spareName, value);
        }

        #endregion

        #region Command properties
        private RelayCommand _mergeCommand;
        public RelayCommand MergeCommand
        {
            get => _mergeCommand ?? (_mergeCommand = new RelayCommand(Merge, CanMerge));
        }
        #endregion

        #region constructor and initialization
        public MergeSparesDialogViewModel() : base("Merge Spares", "Merge Spares dialg")
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Overridden methods
        /// <summary>
        /// Parameters are extracted first so the header load uses the new vessel id, and the list
        /// must exist before rows are added. InitialiseSpares keeps an existing collection while
        /// AddDummyData always appends, so the row count is 3 after one refresh and 6 after a
        /// second.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetVesselHeaderDetail();
            InitialiseSpares();
            AddDummyData();
        }
       
        /// <summary>
        /// Guarded because the command is created lazily. The base implementation runs afterward.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(!(_mergeCommand is null))
            {
                _mergeCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Helper methods
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type, or null, leaves the fields as they were.
            if(parameter is MarineMaintenanceParameter mp)
            {
                var parameters = parameter as MarineMaintenanceParameter;

                if(!(parameters is null))
                {
                    _vesselId = parameters.VesselId;
                    _parentId = parameters.ParentId;
                    _spareId = parameters.VivId;
                    SpareName = parameters.PartName;
                }
            }
        }

        /// <summary>
        /// The header view model is created once with this dialog's ID. Later calls only update
        /// VesselId before awaiting RefreshDetail, bracketed by the busy count.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (_vesselHeaderDetail is null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Keeps an existing collection, so a repeated refresh never replaces the list a view is
        /// bound to.
        /// </summary>
        private void InitialiseSpares()
        {
            if(_spares is null)
            {
                Spares = new SpecialisedObservableCollection<GenericSpareSearchResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Adds three fixed spare records, each wrapped with this dialog's navigation context. Only
        /// the first sets IsCritical. Nothing is added when the collection is null.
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

        /// <summary>
        /// Only reached from the SelectedSpare setter when the selection actually changed.
        /// </summary>
        private void OnSelectedSpareChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Any non-null selection enables merging, and clearing the selection disables it.
        /// </summary>
        private bool CanMerge()
        {
            return !(_selectedSpare is null);
        }

        private void Merge()
        {

        }
        #endregion

        /// <summary>
        /// Releases the spare list, the selection and the vessel header through their own Cleanup
        /// before dropping the references. The command is nulled so a later read would rebuild it,
        /// and base.Cleanup runs last.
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

            if (!string.IsNullOrWhiteSpace(_parentId))
            {
                _parentId = null;
            }

            if(!(_vesselHeaderDetail is null))
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (!(_selectedSpare is null))
            {
                _selectedSpare.Cleanup();
                _selectedSpare = null;
            }

            if (!string.IsNullOrWhiteSpace(_spareName))
            {
                _spareName = null;
            }

            _mergeCommand = null;

            base.Cleanup();
        }

    }
}
