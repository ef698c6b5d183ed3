/*
 * Drives a dialog that maps fleets to one or more report definitions. Refresh reads the navigation
 * dictionary, picks the first selected report or a blank one, builds an available list and a
 * mapped list, wires each list's transfer callback to the other list's unmap method, and then
 * starts both loads. The add and remove commands and drag-and-drop move fleets between the lists,
 * and each move marks the dialog dirty and updates the empty-list hint. Save validates first, then
 * sends the whole mapped fleet set for every report definition id, notifies the parent through the
 * messenger and closes. Cleanup unhooks the cross-list handlers before it releases either list.
 */
using System.Collections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ObjectBuilder2;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.ViewModel;
    using Module = EvraTo.Framework.Common.Module;

    public class MapFleetsReportDefinitionDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Report definition ids from the "RDH_Ids" entry, replaced on every Refresh that carries
        /// that key; they filter both list loads and produce one save request each.
        /// </summary>
        private List<string> _rdhIdsList;
        private string _chartHeader;
        /// <summary>
        /// Messenger token of the parent, set only by the first Refresh that carries it; a
        /// successful save sends on this token.
        /// </summary>
        private string _parentId;

        public string ChartHeader
        {
            get => _chartHeader;
            set => Set(() => this.ChartHeader, ref this._chartHeader, value);
        }

        private Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel _reportsListSelectedItem;

        public Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel ReportsListSelectedItem
        {
            get => _reportsListSelectedItem;
            set => Set(() => this.ReportsListSelectedItem, ref this._reportsListSelectedItem, value);
        }
        private AvailableRDFleetCollectionViewModel _availableFleetList;
        private MappedRDFleetCollectionViewModel _mappedFleetList;
        private string _noItemFoundLabel;
        private List<Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel> _selectedItems;
        private bool _isMultiSelectReport;

        public AvailableRDFleetCollectionViewModel AvailableFleetList
        {
            get => _availableFleetList;
            set { Set(() => this.AvailableFleetList, ref this._availableFleetList, value); }
        }

        public MappedRDFleetCollectionViewModel MappedFleetList
        {
            get => _mappedFleetList;
            set { Set(() => this.MappedFleetList, ref this._mappedFleetList, value); }
        }

        public string NoItemFoundLabel
        {
            get => _noItemFoundLabel;
            set { Set(() => this.NoItemFoundLabel, ref this._noItemFoundLabel, value); }
        }

        public List<Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel> SelectedItems
        {
            get => _selectedItems;
            set { Set(() => this.SelectedItems, ref this._selectedItems, value); }
        }

        /// <summary>
        /// True when the "Selected" entry held more than one report; left unchanged when that entry
        /// is absent.
        /// </summary>
        public bool IsMultiSelectReport
        {
            get => _isMultiSelectReport;
            set { Set(() => this.IsMultiSelectReport, ref this._isMultiSelectReport, value); }
        }
        #region Commands
     
        /// <summary>
        /// Add/Map Fleets
        /// </summary>
        private RelayCommand<IEnumerable> _addMappingFleetCommand;
        /// <summary>
        /// The command parameter carries the fleets to move, while CanAddMappingFleet checks the
        /// available list's own selection instead.
        /// </summary>
        public RelayCommand<IEnumerable> AddMappingFleetCommand
            =>
                _addMappingFleetCommand ??=
                    new RelayCommand<IEnumerable>(AddMappingFleet, CanAddMappingFleet);

        /// <summary>
        /// Remove/Unmap Fleets
        /// </summary>
        private RelayCommand<IEnumerable> _removeMappingFleetCommand;
        public RelayCommand<IEnumerable> RemoveMappingFleetCommand
            =>
                _removeMappingFleetCommand ??=
                    new RelayCommand<IEnumerable>(RemoveMappingFleet, CanRemoveMappingFleet);

      
        /// <summary>
        /// Save Command
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
            => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion Commands
        public MapFleetsReportDefinitionDialogViewModel()
            : base("Map Fleets", "Map Fleets", null)
        {
        }

        /// <summary>
        /// Enabled only while the available list is idle and at least one selected fleet is free of
        /// errors. For example, two selected fleets that both have IsError set keep the command
        /// disabled.
        /// </summary>
        private bool CanAddMappingFleet(IEnumerable parameter)
        {
            return AvailableFleetList != null
                   && !AvailableFleetList.IsBusy
                   && AvailableFleetList.SelectedItems != null
                   && AvailableFleetList.SelectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().Any()
                   && AvailableFleetList.SelectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().Any(x => !x.IsError);
        }

        /// <summary>
        /// Takes the fleets without errors from the parameter and maps them, with one warning if
        /// any were left out. MapItems then invokes the mapped list's transfer callback, which is
        /// wired to the available list's unmap method. For example, three selected with one in
        /// error: two are mapped and the warning shows.
        /// </summary>
        private void AddMappingFleet(IEnumerable selectedFleets)
        {
            if (MappedFleetList != null)
            {
                // A lazy filter over a materialized copy, enumerated inside MapItems.
                var fleetList = selectedFleets.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList().Where(x => !x.IsError);
                if (selectedFleets.OfType<ScrollableRDManagementFleetDetailViewModel>().ToList().Any(x => x.IsError))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Some Fleet(s) were not mapped because their Vessels have different Chart.");
                }

                MappedFleetList.MapItems(fleetList);
                // NoItemsFound is called here because MapItems does not refresh the hint; only
                // Drop does.
                AddIsDirty();
                NoItemsFound();
            }
        }

        private bool CanRemoveMappingFleet(IEnumerable selectedFleets)
        {
            return MappedFleetList != null
                   && !MappedFleetList.IsBusy
                   && MappedFleetList.SelectedItems != null
                   && MappedFleetList.SelectedItems.OfType<ScrollableRDManagementFleetDetailViewModel>().Any();
        }

        /// <summary>
        /// Hands the selected fleets back to the available list. Unlike adding, no IsError
        /// filtering happens here.
        /// </summary>
        private void RemoveMappingFleet(IEnumerable selectedFleets)
        {
            if (AvailableFleetList != null)
            {
                AvailableFleetList.MapItems(selectedFleets);
                AddIsDirty();
                NoItemsFound();
            }
        }

        /// <summary>
        /// Always enabled, so only Validate inside Save stops an invalid save.
        /// </summary>
        private bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// The save task is not awaited; CanClose refuses to close while IsBusy is set during the
        /// call.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                var t = SaveReportFleetMapping();
            }
        }

        /// <summary>
        /// Sends the complete mapped set, not only the changes, as one request per report
        /// definition id. For example, ids r1 and r2 with mapped fleets f1, f2 and f3 give two
        /// requests of three entries each. An empty mapped list sends each id with an empty list.
        /// </summary>
        private async Task SaveReportFleetMapping()
        {
            var requestList = new List<string>();
            requestList.AddRange(MappedFleetList.Select(x => x.Entity.Identifier).ToList());
            var mappedFleetDetailReq = new List<Common.Model.Finance.MappedFleetsDetailsRequest>();
            
            foreach (var id in _rdhIdsList)
            {
                var mapFleetList = new List<Common.Model.Finance.MappedFleetsDetails>();
                foreach (var item in requestList)
                {
                    var fleetsDetails = new Common.Model.Finance.MappedFleetsDetails();
                    fleetsDetails.FltId = item;
                    mapFleetList.Add(fleetsDetails);
                }

                var fleetsDetailsRequest = new Common.Model.Finance.MappedFleetsDetailsRequest()
                {
                    MappedfleetsDetails = mapFleetList,
                    RdhId = id
                };
                mappedFleetDetailReq.Add(fleetsDetailsRequest);
            }

            UpdateResponse<int> result = null;
            AddIsBusy();
            // The previous token is released before a new one is created, so this call runs with
            // its own token.
            ReleaseCurrentCancelationToken();

            var cancelationToken = CreateCurrentCancelationToken();
            // A cancellation is swallowed and leaves result null, so a cancelled save returns with
            // no alert; the finally block clears busy state on every path.
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveMappedFleetReport(mappedFleetDetailReq, cancelationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result == null)
            {
                return;
            }
            // Any positive count is treated as success. A count of zero or below shows the error
            // alert and keeps the dialog open.
            if (result.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Fleet(s) Mapped/Unmapped successfully.");
                // The empty-string message on the parent's token lets the handler registered there
                // react before this dialog closes.
                Messenger.Default.Send(string.Empty, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not map Fleet(s) .");
            }
        }

        /// <summary>
        /// Hooked to both lists' OnRefreshComplete, so it runs once for each list load. Each run
        /// ends the busy state and re-evaluates the commands and the hint.
        /// </summary>
        private void OnLoadFleets()
        {
            RemoveIsBusy();
            AddIsDirty();
            RaiseCommandChanges();
            NoItemsFound();
        }
        /// <summary>
        /// Clears the dirty flags on both lists, the selected report and the dialog itself when the
        /// dialog closes.
        /// </summary>
        private void MapFleetsReportDefinitionDialogViewModel_Closed(object sender, EventArgs e)
        {
            if (AvailableFleetList != null)
            {
                AvailableFleetList.ClearIsDirty();
            }
            if (MappedFleetList != null)
            {
                MappedFleetList.ClearIsDirty();
            }
            if (ReportsListSelectedItem != null)
            {
                ReportsListSelectedItem.ClearIsDirty();
            }
            ClearIsDirty();
        }
        /// <summary>
        /// Available empty with mapped non-empty gives the unmap hint. Available non-empty with
        /// mapped empty or null gives the map hint. Both non-null and empty gives "No Items Found".
        /// When both have items, or both are null, the label keeps its previous value.
        /// </summary>
        private void NoItemsFound()
        {
            if ((AvailableFleetList == null || AvailableFleetList != null && !AvailableFleetList.Any()) && (MappedFleetList != null && MappedFleetList.Any()))
            {
                NoItemFoundLabel = "Drag here to Unmap Fleet(s)";
            }
            else if (AvailableFleetList != null && AvailableFleetList.Any() && (MappedFleetList == null || MappedFleetList != null && !MappedFleetList.Any()))
            {
                NoItemFoundLabel = "Drag here to Map Fleet(s)";
            }
            else if (AvailableFleetList != null && !AvailableFleetList.Any() && (MappedFleetList != null && !MappedFleetList.Any()))
            {
                NoItemFoundLabel = "No Items Found";
            }
        }
        public override bool Validate()
        {
            // The non-short-circuit & evaluates base.Validate even when no report is selected.
            return base.Validate() & (ReportsListSelectedItem != null && ReportsListSelectedItem.Validate());
        }
        /// <summary>
        /// A null or non-dictionary parameter skips all list setup; it still hooks Closed and calls
        /// the base.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dic = parameter as Dictionary<string, object>;
                if (dic != null)
                {
                    if (dic.ContainsKey("ParentNavigationIdKey") && string.IsNullOrEmpty(_parentId))
                    {
                        _parentId = dic["ParentNavigationIdKey"] as string;
                    }
                    if (dic.Keys.Contains("ChartHeaderName") && string.IsNullOrEmpty(ChartHeader))
                    {
                        ChartHeader = Convert.ToString(dic["ChartHeaderName"]);
                    }
                    if (dic.Keys.Contains("RDH_Ids"))
                    {
                        _rdhIdsList = dic["RDH_Ids"] as List<string>;
                    }
                    // Rebuilt on each Refresh, keeping only report view models from the "Selected"
                    // entry.
                    SelectedItems = new List<Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel>();
                    
                    if (dic.ContainsKey("Selected"))
                    {
                        if (dic["Selected"] is IEnumerable list)
                        {
                            foreach (var v in list)
                            {
                                if (v is Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel item)
                                {
                                    SelectedItems.Add(item);
                                }
                            }
                        }
                        IsMultiSelectReport = (SelectedItems.Count > 1);
                    }
                    // Without a usable selection a blank report is used, so
                    // ReportsListSelectedItem is set before its chart id and type are read below.
                    if (!SelectedItems.Any())
                    {
                        SelectedItems.Add(new Module.ViewModelBase.VesselCostReportHeaderResponseMainViewModel());
                    }
                    ReportsListSelectedItem = SelectedItems[0];
                    
                    AvailableFleetList = new AvailableRDFleetCollectionViewModel(NavigationContext, NoItemsFound);
                    // Filtered by the report ids plus the chart id and type of the first selected
                    // report only, even when several are selected.
                    AvailableFleetList.SetRequestParameter(new Common.Model.Accounts.FleetReportRequest() { RdhIdsList = _rdhIdsList, ChhId = ReportsListSelectedItem.RdhChartId, RepType= ReportsListSelectedItem.ChartType });
                    MappedFleetList = new MappedRDFleetCollectionViewModel(NavigationContext, NoItemsFound);
                    MappedFleetList.SetRdhId(_rdhIdsList);
                    ReportsListSelectedItem.PropertyChanged += ReportsListSelectedItemOnPropertyChanged;
                    // Completion and selection handlers are hooked before the two Refresh calls,
                    // so the first load already reaches OnLoadFleets.
                    if (AvailableFleetList != null && MappedFleetList != null)
                    {
                        AvailableFleetList.TransferItemsAction += MappedFleetList.UnMapselectedItems;
                        MappedFleetList.TransferItemsAction += AvailableFleetList.UnMapselectedItems;
                        MappedFleetList.OnSelectedItemsChange += this.RaiseCommandChanges;
                        AvailableFleetList.OnSelectedItemsChange += this.RaiseCommandChanges;
                        AvailableFleetList.OnRefreshComplete += OnLoadFleets;
                        MappedFleetList.OnRefreshComplete += OnLoadFleets;
                        AvailableFleetList.Refresh();
                        MappedFleetList.Refresh();
                    }
                }
            }

            Closed += MapFleetsReportDefinitionDialogViewModel_Closed;
            base.Refresh(parameter);
        }
        private void ReportsListSelectedItemOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Checks the backing fields rather than the properties, so raising does not build commands
        /// through the lazy getters.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_addMappingFleetCommand != null)
            {
                AddMappingFleetCommand.RaiseCanExecuteChanged();
            }

            if (_removeMappingFleetCommand != null)
            {
                RemoveMappingFleetCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Blocks closing while busy, for example while a save awaits the service.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Both lists are unhooked before either is set to null, because each unsubscribe names a
        /// method of the other list. The commands are nulled so the lazy getters would build new
        /// ones.
        /// </summary>
        public override void Cleanup()
        {
            if (ReportsListSelectedItem != null)
            {
                ReportsListSelectedItem.PropertyChanged -= ReportsListSelectedItemOnPropertyChanged;
                ReportsListSelectedItem.Cleanup();
                ReportsListSelectedItem = null;
            }

            if (AvailableFleetList != null)
            {
                AvailableFleetList.TransferItemsAction -= MappedFleetList.UnMapselectedItems;
                AvailableFleetList.OnRefreshComplete -= OnLoadFleets;
                AvailableFleetList.OnSelectedItemsChange -= this.RaiseCommandChanges;
                AvailableFleetList.Cleanup();
            }

            if (MappedFleetList != null)
            {
                MappedFleetList.TransferItemsAction -= AvailableFleetList.UnMapselectedItems;
                MappedFleetList.OnRefreshComplete -= OnLoadFleets;
                MappedFleetList.OnSelectedItemsChange -= this.RaiseCommandChanges;
                MappedFleetList.Cleanup();
            }

            MappedFleetList = null;
            AvailableFleetList = null;

            _saveCommand = null;
            _addMappingFleetCommand = null;
            _removeMappingFleetCommand = null;
            Closed -= MapFleetsReportDefinitionDialogViewModel_Closed;
            base.Cleanup();
        }
    }
}
