/*
 * Wraps a WelfareAccountOverview for views and adds no properties of its own.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A welfare account overview, as its views show and edit it.
    /// </summary>
    public class WelfareAccountOverviewViewModel : BaseEntityWrapper<WelfareAccountOverview>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity as given with isNew false.
        /// </summary>
        public WelfareAccountOverviewViewModel(WelfareAccountOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor, so no entity or navigation context is
        /// passed.
        /// </summary>
        public WelfareAccountOverviewViewModel()
        {
        }

        #endregion
    }
}
