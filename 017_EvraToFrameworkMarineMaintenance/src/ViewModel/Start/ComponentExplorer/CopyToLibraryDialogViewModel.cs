/*
 * Backs a dialog that copies one vessel component into the maintenance library. RefreshAsync first
 * reads the vessel, component and parent ids from a navigation parameter into fields. It then
 * loads the vessel header, the component's hierarchy path and the component's copy details
 * concurrently. Three copy flags choose what is copied, and every change to them re-evaluates the
 * save command, which is enabled only while at least one flag is set. Saving sends the flags and
 * ids to the library service, shows a success or error alert, and closes the dialog only on
 * success. Two navigation commands open the same component in the planned maintenance screens.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentExplorer
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.PMSLibrary;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation;
    using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
    using EvraTo.Framework.Common.ViewModel;

    public class CopyToLibraryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Ids and vessel name filled by ExtractParameters; every loader, request builder and
        /// navigation command reads them, so they must be set before RefreshAsync starts any load.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        private string _parentId;
        private string _componentId;
        private string _parentComponentId;
        private string _systemAreaId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        /// <summary>
        /// Backing flags for the three copy options; together they decide whether SaveCommand can
        /// execute and what CopyFromVesselRequest asks for.
        /// </summary>
        private bool _copyScheduleTasks;
        private bool _copySpares;
        private bool _copyChildComponents;
        private CopyComponentToLibraryDetailsViewModel _componentDetails;

        #endregion

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get => _componentHierarchy;
            set => Set(() => ComponentHierarchy, ref _componentHierarchy, value);
        }

        public bool CopyScheduleTasks
        {
            get => _copyScheduleTasks;
            set
            {
                // Set returns true only when the stored value actually changes, so command state
                // is re-evaluated only on a real toggle and not on a repeated assignment.
                if (Set(() => CopyScheduleTasks, ref _copyScheduleTasks, value))
                {
                    OnCopyScheduleTasksChanged();
                }
            }
        }

        public bool CopySpares
        {
            get => _copySpares;
            set
            { 
                if (Set(() => CopySpares, ref _copySpares, value))
                {
                    OnCopySparesChanged();
                }
            }
        }

        public bool CopyChildComponents
        {
            get => _copyChildComponents;
            set
            {
                if (Set(() => CopyChildComponents, ref _copyChildComponents, value))
                {
                    OnCopyChildComponentsChanged();
                }
            }
        }

        public CopyComponentToLibraryDetailsViewModel ComponentDetails
        {
            get => _componentDetails;
            set => Set(() => ComponentDetails, ref _componentDetails, value);
        }

        /// <summary>
        /// Commands are created lazily on first access; Cleanup nulls these fields, so any access
        /// after cleanup would build a new command.
        /// </summary>
        private RelayCommand _viewComponentInPMSCommand;
        public RelayCommand ViewComponentInPMSCommand
        {
            get { return _viewComponentInPMSCommand ?? (_viewComponentInPMSCommand = new RelayCommand(ViewComponentInPMS, CanViewComponentInPMS)); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _viewComponentCommand;
        public RelayCommand ViewComponentCommand
        {
            get { return _viewComponentCommand ?? (_viewComponentCommand = new RelayCommand(ViewComponent, CanViewComponent)); }
        }

        #endregion

        #region Constructor

        public CopyToLibraryDialogViewModel() : base("Copy To Library", "Copy To Library Dialog", null)
        {
            if (this.IsInDesignMode)
            {
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// ExtractParameters must run first because all three loaders read the id fields. The
        /// previous token is released before a new one is created; the hierarchy and detail loads
        /// share the new token, while the vessel header load takes none.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The three loads run concurrently, and each adds and removes its own busy marker, so
            // the busy state lasts until the slowest one finishes.
            await Task.WhenAll
            (
                GetVesselHeaderDetail(),
                GetComponentHierarchyPath(token),
                GetComponentToCopyDetails(token)
            );
        }

        /// <summary>
        /// Only commands that have already been created are notified. ViewComponentCommand is not
        /// included here, and its CanExecute always returns true.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_viewComponentInPMSCommand != null)
            {
                _viewComponentInPMSCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only a PMSLibraryNavigationParameter is read; any other parameter, including null,
        /// leaves the fields as they were. PtrId goes to the component id and PgrId to the system
        /// area id.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is PMSLibraryNavigationParameter)
            {
                PMSLibraryNavigationParameter param = parameter as PMSLibraryNavigationParameter;
                if (param != null)
                {
                    _vesselId = param.VesselId;
                    _parentId = param.ParentId;
                    _componentId = param.PtrId;
                    _parentComponentId = param.ParentComponentId;
                    _systemAreaId = param.PgrId;
                    _vesselName = param.VesselName;
                }
            }
        }

        private bool CanViewComponent()
        {
            return true;
        }

        /// <summary>
        /// Wraps the stored vessel in a menu item and opens the add or edit component screen for
        /// the stored system area, component and parent component, passing this view model's ID as
        /// the caller.
        /// </summary>
        private void ViewComponent()
        {
            UserMenuItem vessel = new UserMenuItem() { DisplayText = _vesselName, Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel };
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(this.ID, _systemAreaId,
                _componentId, _parentComponentId, vessel, null, true,
                false, false, null, false);
        }

        /// <summary>
        /// The header view model is created on the first refresh and reused after that; later
        /// refreshes only change its VesselId before reloading it.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// When the vessel or component id is blank, no request is made and ComponentHierarchy
        /// keeps its earlier value. Cancellation is swallowed, and the finally block always removes
        /// the busy marker.
        /// </summary>
        private async Task GetComponentHierarchyPath(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<ComponentHierarchyResponse> componentHierarchy = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_componentId))
                {
                    componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest()
                    {
                        VesselId = _vesselId,
                        ComponentId = _componentId,
                        SystemAreaId = null,
                    }, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Cancel is intentional
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves the previous ComponentHierarchy untouched instead of
            // clearing it.
            if (componentHierarchy != null && componentHierarchy.Any())
            {
                // Each response is wrapped and the list is then reordered by Index, highest first;
                // for example, items with Index 0, 1 and 2 end up ordered 2, 1, 0.
                ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
                ComponentHierarchy = ComponentHierarchy.OrderByDescending(x => x.Index).ToList();
            }
        }

        /// <summary>
        /// Unlike the hierarchy, ComponentDetails is always replaced. It is built from the response
        /// when one arrives, and otherwise an empty details view model is used, as happens when the
        /// ids are blank, the call is cancelled or the service returns null.
        /// </summary>
        private async Task GetComponentToCopyDetails(CancellationToken token)
        {
            AddIsBusy();
            CopyComponentToLibraryDetails response = null;
            CopyComponentToLibraryRequest request = GetComponentDetailsRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.PMSLibraryService.GetComponentToCopyDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Cancel is intentional
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                ComponentDetails = new CopyComponentToLibraryDetailsViewModel(response, NavigationContext);
            }
            else
            {
                ComponentDetails = new CopyComponentToLibraryDetailsViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Returns null when either id is blank; GetComponentToCopyDetails treats null as a signal
        /// to skip the service call.
        /// </summary>
        private CopyComponentToLibraryRequest GetComponentDetailsRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_componentId))
            {
                return new CopyComponentToLibraryRequest()
                {
                    VesselId = _vesselId,
                    ComponentId = _componentId
                };
            }

            return null;
        }

        /// <summary>
        /// All three flags false disables saving; any one true enables it, for example spares
        /// alone.
        /// </summary>
        private bool CanSave()
        {
            return (CopyChildComponents || CopyScheduleTasks || CopySpares);
        }

        /// <summary>
        /// RelayCommand needs a synchronous action, so the save task is started and not awaited;
        /// SaveAsync shows its own alerts.
        /// </summary>
        private void Save()
        {
            Task saveTask = SaveAsync();
        }

        /// <summary>
        /// Creates a fresh cancellation token for the save, releasing the one used by the last
        /// refresh.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            CopyFromVesselResponse result = null;
            try
            {
                result = await VMService.DataService.PMSLibraryService.CopyFromVessel(GetComponentToCopyRequest(), token);
            }
            catch (OperationCanceledException)
            {
                //Cancel is intentional
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result null, so cancellation is reported with the same error
            // alert as a failed copy.
            if (result != null && result.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Component copied to library successfully.");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to copy component to the library.");
            }
        }

        /// <summary>
        /// The request carries the current flag values with the vessel and component ids; parent
        /// and system area ids are not sent.
        /// </summary>
        private CopyFromVesselRequest GetComponentToCopyRequest()
        {
            CopyFromVesselRequest response = new CopyFromVesselRequest()
            {
                ComponentId = _componentId,
                CopyChildComponent = CopyChildComponents,
                CopyScheduledTask = CopyScheduleTasks,
                CopySpares = CopySpares,
                FromVesselId = _vesselId
            };

            return response;
        }

        private bool CanViewComponentInPMS()
        {
            return true;
        }

        /// <summary>
        /// Navigates to the component listing through a keyed parameter dictionary: the vessel menu
        /// item, the component and vessel ids, and LocateComponent set to true.
        /// </summary>
        private void ViewComponentInPMS()
        {
            UserMenuItem vessel = new UserMenuItem() { DisplayText = _vesselName, Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel };
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"UserMenuItemParam", vessel},
                {"ComponentId", _componentId},
                {"VesselId", _vesselId},
                {"LocateComponent", true}
            };

            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAndLocateComponentListing(parameters);
        }

        /// <summary>
        /// Each flag handler only refreshes command state, so that SaveCommand's CanExecute follows
        /// the flags.
        /// </summary>
        private void OnCopyChildComponentsChanged()
        {
            RaiseCommandChanges();
        }

        private void OnCopySparesChanged()
        {
            RaiseCommandChanges();
        }

        private void OnCopyScheduleTasksChanged()
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the child view models, clears and drops the hierarchy list, and releases the
        /// commands before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_componentHierarchy != null)
            {
                _componentHierarchy.Clear();
                _componentHierarchy = null;
            }

            if (_componentDetails != null)
            {
                _componentDetails.Cleanup();
                _componentDetails = null;
            }

            _viewComponentCommand = null;
            _viewComponentInPMSCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
