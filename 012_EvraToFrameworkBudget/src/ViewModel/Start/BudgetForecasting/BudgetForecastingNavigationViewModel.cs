/*
 * Presents a "Budget Forecasting" navigation entry with two tabs of forecast data, one for OPEX
 * and one for CASH. Each tab has a BudgetForecastingCollectionViewModel and a flag that marks it
 * as selected. Refresh builds both collections from the navigation context and selects the OPEX
 * tab. SelectTabCommand moves the selection by tab name. Cleanup releases the collections and the
 * cached command. Both collections are null until Refresh runs and again after Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting
{
    public class BudgetForecastingNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Properties

        /// <summary>
        /// True while the cash forecast tab is selected; Refresh and SelectTab set it.
        /// </summary>
        private bool _isCashForecastSelected;

        private bool _isOpexForecastSelected;

        /// <summary>
        /// Holds the CASH forecast collection; it is replaced on each Refresh and nulled by
        /// Cleanup.
        /// </summary>
        private BudgetForecastingCollectionViewModel _cashForecastCollection;

        private BudgetForecastingCollectionViewModel _opexForecastCollection;

        private RelayCommand<string> _selectTabCommand;

        #endregion

        #region Public Properties

        public bool IsCashForecastSelected
        {
            get
            {
                return this._isCashForecastSelected;
            }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the new value differs from the
                // stored one.
                this.Set(() => this.IsCashForecastSelected, ref this._isCashForecastSelected, value);
            }
        }

        public bool IsOpexForecastSelected
        {
            get
            {
                return this._isOpexForecastSelected;
            }
            set
            {
                this.Set(() => this.IsOpexForecastSelected, ref this._isOpexForecastSelected, value);
            }
        }

        public BudgetForecastingCollectionViewModel CashForecastCollection
        {
            get
            {
                return this._cashForecastCollection;
            }
            set
            {
                this.Set(() => this.CashForecastCollection, ref this._cashForecastCollection, value);
            }
        }

        public BudgetForecastingCollectionViewModel OpexForecastCollection
        {
            get
            {
                return this._opexForecastCollection;
            }
            set
            {
                this.Set(() => this.OpexForecastCollection, ref this._opexForecastCollection, value);
            }
        }

        public RelayCommand<string> SelectTabCommand
        {
            get
            {
                // The command is created on first read and cached; after Cleanup clears the field,
                // the next read builds a new one.
                return this._selectTabCommand ?? (this._selectTabCommand = new RelayCommand<string>(this.SelectTab));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the display text twice and the "ReportGeometry" resource icon to the navigation
        /// base.
        /// </summary>
        public BudgetForecastingNavigationViewModel() : base("Budget Forecasting", "Budget Forecasting", new ResourceIcon("ReportGeometry"))
        {

        }

        #endregion

        #region Private Methods

        protected override void Refresh(object parameter)
        {
            // The operating-cost tab starts selected; the cash flag is cleared so only one tab
            // is shown as selected.
            this.IsCashForecastSelected = false;
            this.IsOpexForecastSelected = true;
            // Each refresh replaces both collections with new ones bound to the current navigation
            // context, one per forecast type.
            this.OpexForecastCollection = new BudgetForecastingCollectionViewModel(this.NavigationContext, BudgetAnalysisForecastType.OPEX);
            this.CashForecastCollection = new BudgetForecastingCollectionViewModel(this.NavigationContext, BudgetAnalysisForecastType.CASH);
        }

        private void SelectTab(string selectedTab)
        {
            // Matching is exact and case-sensitive. "CashForecast" sets only the cash flag and
            // "OpexForecast" only the OPEX flag. Null, blank or any other name clears both, so
            // "cashforecast" leaves no tab selected.
            this.IsCashForecastSelected = !string.IsNullOrWhiteSpace(selectedTab) && selectedTab.Equals("CashForecast");
            this.IsOpexForecastSelected = !string.IsNullOrWhiteSpace(selectedTab) && selectedTab.Equals("OpexForecast");
        }

        #endregion

        #region Public Methods

        public override void Cleanup()
        {
            // Each collection is cleaned up before its field is nulled. The fields are written
            // directly, so no property-change notification is raised.
            if (this._cashForecastCollection != null)
            {
                this._cashForecastCollection.Cleanup();
                this._cashForecastCollection = null;
            }

            if (this._opexForecastCollection != null)
            {
                this._opexForecastCollection.Cleanup();
                this._opexForecastCollection = null;
            }

            this._selectTabCommand = null;
            // The base cleanup runs last, after the child collections and the command have been
            // released.
            base.Cleanup();
        }

        #endregion
    }
}
