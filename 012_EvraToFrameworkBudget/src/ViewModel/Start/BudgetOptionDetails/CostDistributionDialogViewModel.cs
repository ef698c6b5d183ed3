/*
 * Loads budget distribution rows into a collection of row view models, keeps a running total of
 * their percentages, and saves them back as one XML string, but only when that total is exactly
 * 100. RefreshAsync stores the budget option id from its parameter and then reloads the rows. Each
 * row is given OnPercentageChange as its callback, so edits keep the total current for the save
 * check. Saving sends the XML with the option id, then shows a success alert and closes the
 * dialog, or shows a failure alert. Initialise must create the collection before a refresh adds to
 * it, and Cleanup releases it along with the cached command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts;
using BudgetDistributionDetailResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Budget.BudgetDistributionDetailResponse;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class CostDistributionDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Set by RefreshAsync. A non-string parameter becomes null through the as cast, and while
        /// it is null the save builds no request and never calls the update service.
        /// </summary>
        string _budgetOptionId;
        #region Properties

        private SpecialisedObservableCollection<BudgetDistributionDetailResponseViewModel> _budgetDistributionDetails;
        /// <summary>
        /// Gets or Sets the Budget Distribution Details.
        /// </summary>
        public SpecialisedObservableCollection<BudgetDistributionDetailResponseViewModel> BudgetDistributionDetails
        {
            get
            {
                return _budgetDistributionDetails;
            }
            set
            {
                Set(() => BudgetDistributionDetails, ref _budgetDistributionDetails, value);
            }
        }

        /// <summary>
        /// Sum of all row percentages, with a null percentage counting as 0. It is recomputed after
        /// a load and on every row change. For example, rows of 40, 35 and null give 75, so a save
        /// is refused.
        /// </summary>
        private decimal _budgetDailyDistributionPecentageTotal;
        // Gets or Sets the Budget Daily Distribution Pecentage Total.
        public decimal BudgetDailyDistributionPecentageTotal
        {
            get
            {
                return _budgetDailyDistributionPecentageTotal;
            }
            set
            {
                Set(() => BudgetDailyDistributionPecentageTotal, ref _budgetDailyDistributionPecentageTotal, value);
            }
        }
        #endregion
        #endregion

        #region Commands
        private RelayCommand _saveDistributionListCommand;
        public RelayCommand SaveDistributionListCommand
        {
            get
            {
                // Created on first access and then cached. Cleanup nulls the field, so a later
                // access would build a new command.
                return _saveDistributionListCommand ?? (_saveDistributionListCommand = new RelayCommand(()=> SaveDistributionList()));
            }
        }
        #endregion Commands
        #region Constructors and Destructors
        public CostDistributionDialogViewModel()
            : base("Cost Distribution", "Cost Distribution")
        {
        }
        #endregion
        async Task SetBudgetDistributionDetailsListAsync()
        {
            // Replaces the current cancellation token with a new one, which this load then uses.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<BudgetDistributionDetailResponse> budgetDistributionDetails = null;

            AddIsBusy();

            try
            {
                // If the call is cancelled, the local list stays null, so the old rows are still
                // cleared below but nothing is added.
                budgetDistributionDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetDistributionDetails(null, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing - just capture here to prevent outer code handling this as a "normal" exception
            }
            finally
            {
                RemoveIsBusy();
            }
            // Resets the old rows and zeroes the total before adding new ones, so a reload does
            // not append to the previous list.
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
            {
                BudgetDistributionDetails.Reset();
                BudgetDailyDistributionPecentageTotal = 0;
            }
            if (budgetDistributionDetails != null && budgetDistributionDetails.Any())
            {
                // Each row gets OnPercentageChange as its PercentageChanged callback, which keeps
                // the total in step with edits.
                BudgetDistributionDetails.AddRange(budgetDistributionDetails.Select(x => new BudgetDistributionDetailResponseViewModel(x, NavigationContext, true){PercentageChanged = OnPercentageChange}).ToList());
                // For example, rows of 50, 30 and 20 give a total of 100, which allows a save
                // straight away.
                BudgetDailyDistributionPecentageTotal = BudgetDistributionDetails.Sum(x => x.Percentage ?? 0);
            }
        }

        /// <summary>
        /// Called by a row whenever its percentage changes. If the collection is null (after
        /// Cleanup) or empty, the last total is left as it was.
        /// </summary>
        private void OnPercentageChange()
        {
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
            {
                BudgetDailyDistributionPecentageTotal = BudgetDistributionDetails.Sum(x => x.Percentage ?? 0);
            }
        }
        /// <summary>
        /// Sync method to call async method Save Distribution List
        /// </summary>
        void SaveDistributionList()
        {
           // The task is not awaited, so the command returns at once while the save runs on.
           var voidTask = SaveDistributionListAsync();
        }
        /// <summary>
        /// Saving the modified distribution details
        /// </summary>
        /// <returns>VOID</returns>
        async Task SaveDistributionListAsync()
        {
            // This is an exact decimal comparison, so a total of 99.99 or 100.01 is refused with
            // the info alert below.
            if (BudgetDailyDistributionPecentageTotal == 100)
            {
                // A default response, so the result check below still has an object when no option
                // id is known or the call is cancelled.
                UpdateResponse<bool> response = new UpdateResponse<bool>();
                if(_budgetOptionId != null)
                {
                    BudgetDistributionDetailRequest budgetDistributionDetailRequest = new BudgetDistributionDetailRequest();
                    budgetDistributionDetailRequest.BudgetOptionId = _budgetOptionId;

                    StringBuilder strDistributionXML = new StringBuilder();
                    if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
                    {
                        // Builds a root element with one row per item, each holding a PCT and a
                        // DPT_ID in CDATA. The percentage is formatted with the invariant culture,
                        // so 12.5 is always written with a dot whatever the UI culture is.
                        XElement ctsXML = new XElement("root",
                                            from obj in BudgetDistributionDetails
                                            select new XElement("row",
                                            new XElement("PCT", new XCData(Convert.ToString(obj.Percentage, System.Globalization.CultureInfo.InvariantCulture))),
                                            new XElement("DPT_ID", new XCData(obj.PeriodID))
                                            ));
                        // Only this element's text is put into the builder, so with no rows the
                        // request carries an empty string.
                        strDistributionXML.Append(ctsXML.ToString());
                    }
                    budgetDistributionDetailRequest.DistributionDetailsXMLList = strDistributionXML.ToString();
                    // A fresh token for the save call, handled the same way as in the load.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        response = await VMService.DataService.AccountsServiceCoreAPI.UpdateAllDistributionDetForBudget(budgetDistributionDetailRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // do nothing - just capture here to prevent outer code handling this as a "normal" exception
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                // Success requires a response whose Result is true. A missing option id or a
                // cancelled call leaves the default response in place.
                if(response != null && response.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Distribution details saved successfully.");

                    // Closing the dialog after saving
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Error occured while saving the distribution details");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Percentage value should be 100.");
            }
        }

        /// <summary>
        /// Creates the empty collection that the load's Reset and AddRange calls work on.
        /// </summary>
        protected override void Initialise()
        {
            BudgetDistributionDetails = new SpecialisedObservableCollection<BudgetDistributionDetailResponseViewModel>();

        }
        /// <summary>
        /// Refreshes this view model based on a parameter
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter keeps the option id stored earlier, while any other value replaces
            // it.
            if (parameter != null)
            {
                _budgetOptionId = parameter as string;
            }
            await SetBudgetDistributionDetailsListAsync();
        }
        /// <summary>
        /// Allowing to close if background work is finished
        /// </summary>
        /// <returns>bool</returns>
        public override bool CanClose()
        {

            // Blocks closing while a load or save still holds the busy state.
            return !IsBusy;
        }
        /// <summary>
        /// Cleans up 
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the rows and nulls the collection, so a later percentage callback does
            // nothing because of its null check.
            if (BudgetDistributionDetails != null)
            {
                BudgetDistributionDetails.Cleanup();
                BudgetDistributionDetails = null;
            }

            _saveDistributionListCommand = null;
            // this comes last
            base.Cleanup();
        }
    }
}
