/*
 * Exposes a VatBatchStatusResponse's BatchId as a bindable property that reads and writes through
 * to the wrapped entity. A set stores the value, notifies and calls AddConditionalIsDirty, but
 * only when an entity exists and the value differs. Both constructors replace a missing entity
 * with a new empty one.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// Wraps <see cref="VatBatchStatusResponse"/> for the pages that list and show it.
    /// </summary>
    public class VatBatchStatusResponseViewModel : BaseEntityWrapper<VatBatchStatusResponse>
    {
        #region Constructors

        public VatBatchStatusResponseViewModel(VatBatchStatusResponse entity, INavigationContext context)
            : base(entity ?? new VatBatchStatusResponse(), context, false)
        {
        }

        public VatBatchStatusResponseViewModel()
            : base(new VatBatchStatusResponse(), null, false)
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
                // Comparing before writing means that assigning the same batch id again, or null
                // over null, raises no notification and marks nothing dirty.
                if (Entity != null && !Equals(Entity.BatchId, value))
                {
                    Entity.BatchId = value;
                    RaisePropertyChanged(() => BatchId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
