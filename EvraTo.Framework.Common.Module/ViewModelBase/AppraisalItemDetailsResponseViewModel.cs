/*
 * Wraps an AppraisalItemDetailsResponse so views can bind to one rating of an appraisal item. Six
 * properties read from the entity. Their setters write through only when an entity exists and the
 * value has changed, then notify and call AddConditionalIsDirty. Three more values,
 * TrainingRequiredCount, IsChecked and IsLastEvent, live only in fields of this view model. Of
 * these, only IsChecked calls AddConditionalIsDirty, and it also raises OnSelectedRatingChanged so
 * a listener can react to the tick.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A appraisal item details response, as its views show and edit it.
    /// </summary>
    public class AppraisalItemDetailsResponseViewModel : BaseEntityWrapper<AppraisalItemDetailsResponse>
    {
        #region Constructors

        public AppraisalItemDetailsResponseViewModel(AppraisalItemDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty appraisal item details response; the caller fills it in.
        /// </summary>
        public AppraisalItemDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AppraisalItemDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base class's defaults. Every accessor below checks Entity for
        /// null, so when none is set, reads return default values and writes are dropped.
        /// </summary>
        public AppraisalItemDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalItemDetailsResponse.AidId"/>
        /// </summary>
        public string AidId
        {
            // Without an entity the result is null, the same as an entity whose AidId is null.
            get { return Entity != null ? Entity.AidId : default(string); }
            set
            {
                // Static Equals handles nulls, so writing the current value again, null included,
                // changes nothing and raises no notification.
                if (Entity != null && !Equals(Entity.AidId, value))
                {
                    Entity.AidId = value;
                    RaisePropertyChanged(() => AidId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemDetailsResponse.AslId"/>
        /// </summary>
        public string AslId
        {
            get { return Entity != null ? Entity.AslId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AslId, value))
                {
                    Entity.AslId = value;
                    RaisePropertyChanged(() => AslId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemDetailsResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // A null here can mean either no entity or an entity holding null; callers cannot tell
            // these apart.
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                // Compared as nullable values, null and false differ, so clearing a false flag to
                // null counts as a change.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemDetailsResponse.IsTrainingRequired"/>
        /// </summary>
        public bool IsTrainingRequired
        {
            // Reports false when there is no entity, so a row without one reads as not needing
            // training.
            get { return Entity != null ? Entity.IsTrainingRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTrainingRequired, value))
                {
                    Entity.IsTrainingRequired = value;
                    RaisePropertyChanged(() => IsTrainingRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemDetailsResponse.ScaleColor"/>
        /// </summary>
        public string ScaleColor
        {
            get { return Entity != null ? Entity.ScaleColor : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleColor, value))
                {
                    Entity.ScaleColor = value;
                    RaisePropertyChanged(() => ScaleColor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalItemDetailsResponse.ScaleName"/>
        /// </summary>
        public string ScaleName
        {
            get { return Entity != null ? Entity.ScaleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleName, value))
                {
                    Entity.ScaleName = value;
                    RaisePropertyChanged(() => ScaleName);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept only in this field: changes do not reach the entity and do not call
        /// AddConditionalIsDirty.
        /// </summary>
        private int _trainingRequiredCount;
        /// <summary>
        /// The number of ratings of this item that call for training.
        /// </summary>
        public int TrainingRequiredCount
        {
            get { return _trainingRequiredCount; }
            set { Set(() => TrainingRequiredCount, ref _trainingRequiredCount, value); }
        }

        /// <summary>
        /// Raised when the rating is ticked or unticked.
        /// </summary>
        public event Action OnSelectedRatingChanged;

        private bool _isChecked;
        /// <summary>
        /// Whether the rating is ticked (a training need raised against it).
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Set's result gates the rest, so assigning the value already held neither marks
                // anything dirty nor raises the event.
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    AddConditionalIsDirty();
                    // Raised after the dirty marking and with no arguments, so a listener must
                    // read IsChecked itself. With no subscriber, the null-conditional call does
                    // nothing.
                    OnSelectedRatingChanged?.Invoke();
                }
            }
        }

        private bool _isLastEvent;
        /// <summary>
        /// Whether this is the last rating that calls for training.
        /// </summary>
        public bool IsLastEvent
        {
            get { return _isLastEvent; }
            // Unlike IsChecked, a change here only notifies; it neither marks anything dirty nor
            // raises an event.
            set { Set(() => IsLastEvent, ref _isLastEvent, value); }
        }
        #endregion
    }
}
