using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker model detail, as its views show and edit it.
    /// </summary>
    public class MakerModelDetailViewModel : BaseEntityWrapper<MakerModelDetail>
    {
        #region Constructors

        public MakerModelDetailViewModel()
        {
        }

        public MakerModelDetailViewModel(MakerModelDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MakerModelDetail.MakerId"/>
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
        /// <see cref="MakerModelDetail.ModelId"/>
        /// </summary>
        public string ModelId
        {
            get { return Entity?.ModelId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelId, value))
                {
                    Entity.ModelId = value;
                    RaisePropertyChanged(() => ModelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.ModelName"/>
        /// </summary>
        public string ModelName
        {
            get { return Entity?.ModelName; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelName, value))
                {
                    Entity.ModelName = value;
                    RaisePropertyChanged(() => ModelName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.IsActive"/>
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
        /// <see cref="MakerModelDetail.IsDeleted"/>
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
        /// <see cref="MakerModelDetail.REL_Id"/>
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
        /// <see cref="MakerModelDetail.RelationTypeId"/>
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
