using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage code maintainer response, as its views show and edit it.
    /// </summary>
    public class VoyageCodeMaintainerResponseViewModel : BaseEntityWrapper<VoyageCodeMaintainerResponse>
    {
        #region Constructors

        public VoyageCodeMaintainerResponseViewModel(VoyageCodeMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageCodeMaintainerResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
