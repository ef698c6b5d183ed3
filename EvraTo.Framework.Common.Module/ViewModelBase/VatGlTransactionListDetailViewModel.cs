using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vat gl transaction list detail, as its views show and edit it.
    /// </summary>
    public class VatGlTransactionListDetailViewModel : BaseEntityWrapper<VatGlTransactionListDetail>
    {
        #region Constructors

        public VatGlTransactionListDetailViewModel()
        {
        }

        public VatGlTransactionListDetailViewModel(VatGlTransactionListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
