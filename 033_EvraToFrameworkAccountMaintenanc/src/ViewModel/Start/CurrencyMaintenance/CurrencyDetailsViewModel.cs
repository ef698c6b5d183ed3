/*
 * Wraps a CurrencyPreviewDummy entity and adds two properties that raise change notifications:
 * EnteredBy and a list of ExchangeRateDetail rows. Cleanup releases the list's items, then the
 * list, and then runs the base cleanup.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class CurrencyDetailsViewModel : BaseWrapper<CurrencyPreviewDummy>
    {
        #region Fields
        private string _enteredBy;
        private SpecialisedObservableCollection<ExchangeRateDetail> _exchangeRateList;


        #endregion

        #region Properties

        public string EnteredBy
        {
            get { return _enteredBy; }
            set
            {
                Set(ref _enteredBy, value);
            }
        }

        /// <summary>
        /// Replacing the list through this setter raises the notification; changes to its contents
        /// are reported by the collection itself.
        /// </summary>
        public SpecialisedObservableCollection<ExchangeRateDetail> ExchangeRateList
        {
            get { return _exchangeRateList; }
            set
            {
                Set(ref _exchangeRateList, value);
            }
        }
        #endregion

        #region Constructors

        public CurrencyDetailsViewModel(CurrencyPreviewDummy entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion

        #region Override Methods



        /// <summary>
        /// Items are cleaned up before the collection, as in the other view models in this folder.
        /// </summary>
        public override void Cleanup()
        {
            // A null list is skipped, so cleanup also works when ExchangeRateList was never
            // assigned.
            if (ExchangeRateList != null)
            {
                ExchangeRateList.CleanupItems();
                ExchangeRateList.Cleanup();
            }

            base.Cleanup();
        }

        #endregion
    }
}
