/*
 * Wraps a GenericJobDetail for editing. Entity-backed properties read from the wrapped entity.
 * Their setters act only when an entity is present and the value differs: they write the field,
 * raise a change under their own name, then call AddConditionalIsDirty. Several Yes/No properties
 * share an entity field with a plain property of the same meaning, so either can be bound. A
 * second group lives only on the view model: rounds job, component mapping, display names and job
 * code. That group never touches the entity or calls the dirty step. Three Action hooks let the
 * owner react after JSA, permit or rounds settings change, and SetCopyDetails fills the entity
 * from another job in one step.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic job detail, as its views show and edit it.
    /// </summary>
    public class GenericJobDetailViewModel : BaseEntityWrapper<GenericJobDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing job. It passes false as the base's third argument, where the
        /// new-record constructor passes true, and forwards the caller's dirty-marking and
        /// delete-confirmation choices.
        /// </summary>
        public GenericJobDetailViewModel(GenericJobDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericJobDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericJobDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called when JSA required changes, so the tab updates what depends on it.
        /// </summary>
        public Action IsJsaRequiredChanged { get; set; }

        /// <summary>
        /// Called when permit required changes.
        /// </summary>
        public Action IsPermitRequiredChanged { get; set; }

        /// <summary>
        /// Called when the job becomes or stops being a rounds job.
        /// </summary>
        public Action IsRoundsJobChanged { get; set; }

        /// <summary>
        /// Whether a permit is required with the JSA (<see cref="GenericJobDetail.IsJsaPermit"/>), as the Yes/No choice shows it.
        /// </summary>
        public bool IsJsaPermitYes
        {
            // With no entity the choice reads as No, and the setter below drops the write, so a
            // binding can run before an entity is set.
            get { return Entity != null && Entity.IsJsaPermit; }
            set
            {
                // Assigning the current value does nothing: no notification, no dirty call and no
                // callback.
                if (Entity != null && Entity.IsJsaPermit != value)
                {
                    Entity.IsJsaPermit = value;
                    RaisePropertyChanged(() => IsJsaPermitYes);
                    AddConditionalIsDirty();
                    // The hook runs last, after the entity holds the new value and the change has
                    // been raised, so a handler reading IsJsaPermitYes or the entity sees the new
                    // state. It is not run when the value is unchanged.
                    IsPermitRequiredChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Whether the job is critical (<see cref="GenericJobDetail.Criticality"/>), as the Yes/No choice shows it.
        /// </summary>
        public bool IsCriticalityYes
        {
            // Reads the same entity field as Criticality. Each of the two raises a change only
            // under its own name, so a view bound to Criticality is not notified when this one is
            // set, and the reverse also holds.
            get { return Entity != null && Entity.Criticality; }
            set
            {
                if (Entity != null && Entity.Criticality != value)
                {
                    Entity.Criticality = value;
                    RaisePropertyChanged(() => IsCriticalityYes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the job needs an HSE assessment (<see cref="GenericJobDetail.HSEAssessment"/>), as the Yes/No choice shows it.
        /// </summary>
        public bool IsHseAssessmentYes
        {
            // Shares Entity.HSEAssessment with HSEAssessment. Either property writes the field,
            // but only the one that was set raises a change.
            get { return Entity != null && Entity.HSEAssessment; }
            set
            {
                if (Entity != null && Entity.HSEAssessment != value)
                {
                    Entity.HSEAssessment = value;
                    RaisePropertyChanged(() => IsHseAssessmentYes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the head of department approves the job (<see cref="GenericJobDetail.RequiredHODApproval"/>), as the Yes/No choice shows it.
        /// </summary>
        public bool IsHeadofDepartmentYes
        {
            // Shares Entity.RequiredHODApproval with RequiredHODApproval, and each raises a change
            // only for itself.
            get { return Entity != null && Entity.RequiredHODApproval; }
            set
            {
                if (Entity != null && Entity.RequiredHODApproval != value)
                {
                    Entity.RequiredHODApproval = value;
                    RaisePropertyChanged(() => IsHeadofDepartmentYes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the office approves the job (<see cref="GenericJobDetail.RequiredOfficeApproval"/>), as the Yes/No choice shows it.
        /// </summary>
        public bool IsOfficeApprovalRequiredYes
        {
            // Shares Entity.RequiredOfficeApproval with RequiredOfficeApproval, and each raises a
            // change only for itself.
            get { return Entity != null && Entity.RequiredOfficeApproval; }
            set
            {
                if (Entity != null && Entity.RequiredOfficeApproval != value)
                {
                    Entity.RequiredOfficeApproval = value;
                    RaisePropertyChanged(() => IsOfficeApprovalRequiredYes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held only on the view model: the entity has no part in it, and setting it never calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isRoundsJob;

        /// <summary>
        /// Whether the job is a rounds job.
        /// </summary>
        public bool IsRoundsJob
        {
            get { return _isRoundsJob; }
            set
            {
                // Set returns true only when the value differs, so IsRoundsJobChanged fires once
                // per real change. For example, going from false to true fires it, and a second
                // true does not.
                if (Set(() => IsRoundsJob, ref _isRoundsJob, value))
                {
                    IsRoundsJobChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Like the flags below it, this is view state filled in by the owner; it is not written to
        /// the entity and changing it does not dirty the record.
        /// </summary>
        private bool _isComponentMapped;

        /// <summary>
        /// Whether any component is mapped to the job.
        /// </summary>
        public bool IsComponentMapped
        {
            get { return _isComponentMapped; }
            set { Set(() => IsComponentMapped, ref _isComponentMapped, value); }
        }

        /// <summary>
        /// Nothing in this class derives this from the mapped components; it changes only when set
        /// from outside.
        /// </summary>
        private bool _isAllComponentsCalendarBased;

        /// <summary>
        /// Whether every mapped component is calendar based.
        /// </summary>
        public bool IsAllComponentsCalendarBased
        {
            get { return _isAllComponentsCalendarBased; }
            set { Set(() => IsAllComponentsCalendarBased, ref _isAllComponentsCalendarBased, value); }
        }

        /// <summary>
        /// View-only flag; the job type itself is not read here.
        /// </summary>
        private bool _isCertificatesSelected;

        /// <summary>
        /// Whether the job type is certificates.
        /// </summary>
        public bool IsCertificatesSelected
        {
            get { return _isCertificatesSelected; }
            set { Set(() => IsCertificatesSelected, ref _isCertificatesSelected, value); }
        }

        /// <summary>
        /// View-only; setting it raises a change but leaves the entity and the dirty state alone.
        /// </summary>
        private bool _isAdditionalParameterEnable;

        /// <summary>
        /// Whether the additional parameters can be edited.
        /// </summary>
        public bool IsAdditionalParameterEnable
        {
            get { return _isAdditionalParameterEnable; }
            set { Set(() => IsAdditionalParameterEnable, ref _isAdditionalParameterEnable, value); }
        }

        /// <summary>
        /// Display text only; the job type id is not kept in this property.
        /// </summary>
        private string _jobTypeName;

        /// <summary>
        /// The name of the job type shown.
        /// </summary>
        public string JobTypeName
        {
            get { return _jobTypeName; }
            set { Set(() => JobTypeName, ref _jobTypeName, value); }
        }

        /// <summary>
        /// Display text only, set by the owner alongside the chosen sub type.
        /// </summary>
        private string _jobSubTypeName;

        /// <summary>
        /// The name of the job sub type (CBM test) shown.
        /// </summary>
        public string JobSubTypeName
        {
            get { return _jobSubTypeName; }
            set { Set(() => JobSubTypeName, ref _jobSubTypeName, value); }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.CbtId"/>
        /// </summary>
        public string CbtId
        {
            get { return Entity?.CbtId; }
            set
            {
                // Static object.Equals compares strings by value and treats two nulls as equal, so
                // reassigning the same id, or null over null, is not a change.
                if (Entity != null && !Equals(Entity.CbtId, value))
                {
                    Entity.CbtId = value;
                    RaisePropertyChanged(() => CbtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjbId"/>
        /// </summary>
        public string PjbId
        {
            get { return Entity?.PjbId; }
            set
            {
                if (Entity != null && !Equals(Entity.PjbId, value))
                {
                    Entity.PjbId = value;
                    RaisePropertyChanged(() => PjbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.JobName"/>
        /// </summary>
        public string JobName
        {
            get { return Entity?.JobName; }
            set
            {
                if (Entity != null && !Equals(Entity.JobName, value))
                {
                    Entity.JobName = value;
                    RaisePropertyChanged(() => JobName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjcId"/>
        /// </summary>
        public string PjcId
        {
            get { return Entity?.PjcId; }
            set
            {
                if (Entity != null && !Equals(Entity.PjcId, value))
                {
                    Entity.PjcId = value;
                    RaisePropertyChanged(() => PjcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjlId"/>
        /// </summary>
        public string PjlId
        {
            get { return Entity?.PjlId; }
            set
            {
                if (Entity != null && !Equals(Entity.PjlId, value))
                {
                    Entity.PjlId = value;
                    RaisePropertyChanged(() => PjlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.IndicationtypeId"/>
        /// </summary>
        public string IndicationtypeId
        {
            get { return Entity?.IndicationtypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.IndicationtypeId, value))
                {
                    Entity.IndicationtypeId = value;
                    RaisePropertyChanged(() => IndicationtypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.RequiredHODApproval"/>
        /// </summary>
        public bool RequiredHODApproval
        {
            // Returns false with no entity; it shares its field with IsHeadofDepartmentYes.
            get { return Entity != null ? Entity.RequiredHODApproval : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values, so only a real true/false
                // flip reaches the write.
                if (Entity != null && !Equals(Entity.RequiredHODApproval, value))
                {
                    Entity.RequiredHODApproval = value;
                    RaisePropertyChanged(() => RequiredHODApproval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.ScheduleBasedOnId"/>
        /// </summary>
        public string ScheduleBasedOnId
        {
            get { return Entity?.ScheduleBasedOnId; }
            set
            {
                if (Entity != null && !Equals(Entity.ScheduleBasedOnId, value))
                {
                    Entity.ScheduleBasedOnId = value;
                    RaisePropertyChanged(() => ScheduleBasedOnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.JobIntervalTypeId"/>
        /// </summary>
        public string JobIntervalTypeId
        {
            get { return Entity?.JobIntervalTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobIntervalTypeId, value))
                {
                    Entity.JobIntervalTypeId = value;
                    RaisePropertyChanged(() => JobIntervalTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.JobScheduleId"/>
        /// </summary>
        public string JobScheduleId
        {
            get { return Entity?.JobScheduleId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobScheduleId, value))
                {
                    Entity.JobScheduleId = value;
                    RaisePropertyChanged(() => JobScheduleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.Criticality"/>
        /// </summary>
        public bool Criticality
        {
            // Shares Entity.Criticality with IsCriticalityYes.
            get { return Entity != null ? Entity.Criticality : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Criticality, value))
                {
                    Entity.Criticality = value;
                    RaisePropertyChanged(() => Criticality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.HSEAssessment"/>
        /// </summary>
        public bool HSEAssessment
        {
            get { return Entity != null ? Entity.HSEAssessment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HSEAssessment, value))
                {
                    Entity.HSEAssessment = value;
                    RaisePropertyChanged(() => HSEAssessment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.IsJsaRequired"/>
        /// </summary>
        public bool IsJsaRequired
        {
            // Returns false with no entity. This plain property, not a Yes/No twin, drives the JSA
            // hook.
            get { return Entity != null ? Entity.IsJsaRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsJsaRequired, value))
                {
                    Entity.IsJsaRequired = value;
                    RaisePropertyChanged(() => IsJsaRequired);
                    AddConditionalIsDirty();
                    // Runs after the entity and dirty state are updated, so a tab handler sees the
                    // new value, and it runs only on a real change.
                    IsJsaRequiredChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.JobDescription"/>
        /// </summary>
        public JobDescription JobDescription
        {
            // Returns null when there is no entity.
            get { return Entity != null ? Entity.JobDescription : default(JobDescription); }
            set
            {
                // object.Equals calls JobDescription's own Equals, so a different instance with
                // the same content counts as a change unless that type overrides Equals.
                if (Entity != null && !Equals(Entity.JobDescription, value))
                {
                    Entity.JobDescription = value;
                    RaisePropertyChanged(() => JobDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PJBOriginSource"/>
        /// </summary>
        public string PJBOriginSource
        {
            get { return Entity != null ? Entity.PJBOriginSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PJBOriginSource, value))
                {
                    Entity.PJBOriginSource = value;
                    RaisePropertyChanged(() => PJBOriginSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjdId"/>
        /// </summary>
        public string PjdId
        {
            get { return Entity != null ? Entity.PjdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PjdId, value))
                {
                    Entity.PjdId = value;
                    RaisePropertyChanged(() => PjdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.RequiredOfficeApproval"/>
        /// </summary>
        public bool RequiredOfficeApproval
        {
            // Shares Entity.RequiredOfficeApproval with IsOfficeApprovalRequiredYes.
            get { return Entity != null ? Entity.RequiredOfficeApproval : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RequiredOfficeApproval, value))
                {
                    Entity.RequiredOfficeApproval = value;
                    RaisePropertyChanged(() => RequiredOfficeApproval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Makes the job no longer a rounds job.
        /// </summary>
        public void SetRoundsJobToNo()
        {
            // Goes through the setter, so IsRoundsJobChanged fires only if the job was a rounds
            // job; calling this when the flag is already false does nothing.
            IsRoundsJob = false;
        }

        #endregion

        /// <summary>
        /// View-only; the entity is not touched and no dirty call is made.
        /// </summary>
        private string _jobCode;
        /// <summary>
        /// The job's code as the screen shows it.
        /// </summary>
        public string JobCode
        {
            get { return _jobCode; }
            set { Set(() => JobCode, ref _jobCode, value); }
        }

        /// <summary>
        /// Fills this new job with the details of the job it is a copy of; saving clears the id.
        /// </summary>
        public void SetCopyDetails(GenericJobDetail source)
        {
            // Does nothing when there is no source or no entity.
            if (source != null && Entity != null)
            {
                // Json.NET serializes source and writes its properties onto the existing Entity
                // object instead of replacing it, so the wrapper keeps the same instance. Members
                // Json.NET skips keep their current values. With default settings, nested objects
                // and collections already on Entity are filled in place, and collections are added
                // to rather than replaced.
                Newtonsoft.Json.JsonConvert.PopulateObject(Newtonsoft.Json.JsonConvert.SerializeObject(source), Entity);
                // An empty property name tells bindings that every property changed, so all
                // entity-backed values refresh at once. No dirty call is made here.
                RaisePropertyChanged(string.Empty);
            }
        }
    }
}
