/*
 * Wraps a LineupCrewDetail as one crew row of a lineup. Entity-backed properties read from the
 * entity and write through only when an entity exists and the value changes, then notify and call
 * AddConditionalIsDirty. The read-only pass-throughs show other entity fields. Row state the
 * entity does not keep (selection, onsigner and offsigner flags, drag and popup state, airports
 * and flight times) lives in fields and only raises property changes. The owning lineup reaches
 * the row through the callbacks given to the second constructor and through the popup event, and
 * fills in travel details through the two Update methods.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A lineup crew detail, as its views show and edit it.
    /// </summary>
    public class LineupCrewDetailViewModel : BaseEntityWrapper<LineupCrewDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument; rows built with this constructor alone have
        /// no selection or attachment callbacks.
        /// </summary>
        public LineupCrewDetailViewModel(LineupCrewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                // The guard turns a repeated equal value into a no-op, so neither the notification
                // nor AddConditionalIsDirty runs; with no entity the setter is ignored.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.TravelId"/>
        /// </summary>
        public string TravelId
        {
            get { return Entity?.TravelId; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelId, value))
                {
                    Entity.TravelId = value;
                    RaisePropertyChanged(() => TravelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.RelieverTravelProvider"/>
        /// </summary>
        public int? RelieverTravelProvider
        {
            get { return Entity?.RelieverTravelProvider; }
            set
            {
                // Equals on two nullable ints compares their values, so null to null or 3 to 3 is
                // ignored, while null to 3 counts as a change.
                if (Entity != null && !Equals(Entity.RelieverTravelProvider, value))
                {
                    Entity.RelieverTravelProvider = value;
                    RaisePropertyChanged(() => RelieverTravelProvider);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.OnboardTravelProvider"/>
        /// </summary>
        public int? OnboardTravelProvider
        {
            get { return Entity?.OnboardTravelProvider; }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardTravelProvider, value))
                {
                    Entity.OnboardTravelProvider = value;
                    RaisePropertyChanged(() => OnboardTravelProvider);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
            get { return Entity?.CrewSignOn; }
            set
            {
                // Equals compares the full date and time, so a sign-on moved by one minute within
                // the same day still counts as a change and is marked.
                if (Entity != null && !Equals(Entity.CrewSignOn, value))
                {
                    Entity.CrewSignOn = value;
                    RaisePropertyChanged(() => CrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity?.LineupId; }
            set
            {
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.RelieverChecklistId"/>
        /// </summary>
        public string RelieverChecklistId
        {
            get { return Entity?.RelieverChecklistId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverChecklistId, value))
                {
                    Entity.RelieverChecklistId = value;
                    RaisePropertyChanged(() => RelieverChecklistId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.RelieverTravelStatusId"/>
        /// </summary>
        public int? RelieverTravelStatusId
        {
            get { return Entity?.RelieverTravelStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverTravelStatusId, value))
                {
                    Entity.RelieverTravelStatusId = value;
                    RaisePropertyChanged(() => RelieverTravelStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.OnboardTravelStatusId"/>
        /// </summary>
        public int? OnboardTravelStatusId
        {
            get { return Entity?.OnboardTravelStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardTravelStatusId, value))
                {
                    Entity.OnboardTravelStatusId = value;
                    RaisePropertyChanged(() => OnboardTravelStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.CrewDueRelief"/>
        /// </summary>
        public DateTime? CrewDueRelief
        {
            get { return Entity?.CrewDueRelief; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDueRelief, value))
                {
                    Entity.CrewDueRelief = value;
                    RaisePropertyChanged(() => CrewDueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.ContractDays"/>
        /// </summary>
        public int? ContractDays
        {
            get { return Entity?.ContractDays; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractDays, value))
                {
                    Entity.ContractDays = value;
                    RaisePropertyChanged(() => ContractDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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
        /// <see cref="LineupCrewDetail.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            get { return Entity?.ContractLengthUnits; }
            set
            {
                // The units are compared as exact strings, so a value that differs only in letter
                // case still counts as a change.
                if (Entity != null && !Equals(Entity.ContractLengthUnits, value))
                {
                    Entity.ContractLengthUnits = value;
                    RaisePropertyChanged(() => ContractLengthUnits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            // An explicit null check instead of ?., giving the same null when there is no entity.
            get { return Entity != null ? Entity.PlanningStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupCrewDetail.PlanningStatusShortCode"/>
        /// </summary>
        public string PlanningStatusShortCode
        {
            get { return Entity != null ? Entity.PlanningStatusShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusShortCode, value))
                {
                    Entity.PlanningStatusShortCode = value;
                    RaisePropertyChanged(() => PlanningStatusShortCode);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Lineup members

        /// <summary>
        /// Null when only the first constructor was used; both callbacks are invoked with ?., so
        /// such rows still work on their own.
        /// </summary>
        private readonly Action _onIsCrewSelectedChanged;
        private readonly Action<LineupCrewDetailViewModel> _onAttachmentDeleted;
        private bool _isOnsigner;
        private bool _isOffsigner;
        private bool _isCrewSelected;
        /// <summary>
        /// Rows start out draggable until the lineup turns this off.
        /// </summary>
        private bool _canDragRow = true;
        private bool _isCrewLineupAttachmentPopupOpen;
        private string _planningStatusDescription;
        private string _onboardAirportCodes;
        private string _onboardAirportCodesDesc;
        private string _relieverAirportCodes;
        private string _relieverAirportCodesDesc;
        private string _onboardFlightDetailsByAPI;
        private string _relieverFlightDetailsByAPI;
        private TimeSpan? _onboardTravelTime;
        private TimeSpan? _relieverTravelTime;

        /// <summary>
        /// A crew row of a lineup: onIsCrewSelectedChanged runs when the row is ticked or unticked,
        /// onAttachmentDeleted when one of its attachments is deleted.
        /// </summary>
        public LineupCrewDetailViewModel(LineupCrewDetail entity, INavigationContext navigationContext, Action onIsCrewSelectedChanged, Action<LineupCrewDetailViewModel> onAttachmentDeleted, bool isStartMarkingDirty)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Stored once; the fields are readonly, so the owner's callbacks cannot be swapped
            // later.
            _onIsCrewSelectedChanged = onIsCrewSelectedChanged;
            _onAttachmentDeleted = onAttachmentDeleted;
        }

        /// <summary>
        /// Raised with the row and the new state when its attachment popup opens or closes.
        /// </summary>
        public event Action<LineupCrewDetailViewModel, bool> IsCrewLineupAttachmentPopupOpenChanged;

        /// <summary>
        /// The onsigner and offsigner flags are held only in the row and are never written to the
        /// entity.
        /// </summary>
        public bool IsOnsigner
        {
            get { return _isOnsigner; }
            set { Set(() => IsOnsigner, ref _isOnsigner, value); }
        }

        public bool IsOffsigner
        {
            get { return _isOffsigner; }
            set { Set(() => IsOffsigner, ref _isOffsigner, value); }
        }

        /// <summary>
        /// The row's tick; a change runs the lineup's selection callback.
        /// </summary>
        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            set
            {
                // The callback runs only when Set reports a real change, so ticking an already
                // ticked row does not call the lineup again.
                if (Set(() => IsCrewSelected, ref _isCrewSelected, value))
                {
                    _onIsCrewSelectedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// False while an attachment popup of the lineup is open, so the row is not dragged.
        /// </summary>
        public bool CanDragRow
        {
            get { return _canDragRow; }
            set { Set(() => CanDragRow, ref _canDragRow, value); }
        }

        public bool IsCrewLineupAttachmentPopupOpen
        {
            get { return _isCrewLineupAttachmentPopupOpen; }
            set
            {
                // Fires only on a real change and carries this row and the new state, so the
                // lineup can tell which row's popup opened or closed.
                if (Set(() => IsCrewLineupAttachmentPopupOpen, ref _isCrewLineupAttachmentPopupOpen, value))
                {
                    IsCrewLineupAttachmentPopupOpenChanged?.Invoke(this, value);
                }
            }
        }

        /// <summary>
        /// Tells the lineup that an attachment of this row was deleted, so it refreshes the row.
        /// </summary>
        public void OnAttachmentDeleted()
        {
            // Passes this row so the owner knows which one to refresh; nothing happens when no
            // callback was given.
            _onAttachmentDeleted?.Invoke(this);
        }

        /// <summary>
        /// Held in the row, separately from the entity's planning status id and short code.
        /// </summary>
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }

        /// <summary>
        /// "Surname, Forename", empty without a surname (as the crew list shows it).
        /// </summary>
        public string CrewFullName
        {
            // With no surname the result is empty even when a forename is set; with a surname and
            // no forename it ends in ", ".
            get { return string.IsNullOrWhiteSpace(CrewLastName) ? string.Empty : CrewLastName + ", " + CrewFirstName; }
        }

        /// <summary>
        /// A TPA user sees a lock on crew that is not TPA crew.
        /// </summary>
        public bool IsCrewOnboardLockVisible
        {
            // All four must hold: an entity exists, the user is TPA, the crew id is not blank and
            // the onboard crew is not TPA. A row with no crew therefore never shows the lock.
            get { return Entity != null && Entity.IsUserTPA && !string.IsNullOrWhiteSpace(CrewId) && !Entity.IsOnboardCrewTPA; }
        }

        /// <summary>
        /// These pass-throughs have no setter and raise no change of their own; each read returns
        /// whatever the entity holds at that moment.
        /// </summary>
        public string RankId => Entity?.RankId;

        public string RankCategoryId => Entity?.RankCategoryId;

        public string TORVALIXStatusId => Entity?.TORVALIXStatusId;

        public string OnboardTravelId => Entity?.OnboardTravelId;

        public string RelieverTravelId => Entity?.RelieverTravelId;

        /// <summary>
        /// False when there is no entity.
        /// </summary>
        public bool IsCrewDigitalPresent => Entity != null && Entity.IsCrewDigitalPresent;

        public string SvlId => Entity?.SvlId;

        public string JsaJobDetailId => Entity?.JsaJobDetailId;

        public DateTime? OnboardTravelDepartureDate => Entity?.OnboardTravelDepartureDate;

        public DateTime? RelieverTravelDepartureDate => Entity?.RelieverTravelDepartureDate;

        /// <summary>
        /// The offsigner's flight time as "hh:mm" (hours not capped at 24), as the crew list shows it.
        /// </summary>
        public string OnboardTravelTimeFormatted => OnboardTravelTime.HasValue ? $"{(int)OnboardTravelTime.Value.TotalHours:0#}:{OnboardTravelTime.Value.Minutes:0#}" : null;

        /// <summary>
        /// Uses the same format as the offsigner's time. For example, 1505 minutes is 25 h 5 min
        /// and shows as "25:05", and 125 minutes shows as "02:05"; the value is null when no time
        /// is set.
        /// </summary>
        public string RelieverTravelTimeFormatted => RelieverTravelTime.HasValue ? $"{(int)RelieverTravelTime.Value.TotalHours:0#}:{RelieverTravelTime.Value.Minutes:0#}" : null;

        /// <summary>
        /// Set by the lineup; UpdateOnboardTravelDetails never falls back to these codes.
        /// </summary>
        public string OnboardAirportCodes
        {
            get { return _onboardAirportCodes; }
            set { Set(() => OnboardAirportCodes, ref _onboardAirportCodes, value); }
        }

        public string OnboardAirportCodesDesc
        {
            get { return _onboardAirportCodesDesc; }
            set { Set(() => OnboardAirportCodesDesc, ref _onboardAirportCodesDesc, value); }
        }

        /// <summary>
        /// The fallback text UpdateRelieverTravelDetails shows when no airport description comes
        /// in.
        /// </summary>
        public string RelieverAirportCodes
        {
            get { return _relieverAirportCodes; }
            set { Set(() => RelieverAirportCodes, ref _relieverAirportCodes, value); }
        }

        public string RelieverAirportCodesDesc
        {
            get { return _relieverAirportCodesDesc; }
            set { Set(() => RelieverAirportCodesDesc, ref _relieverAirportCodesDesc, value); }
        }

        public string OnboardFlightDetailsByAPI
        {
            get { return _onboardFlightDetailsByAPI; }
            set { Set(() => OnboardFlightDetailsByAPI, ref _onboardFlightDetailsByAPI, value); }
        }

        public string RelieverFlightDetailsByAPI
        {
            get { return _relieverFlightDetailsByAPI; }
            set { Set(() => RelieverFlightDetailsByAPI, ref _relieverFlightDetailsByAPI, value); }
        }

        /// <summary>
        /// The source of OnboardTravelTimeFormatted, set from minutes by
        /// UpdateOnboardTravelDetails.
        /// </summary>
        public TimeSpan? OnboardTravelTime
        {
            get { return _onboardTravelTime; }
            set { Set(() => OnboardTravelTime, ref _onboardTravelTime, value); }
        }

        public TimeSpan? RelieverTravelTime
        {
            get { return _relieverTravelTime; }
            set { Set(() => RelieverTravelTime, ref _relieverTravelTime, value); }
        }

        /// <summary>
        /// The booked flight's time (minutes) and airports of the offsigner, as the crew list
        /// keeps them: "from - to", or the one airport given.
        /// </summary>
        public void UpdateOnboardTravelDetails(int? travelTime, string fromAirportDesc, string toAirportDesc)
        {
            // A null travel time leaves the previous time in place rather than clearing it.
            if (travelTime.HasValue)
            {
                OnboardTravelTime = TimeSpan.FromMinutes(travelTime.Value);
            }
            // When both airports are non-blank the result is "from - to". Otherwise the first
            // non-null of the two is used, and both null give null.
            OnboardAirportCodesDesc = !string.IsNullOrWhiteSpace(fromAirportDesc) && !string.IsNullOrWhiteSpace(toAirportDesc) ? fromAirportDesc + " - " + toAirportDesc : fromAirportDesc ?? toAirportDesc;
        }

        /// <summary>
        /// As <see cref="UpdateOnboardTravelDetails"/>, for the onsigner; without airports the
        /// codes are shown.
        /// </summary>
        public void UpdateRelieverTravelDetails(int? travelTime, string fromAirportDesc, string toAirportDesc)
        {
            // As on the offsigner side, a null time keeps the earlier reliever time.
            if (travelTime.HasValue)
            {
                RelieverTravelTime = TimeSpan.FromMinutes(travelTime.Value);
            }
            RelieverAirportCodesDesc = !string.IsNullOrWhiteSpace(fromAirportDesc) && !string.IsNullOrWhiteSpace(toAirportDesc) ? fromAirportDesc + " - " + toAirportDesc : fromAirportDesc ?? toAirportDesc;
            // A blank description falls back to RelieverAirportCodes, which must already be set
            // for anything to show.
            if (string.IsNullOrWhiteSpace(RelieverAirportCodesDesc))
            {
                RelieverAirportCodesDesc = RelieverAirportCodes;
            }
        }

        #endregion
    }
}
