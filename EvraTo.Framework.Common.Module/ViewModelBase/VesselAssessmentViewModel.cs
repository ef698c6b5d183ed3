/*
 * Wraps a VesselAssessment entity for editing. The plain properties write through to the entity
 * when the value differs, raise a change notice and call AddConditionalIsDirty. The two picker
 * properties keep the chosen object in a field and copy its id, plus the description for the
 * activity, straight into the entity. The work activity setter also broadcasts over the MvvmLight
 * default Messenger, so receivers registered for the matching type and token learn of every real
 * change, even a change to null.
 */
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's risk assessment of a work activity. Picking the work activity sets the
    /// assessment's activity and tells the assessment's tabs ("WorkActivityChanged" with the
    /// activity, "SelectedWorkActivity" with its id).
    /// </summary>
    public class VesselAssessmentViewModel : BaseEntityWrapper<VesselAssessment>
    {
        #region Fields

        /// <summary>
        /// Held only in the view model; nothing here writes it to the entity.
        /// </summary>
        private bool _isGenericRiskAssessmentChecked;
        /// <summary>
        /// Kept so the picker can show the chosen item; only its Identifier reaches the entity.
        /// </summary>
        private Lookup _selectedSystemArea;
        private WorkActivityDetailViewModel _selectedWorkActivity;

        #endregion

        #region Constructors

        /// <summary>
        /// The entity is not replaced when null, which is why every accessor below checks Entity
        /// first.
        /// </summary>
        public VesselAssessmentViewModel(VesselAssessment entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
        }

        /// <summary>
        /// A new assessment; the entity starts empty.
        /// </summary>
        public VesselAssessmentViewModel(INavigationContext navigationContext)
            : base(new VesselAssessment(), navigationContext, true, true, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The assessment is made from a generic risk assessment.
        /// </summary>
        public bool IsGenericRiskAssessmentChecked
        {
            get { return _isGenericRiskAssessmentChecked; }
            // Set raises the notice only for a new value; there is no dirty mark and no entity
            // write.
            set { Set(() => IsGenericRiskAssessmentChecked, ref _isGenericRiskAssessmentChecked, value); }
        }

        /// <summary>
        /// The system area picked; it sets the assessment's SystemAreaId.
        /// </summary>
        public Lookup SelectedSystemArea
        {
            get { return _selectedSystemArea; }
            set
            {
                // Set returns true only when the value actually changed, so re-picking the same
                // area leaves the entity alone; clearing the pick sets SystemAreaId to null.
                if (Set(() => SelectedSystemArea, ref _selectedSystemArea, value) && Entity != null)
                {
                    // Written to the entity field directly, so AddConditionalIsDirty is not called
                    // here.
                    Entity.SystemAreaId = value?.Identifier;
                }
            }
        }

        /// <summary>
        /// The work activity picked; it sets the assessment's activity and tells the tabs.
        /// </summary>
        public WorkActivityDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                // Runs only on a real change; picking the same activity again sends no messages.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    if (Entity != null)
                    {
                        // Writing the entity fields directly skips the WorkActivityId and
                        // ActivityDescription setters and their dirty marks, so the two notices
                        // that follow are what make bound views refresh those fields.
                        Entity.WorkActivityId = value?.ActivityId;
                        Entity.ActivityDescription = value?.ActivityDescription;
                        RaisePropertyChanged(() => WorkActivityId);
                        RaisePropertyChanged(() => ActivityDescription);
                    }

                    // Sent whether or not an entity exists. The first message carries the whole
                    // activity view model and the second only its id string, so a receiver must
                    // register for the matching type as well as the token.
                    Messenger.Default.Send(value, "WorkActivityChanged");
                    Messenger.Default.Send(value?.ActivityId, "SelectedWorkActivity");
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // default(string) is null, so a missing entity reads as null.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.WorkActivityId"/>
        /// </summary>
        public string WorkActivityId
        {
            // Setting this directly neither updates SelectedWorkActivity nor sends any message.
            get { return Entity != null ? Entity.WorkActivityId : default(string); }
            set
            {
                // Equal values, null to null included, return early with no notice and no dirty
                // mark.
                if (Entity != null && !Equals(Entity.WorkActivityId, value))
                {
                    Entity.WorkActivityId = value;
                    RaisePropertyChanged(() => WorkActivityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.ActivityDescription"/>
        /// </summary>
        public string ActivityDescription
        {
            get { return Entity != null ? Entity.ActivityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityDescription, value))
                {
                    Entity.ActivityDescription = value;
                    RaisePropertyChanged(() => ActivityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.Active"/>
        /// </summary>
        public bool Active
        {
            get { return Entity != null ? Entity.Active : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.ReviewTeam"/>
        /// </summary>
        public string ReviewTeam
        {
            get { return Entity != null ? Entity.ReviewTeam : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewTeam, value))
                {
                    Entity.ReviewTeam = value;
                    RaisePropertyChanged(() => ReviewTeam);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.Interval"/>
        /// </summary>
        public int? Interval
        {
            // With no entity the interval reads as null.
            get { return Entity != null ? Entity.Interval : default(int?); }
            set
            {
                // Equals on int? treats null and null as equal and 5 against 5 as equal, so
                // neither case marks the record dirty.
                if (Entity != null && !Equals(Entity.Interval, value))
                {
                    Entity.Interval = value;
                    RaisePropertyChanged(() => Interval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.CRM"/>
        /// </summary>
        public bool CRM
        {
            get { return Entity != null ? Entity.CRM : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CRM, value))
                {
                    Entity.CRM = value;
                    RaisePropertyChanged(() => CRM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAssessment.Moc"/>
        /// </summary>
        public bool Moc
        {
            get { return Entity != null ? Entity.Moc : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Moc, value))
                {
                    Entity.Moc = value;
                    RaisePropertyChanged(() => Moc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
