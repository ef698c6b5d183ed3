using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    /// <summary>
    /// A pending entity order spare detail, as its views show and edit it.
    /// </summary>
    public class PendingEntityOrderSpareDetailViewModel : BaseEntityWrapper<PendingEntityOrderSpareDetail>
    {
        #region Constructors

        public PendingEntityOrderSpareDetailViewModel()
        {
        }

        public PendingEntityOrderSpareDetailViewModel(PendingEntityOrderSpareDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        private string _coyId;

        /// <summary>
        /// The accounting company the pending order rows were looked up for.
        /// </summary>
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        #endregion
    }
}
