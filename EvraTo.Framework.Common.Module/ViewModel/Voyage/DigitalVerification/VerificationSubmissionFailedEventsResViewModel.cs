/*
 * Wraps a failed verification submission row for a list in which batch rows hold event rows. The
 * string, date and flag properties read from the entity and, on a real change, write, notify and
 * call AddConditionalIsDirty. The five-argument constructor builds the child rows and hooks up
 * selection. Ticking a batch row quietly applies the same selection to its events and reports once
 * through the shared callback, while ticking an event reports only that event. The navigation
 * methods build a view-mode VoyageListParameter from the entity and open either the event's report
 * or its verification history.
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
    /// A verification submission failed events res, as its views show and edit it.
    /// </summary>
    public class VerificationSubmissionFailedEventsResViewModel : BaseEntityWrapper<VerificationSubmissionFailedEventsRes>
    {
        #region Constructors

        /// <summary>
        /// Plain constructor with no children and no selection callback: IsBatch is false and
        /// selection changes are not reported. The third base argument is false.
        /// </summary>
        public VerificationSubmissionFailedEventsResViewModel(VerificationSubmissionFailedEventsRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity, callback or children. EventsList is null, and selection changes are not
        /// reported.
        /// </summary>
        public VerificationSubmissionFailedEventsResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.dvbId"/>
        /// </summary>
        public string dvbId
        {
            // Each setter below skips the write when there is no entity or the value is unchanged,
            // so neither case raises a notification or makes a dirty call.
            get { return Entity != null ? Entity.dvbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.dvbId, value))
                {
                    Entity.dvbId = value;
                    RaisePropertyChanged(() => dvbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.dvrId"/>
        /// </summary>
        public string dvrId
        {
            get { return Entity != null ? Entity.dvrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.dvrId, value))
                {
                    Entity.dvrId = value;
                    RaisePropertyChanged(() => dvrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.enhancedNoonReportID"/>
        /// </summary>
        public string enhancedNoonReportID
        {
            // A non-blank value here decides that NavigateToEventDetail opens viewName rather than
            // fallbackViewName.
            get { return Entity != null ? Entity.enhancedNoonReportID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.enhancedNoonReportID, value))
                {
                    Entity.enhancedNoonReportID = value;
                    RaisePropertyChanged(() => enhancedNoonReportID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.eventName"/>
        /// </summary>
        public string eventName
        {
            get { return Entity != null ? Entity.eventName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.eventName, value))
                {
                    Entity.eventName = value;
                    RaisePropertyChanged(() => eventName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.eventViewName"/>
        /// </summary>
        public string eventViewName
        {
            get { return Entity != null ? Entity.eventViewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.eventViewName, value))
                {
                    Entity.eventViewName = value;
                    RaisePropertyChanged(() => eventViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.fromDate"/>
        /// </summary>
        public DateTime? fromDate
        {
            // Nullable dates compare by value; going from null to a date and back both count as
            // changes.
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
        /// <see cref="VerificationSubmissionFailedEventsRes.isFuelConsumptionVerificationApplicable"/>
        /// </summary>
        public bool isFuelConsumptionVerificationApplicable
        {
            // Reads as false with no entity, the same as an entity whose flag is false.
            get { return Entity != null ? Entity.isFuelConsumptionVerificationApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.isFuelConsumptionVerificationApplicable, value))
                {
                    Entity.isFuelConsumptionVerificationApplicable = value;
                    RaisePropertyChanged(() => isFuelConsumptionVerificationApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.isSeaPassage"/>
        /// </summary>
        public bool isSeaPassage
        {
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
        /// <see cref="VerificationSubmissionFailedEventsRes.plaId"/>
        /// </summary>
        public string plaId
        {
            get { return Entity != null ? Entity.plaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.plaId, value))
                {
                    Entity.plaId = value;
                    RaisePropertyChanged(() => plaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.posId"/>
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
        /// <see cref="VerificationSubmissionFailedEventsRes.ppfId"/>
        /// </summary>
        public string ppfId
        {
            get { return Entity != null ? Entity.ppfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ppfId, value))
                {
                    Entity.ppfId = value;
                    RaisePropertyChanged(() => ppfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.psfId"/>
        /// </summary>
        public string psfId
        {
            get { return Entity != null ? Entity.psfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.psfId, value))
                {
                    Entity.psfId = value;
                    RaisePropertyChanged(() => psfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.spaId"/>
        /// </summary>
        public string spaId
        {
            get { return Entity != null ? Entity.spaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.spaId, value))
                {
                    Entity.spaId = value;
                    RaisePropertyChanged(() => spaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VerificationSubmissionFailedEventsRes.vesId"/>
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
        /// <see cref="VerificationSubmissionFailedEventsRes.viewName"/>
        /// </summary>
        public string viewName
        {
            // The view opened when an enhanced noon report id is present. fallbackViewName, used
            // otherwise, has no wrapper property.
            get { return Entity != null ? Entity.viewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.viewName, value))
                {
                    Entity.viewName = value;
                    RaisePropertyChanged(() => viewName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selection and navigation

        /// <summary>
        /// The parent's callback, also passed to every child, so the owner receives rows of both
        /// kinds through one delegate.
        /// </summary>
        private Action<VerificationSubmissionFailedEventsResViewModel> _selectionChange;
        /// <summary>
        /// True only inside SetIsSelected. It tells the PropertyChanged handler that the change was
        /// made by code and must not be passed on or reported.
        /// </summary>
        private bool _isSettingSelection;

        /// <summary>
        /// A batch row holding its events: a change of its selection is passed on to its events and reported
        /// through <paramref name="selectionChange"/>, as is a change of an event's selection.
        /// </summary>
        public VerificationSubmissionFailedEventsResViewModel(VerificationSubmissionFailedEventsRes entity, INavigationContext navigationContext, bool isStartMarkingDirty, Action<VerificationSubmissionFailedEventsResViewModel> selectionChange, List<VerificationSubmissionFailedEventsRes> eventsList)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            _selectionChange = selectionChange;
            // Children get null as their own list, so EventsList stays null on them and IsBatch is
            // false; a null list here has the same effect on this row. Each child runs this
            // constructor too, so it also subscribes to its own selection changes.
            EventsList = eventsList?.Select(x => new VerificationSubmissionFailedEventsResViewModel(x, navigationContext, isStartMarkingDirty, selectionChange, null)).ToList();
            // Subscribing to its own PropertyChanged lets the row react to IsSelected whether it
            // is set from a binding or from code.
            PropertyChanged += OnSelectionChanged;
        }

        /// <summary>
        /// The events of a batch row; null on an event row.
        /// </summary>
        public List<VerificationSubmissionFailedEventsResViewModel> EventsList { get; }

        /// <summary>
        /// True on a batch row (one that holds events).
        /// </summary>
        public bool IsBatch => EventsList != null;

        /// <summary>
        /// Sets the selection without reporting it.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            // The flag is cleared right after the assignment, so only the notification raised
            // during it is suppressed. On a batch row this also keeps the selection from reaching
            // its events.
            _isSettingSelection = true;
            IsSelected = isSelected;
            _isSettingSelection = false;
        }

        /// <summary>
        /// Handles this row's own PropertyChanged, subscribed in the five-argument constructor;
        /// rows built any other way never run it.
        /// </summary>
        private void OnSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored, as are changes made through SetIsSelected.
            if (e.PropertyName != nameof(IsSelected) || _isSettingSelection) return;
            // Children are set through SetIsSelected, so they do not report themselves. Example:
            // ticking a batch of three events sets all three silently and invokes the callback
            // once, with the batch row. Ticking one event invokes it once, with that event, and
            // leaves the batch row's selection as it was.
            EventsList?.ForEach(x => x.SetIsSelected(IsSelected));
            _selectionChange?.Invoke(this);
        }

        /// <summary>
        /// Built fresh on each call from the entity. StatusId comes from
        /// plkIdEventVerificationStatus, which has no wrapper property, and IsViewMode is always
        /// true.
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
            // A null or whitespace-only enhanced noon report id counts as absent and selects
            // fallbackViewName; either way the same view-mode parameter is passed.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext,
                !string.IsNullOrWhiteSpace(Entity.enhancedNoonReportID) ? Entity.viewName : Entity.fallbackViewName, GetEventParameter());
        }

        /// <summary>
        /// Opens the event's verification history.
        /// </summary>
        public void ViewVerification()
        {
            // Starts from the same parameter the report view gets, then marks it as coming from
            // the verification history.
            var parameter = GetEventParameter();
            // Set on a fresh parameter, so the report navigation above never carries this flag.
            parameter.IsFromVerificationHistory = true;
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext, parameter);
        }

        #endregion
    }
}
