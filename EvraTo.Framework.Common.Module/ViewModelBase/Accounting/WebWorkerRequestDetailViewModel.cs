using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A web worker request detail, as its views show and edit it.
    /// </summary>
    public class WebWorkerRequestDetailViewModel : BaseEntityWrapper<WebWorkerRequestDetail>
    {
        #region Constructors

        public WebWorkerRequestDetailViewModel(WebWorkerRequestDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WebWorkerRequestDetail.WebWorkReqId"/>
        /// </summary>
        public string WebWorkReqId
        {
            get { return Entity?.WebWorkReqId; }
            set
            {
                if (Entity != null && !Equals(Entity.WebWorkReqId, value))
                {
                    Entity.WebWorkReqId = value;
                    RaisePropertyChanged(() => WebWorkReqId);
                }
            }
        }

        #endregion
    }
}
