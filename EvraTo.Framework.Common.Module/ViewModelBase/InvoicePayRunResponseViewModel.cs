using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice of a pay run.
    /// </summary>
    public class InvoicePayRunResponseViewModel : BaseEntityWrapper<InvoicePayRunResponse>
    {
        #region Constructors

        public InvoicePayRunResponseViewModel(InvoicePayRunResponse entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
