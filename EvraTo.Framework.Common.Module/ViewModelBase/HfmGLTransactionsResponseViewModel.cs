/*
 * Wraps an HfmGLTransactionsResponse and declares no properties of its own, so views reach its
 * data through the wrapped Entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hfm GL transactions response, as its views show and edit it.
    /// </summary>
    public class HfmGLTransactionsResponseViewModel : BaseEntityWrapper<HfmGLTransactionsResponse>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity.
        /// </summary>
        public HfmGLTransactionsResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response, passing false as the third base argument.
        /// </summary>
        public HfmGLTransactionsResponseViewModel(HfmGLTransactionsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
