/*
 * Holds the wizard's summary step, which shows the batch rate rows about to be saved and lets the
 * wizard move on only while that list has at least one row. The runtime constructor builds its
 * collection from the list that the owning wizard shares with the rate-entry step. The wizard
 * later replaces CurrencyRateListToSave with a new collection whenever the rate step reports
 * changes. Cleanup releases the rows and then the collection before the base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class BatchUpdateExchangeSummaryViewModel : WizardStepViewModel
    {
        #region Fields

        /// <summary>
        /// Backing store for CurrencyRateListToSave; it is null before a constructor assigns it and
        /// again after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<BatchDetailViewModel> _currencyRateListToSave;

        #endregion

        #region Properties



        /// <summary>
        /// Assigned here by the constructors and by BatchUpdateViewModel.RaiseSharedDataChanges, so
        /// a change is signalled by a new collection arriving through this setter.
        /// </summary>
        public SpecialisedObservableCollection<BatchDetailViewModel> CurrencyRateListToSave
        {
            get { return _currencyRateListToSave; }
            set
            {
                // Set with the property expression stores the value and raises the change
                // notification the bound summary view listens to.
                Set(() => CurrencyRateListToSave, ref _currencyRateListToSave, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The shared list is the same List&lt;BatchDetailViewModel&gt; instance the wizard gives
        /// to the rate-entry step, and it is also passed on to the base step with the title
        /// "Summary".
        /// </summary>
        public BatchUpdateExchangeSummaryViewModel(EvraTo.Framework.Common.Services.INavigationContext context, System.Action raiseCommandChangesAction, List<BatchDetailViewModel> shared)
            : base(context, "Summary", raiseCommandChangesAction, shared)
        {
            CurrencyRateListToSave = new SpecialisedObservableCollection<BatchDetailViewModel>(shared);
        }

        /// <summary>
        /// Parameterless constructor used by the designer; it fills the list only when
        /// IsInDesignMode is true, otherwise CurrencyRateListToSave stays null.
        /// </summary>
        public BatchUpdateExchangeSummaryViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Summary")
        {
            //No passing of parameters to avoid Missing default constructor error.

            if (IsInDesignMode)
            {
                List<BatchDetailViewModel> list = new List<BatchDetailViewModel>();
                list.Add(new BatchDetailViewModel(new DataServices.Shared.Contracts.Accounts.CurrencyPreview { CurId = "GBP", CurDesc = "Great Britain Pound",EffectiveDate = new System.DateTime(2016, 7, 10), Rate = 0.67540m},NavigationContext,"USD") { NewEffectiveDate = new System.DateTime(2016, 1, 22), NewRate = "0.67800m", RateDifference = 0.00260m, Variance = 0.38495m });
                list.Add(new BatchDetailViewModel(new DataServices.Shared.Contracts.Accounts.CurrencyPreview { CurId = "AED", CurDesc = "UAE Dirham",EffectiveDate = new System.DateTime(2016, 5, 2), Rate = 3.67280m}, NavigationContext, "USD") { NewEffectiveDate = new System.DateTime(2016, 1, 22), NewRate = "4.15000m", RateDifference = 0.47720m, Variance = 12.9928m });
                list.Add(new BatchDetailViewModel(new DataServices.Shared.Contracts.Accounts.CurrencyPreview { CurId = "BDT", CurDesc = "Bangladesh Taka",EffectiveDate = new System.DateTime(2016, 3, 25), Rate = 78.4300m}, NavigationContext, "USD") { NewEffectiveDate = new System.DateTime(2016, 1, 22), NewRate = "80.0500m", RateDifference = 1.62m, Variance = 2.06553m });

                CurrencyRateListToSave = new SpecialisedObservableCollection<BatchDetailViewModel>(list);
            }
        }
        #endregion


        /// <summary>
        /// Returns true only for a non-null collection holding at least one row, so an empty or
        /// cleaned-up summary blocks the Next action.
        /// </summary>
        public override bool CanGoNext()
        {
            // Check if results contain at least one item, if true returns success
            if (CurrencyRateListToSave != null && CurrencyRateListToSave.Any())
            {
                return true;
            }

            return false;
        }


        public override void Cleanup()
        {
            // Items are cleaned up before the collection itself, and the field is nulled so later
            // calls to CanGoNext return false instead of touching released objects.
            if (_currencyRateListToSave != null)
            {
                _currencyRateListToSave.CleanupItems();
                _currencyRateListToSave.Cleanup();
                _currencyRateListToSave = null;
            }

            base.Cleanup();
        }
    }

}
