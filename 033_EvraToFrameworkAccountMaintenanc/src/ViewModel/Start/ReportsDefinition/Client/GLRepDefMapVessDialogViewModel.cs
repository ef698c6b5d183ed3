/*
 * Drives a dialog that maps vessels to one or more report definitions. Refresh reads a dialog
 * context dictionary, gathers the RdhIds of the selected reports, and builds one RDCoyRequest from
 * the first selected report. That request feeds two paired collections, an available list and a
 * mapped list, which are cross-wired so items mapped into one are passed to the other's
 * UnMapselectedItems. Both lists call back here when their selection changes or a load completes.
 * Saving sends the whole mapped list once per RdhId, then on success alerts the user, messages the
 * parent view under _parentId and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class GLRepDefMapVessDialogViewModel : BaseNavigationViewModel
    {
        #region Variable Declaration

        public Action OnSelectedItemsChange;

        /// <summary>
        /// RdhIds of the selected reports, filled by Refresh with empty ids skipped; SaveMapVessel
        /// builds one request per entry.
        /// </summary>
        private List<string> _rdhIdsList;
        /// <summary>
        /// Messenger token read from the "ParentNavigationIdKey" context entry; after a successful
        /// save a message is sent under this token so the parent view can react.
        /// </summary>
        private string _parentId;

        private VesselCostReportHeaderResponseMainViewModel _reportsListSelectedItem;
        private AvailbleVesselCollectionViewModel _availableMapVesselList;
        private MappedVesselsCollectionViewModel _mappedVesselList;
        private string _chartHeader;
        private string _noItemFoundLabel;


        private List<VesselCostReportHeaderResponseMainViewModel> _selectedItems;
        private bool _isMultiSelectReport;

        #endregion Variable Declaration

        #region Constructor

        public GLRepDefMapVessDialogViewModel()
            : base("Map Vessels", "Map Vessels")
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructor

        #region Observable Property

        public VesselCostReportHeaderResponseMainViewModel ReportsListSelectedItem
        {
            get { return _reportsListSelectedItem; }
            set
            {
                Set(() => ReportsListSelectedItem, ref _reportsListSelectedItem, value);
            }
        }

        public AvailbleVesselCollectionViewModel AvailableMapVesselList
        {
            get { return _availableMapVesselList; }
            set
            { Set(() => AvailableMapVesselList, ref _availableMapVesselList, value); }
        }

        public MappedVesselsCollectionViewModel MappedVesselList
        {
            get { return _mappedVesselList; }
            set
            { Set(() => MappedVesselList, ref _mappedVesselList, value); }
        }

        public string ChartHeader
        {
            get => _chartHeader;
            set { Set(() => ChartHeader, ref _chartHeader, value); }
        }

        public string NoItemFoundLabel
        {
            get => _noItemFoundLabel;
            set { Set(() => NoItemFoundLabel, ref _noItemFoundLabel, value); }
        }

        public List<VesselCostReportHeaderResponseMainViewModel> SelectedItems
        {
            get => _selectedItems;
            set { Set(() => SelectedItems, ref _selectedItems, value); }
        }
        public bool IsMultiSelectReport
        {
            get => _isMultiSelectReport;
            set { Set(() => IsMultiSelectReport, ref _isMultiSelectReport, value); }
        }
        #endregion Observable Property

        #region Commands

        #region AddMappingVesselCommand

        private RelayCommand<IEnumerable> _addMappingVesselCommand;

        /// <summary>
        /// The view passes the dragged or selected items as the parameter, but the CanExecute check
        /// looks at the available list's own selection instead.
        /// </summary>
        public RelayCommand<IEnumerable> AddMappingVesselCommand
        {
            get
            {
                return _addMappingVesselCommand ?? (_addMappingVesselCommand =
                    new RelayCommand<IEnumerable>(AddMappingVessel, CanAddMappingVessel));
            }
        }

        #endregion AddMappingVesselCommand

        #region RemoveMappingVesselCommand

        private RelayCommand<IEnumerable> _removeMappingVesselCommand;

        public RelayCommand<IEnumerable> RemoveMappingVesselCommand
        {
            get
            {
                return _removeMappingVesselCommand ?? (_removeMappingVesselCommand =
                    new RelayCommand<IEnumerable>(RemoveMappingVessel,
                    CanRemoveMappingVessel));
            }
        }

        #endregion RemoveMappingVesselCommand

        #region SaveCommand

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        #endregion SaveCommand

        #endregion Commands

        #region Methods

        /// <summary>
        /// Enabled only while the mapped list exists, is not loading, and has at least one
        /// RDCoyDetailWrapper selected; the parameter is not consulted.
        /// </summary>
        private bool CanRemoveMappingVessel(IEnumerable selectedParts)
        {
            return MappedVesselList != null &&
                       !MappedVesselList.IsBusy &&
                       MappedVesselList.SelectedItems != null &&
                       MappedVesselList.SelectedItems.OfType<RDCoyDetailWrapper>().Any();
        }

        /// <summary>
        /// Removing from the mapped side means mapping the items into the available side; the label
        /// is then recomputed because either list may now be empty.
        /// </summary>
        private void RemoveMappingVessel(IEnumerable selectedFleets)
        {
            if (AvailableMapVesselList != null)
            {
                AvailableMapVesselList.MapItems(selectedFleets);
                AddIsDirty();
                NoItemsFound();
            }
        }

        /// <summary>
        /// Mirror of CanRemoveMappingVessel, checked against the available list's selection.
        /// </summary>
        private bool CanAddMappingVessel(IEnumerable parameter)
        {
            return AvailableMapVesselList != null &&
                        !AvailableMapVesselList.IsBusy &&
                        AvailableMapVesselList.SelectedItems != null &&
                        AvailableMapVesselList.SelectedItems.OfType<RDCoyDetailWrapper>().Any();
        }

        /// <summary>
        /// MappedVesselList.MapItems adds the new items and then raises its TransferItemsAction,
        /// which Refresh wired to AvailableMapVesselList.UnMapselectedItems, so the same items
        /// leave the available side.
        /// </summary>
        private void AddMappingVessel(IEnumerable selectedParts)
        {
            if (MappedVesselList != null)
            {
                MappedVesselList.MapItems(selectedParts);
                AddIsDirty();
                NoItemsFound();
            }
        }

        /// <summary>
        /// Always true, so the save command is never disabled by its own check.
        /// </summary>
        public bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// The dirty flag is cleared only when the service reports at least one affected record;
        /// any other result leaves the dialog dirty.
        /// </summary>
        private async Task Save()
        {
            if (CanSave())
            {
                var result = await SaveMapVessel();
                if (result != null && result.RecordsAffected > 0)
                {
                    ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Every RdhId gets the full current mapped list, so with two reports selected and three
        /// mapped vessels the request holds two entries of three CoyId/RdmId pairs each.
        /// </summary>
        private async Task<DataServices.Shared.Contracts.UpdateResponse<int>> SaveMapVessel()
        {
            var request = new List<MappedCoyDetailsRequest>();
            foreach (var rdhId in _rdhIdsList)
            {
                var mappedDetails = MappedVesselList.Select(x => new MappedCoyDetails
                {
                    CoyId = x.Entity.CoyId,
                    RdmId = x.Entity.RdmId
                }).ToList();

                request.Add(new MappedCoyDetailsRequest
                {
                    RdhId = rdhId,
                    MappedCoyDetails = mappedDetails
                });
            }

            DataServices.Shared.Contracts.UpdateResponse<int> result = null;

            // Any earlier pending call's token is released before a new one is created, so only
            // the latest save can be cancelled through this view model.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // A cancelled call is swallowed and leaves result null, which falls through to the
            // error alert below; RemoveIsBusy runs in every case.
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveMappedCoyDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information,
                      "Vessel(s) Mapped/Unmapped successfully.");
                // Sends an empty string under the _parentId token; only recipients registered with
                // that token receive it.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(string.Empty, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error,
                     "Could not map Vessel(s) .");
            }


            return result;
        }

        /// <summary>
        /// Handler for OnRefreshComplete on both lists, so it can run once per list after each
        /// Refresh; it releases the busy state, re-evaluates the commands and updates the label.
        /// </summary>
        private void OnLoadVessels()
        {
            RemoveIsBusy();
            AddIsDirty();
            RaiseCommandChanges();
            NoItemsFound();
        }

        /// <summary>
        /// Attached to Closed in Refresh; resets the dirty flags on both lists and on the dialog
        /// itself when the dialog closes.
        /// </summary>
        private void AddEditMapVesselViewModel_Closed(object sender, System.EventArgs e)
        {
            if (AvailableMapVesselList != null)
            {
                AvailableMapVesselList.ClearIsDirty();
            }
            if (MappedVesselList != null)
            {
                MappedVesselList.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Picks the drop-hint label from which lists hold items; when both lists hold items, both
        /// are null, or the available list is null and the mapped list is empty, no branch matches
        /// and the label stays as it was.
        /// </summary>
        private void NoItemsFound()
        {
            // Nothing left to map but something mapped: invite dragging back to unmap.
            if ((AvailableMapVesselList == null || (AvailableMapVesselList != null && !AvailableMapVesselList.Any()))
                  && (MappedVesselList != null && MappedVesselList.Any()))
            {
                NoItemFoundLabel = "Drag here to Unmap Vessel(s)";
            }
            else if (AvailableMapVesselList != null && AvailableMapVesselList.Any()
               && (MappedVesselList == null || (MappedVesselList != null && !MappedVesselList.Any())))
            {
                // Items to map but none mapped yet: invite dragging to map.
                NoItemFoundLabel = "Drag here to Map Vessel(s)";
            }
            else if (AvailableMapVesselList != null && !AvailableMapVesselList.Any()
               && (MappedVesselList != null && !MappedVesselList.Any()))
            {
                NoItemFoundLabel = "No Items Found";
            }
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with optional "ParentNavigationIdKey",
        /// "ChartHeaderName" and "Selected" entries; any other parameter skips all loading and only
        /// attaches Closed and calls the base.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object> dialogContext)
                {
                    if (dialogContext.ContainsKey("ParentNavigationIdKey"))
                    {
                        _parentId = dialogContext["ParentNavigationIdKey"]
                                                                            as string;
                    }

                    if (dialogContext.Keys.Contains("ChartHeaderName"))
                    {
                        ChartHeader = Convert.ToString(dialogContext["ChartHeaderName"]);
                    }

                    // The list is rebuilt on every Refresh, so earlier selections do not carry
                    // over.
                    SelectedItems = new List<VesselCostReportHeaderResponseMainViewModel>();

                    if (dialogContext.ContainsKey("Selected"))
                    {
                        if (dialogContext["Selected"] is IEnumerable multiselectedItems)
                        {
                            foreach (var selectedItem in multiselectedItems)
                            {
                                if (selectedItem is VesselCostReportHeaderResponseMainViewModel selectedItemVmData)
                                {
                                    SelectedItems.Add(selectedItemVmData);
                                }
                            }
                        }

                        // Multi-select is set only when a "Selected" entry exists; three selected
                        // reports give true, one gives false.
                        IsMultiSelectReport = SelectedItems.Count > 1;
                    }

                    // A blank placeholder keeps SelectedItems[0] valid when nothing usable was
                    // passed in.
                    if (!SelectedItems.Any())
                    {
                        SelectedItems.Add(new VesselCostReportHeaderResponseMainViewModel());
                    }

                    // The first selected item supplies the chart id and chart type for the whole
                    // search, even in multi-select.
                    ReportsListSelectedItem = SelectedItems[0];

                    // Only non-empty ids are kept: reports with RdhIds "A", "" and "B" give a list
                    // of "A" and "B".
                    var rdhIdsList = new List<string>();
                    foreach (var item in SelectedItems)
                    {
                        if (!string.IsNullOrEmpty(item.RdhId))
                        {
                            rdhIdsList.Add(item.RdhId);
                        }
                    }
                    _rdhIdsList = rdhIdsList;

                    var chhId = ReportsListSelectedItem.RdhChartId;
                    var chartType = ReportsListSelectedItem.ChartType;
                    var searchRequest = new RDCoyRequest
                    {
                        ChhId = chhId,
                        RdhIds = rdhIdsList,
                        FleetActive = true,
                        ChrType = chartType
                    };

                    // Both lists share the same request object and receive NoItemsFound as their
                    // label callback.
                    MappedVesselList = new MappedVesselsCollectionViewModel(NavigationContext, searchRequest, NoItemsFound);
                    AvailableMapVesselList = new AvailbleVesselCollectionViewModel(NavigationContext,
                                                    searchRequest, NoItemsFound);
                    AddIsBusy();

                    if (AvailableMapVesselList != null && MappedVesselList != null)
                    {
                        // Cross-wiring: items a list raises through TransferItemsAction are
                        // removed from the other list.
                        AvailableMapVesselList.TransferItemsAction += MappedVesselList.UnMapselectedItems;
                        MappedVesselList.TransferItemsAction += AvailableMapVesselList.UnMapselectedItems;

                        // Selection changes in either list re-evaluate the add and remove
                        // commands.
                        MappedVesselList.OnSelectedItemsChange += RaiseCommandChanges;
                        AvailableMapVesselList.OnSelectedItemsChange += RaiseCommandChanges;

                        MappedVesselList.OnRefreshComplete += OnLoadVessels;
                        AvailableMapVesselList.OnRefreshComplete += OnLoadVessels;

                        // Both loads start here; each fires OnRefreshComplete, which runs
                        // OnLoadVessels.
                        AvailableMapVesselList.Refresh();
                        MappedVesselList.Refresh();
                    }
                }
            }
            // Runs on every Refresh call, outside the parameter checks.
            Closed += AddEditMapVesselViewModel_Closed;
            RemoveIsBusy();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Closing is blocked while a load or save holds the busy state.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Only commands already created are raised; checking the fields avoids creating commands
        /// through the lazy getters.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_addMappingVesselCommand != null)
            {
                AddMappingVesselCommand.RaiseCanExecuteChanged();
            }

            if (_removeMappingVesselCommand != null)
            {
                RemoveMappingVesselCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Detaches every handler wired in Refresh before the lists are cleaned up and released.
        /// </summary>
        public override void Cleanup()
        {
            if (AvailableMapVesselList != null)
            {
                // This removal names a method on the other list, so both unsubscribe blocks must
                // run before either list is set to null below.
                AvailableMapVesselList.TransferItemsAction -= MappedVesselList.UnMapselectedItems;
                AvailableMapVesselList.OnRefreshComplete -= OnLoadVessels;
                AvailableMapVesselList.OnSelectedItemsChange -= RaiseCommandChanges;
                AvailableMapVesselList.Cleanup();
            }

            if (MappedVesselList != null)
            {
                MappedVesselList.TransferItemsAction -= AvailableMapVesselList.UnMapselectedItems;
                MappedVesselList.OnRefreshComplete -= OnLoadVessels;
                MappedVesselList.OnSelectedItemsChange -= RaiseCommandChanges;
                MappedVesselList.Cleanup();
            }

            if (ReportsListSelectedItem != null)
            {
                ReportsListSelectedItem.Cleanup();
            }

            // Dropping the command fields makes the getters build fresh commands if they are used
            // again.
            MappedVesselList = null;
            AvailableMapVesselList = null;
            _saveCommand = null;
            _addMappingVesselCommand = null;
            _removeMappingVesselCommand = null;

            Closed -= AddEditMapVesselViewModel_Closed;
            base.Cleanup();
            OnSelectedItemsChange = null;
            base.Cleanup();
        }

        #endregion Methods
    }

}
