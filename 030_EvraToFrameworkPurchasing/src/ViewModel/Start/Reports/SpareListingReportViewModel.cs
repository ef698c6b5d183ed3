/*
 * Builds a vessel's system-area and component tree, walks it down to a starting node, and sends a
 * spare listing report request for the chosen node. RefreshAsync reads the vessel from the
 * navigation parameters and reads a vessel attribute that picks the tree mode. It then puts a
 * single root node in CategoryComponent and uses SetSelectedCategoryComponentTree to step down the
 * tree one loaded level at a time. Each change of SelectedCategoryComponent loads that node's
 * children and rebuilds SystemAreaPath. Print fills the report definition's parameters from the
 * selected node and SystemAreaPath and queues an export. The queue result comes back through the
 * notification service's ReportCreated callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Shared;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Reports
{
    public class SpareListingReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned when the export is queued. ReportCreated uses it to pick this view model's
        /// own response from the shared queue notifications, and it is cleared before each new
        /// print.
        /// </summary>
        private string _reportRequestId;
        private string _vesselId;
        private UserMenuItem _selectedVessel;
        private string _systemAreaId;
        private string _componentId;
        private bool _isSelectionChanged;
        private bool _isComponentView;
        private string _parentComponentId;
        /// <summary>
        /// True while RefreshAsync runs its first walk down the tree. It makes
        /// SetSelectedCategoryComponentTree search the root level instead of the children, and it
        /// stops selection changes from being flagged as user changes.
        /// </summary>
        private bool _isInitialLoad = false;
        /// <summary>
        /// While true, setting SelectedCategoryComponent does not load children by itself.
        /// SetSelectedCategoryComponentTree sets it so it can await GetChildComponents itself, and
        /// so the setter does not start a second load.
        /// </summary>
        private bool _isSelectSystemArea;
        /// <summary>
        /// Copied from the vessel attribute read in CheckNewSysteamAreaComponentTreeApplicable and
        /// passed as UseTreeWithComponentHierarchy to each child-tree search.
        /// </summary>
        private bool _useTreeWithComponentHierarchy;
        private string _systemAreaPath;
        /// <summary>
        /// Breadcrumb entries for the selected node, ordered from the top of the hierarchy down.
        /// Separate from _componentHierarchyList, which holds the target path RefreshAsync uses to
        /// pick nodes.
        /// </summary>
        private List<ComponentHierarchyResponseViewModel> _componentAreaHierarchyList;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchyList = null;
        private ProgressIndicator _progress;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private RelayCommand _cancelCommand;
        private RelayCommand _printCommand;
        public string SystemAreaPath
        {
            get { return _systemAreaPath; }
            set { Set(() => SystemAreaPath, ref _systemAreaPath, value); }
        }

        public List<ComponentHierarchyResponseViewModel> ComponentAreaHierarchyList
        {
            get { return _componentAreaHierarchyList; }
            set
            {
                Set(() => ComponentAreaHierarchyList, ref _componentAreaHierarchyList, value);
            }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set
            {
                Set(() => CategoryComponent, ref _categoryComponent, value);
            }
        }

        /// <summary>
        /// Set returns false when the same node is assigned again, so children are loaded only when
        /// the selection really changes.
        /// </summary>
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    if (!_isInitialLoad)
                    {
                        _isSelectionChanged = true;
                    }

                    if (!_isSelectSystemArea)
                    {
                        // Not awaited, so the setter returns at once while the children and
                        // breadcrumb load in the background.
                        GetChildComponents();
                    }
                }
            }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public RelayCommand PrintCommand
        {
            // Created on first access, so the null check in RaiseCommandChanges always finds a
            // command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }

        public SpareListingReportViewModel()
            : base("Spare Listing Report", "Spare Listing Report")
        {
            // The notification service keeps a reference to this handler until Cleanup removes it.
            // Cleanup must run for the view model to stop receiving queue responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        public override void RaiseCommandChanges()
        {
            // Makes the UI re-read CanPrint after the vessel or tree selection changes.
            if (PrintCommand != null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Must run the attribute check before the root node is selected. Selecting the root
        /// triggers GetChildComponents, which reads _useTreeWithComponentHierarchy.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _isInitialLoad = true;
            CancellationToken token = GetCurrentCancellationToken(); ;
            // When the parameter is not a dictionary, the vessel from an earlier refresh is kept.
            // When it is a dictionary without a "SelectedVessel" key, the indexer throws.
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                _selectedVessel = param["SelectedVessel"] as UserMenuItem;
                _vesselId = _selectedVessel.Identifier;
            }

            AddIsBusy();
            await CheckNewSysteamAreaComponentTreeApplicable(_vesselId, token);
            // The root node has only a name, the vessel's display text, so its SyaId, CategoryId
            // and ComponentId are empty. ValidateIsVesselSelected treats that state as "nothing
            // below the vessel chosen".
            var categoryComponent = new ComponentCategoryTreeResponseViewModel(
                new ComponentCategoryTreeResponse() { Name = _selectedVessel?.DisplayText },
                NavigationContext,
                new ComponentCategoryTreeParameters()
                {
                    IsComponentView = _isComponentView,
                    IsFinalSystemAreaCheckRequired = false
                });
            if (CategoryComponent == null)
            {
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
            }

            // The collection is reused so bindings keep their source. Old nodes are cleaned up
            // before being removed.
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(categoryComponent);
            // Because _isSelectSystemArea is false here, this assignment starts loading the root's
            // children through the setter.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
            string systemAreaId = null;
            string componentId;
            // A specific component id takes priority. Otherwise the hierarchy is requested by
            // system area and parent component.
            if (!string.IsNullOrWhiteSpace(_componentId))
            {
                componentId = _componentId;
            }
            else
            {
                systemAreaId = _systemAreaId;
                componentId = _parentComponentId;
            }
            try
            {
                // With neither id set, no path is fetched. _componentHierarchyList keeps its
                // earlier value, and SetSelectedCategoryComponentTree does nothing when that is
                // null or empty.
                if (!string.IsNullOrWhiteSpace(componentId) || !string.IsNullOrWhiteSpace(systemAreaId))
                {
                    List<ComponentHierarchyResponse> areaPathList = new List<ComponentHierarchyResponse>();
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest()
                    {
                        VesselId = _vesselId,
                        ComponentId = componentId,
                        SystemAreaId = systemAreaId
                    }, token);
                    if (areaPathList != null)
                    {
                        _componentHierarchyList = new List<ComponentHierarchyResponseViewModel>(areaPathList.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
                    }
                }

                // Starts the walk toward the node the fetched path points to. Deeper levels
                // continue later, from child-loaded callbacks.
                await SetSelectedCategoryComponentTree();
                _isSelectSystemArea = false;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Raised for every queue response the notification service receives. Only the one whose
        /// ResponseId equals the request id stored by SpareListingReportAsync is shown to the user.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportResponse)
        {
            if (reportResponse != null && string.Equals(reportResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (reportResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The spare listing report has been downloaded successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The spare listing report has failed");
                }
            }
        }

        private bool CanPrint()
        {
            // Print is enabled once a vessel has been supplied with a non-blank id. What is
            // selected in the tree is checked later, in Print.
            return _selectedVessel != null && !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void Print()
        {
            // True when the root vessel node, with no system area, category or component, is still
            // selected. In that case the user is asked to pick a system area.
            if (ValidateIsVesselSelected())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Select system area");
            }
            else
            {
                // Started without await, so the command returns while the report request runs.
                SpareListingReportAsync();
            }
        }
        private async Task SpareListingReportAsync()
        {
            AddIsBusy();
            // Replaces the shared cancellation token with a new one for this request.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Cleared so the message in the finally block reflects only this attempt.
            _reportRequestId = null;

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.ReportFileFFG008.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Names are matched by substring, so any parameter whose name contains a token
                    // gets that value. Parameters that match nothing keep the values from the
                    // definition.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@sPGR_ID"))
                        {
                            // The category goes to @sPGR_ID only for a node without a top system
                            // area. A system-area node sends null here and its SyaId through
                            // @TopSystemArea.
                            reportParameter.ValueToSet = new List<object> { string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId) ? SelectedCategoryComponent.CategoryId : null };
                        }
                        if (reportParameter.ParameterName.Contains("@sPTR_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { SelectedCategoryComponent.ComponentId };
                        }
                        if (reportParameter.ParameterName.Contains("@SystemArea"))
                        {
                            reportParameter.ValueToSet = new List<object> { SystemAreaPath };
                        }
                        if (reportParameter.ParameterName.Contains("@TopSystemArea"))
                        {
                            reportParameter.ValueToSet = new List<object> { SelectedCategoryComponent.SyaId };
                        }
                        if (reportParameter.ParameterName.Contains("@SparesCritical"))
                        {
                            // Fixed values for the filter parameters, so the report is not limited
                            // to critical items or stock levels.
                            reportParameter.ValueToSet = new List<object> { false };
                        }
                        if (reportParameter.ParameterName.Contains("@sROBLessThanMin"))
                        {
                            reportParameter.ValueToSet = new List<object> { -1 };
                        }
                        if (reportParameter.ParameterName.Contains("@sROBLessThanOprMin"))
                        {
                            reportParameter.ValueToSet = new List<object> { -1 };
                        }
                        if (reportParameter.ParameterName.Contains("@ROBGreaterThanZero"))
                        {
                            reportParameter.ValueToSet = new List<object> { -1 };
                        }
                        if (reportParameter.ParameterName.Contains("@bRobBelowAllocatedQuantity"))
                        {
                            reportParameter.ValueToSet = new List<object> { (int)0 };
                        }

                    }
                    // Progress exists only for the duration of the export call. The finally block
                    // removes it again.
                    CreateProgess();
                    _reportRequestId = await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // An empty id covers a missing report definition, a cancelled request, and an
                // export that returned no id. A missing definition therefore shows both "No
                // details found." and this error.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }

                // Also runs when the progress has completed already. CleanupProgess checks for
                // null, so a second call does nothing.
                CleanupProgess();
            }
        }
        /// <summary>
        /// Creates the indicator only when none exists, so the completion handler is never attached
        /// twice.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Detaches the handler before dropping the indicator, so this view model is no longer
        /// referenced from it.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Returns false when nothing is selected, so Print goes on to the report path in that
        /// case.
        /// </summary>
        private bool ValidateIsVesselSelected()
        {
            return SelectedCategoryComponent != null
                   && string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId)
                   && string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId)
                   && string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId);
        }

        private void Cancel()
        {
            if (CanClose())
            {
                Close();
            }
        }

        /// <summary>
        /// Refreshes the selected node's children and its breadcrumb at the same time, using the
        /// vessel and tree mode found by RefreshAsync. Nothing happens without a vessel id.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (SelectedCategoryComponent != null)
            {
                CancellationToken token = GetCurrentCancellationToken();
                SystemAreaTreeSearchRequest searchRequest = new SystemAreaTreeSearchRequest
                {
                    VesselId = _vesselId,
                    ShowMasterTree = false,
                    RefreshTree = false,
                    UseTreeWithComponentHierarchy = _useTreeWithComponentHierarchy
                };
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    await
                        Task.WhenAll(
                        SelectedCategoryComponent.RefreshInventoryComponentSystemAreaTree(searchRequest, token), GetComponentAreaHierarcyPath(token));
                    // The tree or selection may have changed, so Print's availability is
                    // re-checked.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Builds the breadcrumb for the selected node. When a category id exists, the server
        /// returns the path and its entries are sorted by descending Index. For example, entries
        /// "Pump" with Index 0, "Engine Room" with 1 and "Machinery" with 2 give "Machinery &gt;
        /// Engine Room &gt; Pump".
        /// </summary>
        private async Task GetComponentAreaHierarcyPath(CancellationToken cancelToken)
        {
            if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier)
                && SelectedCategoryComponent != null && !string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId))
            {
                List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();
                try
                {
                    // A component node is looked up by its own id. A node without a component is
                    // looked up by its parent component and uses its CategoryId as the system
                    // area.
                    componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest()
                    {
                        VesselId = _selectedVessel.Identifier,
                        ComponentId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId) ? SelectedCategoryComponent.ParentComponentId : SelectedCategoryComponent.ComponentId,
                        SystemAreaId = string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId) ? SelectedCategoryComponent.CategoryId : null
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }


                if (componentHierarchy != null && componentHierarchy.Any())
                {
                    ComponentAreaHierarchyList = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
                    // Reassigning raises a second change notification with the sorted list, so the
                    // bound view sees the top-down order.
                    ComponentAreaHierarchyList = ComponentAreaHierarchyList.OrderByDescending(x => x.Index).ToList();
                }
                else
                {
                    ComponentAreaHierarchyList = null;
                }
                string _systemAreaPathAppending = "";
                if (componentHierarchy != null && componentHierarchy.Any())
                {
                    _systemAreaPathAppending = string.Join(" > ", componentHierarchy.OrderByDescending(x => x.Index).Select(y => y.Name).ToList());
                }
                SystemAreaPath = _systemAreaPathAppending;
            }
            else
            {
                // Without a vessel or category id, a top system-area node becomes a one-entry
                // breadcrumb of its own name. Otherwise the path is emptied and
                // ComponentAreaHierarchyList is left as it was.
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                {
                    ComponentAreaHierarchyList = new List<ComponentHierarchyResponseViewModel>()
                    {
                        new ComponentHierarchyResponseViewModel(new ComponentHierarchyResponse()
                        {
                            Name = SelectedCategoryComponent.Name,
                            TopSystemAreaId = SelectedCategoryComponent.SyaId
                        }, NavigationContext)
                    };
                    SystemAreaPath = SelectedCategoryComponent.Name;
                }
                else
                {
                    SystemAreaPath = "";
                }
            }
        }

        /// <summary>
        /// Moves the selection one level toward the target path and arranges for the next level to
        /// continue once that node's children are loaded. It recurses through the child-loaded
        /// callback until no child matches. AddIsBusy and RemoveIsBusy are paired within each call.
        /// </summary>
        private async Task SetSelectedCategoryComponentTree()
        {
            _isSelectSystemArea = true;
            AddIsBusy();
            if (_componentHierarchyList != null && _componentHierarchyList.Any())
            {
                ComponentCategoryTreeResponseViewModel selectedCategoryComponent = null;
                if (SelectedCategoryComponent != null)
                {
                    // An exact match on the requested component id ends the walk at that node.
                    selectedCategoryComponent =
                        SelectedCategoryComponent.ChildCategoryComponent.Where(
                            x => !string.IsNullOrWhiteSpace(_componentId) && x.ComponentId == _componentId).FirstOrDefault();
                }
                if (selectedCategoryComponent == null)
                {
                    // The first step looks only at the root level. It matches a node whose
                    // CategoryId is one of the path's trimmed PgrId values.
                    if (_isInitialLoad)
                    {
                        selectedCategoryComponent =
                        CategoryComponent.FirstOrDefault(
                            x =>
                                _componentHierarchyList.Where(z => !string.IsNullOrWhiteSpace(z.PgrId)).Select(y => y.PgrId.Trim())
                                    .ToList()
                                    .Contains(x.CategoryId));
                        _isInitialLoad = false;
                    }
                    else
                    {
                        // Later steps take the first child whose ComponentId is one of the path's
                        // ParentId values, or whose CategoryId is one of its PgrId values. For
                        // example, with ParentIds ["C1"] and PgrIds ["P1"], the first child in
                        // tree order with ComponentId "C1" or CategoryId "P1" wins.
                        selectedCategoryComponent =
                            SelectedCategoryComponent.ChildCategoryComponent.Where(
                                x =>
                                    _componentHierarchyList.Where(a => !string.IsNullOrWhiteSpace(a.ParentId)).Select(
                                    b => b.ParentId.Trim())
                                    .ToList()
                                    .Contains(x.ComponentId) || _componentHierarchyList.Where(z => !string.IsNullOrWhiteSpace(z.PgrId)).Select(y => y.PgrId.Trim())
                                    .ToList()
                                    .Contains(x.CategoryId))
                                .FirstOrDefault();
                    }
                }
                if (selectedCategoryComponent != null)
                {

                    if (selectedCategoryComponent.ComponentId == _componentId)
                    {
                        // Clearing the target prevents a later walk from selecting this component
                        // again.
                        _componentId = null;
                        SelectedCategoryComponent = selectedCategoryComponent;
                        SelectedCategoryComponent.IsSelected = true;
                        await GetChildComponents();
                    }
                    else
                    {
                        SelectedCategoryComponent = selectedCategoryComponent;
                        SelectedCategoryComponent.IsSelected = true;
                        // This handler clears itself on its first run, so it only continues the
                        // tree walk once.
                        var loadingNode = SelectedCategoryComponent;
                        loadingNode.OnChildCategoryComponentLoaded += async () =>
                        {
                            loadingNode.OnChildCategoryComponentLoaded = null;
                            await SetSelectedCategoryComponentTree();
                        };
                        await GetChildComponents();
                    }
                    // Reset here only when a node was chosen. Setting _isInitialLoad false below
                    // makes the next call search among children.
                    _isSelectSystemArea = false;
                }
            }
            _isInitialLoad = false;
            RemoveIsBusy();
        }

        /// <summary>
        /// Sets the tree mode from the vessel's AdvancedHierarchyNavigationActive attribute. The
        /// mode is true only when that attribute is returned with a value that is set and true. A
        /// blank vessel id, a cancelled call, a missing attribute or an empty value all give false.
        /// </summary>
        private async Task CheckNewSysteamAreaComponentTreeApplicable(string vesselId, CancellationToken token)
        {
            List<VesselSpecificAttribute> vesselSpecificAttribute = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    vesselSpecificAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest
                    {
                        VesselId = vesselId,
                        AttributeType = new List<VesselSpecificAttributeType>
                    {
                        VesselSpecificAttributeType.AdvancedHierarchyNavigationActive
                    }
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSpecificAttribute != null && vesselSpecificAttribute.Any(x =>
                    x.VlkIdLookupCode == VesselSpecificAttributeType.AdvancedHierarchyNavigationActive.GetKeyValue()))
            {
                var specificAttribute = vesselSpecificAttribute.FirstOrDefault(x =>
                    x.VlkIdLookupCode == VesselSpecificAttributeType.AdvancedHierarchyNavigationActive
                        .GetKeyValue());
                if (specificAttribute != null && specificAttribute.ValueBit.HasValue)
                {
                    _useTreeWithComponentHierarchy = specificAttribute.ValueBit.Value;
                }
                else
                {
                    _useTreeWithComponentHierarchy = false;
                }
            }
            else
            {
                _useTreeWithComponentHierarchy = false;
            }

        }
        /// <summary>
        /// The service subscription is removed first, so no queue response reaches a view model
        /// that is being torn down.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (SelectedCategoryComponent != null)
            {
                // Detaching the pending child-loaded handler stops any further recursive walk
                // through SetSelectedCategoryComponent.
                SelectedCategoryComponent.OnChildCategoryComponentLoaded = null;
                SelectedCategoryComponent.Cleanup();
                // Goes through the setter. GetChildComponents may start, but it returns at once
                // for a null selection.
                SelectedCategoryComponent = null;
            }
            this.CleanupProgess();

            // Dropping the commands means the lazy getters would build new ones if they were read
            // again.
            this._printCommand = null;
            this._cancelCommand = null;
            base.Cleanup();
        }
    }
}
