/*
 * Runs the full vessel lookup screen. Refresh reads a result callback and a filter from its
 * navigation parameter, creating a new filter if none is supplied. It subscribes to the filter's
 * changes and clears the name and company id. Search sends the filter as a non-quick search and
 * replaces the contents of VesselList. Select passes the selected row to the callback and closes
 * the view. Filter edits, selection changes and completed searches each re-evaluate whether Search
 * and Select can run, and VesselList is created in Initialise because Search and CanSelect depend
 * on it.
 */
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace EvraTo.Framework.Budget.ViewModel.Start.Lookups
{
    public class BudgetManagementVesselLookupViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// This callback is taken from the Refresh parameter, invoked by OnSelected and cleared in
        /// Cleanup.
        /// </summary>
        public Action<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>> OnSelectedVesselChange; 

        private BudgetManagementVesselLookupFilterViewModel _searchFilter;
        public BudgetManagementVesselLookupFilterViewModel SearchFilter
        {
            get { return _searchFilter; }
            set
            {
                Set(() => SearchFilter, ref _searchFilter, value);
            }
        }

        private SpecialisedObservableCollection<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>> _vesselList;
        public SpecialisedObservableCollection<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>> VesselList
        {
            get { return _vesselList; }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        private DateTime? _budgetYear;
        public DateTime? BudgetYear
        {
            get
            {
                return _budgetYear;
            }
            set
            {
                // Set returns true only when the value actually changes; only the year is copied
                // to the filter, so 2024-03-01 becomes 2024 and null stays null. SearchFilter must
                // already be assigned at that point.
                if (Set(() => BudgetYear, ref _budgetYear, value))
                {
                    SearchFilter.BudgetYear = BudgetYear?.Year;
                }
            }
        }

        public BudgetManagementVesselLookupViewModel() : base("Vessel Lookup", "Vessel Lookup", null)
        {

        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // The command is created lazily on first access; Cleanup nulls the field, so a
                // later access builds a new command.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect));
            }
        }

        private bool CanSearch()
        {
            // Search is enabled when a filter exists and either a vessel name or company id is
            // entered, or a budget year is set. With both text fields empty and year 2024 it is
            // enabled; with both empty and no year it is disabled.
            return SearchFilter != null && (!(string.IsNullOrEmpty(SearchFilter.VesselName) && string.IsNullOrEmpty(SearchFilter.AccountingCompanyId)) || SearchFilter.BudgetYear.HasValue);
        }

        private async void Search()
        {
            // IsQuickSearch is set to false to mark a full search, unlike the inline control's
            // quick search.
            SearchFilter.IsQuickSearch = false;
            List<BudgetManagementVesselLookupDetail> vesselList = null;
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed and vesselList stays null, so the search only
                // empties the list.
                vesselList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementVesselLookup(SearchFilter.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Previous results are removed even when the new search fails or finds nothing.
            if (VesselList != null)
            {
                VesselList.Clear();
            }

            if (vesselList != null && vesselList.Any())
            {
                VesselList.AddRange(vesselList.Select(x => new BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>(new BudgetManagementVesselLookupDetailViewModel(x, this.NavigationContext, false))).ToList());
            }

            // Clearing the list can drop the selection, so Select's availability is checked again.
            this.RaiseCommandChanges();
        }

        private bool CanSelect()
        {
            return this.VesselList != null && this.VesselList.SelectedItem != null;
        }

        private void OnSelected()
        {
            // The callback runs only when a row is selected, but the view closes either way.
            if (CanSelect())
            {
                if (OnSelectedVesselChange != null)
                {
                    OnSelectedVesselChange(VesselList.SelectedItem);
                }
            }
            this.RaiseCommandChanges();
            this.Close();
        }

        private void OnSelectedItemChanged(BaseScrollItem<BudgetManagementVesselLookupDetailViewModel> selectedItem)
        {
            RaiseCommandChanges();
        }

        private void SearchFilter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            VesselList = new SpecialisedObservableCollection<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>();
            // Each change of selection re-evaluates whether Select can run.
            VesselList.OnSelectedItemChanged += OnSelectedItemChanged;
        }

        protected override void Refresh(object parameter)
        {
            // The parameter is expected to be a dictionary holding the keys
            // "SelectedVesselChanged" and "VesselFilter"; both are read with the indexer, so both
            // keys must be present when a dictionary is passed.
            Dictionary<string, object> viewModels = parameter as Dictionary<string, object>;
            if (viewModels != null)
            {
                OnSelectedVesselChange = viewModels["SelectedVesselChanged"] as Action<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>;
                this.SearchFilter = viewModels["VesselFilter"] as BudgetManagementVesselLookupFilterViewModel;
            }

            if (this.SearchFilter == null)
            {
                this.SearchFilter = new BudgetManagementVesselLookupFilterViewModel();
            }

            if(this.SearchFilter != null)
            {
                // Filter edits now re-evaluate CanSearch. The name and company id are cleared so
                // the screen opens without the text from an earlier search, while the budget year
                // and other filter fields are kept.
                this.SearchFilter.PropertyChanged += SearchFilter_PropertyChanged;
                this.SearchFilter.VesselName = null;
                this.SearchFilter.AccountingCompanyId = null;
            }
          
            base.Refresh(parameter);

        }

        public override void RaiseCommandChanges()
        {
            // Select is re-evaluated first, then Search, then the base commands.
            if (this.SelectCommand != null)
            {
                this.SelectCommand.RaiseCanExecuteChanged();
            }
            if (this.SearchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The callback is dropped, the filter and list are cleaned up and released, and the
            // command fields are reset before base.Cleanup runs.
            OnSelectedVesselChange = null;

            if (this.SearchFilter != null)
            {
                this.SearchFilter.Cleanup();
                this.SearchFilter = null;
            }
            if (this.VesselList != null)
            {
                this.VesselList.Cleanup();
                this.VesselList = null;
            }

            _searchCommand = null;
            _selectCommand = null;
            base.Cleanup();
        }
    }
}
