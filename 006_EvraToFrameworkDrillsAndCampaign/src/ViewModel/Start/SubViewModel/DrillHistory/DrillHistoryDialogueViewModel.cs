using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory
{
    /// <summary>
    /// Implementation of drill history pop up page view model with drill history tabs
    /// </summary>
    public class DrillHistoryDialogueViewModel : BaseNavigationViewModel
    {
        #region Private Variable
        private TabCollectionViewModel _items;
        #endregion

        #region Public Properties
        /// <summary>
        /// Public properties for property Items
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public DrillHistoryDialogueViewModel()
            : base()
        {
            if (this.IsInDesignMode)
            {
                this.HookContext(NavigationContext.DesignContext());
                // The design-time tab set differs from the runtime one: it shows reschedule
                // history instead of participants.
                Items = new TabCollectionViewModel(this.NavigationContext, new DrillHistorySummaryTabViewModel(), new DrillRescheduleHistoryTabViewModel());
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Implementation of Refresh method from parent base view model to refresh drill pop up history view
        /// </summary>
        /// <param name="parameter">Object parameter to refresh tabs</param>
        protected override void Refresh(object parameter)
        {
            // The title is set before the tabs refresh, and it keeps its previous value when the
            // parameter carries no category name.
            UpdateTitle(parameter);
            InitialiseTabs(parameter);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Method to initialise and refress tabs
        /// </summary>
        /// <param name="parameter">Parameter object to refress tab items</param>
        private void InitialiseTabs(object parameter)
        {
            if (Items == null)
            {
                // The tabs are created once, on the first refresh, and later refreshes reuse the
                // same instances with the new parameter.
                Items = new TabCollectionViewModel(NavigationContext
                                     , new DrillHistorySummaryTabViewModel(NavigationContext)
                                     , new DrillHistoryParticipantsTabViewModel(NavigationContext));
            }

            Items.Refresh(parameter);
        }

        /// <summary>
        /// Method to update Page title and description form drill type
        /// </summary>
        /// <param name="parameter">Parameter object to access  DrillsAndCampaignsParameter</param>
        private void UpdateTitle(object parameter)
        {
            if (parameter != null && parameter is Common.ModuleNavigation.DrillsAndCampaigns.DrillsAndCampaignsParameter)
            {
                var dparameter = parameter as Common.ModuleNavigation.DrillsAndCampaigns.DrillsAndCampaignsParameter;

                // The title only changes when the shared object is a history detail; any other
                // shared object leaves the title and description untouched.
                if (dparameter?.SharedObject != null && dparameter.SharedObject is Contracts.Custom.DrillCampaign.DrillCampaignHistoryDetail)
                {
                    var dDetail = dparameter.SharedObject as Contracts.Custom.DrillCampaign.DrillCampaignHistoryDetail;
                    if (dDetail != null && !string.IsNullOrWhiteSpace(dDetail.CategoryName))
                    {
                        Title = string.Format("View {0} History", dDetail.CategoryName);
                        // The category name appears in both strings, lower-cased in the
                        // description, so "Fire Drill" gives "View fire drill history pop-up view
                        // in fire drill history browsing page".
                        Description = string.Format("View {0} history pop-up view in {0} history browsing page", dDetail.CategoryName.ToLower());
                    }
                }
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleanup method to dispose items
        /// </summary>
        public override void Cleanup()
        {
            // The field is cleared directly rather than through Items, so cleanup raises no
            // property change.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
