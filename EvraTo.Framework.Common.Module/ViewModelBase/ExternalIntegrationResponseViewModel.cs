using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An external integration response, as its views show and edit it.
    /// </summary>
    public class ExternalIntegrationResponseViewModel : BaseEntityWrapper<ExternalIntegrationResponse>
    {
        #region Constructors

        public ExternalIntegrationResponseViewModel(ExternalIntegrationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
