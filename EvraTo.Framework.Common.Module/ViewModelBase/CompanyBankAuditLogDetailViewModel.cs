using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company bank audit log detail, as its views show and edit it.
    /// </summary>
    public class CompanyBankAuditLogDetailViewModel : BaseEntityWrapper<CompanyBankAuditLogDetail>
    {
        #region Constructors

        public CompanyBankAuditLogDetailViewModel(CompanyBankAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CompanyBankAuditLogDetailViewModel()
        {
        }

        #endregion
    }
}
