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

        public IncoTermsDetailSearchResponseViewModel(IncoTermsDetailSearchResponse entity, INavigationContext navigationContext, bool isNew = false)
            : base(entity, navigationContext, isNew)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
