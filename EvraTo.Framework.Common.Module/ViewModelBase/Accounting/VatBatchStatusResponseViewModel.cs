using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A vat batch status response, as its views show and edit it.
    /// </summary>
    public class VatBatchStatusResponseViewModel : BaseEntityWrapper<VatBatchStatusResponse>
    {
        #region Constructors

        public VatBatchStatusResponseViewModel(VatBatchStatusResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VatBatchStatusResponse.BatchId"/>
        /// </summary>
        public string BatchId
        {
            get { return Entity?.BatchId; }
            set
            {
                if (Entity != null && !Equals(Entity.BatchId, value))
                {
                    Entity.BatchId = value;
                    RaisePropertyChanged(() => BatchId);
                }
            }
        }

        #endregion
    }
}
