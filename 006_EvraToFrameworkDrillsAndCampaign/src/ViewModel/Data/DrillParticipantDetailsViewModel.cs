/*
 * Wraps a plain crew participation record (department, rank, crew name, whether they take part,
 * and a reason) in a bindable view model. Each wrapper property reads through to the wrapped
 * Entity. Each one writes only when an entity is present, and marks the wrapper dirty only when
 * the stored value actually changes. The selection flag is kept on the view model and not on the
 * record, and it raises IsSelectedChanged whenever it flips. Cleanup detaches every
 * IsSelectedChanged subscriber before handing over to the base cleanup.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    /// <summary>
    /// Plain data holder with no change notification of its own; the view model below is what
    /// raises notifications when these values are set through it.
    /// </summary>
    public class DrillParticipantDetails
    {
        public string Dept { get; set; }
        public string Rank { get; set; }
        public string CrewName { get; set; }
        public bool IsParticipate { get; set; }
        public string Reason { get; set; }
    }
    public class DrillParticipantDetailsViewModel : BaseEntityWrapper<DrillParticipantDetails>
    {
        #region Public Properties
        public string Dept
        {
            get
            {
                // With no wrapped entity the getter yields null instead of throwing, so bindings
                // can read it before an entity is attached.
                return Entity != null ? Entity.Dept : null;
            }

            set
            {
                // With no entity the assignment is dropped and no notification is raised at all.
                if (Entity != null)
                {
                    // Dirty tracking fires only on a real change: setting Dept to the value it
                    // already holds skips AddConditionalIsDirty but still raises the notification
                    // below.
                    if (!object.Equals(Entity.Dept, value))
                    {
                        Entity.Dept = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Dept);
                }
            }
        }
        public string Rank
        {
            get
            {
                return Entity != null ? Entity.Rank : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Rank, value))
                    {
                        Entity.Rank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Rank);
                }
            }
        }
        public string CrewName
        {
            get
            {
                return Entity != null ? Entity.CrewName : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewName, value))
                    {
                        Entity.CrewName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewName);
                }
            }
        }
        public bool IsParticipate
        {
            get
            {
                // Reads as false when no entity is wrapped, matching the entity's own default for
                // the flag.
                return Entity != null ? Entity.IsParticipate : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsParticipate, value))
                    {
                        Entity.IsParticipate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsParticipate);
                }
            }
        }
        public string Reason
        {
            get
            {
                return Entity != null ? Entity.Reason : null;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Reason, value))
                    {
                        Entity.Reason = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Reason);
                }
            }
        }

        public event EventHandler IsSelectedChanged;
        /// <summary>
        /// Selection state belongs to this view model only; it is never copied into
        /// DrillParticipantDetails.
        /// </summary>
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set returns true only when the value differed, so dirty marking and the event
                // happen once per real flip and not on repeated equal assignments.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    AddConditionalIsDirty();

                    // The null check covers the case where nothing has subscribed yet.
                    if (IsSelectedChanged != null)
                    {
                        IsSelectedChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion

        #region Public Constructor / Destructor
        /// <summary>
        /// Convenience form that defaults isStartMarkingDirty to true.
        /// </summary>
        public DrillParticipantDetailsViewModel(DrillParticipantDetails entity, INavigationContext context) : this(entity, context, true)
        { }

        /// <summary>
        /// Wraps an existing record; it differs from the new-record constructor only in passing
        /// false instead of true as the third base argument.
        /// </summary>
        public DrillParticipantDetailsViewModel(DrillParticipantDetails entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        public DrillParticipantDetailsViewModel(INavigationContext context) : this(context, true)
        { }

        /// <summary>
        /// Creates a fresh empty DrillParticipantDetails to wrap.
        /// </summary>
        public DrillParticipantDetailsViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new DrillParticipantDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Parameterless form calls the base parameterless constructor and does not run
        /// OnInitialised.
        /// </summary>
        public DrillParticipantDetailsViewModel() : base()
        { }
        #endregion

        #region OnInitialised
        void OnInitialised() { }
        #endregion
        #region Dispose
        public override void Cleanup()
        {
            if (IsSelectedChanged != null)
            {
                // Each delegate in the invocation list is removed one by one, then the field is
                // nulled so that no handler can outlive the view model.
                foreach (EventHandler del in IsSelectedChanged.GetInvocationList())
                {
                    IsSelectedChanged -= del;
                }
                IsSelectedChanged = null;
            }

            // The base cleanup runs only after this class has released its own subscribers.
            base.Cleanup();
        }
        #endregion
    }
}
