/*
 * Wraps a QuestionDetailsResponse entity so views can bind to and edit it. Each entity-backed
 * property reads from the wrapped entity. On a real change it writes back to the entity, raises
 * PropertyChanged and calls AddConditionalIsDirty. While no entity is wrapped, getters return the
 * type's default and setters do nothing. IsViewMode and SequenceNo are held only in the wrapper,
 * never in the entity. A change to IsAnswerMandatory is the one edit that also invokes OnChanged,
 * so an owner can react to it.
 */
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer
{
    /// <summary>
    /// A question details response, as its views show and edit it.
    /// </summary>
    public class QuestionDetailsResponseViewModel : BaseEntityWrapper<QuestionDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument, where the
        /// constructor that creates the entity itself passes true; here the delete confirmation is
        /// the caller's choice, while for a new entity it is always on.
        /// </summary>
        public QuestionDetailsResponseViewModel(QuestionDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty question details response; the caller fills it in.
        /// </summary>
        public QuestionDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new QuestionDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Takes no entity from the caller; while Entity is null, every entity-backed property
        /// below reads as its default and ignores writes.
        /// </summary>
        public QuestionDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="QuestionDetailsResponse.AdditionalDetail"/>
        /// </summary>
        public QuestionAdditionalDetail AdditionalDetail
        {
            // With no entity this returns the default value instead of throwing.
            get { return Entity != null ? Entity.AdditionalDetail : default(QuestionAdditionalDetail); }
            set
            {
                // Equals stops a repeated assignment of the same value from raising a change and
                // calling AddConditionalIsDirty; without an entity the write is dropped.
                if (Entity != null && !Equals(Entity.AdditionalDetail, value))
                {
                    Entity.AdditionalDetail = value;
                    // The notification follows the write to the entity, so a binding that reads
                    // the property back sees the new value.
                    RaisePropertyChanged(() => AdditionalDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.AldId"/>
        /// </summary>
        public string AldId
        {
            // Same read and write pattern as AdditionalDetail; a null string held by the entity
            // reads as null.
            get { return Entity != null ? Entity.AldId : default(string); }
            set
            {
                // Equals on strings compares values, so assigning an equal string held in another
                // instance still counts as no change.
                if (Entity != null && !Equals(Entity.AldId, value))
                {
                    Entity.AldId = value;
                    RaisePropertyChanged(() => AldId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.Description"/>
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
        /// <see cref="QuestionDetailsResponse.IsAnswerMandatory"/>
        /// </summary>
        public bool IsAnswerMandatory
        {
            get { return Entity != null ? Entity.IsAnswerMandatory : default(bool); }
            set
            {
                // For a bool, Equals compares the boxed values, so assigning true when the flag is
                // already true changes nothing and OnChanged does not fire.
                if (Entity != null && !Equals(Entity.IsAnswerMandatory, value))
                {
                    Entity.IsAnswerMandatory = value;
                    RaisePropertyChanged(() => IsAnswerMandatory);
                    AddConditionalIsDirty();
                    // Invoked last, after the entity, the notification and AddConditionalIsDirty
                    // have all been handled, so the owner already sees the new flag; with no owner
                    // attached, the null-conditional call does nothing.
                    OnChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Deletion is only a flag on the entity; the wrapper and its entity stay where
                // they are.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.MmaId"/>
        /// </summary>
        public string MmaId
        {
            get { return Entity != null ? Entity.MmaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MmaId, value))
                {
                    Entity.MmaId = value;
                    RaisePropertyChanged(() => MmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.Param1"/>
        /// </summary>
        public string Param1
        {
            get { return Entity != null ? Entity.Param1 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Param1, value))
                {
                    Entity.Param1 = value;
                    RaisePropertyChanged(() => Param1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.QalId"/>
        /// </summary>
        public string QalId
        {
            get { return Entity != null ? Entity.QalId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QalId, value))
                {
                    Entity.QalId = value;
                    RaisePropertyChanged(() => QalId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.QudId"/>
        /// </summary>
        public string QudId
        {
            get { return Entity != null ? Entity.QudId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QudId, value))
                {
                    Entity.QudId = value;
                    RaisePropertyChanged(() => QudId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.TypeDescription"/>
        /// </summary>
        public string TypeDescription
        {
            get { return Entity != null ? Entity.TypeDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeDescription, value))
                {
                    Entity.TypeDescription = value;
                    RaisePropertyChanged(() => TypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="QuestionDetailsResponse.VlkIdSource"/>
        /// </summary>
        public string VlkIdSource
        {
            get { return Entity != null ? Entity.VlkIdSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VlkIdSource, value))
                {
                    Entity.VlkIdSource = value;
                    RaisePropertyChanged(() => VlkIdSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Wrapper-only state: these values are never copied into the entity.
        /// </summary>
        private bool _isViewMode;
        private int _sequenceNo;

        /// <summary>
        /// True when the owning screen only shows the question.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            // Unlike the entity-backed setters, this setter makes no call to
            // AddConditionalIsDirty, so switching view mode is not counted as an edit to the
            // response.
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// Position of the question in its list, starting at 1.
        /// </summary>
        public int SequenceNo
        {
            get { return _sequenceNo; }
            // The owner assigns the number; this setter calls Set only, without
            // AddConditionalIsDirty, so renumbering after a reorder is not counted as an edit.
            set { Set(() => SequenceNo, ref _sequenceNo, value); }
        }

        /// <summary>
        /// Told the owner when the mandatory flag changes.
        /// </summary>
        public System.Action OnChanged { get; set; }

        #endregion
    }
}
