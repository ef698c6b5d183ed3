using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An acc company detail, as its views show and edit it.
    /// </summary>
    public class AccCompanyDetailViewModel : BaseEntityWrapper<AccCompanyDetail>
    {
        #region Constructors

        public AccCompanyDetailViewModel(AccCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccCompanyDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccCompanyDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
