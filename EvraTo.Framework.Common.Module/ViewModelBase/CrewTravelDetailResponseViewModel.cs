/*
 * Presents one crew travel event to views and saves it through the crewing data service. Editable
 * properties read and write the wrapped entity. A write that changes the value raises property
 * change and hands the edit to the base's dirty tracking. With no entity, reads give null or false
 * and writes are dropped. Read-only crew and pay fields, plus selection, service type, pay period
 * and header values held on the view model itself, serve the travel event list. ExecuteSave copies
 * the entity into a travel event detail, turns the flight type text back into its enum and adds
 * the pay period values.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew travel detail response, as its views show and edit it.
    /// </summary>
    public class CrewTravelDetailResponseViewModel : BaseEntityWrapper<CrewTravelDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record. The third base argument, which the target cost summary
        /// wrapper's constructor names isNew, is false here, while the constructor below passes
        /// true with a fresh entity and always asks for delete confirmation.
        /// </summary>
        public CrewTravelDetailResponseViewModel(CrewTravelDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewTravelDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewTravelDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // With no entity the null-conditional read gives null instead of throwing, so a
            // binding made before an entity is set shows an empty field.
            get { return Entity?.CrewId; }
            set
            {
                // Static object.Equals compares by value and copes with nulls, so writing the same
                // id again, or null over null, skips the notification and the dirty mark; an empty
                // string written over null still counts as a change. Every entity-backed setter in
                // this class has this shape.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    // The entity already holds the new value here, so a handler of the change
                    // notification that reads CrewId back sees it.
                    RaisePropertyChanged(() => CrewId);
                    // Called only after a real change, so re-entering an unchanged value leaves
                    // the record's dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            // FromDate is already nullable, so ?. needs no conversion, and a missing entity and an
            // unset date both read as null.
            get { return Entity?.FromDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged; null over a date, or a date over
                // null, is a change.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.LinkToVesselId"/>
        /// </summary>
        public string LinkToVesselId
        {
            get { return Entity?.LinkToVesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.LinkToVesselId, value))
                {
                    Entity.LinkToVesselId = value;
                    RaisePropertyChanged(() => LinkToVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.LinkToClientId"/>
        /// </summary>
        public string LinkToClientId
        {
            get { return Entity?.LinkToClientId; }
            set
            {
                if (Entity != null && !Equals(Entity.LinkToClientId, value))
                {
                    Entity.LinkToClientId = value;
                    RaisePropertyChanged(() => LinkToClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity?.ToDate; }
            set
            {
                // No check ties ToDate to FromDate here; a ToDate earlier than FromDate is written
                // through like any other value.
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.CostCode"/>
        /// </summary>
        public string CostCode
        {
            get { return Entity?.CostCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CostCode, value))
                {
                    Entity.CostCode = value;
                    RaisePropertyChanged(() => CostCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.LocatorCode"/>
        /// </summary>
        public string LocatorCode
        {
            get { return Entity?.LocatorCode; }
            set
            {
                if (Entity != null && !Equals(Entity.LocatorCode, value))
                {
                    Entity.LocatorCode = value;
                    RaisePropertyChanged(() => LocatorCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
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
        /// <see cref="CrewTravelDetailResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // VesselName is a separate field: changing LinkToVesselId does not update it, and
                // each edit is marked on its own.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.CtkId"/>
        /// </summary>
        public string CtkId
        {
            get { return Entity?.CtkId; }
            set
            {
                if (Entity != null && !Equals(Entity.CtkId, value))
                {
                    Entity.CtkId = value;
                    RaisePropertyChanged(() => CtkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.FlightType"/>
        /// </summary>
        public string FlightType
        {
            get { return Entity?.FlightType; }
            set
            {
                // Any text is accepted here; it is only turned into a CrewZENNOZAFlightType when
                // ExecuteSave runs.
                if (Entity != null && !Equals(Entity.FlightType, value))
                {
                    Entity.FlightType = value;
                    RaisePropertyChanged(() => FlightType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.SetStartDate"/>
        /// </summary>
        public DateTime? SetStartDate
        {
            get { return Entity?.SetStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SetStartDate, value))
                {
                    Entity.SetStartDate = value;
                    RaisePropertyChanged(() => SetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.SetEndDate"/>
        /// </summary>
        public DateTime? SetEndDate
        {
            get { return Entity?.SetEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SetEndDate, value))
                {
                    Entity.SetEndDate = value;
                    RaisePropertyChanged(() => SetEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.SetId"/>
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
        /// <see cref="CrewTravelDetailResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // A bool can't use ?., which would give bool?, so the conditional returns false
            // without an entity, the same as an inactive record.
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

        #region Travel event maintainer

        /// <summary>
        /// State held only on the view model: neither setter below touches the entity or calls
        /// AddConditionalIsDirty, so ticking a row or picking a service type never marks the record
        /// dirty.
        /// </summary>
        private bool _isSelected;
        private CrewTravelServiceType _selectedServiceType;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.CrewPCN"/>
        /// </summary>
        public string CrewPCN => Entity?.CrewPCN;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.ZennozaNumber"/>
        /// </summary>
        public string ZennozaNumber => Entity?.ZennozaNumber;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.CrewForename"/>
        /// </summary>
        public string CrewForename => Entity?.CrewForename;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.CrewSurname"/>
        /// </summary>
        public string CrewSurname => Entity?.CrewSurname;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.RankDescription"/>
        /// </summary>
        public string RankDescription => Entity?.RankDescription;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.Pay"/>
        /// </summary>
        public string Pay => Entity?.Pay;

        /// <summary>
        /// <see cref="CrewTravelDetailResponse.EffectiveDate"/>
        /// </summary>
        public DateTime? EffectiveDate => Entity?.EffectiveDate;

        /// <summary>
        /// The open pay period the event is saved into; empty for none.
        /// </summary>
        public string PayId { get; set; }

        /// <summary>
        /// Whether the saved event is included in the pay header.
        /// </summary>
        public bool IncludeInHeader { get; set; }

        /// <summary>
        /// Raised when the user ticks or clears the row, not by <see cref="UpdateIsSelectedInternally"/>.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// Whether the row is ticked in the list.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set stores the value and reports whether it changed; the event fires only on a
                // real change, so ticking a row that is already ticked raises nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Handlers run synchronously with the field already updated, so they can read
                    // IsSelected to learn the new state.
                    IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Ticks or clears the row without raising <see cref="IsSelectedChanged"/>.
        /// </summary>
        public void UpdateIsSelectedInternally(bool isSelected)
        {
            // Goes through the same Set as the setter, so bindings still see the new tick, but
            // Set's result is ignored and IsSelectedChanged is not raised. Code that syncs ticks
            // from inside a handler can call this without triggering itself again.
            Set(() => IsSelected, ref _isSelected, isSelected);
        }

        /// <summary>
        /// Raised when <see cref="SelectedServiceType"/> changes.
        /// </summary>
        public event EventHandler ServiceTypeChanged;

        /// <summary>
        /// What the travel is linked to.
        /// </summary>
        public CrewTravelServiceType SelectedServiceType
        {
            get { return _selectedServiceType; }
            set
            {
                // Only a different value reaches the event; assigning the current service type
                // again does nothing.
                if (Set(() => SelectedServiceType, ref _selectedServiceType, value))
                {
                    // Handlers see the new SelectedServiceType; the entity's SetId, LinkToVesselId
                    // and LinkToClientId are not changed here.
                    ServiceTypeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Saves the event with its pay period; the service comes back as stored.
        /// </summary>
        protected override Task<UpdateResponse<CrewTravelDetailResponse>> ExecuteSave(CrewTravelDetailResponse entity, CancellationToken token)
        {
            // Builds the service's travel event detail from the entity passed in: CtkId becomes
            // TravelEventId and SetId becomes ServiceId. PayId and IncludeInHeader come from this
            // view model's own properties, and the token goes straight to the data service call.
            // FlightType holds description text, which is looked up to an enum item name and
            // parsed. Enum.Parse throws if that name is null, empty or not a member of
            // CrewZENNOZAFlightType, so the save then fails before the service is called.
            return VMService.DataService.CrewingDataserviceAPI.SaveCrewTravelEvent(new CrewTravelEventDetail
            {
                TravelEventId = entity.CtkId,
                CrewId = entity.CrewId,
                ServiceId = entity.SetId,
                CostCode = entity.CostCode,
                LocatorCode = entity.LocatorCode,
                FromDate = entity.FromDate,
                ToDate = entity.ToDate,
                FlightType = (CrewZENNOZAFlightType)Enum.Parse(typeof(CrewZENNOZAFlightType), EnumsHelper.GetEnumItemFromDescription(typeof(CrewZENNOZAFlightType), entity.FlightType)),
                Notes = entity.Notes,
                IsActive = entity.IsActive,
                LinkToVesselId = entity.LinkToVesselId,
                LinkToClientId = entity.LinkToClientId,
                PayId = PayId,
                IncludeInHeader = IncludeInHeader,
            }, token);
        }

        #endregion
    }
}
