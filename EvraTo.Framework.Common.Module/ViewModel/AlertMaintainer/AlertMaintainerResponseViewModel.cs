using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer
{
    /// <summary>
    /// A alert maintainer response, as its views show and edit it.
    /// </summary>
    public class AlertMaintainerResponseViewModel : BaseEntityWrapper<AlertMaintainerResponse>
    {
        #region Constructors

        public AlertMaintainerResponseViewModel(AlertMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty alert maintainer response; the caller fills it in.
        /// </summary>
        public AlertMaintainerResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AlertMaintainerResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public AlertMaintainerResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AlertMaintainerResponse.ReviewDate"/>
        /// </summary>
        public DateTime? ReviewDate
        {
            get { return Entity != null ? Entity.ReviewDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewDate, value))
                {
                    Entity.ReviewDate = value;
                    RaisePropertyChanged(() => ReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
