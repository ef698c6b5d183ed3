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

        public CompanyComplianceDetailViewModel(CompanyComplianceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyComplianceDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CompanyComplianceDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            AfterInitialised();
        }

        #endregion

        #region Properties

        #endregion

        #region Hooks

        /// <summary>
        /// Called once the view model is built.
        /// </summary>
        public virtual void AfterInitialised()
        {
        }

        #endregion
    }
}
