using System;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A doc man vessel details, as its views show and edit it.
    /// </summary>
    public class DocManVesselDetailsViewModel : BaseEntityWrapper<DocManVesselDetails>
    {
        #region Constructors

        public DocManVesselDetailsViewModel(DocManVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
