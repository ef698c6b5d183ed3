/*
 * Wraps a period end process overview count response for binding; it defines constructors only,
 * with no properties of its own.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A period end process overview count response, as its views show and edit it.
    /// </summary>
    public class PeriodEndProcessOverviewCountResponseViewModel : BaseEntityWrapper<PeriodEndProcessOverviewCountResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false in the base's third slot, the one other wrappers fill with isNew, with both
        /// flags forwarded unchanged.
        /// </summary>
        public PeriodEndProcessOverviewCountResponseViewModel(PeriodEndProcessOverviewCountResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PeriodEndProcessOverviewCountResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PeriodEndProcessOverviewCountResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Same as the first constructor with its arguments in the other order. Both flags take
        /// their true defaults, and a null entity is passed on as is, not replaced.
        /// </summary>
        public PeriodEndProcessOverviewCountResponseViewModel(INavigationContext navigationContext, PeriodEndProcessOverviewCountResponse entity)
            : this(entity, navigationContext)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
