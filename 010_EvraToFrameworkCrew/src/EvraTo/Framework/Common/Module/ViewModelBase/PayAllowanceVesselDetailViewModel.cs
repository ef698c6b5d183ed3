/*
 * Wraps a PayAllowanceVesselDetail entity for binding: each property reads the entity field, or
 * the type's default while Entity is null, and its setter writes only a changed value, then raises
 * PropertyChanged and calls AddConditionalIsDirty, with AlhId and UseDefaultRank also calling a
 * virtual hook. The two entity constructors run Initialise and then OnInitialisedToImpl, and the
 * parameterless one runs neither. Initialise turns IsSelected changes into IsSelectedChanged,
 * except while UpdateIsSelectedInternally is setting the flag. It also registers StartDate and
 * EndDate validations whose messages depend on what the overlap events return.
 */
using System;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using DetailViewModel = EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data.PayAllowanceVesselDetailViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's allowance setting, as the allowances tab shows and edits it.
    /// </summary>
    public class PayAllowanceVesselDetailViewModel : BaseEntityWrapper<PayAllowanceVesselDetail>
    {
        #region Constructors

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PayAllowanceVesselDetailViewModel(INavigationContext context, bool isStartMarkingDirty = true)
            : base(new PayAllowanceVesselDetail(), context, true, isStartMarkingDirty, true)
        {
            // Initialise comes first so that a derived OnInitialisedToImpl already has the
            // selection forwarding and the date validations in place.
            Initialise();
            OnInitialisedToImpl();
        }

        /// <summary>
        /// Wraps an existing entity, and differs from the constructor above only in the entity it
        /// passes and in passing false instead of true as the third base argument.
        /// </summary>
        public PayAllowanceVesselDetailViewModel(PayAllowanceVesselDetail entity, INavigationContext context, bool isStartMarkingDirty = true)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            Initialise();
            OnInitialisedToImpl();
        }

        /// <summary>
        /// Sets up nothing: without Initialise, IsSelectedChanged is never raised and StartDate and
        /// EndDate get no overlap validation; if Entity stays null, getters return defaults and
        /// setters ignore every value.
        /// </summary>
        public PayAllowanceVesselDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.PavId"/>
        /// </summary>
        public string PavId
        {
            get { return Entity != null ? Entity.PavId : default(string); }
            set
            {
                // Assigning the current value does nothing: setting PavId to "A1" when it already
                // holds "A1" raises no event and leaves the dirty state alone, and with a null
                // Entity the value is dropped.
                if (Entity != null && !Equals(Entity.PavId, value))
                {
                    Entity.PavId = value;
                    RaisePropertyChanged(() => PavId);
                    // Reached only after the entity holds the new value and listeners have been
                    // told, so each real change reaches AddConditionalIsDirty; what that marks is
                    // left to the base.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.AlhId"/>
        /// </summary>
        public string AlhId
        {
            get { return Entity != null ? Entity.AlhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AlhId, value))
                {
                    Entity.AlhId = value;
                    RaisePropertyChanged(() => AlhId);
                    AddConditionalIsDirty();
                    // The hook runs last, so an override sees the new AlhId already stored,
                    // notified and passed to AddConditionalIsDirty.
                    OnAlhIdChangedToImpl();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.PayScaleItemName"/>
        /// </summary>
        public string PayScaleItemName
        {
            get { return Entity != null ? Entity.PayScaleItemName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleItemName, value))
                {
                    Entity.PayScaleItemName = value;
                    RaisePropertyChanged(() => PayScaleItemName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                // Equals on two nullable dates treats null and null as equal, so clearing an
                // already empty StartDate raises nothing.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.UseDefaultRank"/>
        /// </summary>
        public bool UseDefaultRank
        {
            get { return Entity != null ? Entity.UseDefaultRank : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.UseDefaultRank, value))
                {
                    Entity.UseDefaultRank = value;
                    RaisePropertyChanged(() => UseDefaultRank);
                    AddConditionalIsDirty();
                    // As with AlhId, the hook follows storage and notification: flipping false to
                    // true or back always reaches it, and setting the same value never does.
                    OnUseDefaultRankChangedToImpl();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceVesselDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Runs once the wrapper is made over its entity; derived view models set themselves up here.
        /// </summary>
        protected virtual void OnInitialisedToImpl()
        {
        }

        /// <summary>
        /// Runs after <see cref="AlhId"/> has changed.
        /// </summary>
        protected virtual void OnAlhIdChangedToImpl()
        {
        }

        /// <summary>
        /// Runs after <see cref="UseDefaultRank"/> has changed.
        /// </summary>
        protected virtual void OnUseDefaultRankChangedToImpl()
        {
        }

        #endregion

        #region Selection and overlap checks

        /// <summary>
        /// True only between the two assignments in UpdateIsSelectedInternally; the PropertyChanged
        /// handler from Initialise reads it to drop selection changes made by the list.
        /// </summary>
        private bool _isUpdatingSelectionInternally;

        /// <summary>
        /// Raised when the user selects or clears this entry (not when the list selects all).
        /// </summary>
        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// Asks the list whether this entry's start date falls inside another entry of the same allowance.
        /// </summary>
        public event Func<DetailViewModel, bool> StartDateOverlapedValidting;

        /// <summary>
        /// Asks the list whether this entry's end date falls inside another entry of the same allowance.
        /// </summary>
        public event Func<DetailViewModel, bool> EndDateOverlapedValidting;

        /// <summary>
        /// Sets the selection from the list's select-all, without raising <see cref="IsSelectedChanged"/>.
        /// </summary>
        public void UpdateIsSelectedInternally(bool isSelected)
        {
            // The flag has to be raised before IsSelected is assigned, because the handler checks
            // it while the change is being notified; clearing it afterwards lets later changes
            // through again.
            _isUpdatingSelectionInternally = true;
            IsSelected = isSelected;
            _isUpdatingSelectionInternally = false;
        }

        /// <summary>
        /// Run once per instance by each entity constructor; the handler and both validations it
        /// adds are never removed, so they last as long as the view model.
        /// </summary>
        private void Initialise()
        {
            PropertyChanged += (sender, e) =>
            {
                // Only IsSelected changes are forwarded; changes to any other property are ignored
                // here.
                if (e.PropertyName == nameof(IsSelected) && !_isUpdatingSelectionInternally)
                {
                    IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                }
            };
            // With no subscriber there is no message, and when the handler returns true StartDate
            // gets the overlap text. The instance goes through an as-cast to the crew
            // DetailViewModel type, so an instance of another type hands the handler null, and if
            // several handlers are attached only the last one's result counts.
            AddPropertyValidation(() => StartDate, () => StartDateOverlapedValidting != null && StartDateOverlapedValidting(this as DetailViewModel) ? "Start date overlaps another entry of this allowance." : string.Empty);
            // The same rule applies to EndDate through its own event, so start and end can carry
            // separate messages at once.
            AddPropertyValidation(() => EndDate, () => EndDateOverlapedValidting != null && EndDateOverlapedValidting(this as DetailViewModel) ? "End date overlaps another entry of this allowance." : string.Empty);
        }

        #endregion
    }
}
