/*
 * Wraps a CrewTrainingNeedMain entity for a training-need screen: ids for crew, course, company,
 * appraisal, service and document, the related dates, and names shown beside them. Entity-backed
 * properties share one setter path. It returns early when Entity is null or object.Equals finds
 * the value unchanged; otherwise it writes the entity, raises PropertyChanged under the view
 * model's property name and calls AddConditionalIsDirty. ReportDate and IsCourseFound are held in
 * private fields instead and never reach the entity. IsCourseFound also fires OnCourseFoundChanged
 * after Set reports a change. A second constructor starts from a fresh, empty entity and passes
 * true for all three base flags, while the first passes false as the third.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew training need main, as its views show and edit it.
    /// </summary>
    public class CrewTrainingNeedMainViewModel : BaseEntityWrapper<CrewTrainingNeedMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The isStartMarkingDirty and showDeleteConfirmation defaults of
        /// true can be overridden per call.
        /// </summary>
        public CrewTrainingNeedMainViewModel(CrewTrainingNeedMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.TrainingNeedId"/>
        /// </summary>
        public string TrainingNeedId
        {
            // Null when there is no entity, the same as a null id on the entity, so a binding
            // cannot tell the two apart.
            get { return Entity != null ? Entity.TrainingNeedId : default(string); }
            set
            {
                // Writes made with no entity are dropped silently; nothing is kept to apply later.
                if (Entity != null && !Equals(Entity.TrainingNeedId, value))
                {
                    Entity.TrainingNeedId = value;
                    RaisePropertyChanged(() => TrainingNeedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.ActualTrainDate"/>
        /// </summary>
        public System.DateTime? ActualTrainDate
        {
            // Unset dates read as null whether the entity is missing or its date is empty.
            get { return Entity != null ? Entity.ActualTrainDate : default(System.DateTime?); }
            set
            {
                // DateTime equality ignores Kind, so a local and a UTC value with the same ticks
                // are equal and the second write is skipped.
                if (Entity != null && !Equals(Entity.ActualTrainDate, value))
                {
                    Entity.ActualTrainDate = value;
                    RaisePropertyChanged(() => ActualTrainDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.AppraisalId"/>
        /// </summary>
        public string AppraisalId
        {
            get { return Entity != null ? Entity.AppraisalId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalId, value))
                {
                    Entity.AppraisalId = value;
                    RaisePropertyChanged(() => AppraisalId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.AppraisalReportDate"/>
        /// </summary>
        public System.DateTime AppraisalReportDate
        {
            // This date is not nullable. With no entity it returns default(DateTime), which is
            // DateTime.MinValue, and a view shows that as a real date rather than a blank.
            get { return Entity != null ? Entity.AppraisalReportDate : default(System.DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalReportDate, value))
                {
                    Entity.AppraisalReportDate = value;
                    RaisePropertyChanged(() => AppraisalReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.AppraisalVesselId"/>
        /// </summary>
        public string AppraisalVesselId
        {
            // The vessel name for this id is exposed as VesselName further down, not beside the
            // id.
            get { return Entity != null ? Entity.AppraisalVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalVesselId, value))
                {
                    Entity.AppraisalVesselId = value;
                    RaisePropertyChanged(() => AppraisalVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CahId"/>
        /// </summary>
        public string CahId
        {
            // Stored and compared as a plain string; no format or length is checked here.
            get { return Entity != null ? Entity.CahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CahId, value))
                {
                    Entity.CahId = value;
                    RaisePropertyChanged(() => CahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CouDeliveryMode"/>
        /// </summary>
        public int? CouDeliveryMode
        {
            // Null and 0 are different values here, so switching between them raises a
            // notification and calls AddConditionalIsDirty.
            get { return Entity != null ? Entity.CouDeliveryMode : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CouDeliveryMode, value))
                {
                    Entity.CouDeliveryMode = value;
                    RaisePropertyChanged(() => CouDeliveryMode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CourseId"/>
        /// </summary>
        public string CourseId
        {
            get { return Entity != null ? Entity.CourseId : default(string); }
            set
            {
                // Setting CourseId does not touch IsCourseFound; that flag is only changed through
                // its own setter.
                if (Entity != null && !Equals(Entity.CourseId, value))
                {
                    Entity.CourseId = value;
                    RaisePropertyChanged(() => CourseId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CrewManagerUserId"/>
        /// </summary>
        public string CrewManagerUserId
        {
            // The manager id and the manager name are separate properties, and setting one does
            // not update the other, so both must be set to keep them matching.
            get { return Entity != null ? Entity.CrewManagerUserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewManagerUserId, value))
                {
                    Entity.CrewManagerUserId = value;
                    RaisePropertyChanged(() => CrewManagerUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.CrewManagerUserName"/>
        /// </summary>
        public string CrewManagerUserName
        {
            get { return Entity != null ? Entity.CrewManagerUserName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewManagerUserName, value))
                {
                    Entity.CrewManagerUserName = value;
                    RaisePropertyChanged(() => CrewManagerUserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.DocId"/>
        /// </summary>
        public string DocId
        {
            // DocId and DocumentDescription are likewise independent; changing the id leaves the
            // description as it was.
            get { return Entity != null ? Entity.DocId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocId, value))
                {
                    Entity.DocId = value;
                    RaisePropertyChanged(() => DocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.DocumentDescription"/>
        /// </summary>
        public string DocumentDescription
        {
            get { return Entity != null ? Entity.DocumentDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentDescription, value))
                {
                    Entity.DocumentDescription = value;
                    RaisePropertyChanged(() => DocumentDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.IsCancelled"/>
        /// </summary>
        public bool? IsCancelled
        {
            // Null, false and true are three distinct states, so going from null to false counts
            // as an edit.
            get { return Entity != null ? Entity.IsCancelled : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.OnboardReportDate"/>
        /// </summary>
        public System.DateTime? OnboardReportDate
        {
            get { return Entity != null ? Entity.OnboardReportDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardReportDate, value))
                {
                    Entity.OnboardReportDate = value;
                    RaisePropertyChanged(() => OnboardReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.RaisedOn"/>
        /// </summary>
        public System.DateTime RaisedOn
        {
            // Not nullable, so with no entity it reads as DateTime.MinValue rather than null.
            get { return Entity != null ? Entity.RaisedOn : default(System.DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.RaisedOn, value))
                {
                    Entity.RaisedOn = value;
                    RaisePropertyChanged(() => RaisedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.ServiceEndDate"/>
        /// </summary>
        public System.DateTime? ServiceEndDate
        {
            // No order between ServiceStartDate and ServiceEndDate is enforced here, and either
            // may be set alone.
            get { return Entity != null ? Entity.ServiceEndDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceEndDate, value))
                {
                    Entity.ServiceEndDate = value;
                    RaisePropertyChanged(() => ServiceEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.ServiceStartDate"/>
        /// </summary>
        public System.DateTime? ServiceStartDate
        {
            get { return Entity != null ? Entity.ServiceStartDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceStartDate, value))
                {
                    Entity.ServiceStartDate = value;
                    RaisePropertyChanged(() => ServiceStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.ServiceVesselId"/>
        /// </summary>
        public string ServiceVesselId
        {
            // ServiceVesselId and ServiceVesselName are independent, as are the appraisal vessel
            // id and VesselName.
            get { return Entity != null ? Entity.ServiceVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceVesselId, value))
                {
                    Entity.ServiceVesselId = value;
                    RaisePropertyChanged(() => ServiceVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.ServiceVesselName"/>
        /// </summary>
        public string ServiceVesselName
        {
            get { return Entity != null ? Entity.ServiceVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceVesselName, value))
                {
                    Entity.ServiceVesselName = value;
                    RaisePropertyChanged(() => ServiceVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.TrainingStatusId"/>
        /// </summary>
        public string TrainingStatusId
        {
            // TrainingStatusId is a string id, so equality is ordinal and case-sensitive like the
            // other ids.
            get { return Entity != null ? Entity.TrainingStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TrainingStatusId, value))
                {
                    Entity.TrainingStatusId = value;
                    RaisePropertyChanged(() => TrainingStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backs ReportDate. It lives only on the view model, starts null, and is never copied into
        /// the entity.
        /// </summary>
        private DateTime? _reportDate;
        /// <summary>
        /// Backs IsCourseFound and starts false.
        /// </summary>
        private bool _isCourseFound;

        /// <summary>
        /// A new training need; the entity starts empty.
        /// </summary>
        public CrewTrainingNeedMainViewModel(INavigationContext navigationContext)
            : base(new CrewTrainingNeedMain(), navigationContext, true, true, true)
        {
        }

        /// <summary>
        /// Raised when <see cref="IsCourseFound"/> changes.
        /// </summary>
        public event Action OnCourseFoundChanged;

        /// <summary>
        /// The date of the appraisal or onboard report the need was raised from.
        /// </summary>
        public DateTime? ReportDate
        {
            get { return _reportDate; }
            // Set is given the property expression and the backing field. Unlike the entity
            // setters, nothing here calls AddConditionalIsDirty.
            set { Set(() => ReportDate, ref _reportDate, value); }
        }

        /// <summary>
        /// Whether the need is met by a document rather than a course.
        /// </summary>
        public bool IsCourseFound
        {
            get { return _isCourseFound; }
            set
            {
                // OnCourseFoundChanged fires only when Set returns true, and only after Set has
                // stored the value, so handlers read the new IsCourseFound.
                if (Set(() => IsCourseFound, ref _isCourseFound, value))
                {
                    // The ?. skips the call when no handler is subscribed. The event carries no
                    // arguments, so handlers must read IsCourseFound themselves.
                    OnCourseFoundChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedMain.AppraisalVesselName"/>
        /// </summary>
        public string VesselName
        {
            // Maps to the entity's AppraisalVesselName, not to ServiceVesselName.
            get { return Entity?.AppraisalVesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalVesselName, value))
                {
                    Entity.AppraisalVesselName = value;
                    // The notification names VesselName, the view model property; the view model
                    // has no property called AppraisalVesselName for views to bind to.
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
