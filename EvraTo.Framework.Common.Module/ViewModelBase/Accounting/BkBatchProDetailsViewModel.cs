/*
 * Wraps a BkBatchProDetails entity with no properties of its own, so views reach only what the
 * base wrapper offers.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A bk batch pro details, as its views show and edit it.
    /// </summary>
    public class BkBatchProDetailsViewModel : BaseEntityWrapper<BkBatchProDetails>
    {
        #region Constructors

        /// <summary>
        /// Leaves the entity to the base's parameterless constructor.
        /// </summary>
        public BkBatchProDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags.
        /// </summary>
        public BkBatchProDetailsViewModel(BkBatchProDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
