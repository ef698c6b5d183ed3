using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker designer detail, as its views show and edit it.
    /// </summary>
    public class MakerDesignerDetailViewModel : BaseEntityWrapper<MakerDesignerDetail>
    {
        #region Constructors

        public MakerDesignerDetailViewModel()
        {
        }

        public MakerDesignerDetailViewModel(MakerDesignerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MakerDesignerDetail.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity?.MakerId; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.DesignerId"/>
        /// </summary>
        public string DesignerId
        {
            get { return Entity?.DesignerId; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerId, value))
                {
                    Entity.DesignerId = value;
                    RaisePropertyChanged(() => DesignerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.DesignerName"/>
        /// </summary>
        public string DesignerName
        {
            get { return Entity?.DesignerName; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerName, value))
                {
                    Entity.DesignerName = value;
                    RaisePropertyChanged(() => DesignerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.REL_Id"/>
        /// </summary>
        public string REL_Id
        {
            get { return Entity != null ? Entity.REL_Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.REL_Id, value))
                {
                    Entity.REL_Id = value;
                    RaisePropertyChanged(() => REL_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.RelationTypeId"/>
        /// </summary>
        public string RelationTypeId
        {
            get { return Entity != null ? Entity.RelationTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelationTypeId, value))
                {
                    Entity.RelationTypeId = value;
                    RaisePropertyChanged(() => RelationTypeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
