/*
 * Runs exchange revaluation for operating accounting companies. Initialise fills the All/Selected
 * filter, loads the user's companies into AllCompanyList, and builds the visible VesselCompanyList
 * from the chosen filter. Both lists hold the same company view models, and selections made in the
 * visible list are copied back into AllCompanyList, so the Selected filter can show them.
 * DryRunCommand takes a bool: false sends a dry run and true a commit, each for the selected
 * companies and date. Without rerun permission every chosen date moves to the last day of its
 * month.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityExchangeRevaluation
{
    public class EntityExchangeRevaluationStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The list bound to the screen; GetVesselCompanyList rebuilds it from AllCompanyList on
        /// each filter change or reload.
        /// </summary>
        private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _vesselCompanyList;
        public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> VesselCompanyList
        {
            get
            {
                return _vesselCompanyList;
            }
            set
            {
                Set(() => VesselCompanyList, ref _vesselCompanyList, value);
            }
        }

        /// <summary>
        /// Holds every company returned for the user and keeps the selection state across filter
        /// switches.
        /// </summary>
        private SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> _allCompanyList;
        public SpecialisedObservableCollection<AccountingCompanyPreviewViewModel> AllCompanyList
        {
            get
            {
                return _allCompanyList;
            }
            set
            {
                Set(() => AllCompanyList, ref _allCompanyList, value);
            }
        }

        private List<string> _companyFilterList;
        /// <summary>
        /// Sets and gets the CompanyFilterList property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public List<string> CompanyFilterList
        {
            get
            {
                return _companyFilterList;
            }
            set
            {
                Set(() => CompanyFilterList, ref _companyFilterList, value);
            }
        }
        private string _selectedCompanyFilter;
        public string SelectedCompanyFilter
        {
            get
            {
                return _selectedCompanyFilter;
            }
            set
            {
                // Set returns false when the value is unchanged, so choosing the same filter again
                // does not rebuild the list.
                if (Set(() => SelectedCompanyFilter, ref _selectedCompanyFilter, value))
                {
                    GetVesselCompanyList();
                }
            }
        }
        private DateTime? _revaluationDate;
        public DateTime? RevaluationDate
        {
            get
            {
                return _revaluationDate;
            }
            set
            {
                // A changed date goes through OnRevaluationDateChanged, which may set the property
                // again to move it to month end.
                if (Set(ref _revaluationDate, value))
                {
                    OnRevaluationDateChanged(value);
                }
            }
        }

        public string RerunDateSelectionMode
        {
            get
            {
                // The picker lets users choose a day when reruns are allowed and a month
                // otherwise, matching the month-end snap in OnRevaluationDateChanged.
                return AllowRerun ? "Day" : "Month";
            }
        }
        private DateTime _revalEndDate;
        /// <summary>
        /// Sets and gets the RevalEndDate property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public DateTime RevalEndDate
        {
            get
            {
                return _revalEndDate;
            }
            set
            {
                Set(() => RevalEndDate, ref _revalEndDate, value);
            }
        }

        public bool AllowRerun
        {
            get
            {
                // The permission is read again on each access, and no change notification is
                // raised when it changes.
                return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "9088FACA-2F6B-4C80-8A7C-81DFB5EE1E3B").Permission;
            }
        }

        public EntityExchangeRevaluationStartViewModel()
            : base("Entity Exchange Revaluation", "Entity Exchange Revaluation", new ResourceIcon("AlternateRateGeometry"))
        {
            if (IsInDesignMode)
            {
                SelectedCompanyFilter = CompanyFilterList.FirstOrDefault();
            }
        }

        /// <summary>
        /// The filter list must exist before SelectedCompanyFilter is set. That setter calls
        /// GetVesselCompanyList, which builds nothing while AllCompanyList is still null, so the
        /// list is built after the load.
        /// </summary>
        protected override async void Initialise()
        {
            CompanyFilterList = new List<string>();
            CompanyFilterList.Add("All");
            CompanyFilterList.Add("Selected");
            RevalEndDate = DateTime.Now.AddDays(7);
            AddValidationRules();
            SelectedCompanyFilter = CompanyFilterList.FirstOrDefault();
            await GetAllCompanyList();
            // RerunDateSelectionMode depends only on a permission, so the view is told to read it
            // again once loading has finished.
            RaisePropertyChanged(() => RerunDateSelectionMode);
        }

        private RelayCommand<bool> _dryRunCommand;
        public RelayCommand<bool> DryRunCommand
        {
            get
            {
                return
                    _dryRunCommand ??
                    (
                        _dryRunCommand = new RelayCommand<bool>(DryRun, CanDryRun)
                    );
            }
        }
        public override void RaiseCommandChanges()
        {
            if (_dryRunCommand != null)
            {
                _dryRunCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// With rerun permission any day is kept. Otherwise a date such as the 10th of a 30-day
        /// month becomes the 30th. The reassignment re-enters this method, and the second pass sees
        /// the last day and stops.
        /// </summary>
        private void OnRevaluationDateChanged(DateTime? value)
        {
            if (!AllowRerun && value.HasValue)
            {
                int days = DateTime.DaysInMonth(value.Value.Year, value.Value.Month);
                if (days != value.Value.Day)
                {
                    RevaluationDate = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                }
            }
        }

        private RelayCommand _revalBatchStatusCommand;
        public RelayCommand RevalBatchStatusCommand
        {
            get
            {
                return _revalBatchStatusCommand
                    ?? (_revalBatchStatusCommand = new RelayCommand(RevalBatchStatus));
            }
        }
        private void RevalBatchStatus()
        {
            VMService.ModuleNavigationService.AccountMaintenance.RevalBatchStatusDialog(NavigationContext, false);
        }

        /// <summary>
        /// Requests the full list rather than a quick or lookup search. AllCompanyList is replaced
        /// only when companies come back, so an empty or cancelled result keeps the previous list.
        /// The visible list is rebuilt in every case.
        /// </summary>
        private async Task GetAllCompanyList()
        {
            AccountingCompanySearchRequest searchRequest = new AccountingCompanySearchRequest()
            {
                IsQuickSearch = false,
                IsCalledForLookup = false
            };
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                List<AccountingCompanyPreview> result = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyByUser(searchRequest, token);

                RemoveIsBusy();

                if (result != null && result.Any())
                {
                    List<AccountingCompanyPreviewViewModel> vesselList =
                        result.Select(ba => new AccountingCompanyPreviewViewModel(ba, NavigationContext)).ToList();

                    AllCompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>(NavigationContext, vesselList);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            GetVesselCompanyList();
        }
        /// <summary>
        /// Saves the current selection, disposes the old visible list, and builds a new one. All
        /// shows every company and reapplies the saved selection. Selected shows only the companies
        /// selected in AllCompanyList and marks each of them selected. With no companies loaded,
        /// VesselCompanyList stays null.
        /// </summary>
        private void GetVesselCompanyList()
        {
            var selectedItems = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();

            if (VesselCompanyList != null)
            {
                if (VesselCompanyList.SelectedItems != null && VesselCompanyList.SelectedItems.Any())
                {
                    selectedItems.AddRange(VesselCompanyList.SelectedItems);
                }

                VesselCompanyList.Cleanup();
                VesselCompanyList = null;
            }

            if (AllCompanyList != null && AllCompanyList.Any())
            {
                if (SelectedCompanyFilter == "All")
                {
                    VesselCompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();
                    // Select(x => x) keeps the same view model instances, so both lists share
                    // their items rather than copies.
                    VesselCompanyList.AddRange(AllCompanyList.Select(x => x).ToList());

                    this.VesselCompanyList.OnSelectedItemsChanged = new Action(OnVesselCompanyListSelectedItemsChanged);

                    if (selectedItems != null)
                    {
                        VesselCompanyList.MarkSelectedItems(selectedItems);
                    }
                }
                else if (SelectedCompanyFilter == "Selected")
                {
                    VesselCompanyList = new SpecialisedObservableCollection<AccountingCompanyPreviewViewModel>();

                    if (AllCompanyList != null)
                    {
                        if (AllCompanyList.SelectedItems != null && AllCompanyList.SelectedItems.Any())
                        {
                            VesselCompanyList.AddRange(AllCompanyList.SelectedItems);
                        }
                    }
                    this.VesselCompanyList.OnSelectedItemsChanged = new Action(OnVesselCompanyListSelectedItemsChanged);
                    // Marking the list with itself selects every item in it, since the list holds
                    // only already-selected companies.
                    this.VesselCompanyList.MarkSelectedItems(this.VesselCompanyList);
                }
            }
        }

        /// <summary>
        /// Copies the visible selection into AllCompanyList so that a later switch to Selected
        /// shows it. An empty visible list copies nothing. Commands are re-queried on every change.
        /// </summary>
        private void OnVesselCompanyListSelectedItemsChanged()
        {
            if (VesselCompanyList != null)
            {
                if (VesselCompanyList.Any() && VesselCompanyList.SelectedItems != null)
                {
                    if (AllCompanyList != null && AllCompanyList.Any())
                    {
                        AllCompanyList.MarkSelectedItems(this.VesselCompanyList.SelectedItems);
                    }
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Validation runs first, then at least one selected company is required. On success both
        /// the old visible list and its selection are discarded and the companies are reloaded. A
        /// false result shows a generic failure, and any other exception shows its message.
        /// </summary>
        private async void DryRun(bool isCommit)
        {
            if (Validate())
            {
                if (RevaluationDate.HasValue && VesselCompanyList != null && VesselCompanyList.SelectedItems != null && VesselCompanyList.SelectedItems.Any())
                {
                    if (RevaluationDate != null)
                    {
                        DateTime currentrevaluationDate = RevaluationDate.Value;
                        ExchangeRevalRequest request = new ExchangeRevalRequest();
                        // Only the companies selected in the visible list are sent, identified by
                        // their accounting company ids.
                        request.CoyIds = VesselCompanyList.SelectedItems.Select(x => x.AccountingCompanyId).ToList();
                        request.RevalDate = currentrevaluationDate;
                        request.IsCommit = isCommit;
                        request.CoyType = EnumsHelper.GetKeyValue(VesselEntityType.Operating);
                        // Carries the same permission that allows day-level dates, so the server
                        // knows whether a non-month-end date is intended.
                        request.CanReRun = AllowRerun;
                        ReleaseCurrentCancelationToken();
                        CancellationToken cancellationToken = CreateCurrentCancelationToken();

                        try
                        {
                            AddIsBusy();
                            bool success = await VMService.DataService.AccountsServiceCoreAPI.ProcessExchangeRevalBatch(request, cancellationToken);
                            if (success)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Exchange revaluation request successfully sent for processing.");
                                if (VesselCompanyList != null)
                                {
                                    VesselCompanyList.Cleanup();
                                    // Nulled before the reload so GetVesselCompanyList has no
                                    // earlier selection to reapply.
                                    VesselCompanyList = null;
                                }
                                await GetAllCompanyList();
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed");
                            }

                        }
                        catch (OperationCanceledException) { }
                        catch (Exception ex)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Please select atleast one accounting company");
                }
            }
        }

        /// <summary>
        /// A dry run is always allowed; a commit needs the run revaluation key or rerun
        /// permission.
        /// </summary>
        private bool CanDryRun(bool isCommit)
        {
            if (isCommit && (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "7ADFE353-4A62-4D6D-9E69-0C32965F16FB").
                     Permission || AllowRerun))
            {
                return true;
            }

            return !isCommit;
        }

        /// <summary>
        /// The only rule is that a revaluation date is present; month-end is enforced by the setter
        /// rather than by validation.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => RevaluationDate, () =>
            {
                if (RevaluationDate == null)
                {
                    return "Revaluation date is missing.";
                }
                return null;
            });
        }

        /// <summary>
        /// Disposes both company lists and clears the filter list and the cached dry-run command
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_allCompanyList != null)
            {
                _allCompanyList.Cleanup();
                _allCompanyList = null;
            }

            if (_vesselCompanyList != null)
            {
                _vesselCompanyList.Cleanup();
                _vesselCompanyList = null;
            }

            if (_companyFilterList != null)
            {
                _companyFilterList.Clear();
                _companyFilterList = null;
            }

            _dryRunCommand = null;
            base.Cleanup();
        }
    }
}
