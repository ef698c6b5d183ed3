/*
 * Shows the outcome of a budget import check: Refresh unpacks a dictionary holding the per-entry
 * validation details and a total count, wraps each detail in a child view model for the list, and
 * sums the account ids of the entries into failed, missing-account and missing-budget counts.
 * Cleanup releases the child collection before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    public class ImportBudgetValidationViewModel : Framework.Common.ViewModel.BaseNavigationViewModel
    {
        private int _totalAccountsCount;
        public int TotalAccountsCount
        {
            get
            {
                return _totalAccountsCount;
            }
            set
            {
                Set(() => TotalAccountsCount, ref _totalAccountsCount, value);
            }
        }

        private int _missingAccountsCount;
        public int MissingAccountsCount
        {
            get
            {
                return _missingAccountsCount;
            }
            set
            {
                Set(() => MissingAccountsCount, ref _missingAccountsCount, value);
            }
        }

        private int _missingBudgetAccountsCount;
        public int MissingBudgetAccountsCount
        {
            get
            {
                return _missingBudgetAccountsCount;
            }
            set
            {
                Set(() => MissingBudgetAccountsCount, ref _missingBudgetAccountsCount, value);
            }
        }

        private int _failedAccountsCount;
        public int FailedAccountsCount
        {
            get
            {
                return _failedAccountsCount;
            }
            set
            {
                Set(() => FailedAccountsCount, ref _failedAccountsCount, value);
            }
        }

        /// <summary>
        /// Holds one child view model per validation detail; replaced wholesale on each Refresh and
        /// cleaned up in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<ImportBudgetValidationDetailsViewModel> _importBudgetValidationDetailsList;
        public SpecialisedObservableCollection<ImportBudgetValidationDetailsViewModel> ImportBudgetValidationDetailsList
        {
            get
            {
                return _importBudgetValidationDetailsList;
            }
            set
            {
                Set(() => ImportBudgetValidationDetailsList, ref _importBudgetValidationDetailsList, value);
            }
        }

        public ImportBudgetValidationViewModel() : base("Alert", "Alert", null)
        {
        }

        /// <summary>
        /// Expects the parameter as a dictionary keyed by the detail type's name for the list and
        /// by "TotalCount" for the total; a null parameter leaves every property unchanged.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> dicData = parameter as Dictionary<string, object>;
                List<Contracts.Custom.Budget.ImportBudgetValidationDetails> importBudgetValidationDetails = dicData[nameof(Contracts.Custom.Budget.ImportBudgetValidationDetails)] as List<Contracts.Custom.Budget.ImportBudgetValidationDetails>;
                ImportBudgetValidationDetailsList = new SpecialisedObservableCollection<ImportBudgetValidationDetailsViewModel>(importBudgetValidationDetails.Select(x => new ImportBudgetValidationDetailsViewModel(x, NavigationContext)));
                // Convert.ToInt32 accepts a boxed number or numeric string; a null entry gives 0.
                TotalAccountsCount = Convert.ToInt32(dicData["TotalCount"]);
                // The three counts are assigned only when at least one detail entry exists.
                if (importBudgetValidationDetails != null && importBudgetValidationDetails.Any())
                {
                    // Entries with null AccountIds count as zero. Example: a budget entry with 3
                    // ids, a non-budget entry with 2 and any entry with null ids give Failed 5,
                    // Missing 2 and MissingBudget 3; since IsBudget splits the entries in two,
                    // Failed always equals the other two summed.
                    FailedAccountsCount = importBudgetValidationDetails.Select(x => x.AccountIds != null ? x.AccountIds.Count : 0).Sum();
                    MissingAccountsCount = importBudgetValidationDetails.Where(x => !x.IsBudget).Select(x => x.AccountIds != null ? x.AccountIds.Count : 0).Sum();
                    MissingBudgetAccountsCount = importBudgetValidationDetails.Where(x => x.IsBudget).Select(x => x.AccountIds != null ? x.AccountIds.Count : 0).Sum();
                }
            }
        }

        public override void Cleanup()
        {
            // The collection's own Cleanup runs before the field is cleared, and the null check
            // makes a second Cleanup call skip this step.
            if (_importBudgetValidationDetailsList != null)
            {
                _importBudgetValidationDetailsList.Cleanup();
                _importBudgetValidationDetailsList = null;
            }
            base.Cleanup();
        }
    }
}
