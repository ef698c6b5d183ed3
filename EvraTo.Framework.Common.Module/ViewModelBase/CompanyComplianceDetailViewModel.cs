using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company compliance detail, as its views show and edit it.
    /// </summary>
    public class CompanyComplianceDetailViewModel : BaseEntityWrapper<CompanyComplianceDetail>
    {
        #region Constructors

        public CompanyComplianceDetailViewModel(CompanyComplianceDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
