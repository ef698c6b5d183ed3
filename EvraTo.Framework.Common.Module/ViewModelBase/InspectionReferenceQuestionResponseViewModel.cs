/*
 * Wraps one InspectionReferenceQuestionResponse and passes five string fields through to views.
 * The sole constructor fixes the base arguments at false, false and true. Every setter follows one
 * order: compare with Equals, write Entity, raise the notification, then call
 * AddConditionalIsDirty. Notification handlers therefore already see the new value on Entity, but
 * they run before AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A question of an inspection reference, as the question lookup lists it.
    /// </summary>
    public class InspectionReferenceQuestionResponseViewModel : BaseEntityWrapper<InspectionReferenceQuestionResponse>
    {
        #region Constructors

        /// <summary>
        /// No optional parameters. isStartMarkingDirty is always false for this wrapper, whereas
        /// most wrappers here default it to true.
        /// </summary>
        public InspectionReferenceQuestionResponseViewModel(InspectionReferenceQuestionResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionReferenceQuestionResponse.ViqId"/>
        /// </summary>
        public string ViqId
        {
            // Reads null when Entity is null, and writes are then ignored, so a binding against a
            // wrapper without an entity shows blanks and keeps nothing.
            get { return Entity != null ? Entity.ViqId : default(string); }
            set
            {
                // Writing "Q1" over "Q1" returns without notifying. Changing "Q1" to "Q2" updates
                // Entity and raises ViqId.
                if (Entity != null && !Equals(Entity.ViqId, value))
                {
                    Entity.ViqId = value;
                    RaisePropertyChanged(() => ViqId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionReferenceQuestionResponse.PotentialRiskId"/>
        /// </summary>
        public string PotentialRiskId
        {
            get { return Entity != null ? Entity.PotentialRiskId : default(string); }
            set
            {
                // Only PotentialRiskId is written. No other property is recalculated or notified
                // when it changes.
                if (Entity != null && !Equals(Entity.PotentialRiskId, value))
                {
                    Entity.PotentialRiskId = value;
                    RaisePropertyChanged(() => PotentialRiskId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionReferenceQuestionResponse.NtyId"/>
        /// </summary>
        public string NtyId
        {
            get { return Entity != null ? Entity.NtyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NtyId, value))
                {
                    Entity.NtyId = value;
                    RaisePropertyChanged(() => NtyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionReferenceQuestionResponse.InspectionReferenceNumber"/>
        /// </summary>
        public string InspectionReferenceNumber
        {
            get { return Entity != null ? Entity.InspectionReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InspectionReferenceNumber, value))
                {
                    Entity.InspectionReferenceNumber = value;
                    RaisePropertyChanged(() => InspectionReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionReferenceQuestionResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                // Null to "" and "" to null both count as changes, because Equals treats null and
                // the empty string as different values.
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
