/*
 * Wraps a stored currency history record so a batch row can hold it as its pending update.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class BatchUpdateCurrencyDataViewModel : CurrencyHistoryDetailViewModel
    {
        #region Constructors
        /// <summary>
        /// Leaves the base initialisation hook empty, so nothing extra runs when these records are
        /// built.
        /// </summary>
        protected override void AfterInitialised()
        {
        }
        public BatchUpdateCurrencyDataViewModel(CurrencyHistoryDetail entity, INavigationContext context)
         : base(entity, context)
        {
        }
        #endregion
    }
}
