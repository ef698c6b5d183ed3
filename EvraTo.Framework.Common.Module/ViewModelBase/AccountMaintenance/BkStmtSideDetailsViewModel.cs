/*
 * Wraps a BkStmtSideDetails without adding properties; it only forwards construction to
 * BaseEntityWrapper.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A bk stmt side details, as its views show and edit it.
    /// </summary>
    public class BkStmtSideDetailsViewModel : BaseEntityWrapper<BkStmtSideDetails>
    {
        #region Constructors

        /// <summary>
        /// The parameterless form passes nothing on, so no entity is set here.
        /// </summary>
        public BkStmtSideDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument, along with the caller's dirty and delete
        /// flags.
        /// </summary>
        public BkStmtSideDetailsViewModel(BkStmtSideDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
