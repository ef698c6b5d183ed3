/*
 * Wraps a data correction history response for its views; it adds no properties of its own, so
 * everything it offers comes from BaseEntityWrapper.
 */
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

        /// <summary>
        /// Passes false to the base along with the caller's dirty-marking and delete-confirmation
        /// choices.
        /// </summary>
        public GetDataCorrectionHistoryResponseViewModel(GetDataCorrectionHistoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
