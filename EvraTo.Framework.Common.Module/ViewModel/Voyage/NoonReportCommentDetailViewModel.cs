/*
 * Wraps a noon report comment detail entity so views can bind to it. Each entity-backed property
 * reads from and writes to the wrapped entity. A setter raises a change notification and a
 * conditional dirty mark only when the value really differs. Picking a lookup in SelectedType
 * feeds its PlkId into PlkIdCommentCategory. UpdateEngineSynopsis copies edited fields from
 * another detail back in through the same setters, so those copies mark the wrapper dirty the same
 * way typing would. Without an entity, every entity-backed getter returns its type's default and
 * every entity-backed setter does nothing.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A noon report comment detail, as its views show and edit it.
    /// </summary>
    public class NoonReportCommentDetailViewModel : BaseEntityWrapper<NoonReportCommentDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument is fixed to false, and
        /// isStartMarkingDirty and showDeleteConfirmation are handed to the base unchanged.
        /// </summary>
        public NoonReportCommentDetailViewModel(NoonReportCommentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base's default. The null checks in each entity-backed property
        /// still let such a wrapper be read, returning defaults.
        /// </summary>
        public NoonReportCommentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportCommentDetail.Comment"/>
        /// </summary>
        public string Comment
        {
            // Reads straight through to the entity, so a change made to the entity elsewhere shows
            // here only once something raises a notification for this property.
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                // Equals compares string values, so assigning "ok" over "ok" raises nothing and
                // leaves the dirty state alone. Null and an empty string count as different.
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    // The entity is updated first, so views that re-read Comment on the
                    // notification get the new text. The dirty mark comes only after that.
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportCommentDetail.CommentCategory"/>
        /// </summary>
        public string CommentCategory
        {
            get { return Entity != null ? Entity.CommentCategory : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CommentCategory, value))
                {
                    Entity.CommentCategory = value;
                    RaisePropertyChanged(() => CommentCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportCommentDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // A plain bool here, so a wrapper without an entity reports false.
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
        /// <see cref="NoonReportCommentDetail.NcrId"/>
        /// </summary>
        public string NcrId
        {
            get { return Entity != null ? Entity.NcrId : default(string); }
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
        /// <see cref="NoonReportCommentDetail.PlkIdCommentCategory"/>
        /// </summary>
        public string PlkIdCommentCategory
        {
            get { return Entity != null ? Entity.PlkIdCommentCategory : default(string); }
            set
            {
                // SelectedType and UpdateEngineSynopsis also reach this setter. Both go through
                // the same check, so writing the id that is already stored changes nothing.
                if (Entity != null && !Equals(Entity.PlkIdCommentCategory, value))
                {
                    Entity.PlkIdCommentCategory = value;
                    RaisePropertyChanged(() => PlkIdCommentCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportCommentDetail.PncId"/>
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

        /// <summary>
        /// <see cref="NoonReportCommentDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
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
        /// <see cref="NoonReportCommentDetail.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity != null ? Entity.Reason : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportCommentDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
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
        /// <see cref="NoonReportCommentDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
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
        /// Held only in the view model, not on the entity. It is set from the dropdown and read
        /// back by the view.
        /// </summary>
        private EvraTo.Contracts.Custom.VoyageReporting.VoyageAttributeLookup _selectedType;
        /// <summary>
        /// The comment category picked in the dropdown; picking one sets <see cref="PlkIdCommentCategory"/>.
        /// </summary>
        public EvraTo.Contracts.Custom.VoyageReporting.VoyageAttributeLookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                // Set stores the lookup and reports whether it changed. Only a real change to a
                // non-null lookup copies its PlkId. Clearing the selection to null keeps the
                // stored PlkIdCommentCategory, and CommentCategory is not touched here at all.
                if (Set(() => SelectedType, ref _selectedType, value) && value != null)
                {
                    PlkIdCommentCategory = value.PlkId;
                }
            }
        }
        /// <summary>
        /// Takes the values of the saved copy that the engine synopsis dialog edited.
        /// </summary>
        public void UpdateEngineSynopsis(object synopsis)
        {
            // The type pattern fails on null or on any other type, so such calls leave the wrapper
            // as it is. Only comment, category id, category and reason are copied; the ids and
            // IsDeleted stay those of this wrapper.
            if (synopsis is NoonReportCommentDetail detail)
            {
                // Each line goes through its property setter. A value that differs raises its own
                // notification and dirty mark, and an equal one is skipped. Copying a synopsis
                // identical to the current values therefore leaves the wrapper clean.
                Comment = detail.Comment;
                PlkIdCommentCategory = detail.PlkIdCommentCategory;
                CommentCategory = detail.CommentCategory;
                Reason = detail.Reason;
            }
        }

        #endregion
    }
}
