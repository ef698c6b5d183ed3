/*
 * Wraps an IncoTermsDetailSearchResponse for its views and adds no properties of its own. One
 * constructor wraps an entity the caller already holds. The other creates an empty entity, passes
 * true where the first passes false, and fixes showDeleteConfirmation at true.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An incoterm found by the incoterm search.
    /// </summary>
    public class IncoTermsDetailSearchResponseViewModel : BaseEntityWrapper<IncoTermsDetailSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Used for an existing search result. The caller's two flags pass through unchanged, and
        /// the third base argument is false.
        /// </summary>
        public IncoTermsDetailSearchResponseViewModel(IncoTermsDetailSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public IncoTermsDetailSearchResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new IncoTermsDetailSearchResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
