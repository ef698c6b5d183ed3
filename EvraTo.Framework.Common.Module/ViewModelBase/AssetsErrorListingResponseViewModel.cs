/*
 * Wraps an assets error listing entity for binding but exposes no properties of its own, so views
 * reach the data only through what the base class offers.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An assets error listing response, as its views show and edit it.
    /// </summary>
    public class AssetsErrorListingResponseViewModel : BaseEntityWrapper<AssetsErrorListingResponse>
    {
        #region Constructors

        /// <summary>
        /// The only constructor requires an entity and passes false as the third base argument.
        /// </summary>
        public AssetsErrorListingResponseViewModel(AssetsErrorListingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
