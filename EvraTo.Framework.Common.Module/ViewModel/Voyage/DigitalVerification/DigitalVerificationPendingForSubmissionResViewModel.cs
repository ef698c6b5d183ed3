/*
 * Wraps a row of activities and events that are pending submission, with a two-level selection
 * model and navigation to an event's report. An activity row built with an events list wraps each
 * event in its own view model that shares the same selection callback. Ticking an activity
 * silently sets each of its events to match, then reports the activity once. Ticking an event
 * reports only that event. The two navigation methods build the same event parameter from the
 * entity; viewing the history only adds a flag to it.
 */
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification pending for submission res, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationPendingForSubmissionResViewModel : BaseEntityWrapper<DigitalVerificationPendingForSubmissionRes>
    {
        #region Constructors

        /// <summary>
        /// This constructor does not subscribe to selection changes, so rows built through it, or
        /// through the parameterless one, never pass on or report their selection.
        /// </summary>
        public DigitalVerificationPendingForSubmissionResViewModel(DigitalVerificationPendingForSubmissionRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity unset, so wrapped getters return defaults and setters do nothing.
        /// </summary>
        public DigitalVerificationPendingForSubmissionResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.fromDate"/>
        /// </summary>
        public DateTime? fromDate
        {
            get { return Entity != null ? Entity.fromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.fromDate, value))
                {
                    Entity.fromDate = value;
                    RaisePropertyChanged(() => fromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.isSeaPassage"/>
        /// </summary>
        public bool isSeaPassage
        {
            // A plain bool, so a missing entity reads as false rather than null.
            get { return Entity != null ? Entity.isSeaPassage : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.isSeaPassage, value))
                {
                    Entity.isSeaPassage = value;
                    RaisePropertyChanged(() => isSeaPassage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.posId"/>
        /// </summary>
        public string posId
        {
            get { return Entity != null ? Entity.posId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.posId, value))
                {
                    Entity.posId = value;
                    RaisePropertyChanged(() => posId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.vesId"/>
        /// </summary>
        public string vesId
        {
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => vesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingForSubmissionRes.IsActivity"/>
        /// </summary>
        public bool IsActivity
        {
            // Tells an activity row from an event row in the entity itself, separately from
            // whether EventsList is set.
            get { return Entity != null ? Entity.IsActivity : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActivity, value))
                {
                    Entity.IsActivity = value;
                    RaisePropertyChanged(() => IsActivity);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Selection and navigation

        /// <summary>
        /// Callback given to an activity and to each of its events; it receives the row whose
        /// selection the user changed.
        /// </summary>
        private Action<DigitalVerificationPendingForSubmissionResViewModel> _selectionChange;
        /// <summary>
        /// Set only while SetIsSelected runs, so OnSelectionChanged can tell a set made by code
        /// from one made by the user.
        /// </summary>
        private bool _isSettingSelection;

        /// <summary>
        /// A activity row holding its events: a change of its selection is passed on to its events and reported
        /// through <paramref name="selectionChange"/>, as is a change of an event's selection.
        /// </summary>
        public DigitalVerificationPendingForSubmissionResViewModel(DigitalVerificationPendingForSubmissionRes entity, INavigationContext navigationContext, bool isStartMarkingDirty, Action<DigitalVerificationPendingForSubmissionResViewModel> selectionChange, List<DigitalVerificationPendingForSubmissionRes> eventsList)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // The parent keeps the callback so its own selection changes can be reported.
            _selectionChange = selectionChange;
            // Each event gets the same callback but a null events list, so nesting stops at one
            // level and events have no EventsList. A null eventsList leaves EventsList null, just
            // as on an event row.
            EventsList = eventsList?.Select(x => new DigitalVerificationPendingForSubmissionResViewModel(x, navigationContext, isStartMarkingDirty, selectionChange, null)).ToList();
            // Subscribing to its own PropertyChanged lets the row react after the base IsSelected
            // setter has raised its notice.
            PropertyChanged += OnSelectionChanged;
        }

        /// <summary>
        /// The events of a activity row; null on an event row.
        /// </summary>
        public List<DigitalVerificationPendingForSubmissionResViewModel> EventsList { get; }

        /// <summary>
        /// Sets the selection without reporting it.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            // The flag is raised around the assignment, so the notice raised by IsSelected is
            // ignored by OnSelectionChanged and the callback is not run.
            _isSettingSelection = true;
            IsSelected = isSelected;
            _isSettingSelection = false;
        }

        private void OnSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other property change is ignored, as is a selection set through SetIsSelected.
            if (e.PropertyName != nameof(IsSelected) || _isSettingSelection) return;
            // For example, ticking an activity with three events sets all three to true through
            // SetIsSelected. None of the events reports, and the only call to the callback is the
            // next one, made with the activity.
            EventsList?.ForEach(x => x.SetIsSelected(IsSelected));
            // On an event row EventsList is null, so only this report runs, and it passes the
            // event.
            _selectionChange?.Invoke(this);
        }

        /// <summary>
        /// Reads Entity directly, so it must only be called on a row that has an entity. IsViewMode
        /// is always true, so the report opens read-only.
        /// </summary>
        private VoyageListParameter GetEventParameter() => new VoyageListParameter
        {
            PosId = Entity.posId,
            VesselId = Entity.vesId,
            SpaId = Entity.spaId,
            PsfId = Entity.psfId,
            PpfId = Entity.ppfId,
            DvrId = Entity.dvrId,
            EventName = Entity.eventName,
            EventViewName = Entity.eventViewName,
            IsFuelConsumptionVerificationApplicable = Entity.isFuelConsumptionVerificationApplicable,
            StatusId = Entity.plkIdEventVerificationStatus,
            IsViewMode = true
        };

        /// <summary>
        /// Opens the event's report in view mode (its own view when it has an enhanced noon report, else the fallback view).
        /// </summary>
        public void NavigateToEventDetail()
        {
            // A whitespace-only enhancedNoonReportID counts as absent. For example, " " selects
            // fallbackViewName, while any non-blank id selects viewName.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext,
                !string.IsNullOrWhiteSpace(Entity.enhancedNoonReportID) ? Entity.viewName : Entity.fallbackViewName, GetEventParameter());
        }

        /// <summary>
        /// Opens the event's verification history.
        /// </summary>
        public void ViewVerification()
        {
            // A fresh parameter is built on each call, so setting the history flag does not change
            // the one used by NavigateToEventDetail.
            var parameter = GetEventParameter();
            parameter.IsFromVerificationHistory = true;
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext, parameter);
        }

        #endregion
    }
}
