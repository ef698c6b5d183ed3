/*
 * Wraps one mapped question response record so views can bind to it. Each property reads straight
 * from the wrapped entity and writes back into it, and no copy is kept here, so the entity is the
 * only store. A change made to the entity elsewhere shows on the next read but raises no
 * notification. A setter acts only when an entity is present and the new value differs from the
 * stored one. It then assigns the entity, raises change notification for that property, and calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inspection type mapped question response, as its views show and edit it.
    /// </summary>
    public class InspectionTypeMappedQuestionResponseViewModel : BaseEntityWrapper<InspectionTypeMappedQuestionResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, navigation context and both flags to the base, with a fixed false as
        /// the third argument. It adds no work of its own.
        /// </summary>
        public InspectionTypeMappedQuestionResponseViewModel(InspectionTypeMappedQuestionResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity as the base's parameterless constructor sets it. While Entity is null,
        /// every getter below returns its type's default and every setter is ignored.
        /// </summary>
        public InspectionTypeMappedQuestionResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.AnswerType"/>
        /// </summary>
        public string AnswerType
        {
            // A null Entity yields null instead of throwing, so a binding read before an entity
            // exists still succeeds.
            get { return Entity != null ? Entity.AnswerType : default(string); }
            set
            {
                // object.Equals handles null on either side. Writing null over null is a no-op,
                // but writing an empty string over null counts as a change.
                if (Entity != null && !Equals(Entity.AnswerType, value))
                {
                    // The entity is written before notifying, so a listener that re-reads
                    // AnswerType gets the new value.
                    Entity.AnswerType = value;
                    RaisePropertyChanged(() => AnswerType);
                    // Reached only on a real change, so writing the same value again never reaches
                    // the dirty call.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.IalIdAnswerType"/>
        /// </summary>
        public string IalIdAnswerType
        {
            get { return Entity != null ? Entity.IalIdAnswerType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IalIdAnswerType, value))
                {
                    Entity.IalIdAnswerType = value;
                    RaisePropertyChanged(() => IalIdAnswerType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.IqmId"/>
        /// </summary>
        public string IqmId
        {
            get { return Entity != null ? Entity.IqmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IqmId, value))
                {
                    Entity.IqmId = value;
                    RaisePropertyChanged(() => IqmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity this reads false, the same as a loaded record whose flag is false.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Both bools are boxed and compared by value, so writing false over false does
                // nothing.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.QalId"/>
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
        /// <see cref="InspectionTypeMappedQuestionResponse.QudId"/>
        /// </summary>
        public string QudId
        {
            get { return Entity != null ? Entity.QudId : default(string); }
            set
            {
                // The check comes before any write, so a setter call while Entity is null changes
                // nothing and raises nothing.
                if (Entity != null && !Equals(Entity.QudId, value))
                {
                    Entity.QudId = value;
                    RaisePropertyChanged(() => QudId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.QuestionDescription"/>
        /// </summary>
        public string QuestionDescription
        {
            get { return Entity != null ? Entity.QuestionDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QuestionDescription, value))
                {
                    Entity.QuestionDescription = value;
                    RaisePropertyChanged(() => QuestionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.QuestionReferenceNumber"/>
        /// </summary>
        public string QuestionReferenceNumber
        {
            get { return Entity != null ? Entity.QuestionReferenceNumber : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive. "ab" to "AB" counts as a
                // change, and so does "A" to "A " with a trailing space.
                if (Entity != null && !Equals(Entity.QuestionReferenceNumber, value))
                {
                    Entity.QuestionReferenceNumber = value;
                    RaisePropertyChanged(() => QuestionReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.Sequence"/>
        /// </summary>
        public int? Sequence
        {
            // With no entity this returns null, the default of int?, not zero.
            get { return Entity != null ? Entity.Sequence : default(int?); }
            set
            {
                // Writing null over null is ignored, but null to 0 is a change, so clearing a
                // sequence and setting it to zero are different edits.
                if (Entity != null && !Equals(Entity.Sequence, value))
                {
                    Entity.Sequence = value;
                    RaisePropertyChanged(() => Sequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeMappedQuestionResponse.VrpId"/>
        /// </summary>
        public string VrpId
        {
            get { return Entity != null ? Entity.VrpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VrpId, value))
                {
                    Entity.VrpId = value;
                    RaisePropertyChanged(() => VrpId);
                    // Called after RaisePropertyChanged, so handlers of that notification run
                    // before the dirty call.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
