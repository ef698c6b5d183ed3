/*
 * Drives the vessel or entity exchange-revaluation dialog, which holds two collections.
 * AllCompanyList is the full set loaded by the collection itself, and CompanyList is a view
 * rebuilt from it by the "All" or "Selected" filter. A Refresh carrying navigation data sets the
 * vessel mode and title, resets the filter to "All" and reloads AllCompanyList. When that reload
 * completes, it triggers a rebuild of CompanyList. Selection changes in CompanyList are copied
 * back to AllCompanyList, which is what the "Selected" filter later reads, and they re-evaluate
 * both commands. The dry run and the revaluation commands are enabled only while something is
 * selected, and they run only when a revaluation date is set.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ExchangeRevaluation
{
    /// <summary>
    /// exchange Revaluation view model
    /// </summary>
    public class ExchangeRevaluationDialogViewModel : BaseNavigationViewModel
    {
        private ExchangeRevaluationCollectionViewModel _allCompanyList;
        private ExchangeRevaluationCollectionViewModel _companyList;
        private List<string> _companyFilterList;
        private string _selectedCompanyFilter;
        private DateTime? _revaluationDate;

        private bool _isVessel;
        /// <summary>
        /// Vessel mode that AllCompanyList was built for. For example, a list built with true and
        /// then a Refresh with false makes GetAllCompanyList build a new collection instead of
        /// reusing it.
        /// </summary>
        private bool _allCompanyListIsVessel;

        #region Properties definition

        /// <summary>
        /// gets/sets the All Company list
        /// </summary>
        public ExchangeRevaluationCollectionViewModel AllCompanyList
        {
            get => _allCompanyList;
            set => Set(() => AllCompanyList, ref _allCompanyList, value);
        }

        /// <summary>
        /// gets/sets the Company list
        /// </summary>
        public ExchangeRevaluationCollectionViewModel CompanyList
        {
            get => _companyList;
            set => Set(() => CompanyList, ref _companyList, value);
        }

        /// <summary>
        /// gets/sets the Company filter list 
        /// </summary>
        public List<string> CompanyFilterList
        {
            get => _companyFilterList;
            set => Set(() => CompanyFilterList, ref _companyFilterList, value);
        }

        /// <summary>
        /// gets/sets the selected company filter
        /// </summary>
        public string SelectedCompanyFilter
        {
            get => _selectedCompanyFilter;
            set
            {
                // GetCompanyList runs only when Set reports a real change, so assigning the
                // current filter again does not rebuild the view.
                if (Set(() => SelectedCompanyFilter, ref _selectedCompanyFilter, value))
                {
                    GetCompanyList();
                }
            }
        }

        /// <summary>
        /// gets/sets the ExchangeRevaluationDate
        /// </summary>
        public DateTime? RevaluationDate
        {
            get => _revaluationDate;
            set => Set(() => RevaluationDate, ref _revaluationDate, value);
        }

        /// <summary>
        /// gets/sets the IsVessel
        /// </summary>
        public bool IsVessel
        {
            get => _isVessel;
            set => Set(() => IsVessel, ref _isVessel, value);
        }
        #endregion

        #region commands
        private RelayCommand _dryRunCommand;
        public RelayCommand DryRunCommand
        {
            get => _dryRunCommand ?? (_dryRunCommand = new RelayCommand(DryRun, CanDryRun));
        }

        private RelayCommand _performRevaluationCommand;
        public RelayCommand PerformRevaluationCommand
        {
            get => _performRevaluationCommand ?? (_performRevaluationCommand = new RelayCommand(PerformRevaluation, CanPerformRevaluation));
        }
        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExchangeRevaluationDialogViewModel() : base()
        {
            CompanyFilterList = new List<string>();
            CompanyFilterList.Add("All");
            CompanyFilterList.Add("Selected");

            AddValidationRules();

            // Sample data shown only in the designer; IsVessel is forced to true here, so the else
            // branch never runs.
            if (IsInDesignMode)
            {
                IsVessel = true;
                if (IsVessel)
                {
                    this.Title = "Vessel Exchange Revaluation";
                }
                else
                {
                    this.Title = "Entity Exchange Revaluation";
                }               
                AllCompanyList = new ExchangeRevaluationCollectionViewModel(NavigationContext, true);
                AllCompanyList.Add(new ExchangeRevaluationResponseViewModel { AccountingCompanyId = "0001", CompanyName = "LUKE", LastRevaluationDate = DateTime.Now });
                AllCompanyList.Add(new ExchangeRevaluationResponseViewModel { AccountingCompanyId = "0002", CompanyName = "PICASSO", LastRevaluationDate = DateTime.Now });

                CompanyList = new ExchangeRevaluationCollectionViewModel(NavigationContext, IsVessel);
                // Select(x => x).ToList() copies the references into a new list, so both
                // collections hold the same item objects.
                CompanyList.AddRange(_allCompanyList.Select(x => x).ToList());
            }
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var navParam = parameter as Dictionary<string, object>;
                // Precondition: a non-null parameter must be a Dictionary<string, object> holding
                // a bool under this key, or the cast or lookup throws.
                IsVessel = (bool)navParam["IsCalledForVesselExchangeRevaluation"];
                if (IsVessel)
                {
                    this.Title = "Vessel Exchange Revaluation";
                }
                else
                {
                    this.Title = "Entity Exchange Revaluation";
                }
                // If the filter was "Selected", this assignment rebuilds CompanyList from the old
                // AllCompanyList before the reload below replaces it.
                SelectedCompanyFilter = "All";
                GetAllCompanyList();
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The null-conditional calls cover commands that have not been created yet, because
            // both are built lazily.
            _dryRunCommand?.RaiseCanExecuteChanged();
            _performRevaluationCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// gets All Company list
        /// </summary>
        private void GetAllCompanyList()
        {
            // A collection built for the other vessel mode is detached from GetCompanyList and
            // cleaned up before it is replaced.
            if (AllCompanyList == null || _allCompanyListIsVessel != IsVessel)
            {
                if (AllCompanyList != null)
                {
                    AllCompanyList.OnRefreshComplete -= GetCompanyList;
                    AllCompanyList.Cleanup();
                }
                AllCompanyList = new ExchangeRevaluationCollectionViewModel(NavigationContext, IsVessel);
                _allCompanyListIsVessel = IsVessel;
            }
            // GetCompanyList runs after the collection finishes refreshing, so CompanyList is
            // rebuilt from the newly loaded items.
            AllCompanyList.OnRefreshComplete += GetCompanyList;
            AllCompanyList.Refresh();
        }

        /// <summary>
        /// to get the companies
        /// </summary>
        private void GetCompanyList()
        {
            // The old view's selected items are copied here before it is cleaned up, so the "All"
            // view can mark them again after the rebuild.
            var prevSelectedCompanyList = new ExchangeRevaluationCollectionViewModel(NavigationContext, IsVessel);
            if (CompanyList != null)
            {
                if(CompanyList.SelectedItems != null && CompanyList.SelectedItems.Any())
                {
                    foreach(var selectedCompany in CompanyList.SelectedItems)
                    {
                        prevSelectedCompanyList.Add(selectedCompany);
                    }
                }
                
                CompanyList.Cleanup();
                CompanyList = null;
            }

            // When AllCompanyList is empty, CompanyList stays null, which disables both commands.
            // A filter value other than "All" or "Selected" has the same effect.
            if (AllCompanyList != null && AllCompanyList.Any())
            {
                if (SelectedCompanyFilter == "All")
                {
                    CompanyList = new ExchangeRevaluationCollectionViewModel(NavigationContext, IsVessel);
                    CompanyList.AddRange(AllCompanyList.Select(x => x).ToList());
                    CompanyList.OnSelectedItemsChanged = OnCompanyListSelectedItemsChanged;
                    if (prevSelectedCompanyList != null)
                    {
                        CompanyList.MarkSelectedItems(prevSelectedCompanyList);
                    }
                }
                else if (SelectedCompanyFilter == "Selected")
                {

                    CompanyList = new ExchangeRevaluationCollectionViewModel(NavigationContext, IsVessel);
                    if (AllCompanyList != null && AllCompanyList.SelectedItems != null && AllCompanyList.SelectedItems.Any())
                    {
                        // Lists only the companies selected in the full list. Passing CompanyList
                        // to its own MarkSelectedItems below then marks every listed company as
                        // selected.
                        CompanyList.AddRange(AllCompanyList.SelectedItems.Select(x => x).ToList());
                    }
                    CompanyList.OnSelectedItemsChanged = OnCompanyListSelectedItemsChanged;
                    CompanyList.MarkSelectedItems(CompanyList);
                }
            }
        }

        /// <summary>
        /// to select/unselect the company list on All Company list
        /// </summary>
        private void OnCompanyListSelectedItemsChanged()
        {
            if (CompanyList != null && CompanyList.Any())
            {
                if (CompanyList.SelectedItems != null)
                {
                    if (AllCompanyList != null && AllCompanyList.Any())
                    {
                        // The filtered view's selection is pushed to the full list, so a later
                        // switch to "Selected" shows the companies chosen here.
                        AllCompanyList.MarkSelectedItems(CompanyList.SelectedItems);
                    }
                }
            }

            // Called even when CompanyList is empty, so the commands are disabled after the last
            // item is deselected.
            RaiseCommandChanges();
        }

        private void DryRun()
        {
            // Validate applies the rule added in AddValidationRules. With no revaluation date it
            // fails, and no message is shown.
            var isValid = Validate();

            if (isValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Commit");
            }
        }
        private bool CanDryRun()
        {
            // True only when at least one company in the current view is selected; null lists
            // count as nothing selected.
            return CompanyList != null && CompanyList.SelectedItems != null && CompanyList.SelectedItems.Any();
        }

        private void PerformRevaluation()
        {
            // Follows the same path as DryRun: it validates the date and then shows the same
            // information message.
            var isValid = Validate();

            if (isValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Commit");
            }
        }
        private bool CanPerformRevaluation()
        {
            return CompanyList != null && CompanyList.SelectedItems != null && CompanyList.SelectedItems.Any();
        }

        /// <summary>
        /// to add validation rules
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => RevaluationDate, () =>
            {
                // Returning null marks the property as valid, and a string is the error shown for
                // it.
                return RevaluationDate == null ? "Revaluation date is missing." : null;
            });
        }

        public override void Cleanup()
        {
            // Uses the backing fields directly, so clearing them raises no property-change
            // notifications.
            if (_allCompanyList != null)
            {
                _allCompanyList.Cleanup();
                _allCompanyList = null;
            }

            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }

            if (_companyFilterList != null)
            {
                _companyFilterList.Clear();
                _companyFilterList = null;
            }

            _revaluationDate = null;
            _dryRunCommand = null;
            _performRevaluationCommand = null;

            base.Cleanup();
        }

    }
}
