using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req document details, as its views show and edit it.
    /// </summary>
    public class FundReqDocumentDetailsViewModel : BaseEntityWrapper<FundReqDocumentDetails>
    {
        #region Constructors

        public FundReqDocumentDetailsViewModel(FundReqDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FundReqDocumentDetailsViewModel()
        {
        }

        #endregion
    }
}
