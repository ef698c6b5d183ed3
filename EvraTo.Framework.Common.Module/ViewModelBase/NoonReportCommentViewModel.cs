using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report comment, as its views show and edit it.
    /// </summary>
    public class NoonReportCommentViewModel : BaseEntityWrapper<NoonReportComment>
    {
        #region Constructors

        public NoonReportCommentViewModel()
        {
        }

        public NoonReportCommentViewModel(NoonReportComment entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public NoonReportCommentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true, bool isCollectionItem = false)
            : base(new NoonReportComment(), navigationContext, true, isStartMarkingDirty, true)
        {
            IsCollectionItem = isCollectionItem;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isCollectionItem flag the view model was built with.
        /// </summary>
        public bool IsCollectionItem { get; }

        /// <summary>
        /// <see cref="NoonReportComment.PlkIdCommentCategory"/>
        /// </summary>
        public string PlkIdCommentCategory
        {
            get { return Entity?.PlkIdCommentCategory; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdCommentCategory, value))
                {
                    Entity.PlkIdCommentCategory = value;
                    RaisePropertyChanged(() => PlkIdCommentCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.NcrId"/>
        /// </summary>
        public string NcrId
        {
            get { return Entity?.NcrId; }
            set
            {
                if (Entity != null && !Equals(Entity.NcrId, value))
                {
                    Entity.NcrId = value;
                    RaisePropertyChanged(() => NcrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportComment.IsDeleted"/>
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
        /// <see cref="NoonReportComment.PncId"/>
        /// </summary>
        public string PncId
        {
            get { return Entity != null ? Entity.PncId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PncId, value))
                {
                    Entity.PncId = value;
                    RaisePropertyChanged(() => PncId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isDuplicateReason;
        /// <summary>
        /// True when the comment repeats a reason given already.
        /// </summary>
        public bool IsDuplicateReason
        {
            get { return _isDuplicateReason; }
            set { Set(() => IsDuplicateReason, ref _isDuplicateReason, value); }
        }
        #endregion
    }
}
