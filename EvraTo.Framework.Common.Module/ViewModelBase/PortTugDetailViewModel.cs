using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port tug detail, as its views show and edit it.
    /// </summary>
    public class PortTugDetailViewModel : BaseEntityWrapper<PortTugDetail>
    {
        #region Constructors

        public PortTugDetailViewModel(PortTugDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PortTugDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortTugDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortTugDetail.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity?.IsDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// <see cref="PortTugDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity?.FromDate; }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                }
            }
        }

        #endregion
    }
}
