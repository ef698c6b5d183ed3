using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A create requisition request, as its views show and edit it.
    /// </summary>
    public class CreateRequisitionRequestViewModel : BaseEntityWrapper<CreateRequisitionRequest>
    {
        #region Constructors

        public CreateRequisitionRequestViewModel(CreateRequisitionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CreateRequisitionRequestViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
