using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A get data correction history response, as its views show and edit it.
    /// </summary>
    public class GetDataCorrectionHistoryResponseViewModel : BaseEntityWrapper<GetDataCorrectionHistoryResponse>
    {
        #region Constructors

        public GetDataCorrectionHistoryResponseViewModel(GetDataCorrectionHistoryResponse entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
