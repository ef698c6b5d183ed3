/*
 * Wraps a ProjectHeaderDetailResponse for binding. Nine properties read and write straight through
 * to the wrapped entity, while three display names live only in this view model. A write-through
 * setter does nothing when there is no entity or the new value equals the stored one. Otherwise it
 * stores the value, raises the property change and then calls AddConditionalIsDirty, in that
 * order. The display names go through Set instead and do not themselves call
 * AddConditionalIsDirty, so filling them in leaves the entity untouched.
 */
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList
{
    /// <summary>
    /// A project header detail response, as its views show and edit it.
    /// </summary>
    public class ProjectHeaderDetailResponseViewModel : BaseEntityWrapper<ProjectHeaderDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is always false here; the two flags pass through unchanged and
        /// default to true.
        /// </summary>
        public ProjectHeaderDetailResponseViewModel(ProjectHeaderDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity; while Entity is null, every getter below returns its type's default
        /// and every setter is a no-op.
        /// </summary>
        public ProjectHeaderDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.categoryId"/>
        /// </summary>
        public string categoryId
        {
            // Returns null both when there is no entity and when the entity's categoryId is null,
            // so this value cannot tell the two cases apart.
            get { return Entity != null ? Entity.categoryId : default(string); }
            set
            {
                // Static object.Equals compares strings by value, so assigning an equal string
                // neither raises a change nor reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.categoryId, value))
                {
                    Entity.categoryId = value;
                    // The change is raised after the entity is written and before
                    // AddConditionalIsDirty, so change handlers already see the new value in the
                    // entity.
                    RaisePropertyChanged(() => categoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.createdByUserId"/>
        /// </summary>
        public string createdByUserId
        {
            get { return Entity != null ? Entity.createdByUserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.createdByUserId, value))
                {
                    Entity.createdByUserId = value;
                    RaisePropertyChanged(() => createdByUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.fromDate"/>
        /// </summary>
        public DateTime fromDate
        {
            // Without an entity this reads DateTime.MinValue rather than null, because the
            // property is not nullable.
            get { return Entity != null ? Entity.fromDate : default(DateTime); }
            set
            {
                // Both values are boxed and compared with DateTime.Equals, which looks only at
                // ticks, so a value that differs only in Kind counts as unchanged and is not
                // stored.
                if (Entity != null && !Equals(Entity.fromDate, value))
                {
                    Entity.fromDate = value;
                    RaisePropertyChanged(() => fromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.isActive"/>
        /// </summary>
        public bool? isActive
        {
            // Null both when there is no entity and when the entity holds no value.
            get { return Entity != null ? Entity.isActive : default(bool?); }
            set
            {
                // Two nulls compare as equal, so clearing an isActive that is already empty does
                // nothing; null against true or false counts as a change.
                if (Entity != null && !Equals(Entity.isActive, value))
                {
                    Entity.isActive = value;
                    RaisePropertyChanged(() => isActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.projectCode"/>
        /// </summary>
        public string projectCode
        {
            get { return Entity != null ? Entity.projectCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.projectCode, value))
                {
                    Entity.projectCode = value;
                    RaisePropertyChanged(() => projectCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.projectId"/>
        /// </summary>
        public string projectId
        {
            get { return Entity != null ? Entity.projectId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.projectId, value))
                {
                    Entity.projectId = value;
                    RaisePropertyChanged(() => projectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.projectName"/>
        /// </summary>
        public string projectName
        {
            get { return Entity != null ? Entity.projectName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.projectName, value))
                {
                    Entity.projectName = value;
                    RaisePropertyChanged(() => projectName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.projectStatusId"/>
        /// </summary>
        public string projectStatusId
        {
            get { return Entity != null ? Entity.projectStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.projectStatusId, value))
                {
                    Entity.projectStatusId = value;
                    RaisePropertyChanged(() => projectStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectHeaderDetailResponse.toDate"/>
        /// </summary>
        public DateTime toDate
        {
            // fromDate and toDate are set independently; no order between them is checked here.
            get { return Entity != null ? Entity.toDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.toDate, value))
                {
                    Entity.toDate = value;
                    RaisePropertyChanged(() => toDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Held only in this view model and never copied into the entity.
        /// </summary>
        private string _createdByUserName;
        /// <summary>
        /// The name of the user who created the project.
        /// </summary>
        public string CreatedByUserName
        {
            get { return _createdByUserName; }
            // Goes through Set rather than the entity path, so AddConditionalIsDirty is not called
            // from here.
            set { Set(() => CreatedByUserName, ref _createdByUserName, value); }
        }

        private string _projectStatus;
        /// <summary>
        /// The name of the project's status attribute.
        /// </summary>
        public string ProjectStatus
        {
            get { return _projectStatus; }
            set { Set(() => ProjectStatus, ref _projectStatus, value); }
        }

        /// <summary>
        /// Not tied to categoryId: changing the id does not refresh this name.
        /// </summary>
        private string _categoryName;
        /// <summary>
        /// The name of the project's category attribute.
        /// </summary>
        public string CategoryName
        {
            get { return _categoryName; }
            set { Set(() => CategoryName, ref _categoryName, value); }
        }
    }
}
