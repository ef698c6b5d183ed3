/*
 * Wraps a LeavingMGMTComparatorInvDetails entity in BaseEntityWrapper and adds no members of its
 * own beyond two constructors.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A leaving MGMT comparator inv details, as its views show and edit it.
    /// </summary>
    public class LeavingMGMTComparatorInvDetailsViewModel : BaseEntityWrapper<LeavingMGMTComparatorInvDetails>
    {
        #region Constructors

        /// <summary>
        /// Builds the wrapper without an entity or navigation context, so only the base's own
        /// defaults apply.
        /// </summary>
        public LeavingMGMTComparatorInvDetailsViewModel()
        {
        }

        /// <summary>
        /// Hands the entity, the context and both caller flags to the base, with a fixed false as
        /// the third argument that callers cannot change.
        /// </summary>
        public LeavingMGMTComparatorInvDetailsViewModel(LeavingMGMTComparatorInvDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
