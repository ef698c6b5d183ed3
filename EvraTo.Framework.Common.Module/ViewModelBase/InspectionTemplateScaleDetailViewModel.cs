using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection template scale detail, as its views show and edit it.
    /// </summary>
    public class InspectionTemplateScaleDetailViewModel : BaseEntityWrapper<InspectionTemplateScaleDetail>
    {
        #region Constructors

        public InspectionTemplateScaleDetailViewModel()
        {
        }

        public InspectionTemplateScaleDetailViewModel(InspectionTemplateScaleDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InspectionTemplateScaleDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InspectionTemplateScaleDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IsDeleted"/>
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
        /// <see cref="InspectionTemplateScaleDetail.ScaleFromValue"/>
        /// </summary>
        public decimal? ScaleFromValue
        {
            get { return Entity?.ScaleFromValue; }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleFromValue, value))
                {
                    Entity.ScaleFromValue = value;
                    RaisePropertyChanged(() => ScaleFromValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleToValue"/>
        /// </summary>
        public decimal? ScaleToValue
        {
            get { return Entity?.ScaleToValue; }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleToValue, value))
                {
                    Entity.ScaleToValue = value;
                    RaisePropertyChanged(() => ScaleToValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IALGradingScaleType"/>
        /// </summary>
        public string IALGradingScaleType
        {
            get { return Entity?.IALGradingScaleType; }
            set
            {
                if (Entity != null && !Equals(Entity.IALGradingScaleType, value))
                {
                    Entity.IALGradingScaleType = value;
                    RaisePropertyChanged(() => IALGradingScaleType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleValue"/>
        /// </summary>
        public int? ScaleValue
        {
            get { return Entity?.ScaleValue; }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleValue, value))
                {
                    Entity.ScaleValue = value;
                    RaisePropertyChanged(() => ScaleValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleSequence"/>
        /// </summary>
        public decimal? ScaleSequence
        {
            get { return Entity?.ScaleSequence; }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleSequence, value))
                {
                    Entity.ScaleSequence = value;
                    RaisePropertyChanged(() => ScaleSequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ColorId"/>
        /// </summary>
        public string ColorId
        {
            get { return Entity?.ColorId; }
            set
            {
                if (Entity != null && !Equals(Entity.ColorId, value))
                {
                    Entity.ColorId = value;
                    RaisePropertyChanged(() => ColorId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IALScaleDescription"/>
        /// </summary>
        public string IALScaleDescription
        {
            get { return Entity != null ? Entity.IALScaleDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IALScaleDescription, value))
                {
                    Entity.IALScaleDescription = value;
                    RaisePropertyChanged(() => IALScaleDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IALScaleType"/>
        /// </summary>
        public string IALScaleType
        {
            get { return Entity != null ? Entity.IALScaleType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IALScaleType, value))
                {
                    Entity.IALScaleType = value;
                    RaisePropertyChanged(() => IALScaleType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IsCommentRequired"/>
        /// </summary>
        public bool IsCommentRequired
        {
            get { return Entity != null ? Entity.IsCommentRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCommentRequired, value))
                {
                    Entity.IsCommentRequired = value;
                    RaisePropertyChanged(() => IsCommentRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IsFindingRequired"/>
        /// </summary>
        public bool IsFindingRequired
        {
            get { return Entity != null ? Entity.IsFindingRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFindingRequired, value))
                {
                    Entity.IsFindingRequired = value;
                    RaisePropertyChanged(() => IsFindingRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleDescription"/>
        /// </summary>
        public string ScaleDescription
        {
            get { return Entity != null ? Entity.ScaleDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleDescription, value))
                {
                    Entity.ScaleDescription = value;
                    RaisePropertyChanged(() => ScaleDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.SclId"/>
        /// </summary>
        public string SclId
        {
            get { return Entity != null ? Entity.SclId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SclId, value))
                {
                    Entity.SclId = value;
                    RaisePropertyChanged(() => SclId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.TplId"/>
        /// </summary>
        public string TplId
        {
            get { return Entity != null ? Entity.TplId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TplId, value))
                {
                    Entity.TplId = value;
                    RaisePropertyChanged(() => TplId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
