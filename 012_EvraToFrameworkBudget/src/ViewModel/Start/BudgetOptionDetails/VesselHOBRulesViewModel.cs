/*
 * Wraps HOB rule detail entities as row view models and loads them into a list for a vessel id
 * that is passed in as a string refresh parameter. RefreshAsync ignores any parameter that is not
 * a string. The load clears the old rows, marks the view as busy, fetches the rules from the
 * finance service, then adds them, selects the first one and turns on the sort/filter icon flag.
 * Initialise must create the collection before any load, and Cleanup releases it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// Passes the entity and context straight to the base wrapper and adds no members of its own.
    /// </summary>
    public class BudgetHOBRulesDetailsViewModel : BaseWrapper<BudgetHOBRulesDetails>
    {
        public BudgetHOBRulesDetailsViewModel(BudgetHOBRulesDetails entity, INavigationContext context) : base(entity, context)
        {

        }
    }

    public class BudgetHOBRulesViewModel : BaseNavigationViewModel
    {
        #region Variables

        #region Properties

        /// <summary>
        /// Cleanup works on this field directly, so nulling it raises no change notification.
        /// </summary>
        private SpecialisedObservableCollection<BudgetHOBRulesDetailsViewModel> _hobRules;
        public SpecialisedObservableCollection<BudgetHOBRulesDetailsViewModel> HOBRules
        {
            get { return _hobRules; }
            set { Set(() => HOBRules, ref _hobRules, value); }
        }

        /// <summary>
        /// Starts false and is set true only after a load that returns rows. A later empty load
        /// does not set it back to false.
        /// </summary>
        private bool _showSortFilterIconSummary = false;
        /// <summary>
        /// Gets or sets the flag indicates to show sort/filter icon of reports
        /// </summary>
        public bool ShowSortFilterIconSummary
        {
            get
            {
                return _showSortFilterIconSummary;
            }
            set
            {
                Set(() => ShowSortFilterIconSummary, ref _showSortFilterIconSummary, value);
            }
        }
        #endregion


        #endregion

        #region Constructors and Destructors

        public BudgetHOBRulesViewModel()
        :base("HOB Rules", "HOB Rules")
        {

        }
        #endregion

        #region Methods
        public async Task GetHobRulesListAsync(string VesId)
        {
            // The old rows are cleared before the fetch, so an empty or cancelled load leaves an
            // empty list.
            if(HOBRules != null && HOBRules.Any())
            {
                HOBRules.Clear();
            }

            ReleaseCurrentCancelationToken();

            List<BudgetHOBRulesDetails> data = null;

            AddIsBusy();

            try
            {
                // Uses the current token after the earlier release. If the call is cancelled, data
                // stays null and nothing is added.
                data = await VMService.DataService.SSFinanceAPI.GetHobRulesDetailsListByVesId(VesId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

                // do nothing - just capture here to prevent outer code handling this as a "normal" exception
            }

            // Busy is removed once the call returns or is cancelled.
            RemoveIsBusy();

            if (data != null && data.Any())
            {
                HOBRules.AddRange(data.Select(x => new BudgetHOBRulesDetailsViewModel(x, NavigationContext)));
                // Selects the first row so that a selection exists right after loading.
                HOBRules.SelectedItem = HOBRules.FirstOrDefault();

                ShowSortFilterIconSummary = true;
            }
        }

        protected override void Initialise()
        {
            // The collection must exist before the load, because its Clear and AddRange calls do
            // not check for null.
            HOBRules = new SpecialisedObservableCollection<BudgetHOBRulesDetailsViewModel>();
            base.Initialise();
        }

        /// <summary>
        /// Refreshes this view model based on a parameter
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // A null or non-string parameter skips the load and leaves the current rows as they
            // are.
            if (parameter is string)
            {
                string VesId = (string)parameter;
                await GetHobRulesListAsync(VesId);
            }
        }

        /// <summary>
        /// Cleans up 
        /// </summary>
        public override void Cleanup()
        {

            // Cleans up the rows and nulls the field before base.Cleanup runs.
            if (_hobRules != null)
            {
                _hobRules.Cleanup();
                _hobRules = null;
            }

            // this comes last
            base.Cleanup();
        }
        #endregion
    }
}
