/*
 * Wraps a HfmFinancialDataResponse for views; it adds no properties of its own, so everything
 * bound comes from the base wrapper.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A hfm financial data response, as its views show and edit it.
    /// </summary>
    public class HfmFinancialDataResponseViewModel : BaseEntityWrapper<HfmFinancialDataResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed in, so the wrapper starts without one.
        /// </summary>
        public HfmFinancialDataResponseViewModel()
        {
        }

        public HfmFinancialDataResponseViewModel(HfmFinancialDataResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
