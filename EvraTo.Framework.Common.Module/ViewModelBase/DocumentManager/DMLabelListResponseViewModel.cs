using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A DM label list response, as its views show and edit it.
    /// </summary>
    public class DMLabelListResponseViewModel : BaseEntityWrapper<DMLabelListResponse>
    {
        #region Constructors

        public DMLabelListResponseViewModel(DMLabelListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
