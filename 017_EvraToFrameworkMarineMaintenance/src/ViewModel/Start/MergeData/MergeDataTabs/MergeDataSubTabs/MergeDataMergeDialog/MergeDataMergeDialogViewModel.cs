/*
 * Drives the merge-data dialog. RefreshAsync reads the vessel, component and system-area ids from
 * a MarineMaintenanceParameter, loads the vessel header and the component hierarchy in parallel,
 * and only after both finish builds the components, jobs and spares tabs for that vessel. The
 * components tab gets RaiseCommandChanges as its ExternalChanges callback, which lets a selection
 * in that tab enable the merge-component command. Merging validates and then closes the dialog.
 * Each load brackets itself with AddIsBusy and RemoveIsBusy, and Cleanup tears down the three tabs
 * and clears the ids.
 */
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System.Collections.Generic;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog
{
    public class MergeDataMergeDialogViewModel : BaseNavigationViewModel
    {
        #region fields
        private MergeDataMergeDialogComponentsTabViewModel _componentsTab;
        private MergeDataMergeDialogJobsTabViewModel _jobsTab;
        private MergeDataMergeDialogSparesTabViewModel _sparesTab;

        private string _vesselId;
        /// <summary>
        /// The last MarineMaintenanceParameter received by RefreshAsync. It is kept until Cleanup.
        /// </summary>
        private MarineMaintenanceParameter parameters;
        private string _componentId;
        #endregion

        #region private fields
        private string _systemAreaId;

        #endregion

        #region Observable properties

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        /// <summary>
        /// Component path for the current component, filled by GetHierarchy and sorted by Index,
        /// highest first. It is replaced only when a load returns at least one entry.
        /// </summary>
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get => _componentHierarchy;
            set =>Set(() => ComponentHierarchy, ref _componentHierarchy, value);
        }

        private string _componentName;
        public string ComponentName
        {
            get => _componentName;
            set => Set(() => ComponentName, ref _componentName, value);
        }
        #endregion

        #region Command properties
        private RelayCommand _mergeComponentCommand;
        public RelayCommand MergeComponentCommand
        {
            // Built lazily. CanMergeComponents is false until the tabs exist.
            get => _mergeComponentCommand ?? (_mergeComponentCommand = new RelayCommand(MergeComponents, CanMergeComponents));
        }

        #endregion

        #region constructor and initialization
        public MergeDataMergeDialogViewModel() : base("Merge Data", "Merge Data Dialog")
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Overridden methods
        /// <summary>
        /// ExtractParameters must come first, because both loads read the ids it sets. A fresh
        /// cancellation token is taken for this refresh and passed only to the hierarchy request;
        /// the header refresh does not receive it.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            await Task.WhenAll(new Task[]
            {
                GetVesselHeaderDetail(),
                GetHierarchy(token)
            });

            // Tabs are built only after both loads have completed. Each refresh creates new tab
            // instances and assigns a new Items collection.
            InitiliseItems();
        }

        /// <summary>
        /// Guarded because the command is created lazily. The base implementation still runs
        /// afterward.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(!(_mergeComponentCommand is null))
            {
                MergeComponentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Helper methods
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type, or null, leaves the previously extracted ids unchanged.
            if (parameter is MarineMaintenanceParameter mp)
            {
                parameters = parameter as MarineMaintenanceParameter;

                if (!(parameters is null))
                {
                    _vesselId = parameters.VesselId;
                    _componentId = parameters.ComponentId;
                    _systemAreaId = parameters.SystemAreaId;
                    // ComponentName goes through its property setter so bindings are notified,
                    // while the id fields are plain assignments.
                    ComponentName = parameters.ComponentName;
                }
            }
        }

        private void InitiliseItems()
        {
            // ExternalChanges lets the components tab call back into this dialog, so the
            // merge-component command is re-evaluated when that tab's selection changes.
            _componentsTab = new MergeDataMergeDialogComponentsTabViewModel(NavigationContext, _vesselId)
            {
                ExternalChanges = RaiseCommandChanges
            };
            _jobsTab = new MergeDataMergeDialogJobsTabViewModel(NavigationContext, _vesselId);
            _sparesTab = new MergeDataMergeDialogSparesTabViewModel(NavigationContext, _vesselId);
            Items = new TabCollectionViewModel(NavigationContext, _componentsTab, _jobsTab, _sparesTab);
        }

        /// <summary>
        /// The header view model is created once with this dialog's ID. Later refreshes reuse it
        /// and only update VesselId before refreshing its details.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if(_vesselHeaderDetail is null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        public void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// If Validate returns false, the dialog stays open and nothing is saved.
        /// </summary>
        private void MergeComponents()
        {
            if (this.Validate())
            {
                CloseAfterSave();
            }
        }

        /// <summary>
        /// False before the first RefreshAsync has built the tabs, and false while the components
        /// tab reports no selected component.
        /// </summary>
        private bool CanMergeComponents()
        {
            return !(_componentsTab is null) && _componentsTab.IsComponentSelected();
        }

        /// <summary>
        /// The request is sent only when both the vessel id and the component id are non-blank;
        /// otherwise the result stays an empty list. A cancelled request is swallowed and also
        /// leaves the list empty. The finally block releases the busy count on every path through
        /// the try.
        /// </summary>
        private async Task GetHierarchy(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_componentId))
                {
                    componentHierarchy = await VMService.DataService.VesselServiceCoreAPI
                        .GetComponentHierarchy(new Framework.Common.Model.VesselDetails.GetComponentHierarchyRequest()
                        {
                            VesselId = _vesselId,
                            ComponentId = _componentId,
                            SystemAreaId = _systemAreaId
                        }, token);
                }
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or null result leaves ComponentHierarchy at its previous value instead of
            // clearing it.
            if(componentHierarchy != null && componentHierarchy.Any())
            {
                // Example: entries with Index 0, 1 and 2 are ordered 2, 1, 0 before each is
                // wrapped in a view model that shares this dialog's navigation context.
                ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.OrderByDescending(sya => sya.Index).Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
            }
        }
        #endregion

        #region cleanup
        /// <summary>
        /// Each tab is cleaned before its field is cleared, so its resources are released while the
        /// reference is still held. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (!(_componentsTab is null))
            {
                _componentsTab.Cleanup();
                _componentsTab = null;
            }

            if (!(_jobsTab is null))
            {
                _jobsTab.Cleanup();
                _jobsTab = null;
            }

            if (!(_sparesTab is null))
            {
                _sparesTab.Cleanup();
                _sparesTab = null;
            }

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                _vesselId = null;
            }

            if (!string.IsNullOrWhiteSpace(_componentId))
            {
                _componentId = null;
            }
            if (!string.IsNullOrWhiteSpace(_systemAreaId))
            {
                _systemAreaId = null;
            }
            if (!(parameters is null))
            {
                parameters = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
