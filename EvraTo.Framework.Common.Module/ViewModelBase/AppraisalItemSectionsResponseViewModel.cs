/*
 * Wraps an appraisal item section entity so views can bind to it. Each entity-backed property
 * reads through to the wrapped entity. When a new value differs, the setter writes it to the
 * entity, raises a property-change notification and then calls AddConditionalIsDirty. A second
 * group lives only in this wrapper: the question view models, the completed flag, the scale-type
 * display flag and a navigation delegate. None of these touch the entity or the dirty mark here.
 * When Entity is null, getters return null and setters do nothing.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A appraisal item sections response, as its views show and edit it.
    /// </summary>
    public class AppraisalItemSectionsResponseViewModel : BaseEntityWrapper<AppraisalItemSectionsResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, while the empty-entity constructors in this
        /// group pass true; the two trailing flags pass through unchanged.
        /// </summary>
        public AppraisalItemSectionsResponseViewModel(AppraisalItemSectionsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity in its body; every getter guards against a null Entity, so an instance
        /// built this way reads as nulls until an entity is present.
        /// </summary>
        public AppraisalItemSectionsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity != null ? Entity.AfmId : default(string); }
            set
            {
                // Writes only when the value differs: setting "A" over "A" raises no notification
                // and marks nothing dirty. The entity is written before RaisePropertyChanged so
                // handlers that read AfmId back see the new value.
                if (Entity != null && !Equals(Entity.AfmId, value))
                {
                    Entity.AfmId = value;
                    RaisePropertyChanged(() => AfmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.AihId"/>
        /// </summary>
        public string AihId
        {
            get { return Entity != null ? Entity.AihId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AihId, value))
                {
                    Entity.AihId = value;
                    RaisePropertyChanged(() => AihId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.AppraisalItemQuestionList"/>
        /// </summary>
        public List<AppraisalItemQuestionsResponse> AppraisalItemQuestionList
        {
            get { return Entity != null ? Entity.AppraisalItemQuestionList : default(List<AppraisalItemQuestionsResponse>); }
            set
            {
                // Lists compare by reference here. Assigning a new list holding the same questions
                // counts as a change. Adding to or removing from the current list in place never
                // passes through this setter, so it raises nothing and marks nothing dirty.
                if (Entity != null && !Equals(Entity.AppraisalItemQuestionList, value))
                {
                    Entity.AppraisalItemQuestionList = value;
                    RaisePropertyChanged(() => AppraisalItemQuestionList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                // Null, true and false count as three distinct values, so clearing true to null is
                // a change that marks the section dirty.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.KnowledgeDescription"/>
        /// </summary>
        public string KnowledgeDescription
        {
            get { return Entity != null ? Entity.KnowledgeDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.KnowledgeDescription, value))
                {
                    Entity.KnowledgeDescription = value;
                    RaisePropertyChanged(() => KnowledgeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.SkillDescription"/>
        /// </summary>
        public string SkillDescription
        {
            get { return Entity != null ? Entity.SkillDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SkillDescription, value))
                {
                    Entity.SkillDescription = value;
                    RaisePropertyChanged(() => SkillDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.SortOrder"/>
        /// </summary>
        public int? SortOrder
        {
            get { return Entity != null ? Entity.SortOrder : default(int?); }
            set
            {
                // SortOrder is nullable, so a section with no order reads as null, not zero, and
                // setting 0 over null counts as a change.
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemSectionsResponse.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held in this wrapper, apart from AppraisalItemQuestionList on the entity; setting one
        /// does not update the other.
        /// </summary>
        private List<AppraisalItemQuestionsResponseViewModel> _appraisalItemQuestions;
        /// <summary>
        /// The section's questions.
        /// </summary>
        public List<AppraisalItemQuestionsResponseViewModel> AppraisalItemQuestions
        {
            get { return _appraisalItemQuestions; }
            // Goes through Set instead of the entity, and this setter does not call
            // AddConditionalIsDirty, so replacing the question list does not by itself mark the
            // section dirty.
            set { Set(() => AppraisalItemQuestions, ref _appraisalItemQuestions, value); }
        }

        /// <summary>
        /// Holds whatever a caller last assigned; nothing in this class works it out from the
        /// questions.
        /// </summary>
        private bool _isCompleted;
        /// <summary>
        /// Whether every question of the section is answered.
        /// </summary>
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set { Set(() => IsCompleted, ref _isCompleted, value); }
        }

        /// <summary>
        /// Like IsCompleted, stored only in the wrapper and never derived here from the question
        /// list or its count.
        /// </summary>
        private bool _canShowSelectedScaleType;
        /// <summary>
        /// Whether the section shows its one question's ticked scale type.
        /// </summary>
        public bool CanShowSelectedScaleType
        {
            get { return _canShowSelectedScaleType; }
            set { Set(() => CanShowSelectedScaleType, ref _canShowSelectedScaleType, value); }
        }

        /// <summary>
        /// Opens the section's knowledge and skills description.
        /// </summary>
        public Action<AppraisalItemSectionsResponse> NavigateToKnowledgeSkills { get; set; }
        #endregion
    }
}
