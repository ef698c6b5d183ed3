using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An ent project detail, as its views show and edit it.
    /// </summary>
    public class EntProjectDetailViewModel : BaseEntityWrapper<EntProjectDetail>
    {
        #region Constructors

        public EntProjectDetailViewModel(EntProjectDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntProjectDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntProjectDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntProjectDetail.ManagerId"/>
        /// </summary>
        public string ManagerId
        {
            get { return Entity?.ManagerId; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagerId, value))
                {
                    Entity.ManagerId = value;
                    RaisePropertyChanged(() => ManagerId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectDetail.ProjectStatus"/>
        /// </summary>
        public string ProjectStatus
        {
            get { return Entity?.ProjectStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectStatus, value))
                {
                    Entity.ProjectStatus = value;
                    RaisePropertyChanged(() => ProjectStatus);
                }
            }
        }

        #endregion
    }
}
