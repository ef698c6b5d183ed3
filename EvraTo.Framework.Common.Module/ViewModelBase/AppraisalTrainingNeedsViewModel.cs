/*
 * Wraps a training need raised in an appraisal so views can bind and edit it. Entity-backed
 * properties read through with the null-conditional operator. On a real change they write the
 * entity, notify and call AddConditionalIsDirty, and CourseId then fires OnCourseIdChange with
 * this wrapper. A second group lives only in the wrapper: a temporary id, the course-found flag
 * with its own change event, an alternate course name and the list of rated items. None of these
 * write to the entity here. Both events are null-checked, so an instance with no subscribers just
 * stores the values.
 */
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A training need raised in a crew appraisal.
    /// </summary>
    public class AppraisalTrainingNeedsViewModel : BaseEntityWrapper<AppraisalTrainingNeeds>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the third base argument; the other flags pass
        /// through.
        /// </summary>
        public AppraisalTrainingNeedsViewModel(AppraisalTrainingNeeds entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity, so getters return null and setters do nothing until one is present.
        /// </summary>
        public AppraisalTrainingNeedsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.CourseId"/>
        /// </summary>
        public string CourseId
        {
            // The null-conditional read yields null when Entity is null, so the value-typed
            // properties below surface as null rather than a default such as 0 or false.
            get { return Entity?.CourseId; }
            set
            {
                // Writes only when the id really differs, so reselecting the same course fires
                // neither the notification nor OnCourseIdChange.
                if (Entity != null && !Equals(Entity.CourseId, value))
                {
                    Entity.CourseId = value;
                    RaisePropertyChanged(() => CourseId);
                    AddConditionalIsDirty();
                    // Fires last, after the entity, the notification and the dirty mark are
                    // updated, so a handler reading CourseId or the dirty state sees the new
                    // course. With no subscribers the null-conditional call does nothing.
                    OnCourseIdChange?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.DocId"/>
        /// </summary>
        public string DocId
        {
            get { return Entity?.DocId; }
            set
            {
                // Unlike CourseId, changing DocId raises no event of its own beyond the property
                // notification.
                if (Entity != null && !Equals(Entity.DocId, value))
                {
                    Entity.DocId = value;
                    RaisePropertyChanged(() => DocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity?.SetId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.TndId"/>
        /// </summary>
        public string TndId
        {
            get { return Entity?.TndId; }
            set
            {
                // TndId is written straight to the entity and is separate from TempTndId, which
                // this setter leaves untouched.
                if (Entity != null && !Equals(Entity.TndId, value))
                {
                    Entity.TndId = value;
                    RaisePropertyChanged(() => TndId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.CourseName"/>
        /// </summary>
        public string CourseName
        {
            get { return Entity?.CourseName; }
            set
            {
                if (Entity != null && !Equals(Entity.CourseName, value))
                {
                    Entity.CourseName = value;
                    RaisePropertyChanged(() => CourseName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.AidIds"/>
        /// </summary>
        public List<string> AidIds
        {
            get { return Entity?.AidIds; }
            set
            {
                // Ids are a list compared by reference, so assigning a new list with the same ids
                // counts as a change. Adding or removing ids in the current list bypasses this
                // setter, so no notification is raised and nothing is marked dirty.
                if (Entity != null && !Equals(Entity.AidIds, value))
                {
                    Entity.AidIds = value;
                    RaisePropertyChanged(() => AidIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.IsAddedByVessel"/>
        /// </summary>
        public bool? IsAddedByVessel
        {
            get { return Entity?.IsAddedByVessel; }
            set
            {
                // Three states count: moving from null to false is a change that marks the need
                // dirty, even though neither value is true.
                if (Entity != null && !Equals(Entity.IsAddedByVessel, value))
                {
                    Entity.IsAddedByVessel = value;
                    RaisePropertyChanged(() => IsAddedByVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.TstId"/>
        /// </summary>
        public string TstId
        {
            get { return Entity?.TstId; }
            set
            {
                if (Entity != null && !Equals(Entity.TstId, value))
                {
                    Entity.TstId = value;
                    RaisePropertyChanged(() => TstId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.DocumentDescription"/>
        /// </summary>
        public string DocumentDescription
        {
            get { return Entity?.DocumentDescription; }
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
        /// <see cref="AppraisalTrainingNeeds.CertificateName"/>
        /// </summary>
        public string CertificateName
        {
            get { return Entity?.CertificateName; }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateName, value))
                {
                    Entity.CertificateName = value;
                    RaisePropertyChanged(() => CertificateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.TrainingStatus"/>
        /// </summary>
        public string TrainingStatus
        {
            get { return Entity?.TrainingStatus; }
            set
            {
                // TrainingStatus is free text. This class checks no allowed values, and comparison
                // is by exact text, case included.
                if (Entity != null && !Equals(Entity.TrainingStatus, value))
                {
                    Entity.TrainingStatus = value;
                    RaisePropertyChanged(() => TrainingStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.CouDeliveryMode"/>
        /// </summary>
        public int? CouDeliveryMode
        {
            get { return Entity?.CouDeliveryMode; }
            set
            {
                // CouDeliveryMode is passed through as a number; this class puts no range or
                // meaning on it.
                if (Entity != null && !Equals(Entity.CouDeliveryMode, value))
                {
                    Entity.CouDeliveryMode = value;
                    RaisePropertyChanged(() => CouDeliveryMode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity?.IsDeleted; }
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
        /// <see cref="AppraisalTrainingNeeds.RaisedBy"/>
        /// </summary>
        public string RaisedBy
        {
            get { return Entity?.RaisedBy; }
            set
            {
                // RaisedBy is compared as exact text, so a change in letter case alone counts as
                // an edit and marks the need dirty.
                if (Entity != null && !Equals(Entity.RaisedBy, value))
                {
                    Entity.RaisedBy = value;
                    RaisePropertyChanged(() => RaisedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.RaisedOn"/>
        /// </summary>
        public DateTime? RaisedOn
        {
            get { return Entity?.RaisedOn; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so setting the same clock
                // time marked as local over an unspecified value is treated as no change.
                if (Entity != null && !Equals(Entity.RaisedOn, value))
                {
                    Entity.RaisedOn = value;
                    RaisePropertyChanged(() => RaisedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.EstimatedCloseOut"/>
        /// </summary>
        public DateTime? EstimatedCloseOut
        {
            get { return Entity?.EstimatedCloseOut; }
            set
            {
                // EstimatedCloseOut and ActualCloseOut are stored independently; nothing here
                // orders them against each other or against RaisedOn.
                if (Entity != null && !Equals(Entity.EstimatedCloseOut, value))
                {
                    Entity.EstimatedCloseOut = value;
                    RaisePropertyChanged(() => EstimatedCloseOut);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.ActualCloseOut"/>
        /// </summary>
        public DateTime? ActualCloseOut
        {
            get { return Entity?.ActualCloseOut; }
            set
            {
                if (Entity != null && !Equals(Entity.ActualCloseOut, value))
                {
                    Entity.ActualCloseOut = value;
                    RaisePropertyChanged(() => ActualCloseOut);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.IsMandatory"/>
        /// </summary>
        public bool? IsMandatory
        {
            get { return Entity?.IsMandatory; }
            set
            {
                if (Entity != null && !Equals(Entity.IsMandatory, value))
                {
                    Entity.IsMandatory = value;
                    RaisePropertyChanged(() => IsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalTrainingNeeds.DocSequence"/>
        /// </summary>
        public int? DocSequence
        {
            get { return Entity?.DocSequence; }
            set
            {
                // DocSequence is nullable: an unset sequence reads as null, and setting 0 over
                // null is a real change.
                if (Entity != null && !Equals(Entity.DocSequence, value))
                {
                    Entity.DocSequence = value;
                    RaisePropertyChanged(() => DocSequence);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept only in the wrapper; nothing here copies it into TndId or the entity.
        /// </summary>
        private string _tempTndId;
        /// <summary>
        /// The id a training need not saved yet has in its list.
        /// </summary>
        public string TempTndId
        {
            get { return _tempTndId; }
            // Set handles the change check and notification. This setter does not call
            // AddConditionalIsDirty, so assigning a temporary id leaves the dirty state alone.
            set { Set(() => TempTndId, ref _tempTndId, value); }
        }

        /// <summary>
        /// Raised when the course changes, so the screen can fill its name and certificates.
        /// </summary>
        public event Action<AppraisalTrainingNeedsViewModel> OnCourseIdChange;

        /// <summary>
        /// Raised when <see cref="IsCourseFound"/> changes.
        /// </summary>
        public event Action OnCourseFoundChanged;

        /// <summary>
        /// Held in the wrapper only; no entity field is written when it changes.
        /// </summary>
        private bool _isCourseFound;
        /// <summary>
        /// Whether the need is described by an alternate course or a document rather than a
        /// catalogue course ("course not found").
        /// </summary>
        public bool IsCourseFound
        {
            get { return _isCourseFound; }
            set
            {
                // The event is raised only when Set returns true, so assigning the current value
                // again leaves OnCourseFoundChanged silent, while a change from false to true
                // fires it once.
                if (Set(() => IsCourseFound, ref _isCourseFound, value))
                {
                    OnCourseFoundChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Not stored on the entity; CourseName and CourseId are left as they are when this
        /// changes.
        /// </summary>
        private string _alternateCourse;
        /// <summary>
        /// The course named by hand when it is not in the catalogue.
        /// </summary>
        public string AlternateCourse
        {
            get { return _alternateCourse; }
            set { Set(() => AlternateCourse, ref _alternateCourse, value); }
        }

        /// <summary>
        /// Held in the wrapper only; the entity keeps its own AidIds, and changing this collection
        /// does not update them.
        /// </summary>
        private SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> _ratingsList;
        /// <summary>
        /// The rated items that call for this training.
        /// </summary>
        public SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel> RatingsList
        {
            get { return _ratingsList; }
            // Replacing the collection goes through Set; items added to or removed from the
            // current collection do not pass through this setter.
            set { Set(() => RatingsList, ref _ratingsList, value); }
        }
        #endregion
    }
}
