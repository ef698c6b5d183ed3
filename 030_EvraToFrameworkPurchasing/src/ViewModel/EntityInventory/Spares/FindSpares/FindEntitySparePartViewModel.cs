/*
 * Drives a find-spare-part screen. Initialise creates a paged result collection, whose Request
 * holds the search filters, and a details view model, both bound to the navigation context.
 * Refresh copies the caller's company and component ids into that Request. The commands then run
 * the search, clear the filters, open the selected result for editing, or broadcast a new spare
 * built from the typed filters and close. Editing a filter or changing the selected row
 * re-evaluates the search, load and add commands through RaiseCommandChanges.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.FindSpares
{
    public class FindEntitySparePartViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set only by a search that passes the filter check, and never reset here; it is the whole
        /// of CanAddNew, so adding stays disabled until the user has run a search.
        /// </summary>
        private Boolean _hasSearchedOnce;
        private FindSparesResultScrollCollectionViewModel _sparesList;
        private List<Lookup> _unitList;
        private FindEntitySparePartDetailsViewModel _detailsView;
        private List<MenuItem> _contextMenu;

        private RelayCommand _addNewCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _loadCommand;

        #endregion

        #region Public properties
        public FindSparesResultScrollCollectionViewModel SparesList
        {
            get { return _sparesList; }
            set { Set(() => SparesList, ref _sparesList, value); }
        }

        public List<Lookup> UnitList
        {
            get { return _unitList; }
            set { Set(() => UnitList, ref _unitList, value); }
        }

        public FindEntitySparePartDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
        }

        #region Commands

        public RelayCommand AddNewCommand
        {
            // Each command is created on first read; RaiseCommandChanges tests the backing fields
            // so it never creates a command just to refresh it.
            get { return _addNewCommand ?? (_addNewCommand = new RelayCommand(AddNew, CanAddNew)); }
        }
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchSpares, CanSearch)); }
        }
        public RelayCommand ClearCommand
        {
            // No CanExecute predicate, so Clear is always enabled.
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch, null)); }
        }
        public RelayCommand LoadCommand
        {
            get { return _loadCommand ?? (_loadCommand = new RelayCommand(Load, CanLoad)); }
        }
        #endregion

        #endregion

        #region Constructors
        public FindEntitySparePartViewModel() : base("Find Product", "Find Product", null)
        {

        }
        #endregion

        #region Overrides
        protected override void Initialise()
        {
            // The handlers are attached before base.Initialise runs, so selecting a row or
            // changing any filter property re-evaluates the commands.
            SparesList = new FindSparesResultScrollCollectionViewModel(NavigationContext);
            SparesList.SelectedItemChanged += RaiseCommandChanges;
            SparesList.Request.PropertyChanged += Request_PropertyChanged;
            DetailsView = new FindEntitySparePartDetailsViewModel(NavigationContext);
            base.Initialise();
        }

        private void Request_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        protected override void Refresh(object parameter)
        {
            // Other parameter types skip the copy. A dictionary without the "CoyId" or
            // "ComponentId" key throws KeyNotFoundException, and a null value throws on ToString.
            // The ids are set before base.Refresh runs.
            if (parameter is Dictionary<string, object> vals)
            {
                SparesList.Request.CoyId = vals["CoyId"].ToString();
                SparesList.Request.EppId = vals["ComponentId"].ToString();
            }
            base.Refresh(parameter);
        }

        #endregion

        #region Methods

        /// <summary>
        /// FirstOrDefault yields null when ShowDetailsMenu is empty, and the list then holds a
        /// single null entry.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = new List<MenuItem>
            {
                DetailsView.ShowDetailsMenu.ToList().FirstOrDefault()
            };

            return menuItems;
        }

        /// <summary>
        /// Cancels the previous token before creating a new one. A cancelled call leaves UnitList
        /// unchanged, while other exceptions propagate; the finally block balances AddIsBusy in
        /// every case.
        /// </summary>
        private async Task GetMeasurementUnits()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                UnitList = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Just return if operation cancelled.
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        private void SearchSpares()
        {
            // At least one of PartName or MakerReferenceNumber is required. CanSearch also accepts
            // DrawingPosition alone, so with only a drawing position the command is enabled, but
            // this check shows the warning and returns without searching.
            if (SparesList != null && SparesList.Request != null && string.IsNullOrWhiteSpace(SparesList.Request.MakerReferenceNumber) && string.IsNullOrWhiteSpace(SparesList.Request.PartName))
            {
                // unable to search
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please enter either Part Name or Maker Reference Number.");
                return;
            }

            // Reloads the collection, which calls GetItems with the current Request.
            SparesList?.Refresh();

            // Re-raising after the flag is set is what enables AddNewCommand.
            _hasSearchedOnce = true;
            RaiseCommandChanges();
        }

        private Boolean CanSearch()
        {
            return SparesList != null && SparesList.Request != null &&
                   (!string.IsNullOrWhiteSpace(SparesList.Request.MakerReferenceNumber) ||
                    !string.IsNullOrWhiteSpace(SparesList.Request.PartName) ||
                    !string.IsNullOrWhiteSpace(SparesList.Request.DrawingPosition));
        }

        private void ClearSearch()
        {
            if (SparesList != null && SparesList.Request != null)
            {
                // Only the three text filters are cleared; CoyId, EppId and the loaded results
                // stay as they are.
                SparesList.Request.PartName = null;
                SparesList.Request.MakerReferenceNumber = null;
                SparesList.Request.DrawingPosition = null;
            }
        }

        private void Load()
        {
            // Relies on CanLoad for a non-null SparesList and SelectedItem. The company id comes
            // from the selected row, but the component id comes from the Request.
            VMService.ModuleNavigationService.Purchasing.NavigateEntityAddEditSpare(NavigationContext, SparesList.SelectedItem.CoyId, SparesList.Request.EppId, SparesList.SelectedItem.EpiId);
        }

        private Boolean CanLoad() => SparesList != null && SparesList.SelectedItem != null;

        private void AddNew()
        {
            // Builds a new spare from whatever filters are typed, which may be null, and sends it
            // on the "NewSpareToken" messenger token to any recipient registered for it; the
            // screen closes only if CanClose allows.
            var entity = new Framework.Common.Module.ViewModelBase.SearchEntitySparePartResponseViewModel(new Contracts.Custom.EntityPurchasing.SearchEntitySparePartResponse { EntityInventoryName = SparesList.Request.PartName, MakerReferenceNumber = SparesList.Request.MakerReferenceNumber, DrawingPosition = SparesList.Request.DrawingPosition }, NavigationContext);
            Messenger.Default.Send(entity, "NewSpareToken");

            if (CanClose())
                CloseAfterSave();
        }

        private Boolean CanAddNew() => _hasSearchedOnce;

        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
            if (_loadCommand != null)
                _loadCommand.RaiseCanExecuteChanged();
            if (_addNewCommand != null)
                _addNewCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Each child gets its own Cleanup before its field is nulled. Nulling _sparesList lets its
        /// Cleanup clear the SelectedItemChanged delegate.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparesList != null)
            {
                _sparesList.Cleanup();
                _sparesList = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_unitList != null)
            {
                _unitList.Clear();
                _unitList = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
