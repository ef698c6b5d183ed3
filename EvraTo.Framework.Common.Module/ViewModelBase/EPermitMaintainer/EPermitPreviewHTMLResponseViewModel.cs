using System;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer
{
    /// <summary>
    /// An e permit preview HTML response, as its views show and edit it.
    /// </summary>
    public class EPermitPreviewHTMLResponseViewModel : BaseEntityWrapper<EPermitPreviewHTMLResponse>
    {
        #region Constructors

        public EPermitPreviewHTMLResponseViewModel(EPermitPreviewHTMLResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
