/*
 * Wraps a port call event detail for editing. Each entity-backed property reads through to the
 * wrapped entity. On a real value change it writes back, raises its own change notice and calls
 * AddConditionalIsDirty. EventDate carries the one validation rule, registered by the entity
 * constructor. That rule checks the date against StartDate and EndDate and against the paired ice
 * condition date in EntryDate, all of which live on this view model rather than in the entity. A
 * change to EventDate also runs OnRaiseCommandChanges when one is set.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A port call event detail, as its views show and edit it.
    /// </summary>
    public class PortCallEventDetailViewModel : BaseEntityWrapper<PortCallEventDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false to the base as its third argument, and both flags default to true when
        /// omitted.
        /// </summary>
        public PortCallEventDetailViewModel(PortCallEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The rule is a method reference, so GetEventDateError reads StartDate, EndDate,
            // EntryDate and IsIceConditionExit each time it runs, not at registration; the caller
            // may set them after construction.
            AddPropertyValidation(() => EventDate, GetEventDateError);
        }

        /// <summary>
        /// Passes no entity and registers no EventDate rule; while Entity is null every getter here
        /// returns its type's default and every setter does nothing.
        /// </summary>
        public PortCallEventDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortCallEventDetail.AttributeDetails"/>
        /// </summary>
        public List<SeaPassageEventAttributeDetail> AttributeDetails
        {
            get { return Entity != null ? Entity.AttributeDetails : default(List<SeaPassageEventAttributeDetail>); }
            set
            {
                // List<T> does not override Equals, so this compares references: another list with
                // the same items counts as a change, while adding to or removing from the current
                // list in place goes unnoticed here.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallEventDetail.EntryDetails"/>
        /// </summary>
        public PortCallEventDetail EntryDetails
        {
            get { return Entity != null ? Entity.EntryDetails : default(PortCallEventDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.EntryDetails, value))
                {
                    Entity.EntryDetails = value;
                    RaisePropertyChanged(() => EntryDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallEventDetail.EventDate"/>
        /// </summary>
        public DateTime? EventDate
        {
            get { return Entity != null ? Entity.EventDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind is not
                // a change; null to null is not one either.
                if (Entity != null && !Equals(Entity.EventDate, value))
                {
                    Entity.EventDate = value;
                    RaisePropertyChanged(() => EventDate);
                    AddConditionalIsDirty();
                    // Runs after the dirty mark and only on a real change; the null-conditional
                    // call lets the view model work with no owner hooked in.
                    OnRaiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallEventDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive, and null differs from an empty
                // string, so a case-only edit or null to empty both count as changes.
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallEventDetail.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallEventDetail.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallEventDetail.VesId"/>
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

        #endregion

        /// <summary>The earliest date the event may take (the EOSP of the port call).</summary>
        public DateTime? StartDate { get; set; }

        /// <summary>The latest date the event may take (the FAOP of the port call).</summary>
        public DateTime? EndDate { get; set; }

        /// <summary>The date of the paired ice condition event (the exit for an entry, the entry for an exit).</summary>
        public DateTime? EntryDate { get; set; }

        /// <summary>True for the ice condition exit, which must follow its entry.</summary>
        public bool IsIceConditionExit { get; set; }

        /// <summary>Called when the event date changes, so the dialog re-checks its commands.</summary>
        public Action OnRaiseCommandChanges { get; set; }

        /// <summary>
        /// Returns the first failing rule's message, or string.Empty when the date passes. The
        /// checks run blank, then window, then pairing, so a date outside the window reports that
        /// even if it also breaks the pairing.
        /// </summary>
        private string GetEventDateError()
        {
            if (!EventDate.HasValue)
            {
                return "Event date cannot be blank.";
            }
            // Bounds are inclusive and each is skipped when unset: with StartDate 1 March and
            // EndDate 5 March, 5 March passes and 6 March fails.
            if ((StartDate.HasValue && EventDate < StartDate) || (EndDate.HasValue && EventDate > EndDate))
            {
                return "Event date must lie between the EOSP and FAOP dates.";
            }
            // For an exit with EntryDate 3 March, 2 March is rejected; for an entry, EntryDate
            // holds the exit's date and a later entry is rejected. Equal dates pass either way,
            // and an unset EntryDate skips the check.
            if (EntryDate.HasValue && (IsIceConditionExit ? EventDate < EntryDate : EventDate > EntryDate))
            {
                return IsIceConditionExit ? "Exit date cannot be before the entry date." : "Entry date cannot be after the exit date.";
            }
            return string.Empty;
        }
    }
}
