/*
 * Runs a three-step wizard over one shared BudgetVesselDetailViewModel. Refresh stores a vessel
 * passed in as SharedData and initialises the wizard. CreateItems builds the assign, details and
 * summary steps around that same object, or around an empty one if none was passed, so every step
 * reads and writes the same data. Finish flattens the details rows into posting account amounts
 * and saves them with the budget period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    /// <summary>
    /// The new vessel budget wizard: assign the budget option to copy from, adjust the budget
    /// details (amounts converted to the vessel's currency), check the summary, and Finish saves
    /// the vessel's budget per posting account.
    /// </summary>
    public class NewVesselBudgetViewModel : WizardViewModel<BudgetVesselDetailViewModel>
    {
        public NewVesselBudgetViewModel()
            : base("New Vessel Budget", "New Vessel Budget", null)
        {
        }

        /// <summary>
        /// The vessel the budget is made for, when the caller hands it over.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Any other parameter type leaves SharedData and the steps as they were.
            var vessel = parameter as BudgetVesselDetailViewModel;
            if (vessel != null)
            {
                SharedData = vessel;
                Initialise();
            }
        }

        protected override IEnumerable<WizardStepViewModel<BudgetVesselDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // Without a vessel, an empty detail is created so the steps always share an object.
            if (SharedData == null)
            {
                SharedData = new BudgetVesselDetailViewModel(new BudgetVesselDetail(), navigationContext);
            }

            // Each step receives RaiseCommandChanges so it can make the wizard re-check its
            // buttons.
            return new List<WizardStepViewModel<BudgetVesselDetailViewModel>>
            {
                new NewVesselAssignBudgetViewModel(navigationContext, RaiseCommandChanges, SharedData, 1),
                new NewVesselBudgetDetailsViewModel(navigationContext, RaiseCommandChanges, SharedData, 2),
                new NewVesselSummaryViewModel(navigationContext, RaiseCommandChanges, SharedData, 3)
            };
        }

        protected override void Initialise()
        {
            base.Initialise();
            // Once the base has built the steps, the wizard starts at the first one; with no steps
            // CurrentStep is null.
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Saves the budget amount of every posting account of the details step, in the vessel's
        /// currency, for the budget period.
        /// </summary>
        protected override async Task Finish()
        {
            // If BackupList is not a sequence of these rows, rows is null and an empty posting
            // list is saved.
            var rows = SharedData.BackupList as IEnumerable<CopyExistingBudgetAccountCodeDetailWrapperViewModel>;
            var postings = new List<PostingAccDetails>();
            foreach (var row in rows ?? Enumerable.Empty<CopyExistingBudgetAccountCodeDetailWrapperViewModel>())
            {
                // ItemsUnFiltered includes lines hidden by a filter, so they are saved too.
                var children = row.EditableCollectionChildren?.ItemsUnFiltered.ToList();
                // A row with children contributes only its children, and a row without children
                // contributes itself. For example, row A with children A1 and A2 posts A1 and A2
                // but not A.
                foreach (var line in children != null && children.Any() ? children : new List<CopyExistingBudgetAccountCodeDetailWrapperViewModel> { row })
                {
                    // Lines with no master account code are skipped.
                    if (!string.IsNullOrWhiteSpace(line.MasterAccountCode))
                    {
                        // The posted amount is ConvertedAmount.
                        postings.Add(new PostingAccDetails { AccId = line.MasterAccountCode, BudAmount = line.ConvertedAmount });
                    }
                }
            }

            var budget = new ExistingBudgetDetail
            {
                BudgetStartDate = SharedData.BudgetStartDate ?? DateTime.Today,
                BudgetEndDate = SharedData.BudgetEndDate ?? DateTime.Today,
                BudgetHeaderId = SharedData.MasterChartHeaderId,
                BudgetYear = (SharedData.BudgetStartDate ?? DateTime.Today).Year,
                BudgetCrewCount = SharedData.ApprovedBudgetDetail?.CrewComplement ?? 0,
                PostingAccDetails = postings
            };

            bool saved = false;
            AddIsBusy();
            try
            {
                // A cancellation leaves saved false, so the user sees the failure alert.
                saved = await VMService.DataService.AccountsServiceCoreAPI.SaveExistingBudgetDetails(budget, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (saved)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Budget saved successfully.");
                // The dirty state is cleared before CloseAfterSave runs.
                ClearAllIsDirty();
                CloseAfterSave();
            }
            else
            {
                // On failure the wizard stays open with its data, so Finish can be tried again.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Budget could not be saved.");
            }
        }
    }
}
