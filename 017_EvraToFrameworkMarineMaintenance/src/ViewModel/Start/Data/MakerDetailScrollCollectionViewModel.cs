/*
 * Backs a searchable list of maker records, with filter fields for name, country and status,
 * optional extra columns switched on by checkboxes, and context-menu commands to edit, activate or
 * deactivate the selected maker. Each search goes through GetMakerMaintainerDetail, which empties
 * the list, builds a request from the filter properties, calls the maintainer service and fills
 * the collection with a view model per returned record. A "RefreshMaker" message carries a maker
 * id, reloads the list and then selects that maker if it came back. Activating and deactivating
 * ask for confirmation, call the service and reload after a successful update. Cleanup undoes the
 * message registration taken in the constructor.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Enumerations = EvraTo.Framework.Common.Enumerations;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MakerDetailScrollCollectionViewModel : BaseEntityCollection<MakerMaintainerDetailViewModel>
    {

        #region Private Variables
        /// <summary>
        /// Callback run by GetMakerMaintainerDetail on the first load only, before anything else in
        /// that load.
        /// </summary>
        public Action OnSearch;
        public Action OnSelectionChanged;
        /// <summary>
        /// Stays false until the first load has run OnSearch, so later searches skip that callback.
        /// </summary>
        private bool _isNotFirstTime = false;
        /// <summary>
        /// Id of a maker to select after the next load; it is cleared only once a loaded item with
        /// that id is found.
        /// </summary>
        private string _makerId;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand = null;
        private SpecialisedObservableCollection<MakerMaintainerAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isAddressVisible;
        private bool _isTownVisible;
        private bool _isPostCodeVisible;
        private bool _isImoVisible;
        private string _headerMessage;
        private string _makerName;
        private string _countryId;
        private string _countryName;
        private Lookup _selectedCountry;
        private StatusType _makerStatus;
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _editMakerCommand;
        private RelayCommand _activateMakerCommand;
        private RelayCommand _deactivateMakerCommand;
        private RelayCommand _viewMakerLogCommand;
        #endregion

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // Bound to the column checkboxes; the parameter is expected to be the wrapper
                // whose IsSelected has just changed.
                return _additionalColumnCheckUncheckedCommand ??= new RelayCommand<object>(SetSelectedColumnsNumber);
            }
        }

        public SpecialisedObservableCollection<MakerMaintainerAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        public bool IsAddressVisible
        {
            get { return _isAddressVisible; }
            set { Set(() => IsAddressVisible, ref _isAddressVisible, value); }
        }

        public bool IsTownVisible
        {
            get { return _isTownVisible; }
            set { Set(() => IsTownVisible, ref _isTownVisible, value); }
        }

        public bool IsPostCodeVisible
        {
            get { return _isPostCodeVisible; }
            set { Set(() => IsPostCodeVisible, ref _isPostCodeVisible, value); }
        }

        public bool IsImoVisible
        {
            get { return _isImoVisible; }
            set { Set(() => IsImoVisible, ref _isImoVisible, value); }
        }

        public string HeaderMessage
        {
            get { return _headerMessage; }
            set { Set(() => HeaderMessage, ref _headerMessage, value); }
        }

        public string MakerName
        {
            get { return _makerName; }
            set { Set(() => MakerName, ref _makerName, value); }
        }

        public string CountryId
        {
            get { return _countryId; }
            set { Set(() => CountryId, ref _countryId, value); }
        }

        public string CountryName
        {
            get { return _countryName; }
            set { Set(() => CountryName, ref _countryName, value); }
        }

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            // Copies the chosen country's Identifier into CountryId, which is what the search
            // request sends; setting null also clears CountryId.
            set { Set(() => SelectedCountry, ref _selectedCountry, value); CountryId = SelectedCountry?.Identifier; }
        }

        public StatusType MakerStatus
        {
            get { return _makerStatus; }
            // Unlike the other setters, this raises PropertyChanged even when the value is
            // unchanged.
            set { _makerStatus = value; RaisePropertyChanged(() => MakerStatus); }
        }

        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ??= new RelayCommand(SearchMaker);
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ??= new RelayCommand(ClearDetail);
            }
        }

        public RelayCommand EditMakerCommand
        {
            get
            {

                // CanEditMaker is re-queried through RaiseCommandChanges whenever the selection
                // changes.
                return _editMakerCommand ??= new RelayCommand(EditMaker, CanEditMaker);
            }
        }

        public RelayCommand ActivateMakerCommand
        {
            get
            {
                return _activateMakerCommand ??= new RelayCommand(ActivateMaker, CanActivateMaker);
            }
        }

        public RelayCommand DeactivateMakerCommand
        {
            get
            {
                return _deactivateMakerCommand ??= new RelayCommand(DeactivateMaker, CanDeactivateMaker);
            }
        }

        public RelayCommand ViewMakerLogCommand
        {
            get
            {
                return _viewMakerLogCommand ??= new RelayCommand(ViewMakerLog, CanViewMakerLog);
            }
        }

        #region Locale Functions
        public MakerDetailScrollCollectionViewModel(INavigationContext context) : base(context)
        {
            // Registered under the "RefreshMaker" token; Cleanup unregisters with the same token
            // and handler.
            Messenger.Default.Register<string>(this, "RefreshMaker", RefreshList);
            // Reading the command properties here creates the commands, so the menu items and
            // RaiseCommandChanges work with the same instances.
            InitialiseContextMenuDetail();

            // One wrapper per enum value, all unselected, which matches the column visibility
            // flags starting false.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<MakerMaintainerAdditionalColumnsWrapper>(
                EnumsHelper.GetValues<MakerMaintainerAdditionalColumn>().Select(x =>
                    new MakerMaintainerAdditionalColumnsWrapper
                    {
                        IsSelected = false,
                        AdditionalColumn = x
                    }).ToList());
        }

        protected override void OnSelectedItemChanged()
        {
            // Re-evaluates the Edit, Activate, Deactivate and View Logs commands, since all depend
            // on SelectedItem.
            RaiseCommandChanges();

            if (OnSelectionChanged != null)
            {
                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Any argument that is not a column wrapper is ignored. Otherwise the selected count is
        /// recomputed from all wrappers, e.g. Address and IMO checked gives 2, and only the flag
        /// for the toggled column is updated.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            MakerMaintainerAdditionalColumnsWrapper availableColumnWrapper = null;
            if (item != null)
            {
                availableColumnWrapper = item as MakerMaintainerAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && availableColumnWrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // AdditionalColumn is typed object, so these cases match the boxed enum values
                // stored by the constructor; any other value changes no visibility flag.
                switch (availableColumnWrapper.AdditionalColumn)
                {
                    case MakerMaintainerAdditionalColumn.Address:
                        IsAddressVisible = availableColumnWrapper.IsSelected;
                        break;
                    case MakerMaintainerAdditionalColumn.Town:
                        IsTownVisible = availableColumnWrapper.IsSelected;
                        break;
                    case MakerMaintainerAdditionalColumn.PostCode:
                        IsPostCodeVisible = availableColumnWrapper.IsSelected;
                        break;
                    case MakerMaintainerAdditionalColumn.IMO:
                        IsImoVisible = availableColumnWrapper.IsSelected;
                        break;
                }
            }

        }

        /// <summary>
        /// The load is started without awaiting, so the message handler returns before the data
        /// arrives.
        /// </summary>
        private void RefreshList(string makerId)
        {
            _makerId = makerId;
            _ = GetMakerMaintainerDetail();
        }

        public async Task GetMakerMaintainerDetail()
        {
            if (OnSearch != null && !_isNotFirstTime)
            {
                OnSearch();
                _isNotFirstTime = true;
            }

            // Existing items are cleared before the request so results are never appended to a
            // previous search.
            if (Items != null && Items.Any())
            {
                Reset();
            }

            AddIsBusy();
            List<MakerMaintainerDetail> makerDetail = new List<MakerMaintainerDetail>();
            var cancellationToken = CreateCurrentCancelationToken();

            // Active maps to true, Deactivated to false, and any other status to null.
            var inputRequest = new MakerMaintainerRequest
            {
                Name = MakerName,
                CntId = CountryId,
                Status = MakerStatus == StatusType.Active ? true : (MakerStatus == StatusType.Deactivated ? false : (bool?)null)
            };

            // Any exception is swallowed and makerDetail stays the empty list, so the header is
            // cleared and nothing is added; the busy indicator is removed in every case.
            try
            {
                makerDetail = await VMService.DataService.MaintainerService.GetMakerMaintainerList(inputRequest, cancellationToken);
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // A result of 5000 or more rows shows the refine-search message; 4999 rows clears it.
            if (makerDetail != null && makerDetail.Count >= 5000)
            {
                HeaderMessage = String.Format("Please refine the search as the result shows only the top {0} records.", 5000);
            }
            else
            {
                HeaderMessage = null;
            }

            if (makerDetail != null && makerDetail.Any())
            {
                this.AddRange(makerDetail.Select(x => new MakerMaintainerDetailViewModel(x, NavigationContext)).ToList());
            }

            // If the pending maker is not among the results, _makerId stays set and the next load
            // tries again.
            if (!string.IsNullOrWhiteSpace(_makerId))
            {
                if (Items != null && Items.Any(x => x.CmpId == _makerId))
                {
                    SelectedItem = Items.FirstOrDefault(x => x.CmpId == _makerId);
                    _makerId = null;
                }
            }
        }

        /// <summary>
        /// Fire-and-forget; errors inside the load are already swallowed there.
        /// </summary>
        private void SearchMaker()
        {
            _ = GetMakerMaintainerDetail();
        }

        /// <summary>
        /// Resets every filter, with status back to Active, and empties the list without running a
        /// new search.
        /// </summary>
        private void ClearDetail()
        {
            MakerName = null;
            CountryId = null;
            CountryName = null;
            // Setting SelectedCountry to null also sets CountryId to null through its setter.
            SelectedCountry = null;
            MakerStatus = StatusType.Active;
            Reset();
        }

        private bool CanEditMaker()
        {
            return SelectedItem != null;
        }

        private void EditMaker()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditMakerNavigationView(NavigationContext, SelectedItem.CmpId);
        }

        /// <summary>
        /// Enabled only for an inactive selection; CanDeactivateMaker needs an active one, so at
        /// most one of the two is enabled at a time.
        /// </summary>
        private bool CanActivateMaker()
        {
            return SelectedItem != null && SelectedItem.IsActive == false;
        }

        private void ActivateMaker()
        {
            // The dialog answers through a callback, so the activation itself runs in
            // ConfirmActivateMaker.
            VMService.DialogService.Confirm("Are you sure you want to activate the selected maker?", ConfirmActivateMaker);
        }

        private void ConfirmActivateMaker(bool? confirm)
        {
            // Only an explicit true proceeds; false or null does nothing. The selection is checked
            // again because it may have changed while the dialog was open.
            if (confirm == true && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CmpId))
            {
                _ = ActivateSelectedMaker();
            }
        }

        private async Task ActivateSelectedMaker()
        {
            // A fresh token from the base-class helpers is used for this update.
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                // Only cancellation is caught here; any other exception ends this task, whose
                // result ConfirmActivateMaker discards.
                response = await VMService.DataService.MaintainerService.ActivateMaker(SelectedItem.CmpId, false, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Success is judged by RecordsAffected above zero; the list is then reloaded with the
            // current filters, so the maker's new status is shown.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Maker activated successfully.");
                await GetMakerMaintainerDetail();
            }
        }

        private bool CanDeactivateMaker()
        {
            return SelectedItem != null && SelectedItem.IsActive == true;
        }

        private void DeactivateMaker()
        {
            VMService.DialogService.Confirm("Are you sure you want to deactivate the selected maker?", ConfirmDeactivateMaker);
        }

        private void ConfirmDeactivateMaker(bool? confirm)
        {
            // Same rules as ConfirmActivateMaker: an explicit true and a selected maker with a
            // non-blank id.
            if (confirm == true && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CmpId))
            {
                _ = DeactivateSelectedMaker();
            }
        }

        /// <summary>
        /// Mirrors ActivateSelectedMaker, calling DeactivateMaker on the service instead.
        /// </summary>
        private async Task DeactivateSelectedMaker()
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.DeactivateMaker(SelectedItem.CmpId, false, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // As with activation, a reload follows only when at least one record was affected.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Maker deactivated successfully.");
                await GetMakerMaintainerDetail();
            }
        }

        private bool CanViewMakerLog()
        {
            return SelectedItem != null;
        }

        private void ViewMakerLog()
        {

        }

        /// <summary>
        /// Search and Clear have no CanExecute, so only the four selection-dependent commands are
        /// refreshed before the base refresh.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            EditMakerCommand?.RaiseCanExecuteChanged();
            ActivateMakerCommand?.RaiseCanExecuteChanged();
            DeactivateMakerCommand?.RaiseCanExecuteChanged();
            ViewMakerLogCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each menu item holds the same command instance as the matching property, so its enabled
        /// state follows the CanExecute checks.
        /// </summary>
        private void InitialiseContextMenuDetail()
        {
            var menu = new SpecialisedObservableCollection<MenuItem>();
            menu.Add(new MenuItem() { Label = "Edit", Command = EditMakerCommand, Icon = new ResourceIcon("EditGeometry") });
            menu.Add(new MenuItem() { Label = "Activate", Command = ActivateMakerCommand, Icon = new ResourceIcon("ReactivateHazard") });
            menu.Add(new MenuItem() { Label = "De-Activate", Command = DeactivateMakerCommand, Icon = new ResourceIcon("DeactivateHazard") });
            menu.Add(new MenuItem() { Label = "View Logs", Command = ViewMakerLogCommand, Icon = new ResourceIcon("ViewGeometry") });
            ContextMenu = menu;
        }
        #endregion

        /// <summary>
        /// Commands are dropped and the menu items, the list and the menu itself are cleaned up
        /// before the base cleanup runs; reading a command property afterwards would create a new
        /// one.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, "RefreshMaker", RefreshList);
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }
            if (_clearCommand != null)
            {
                _clearCommand = null;
            }
            if (_editMakerCommand != null)
            {
                _editMakerCommand = null;
            }
            if (_activateMakerCommand != null)
            {
                _activateMakerCommand = null;
            }
            if (_deactivateMakerCommand != null)
            {
                _deactivateMakerCommand = null;
            }
            if (_viewMakerLogCommand != null)
            {
                _viewMakerLogCommand = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.CleanupItems();
                _contextMenu.Clear();
                _contextMenu.Cleanup();
                _contextMenu = null;
            }
            base.Cleanup();
        }
    }

    /// <summary>
    /// Pairs one additional column with its checkbox state; AdditionalColumn holds the enum value
    /// as object and is matched by SetSelectedColumnsNumber.
    /// </summary>
    public class MakerMaintainerAdditionalColumnsWrapper : ObservableObject
    {
        private bool _isSelected;
        private object _additionalColumn;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        public object AdditionalColumn
        {
            get { return _additionalColumn; }
            set { Set(() => AdditionalColumn, ref _additionalColumn, value); }
        }

    }
}
