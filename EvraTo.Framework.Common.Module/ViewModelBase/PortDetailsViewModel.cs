/*
 * Wraps a port's details for editing screens. Every entity property reads through the wrapper and,
 * when the value truly changes, writes to the entity, notifies bindings and calls
 * AddConditionalIsDirty. Two flags, IsEndDateMandatory and CountryRequired, live on the wrapper
 * rather than the entity and steer the rules that CreateValidationForStartDate registers; those
 * rules exist only once that method is called. Changes to the dirty state are forwarded to the
 * ExternalChanges callback. MapServices attaches the mapped services to the entity, and
 * ExecuteSave sends the entity to the maintainer service.
 */
using System;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port details, as its views show and edit it.
    /// </summary>
    public class PortDetailsViewModel : BaseEntityWrapper<PortDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base, so whether an entity is present depends on the base class;
        /// the accessors guard against none.
        /// </summary>
        public PortDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing record: the third base argument is false here, unlike the new-record
        /// constructor below, which passes true.
        /// </summary>
        public PortDetailsViewModel(PortDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PortDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortDetails.PortIdentifier"/>
        /// </summary>
        public string PortIdentifier
        {
            // Null-conditional read: with no entity the property reads as null rather than
            // throwing.
            get { return Entity?.PortIdentifier; }
            set
            {
                // A write with no entity is silently dropped and raises nothing. A write equal to
                // the current value is also skipped, so re-entering the same identifier neither
                // notifies bindings nor reaches the dirty step.
                if (Entity != null && !Equals(Entity.PortIdentifier, value))
                {
                    Entity.PortIdentifier = value;
                    // Notification comes before AddConditionalIsDirty, so listeners already see
                    // the new value when the dirty step runs.
                    RaisePropertyChanged(() => PortIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.PlaIdLocationType"/>
        /// </summary>
        public string PlaIdLocationType
        {
            get { return Entity?.PlaIdLocationType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaIdLocationType, value))
                {
                    Entity.PlaIdLocationType = value;
                    RaisePropertyChanged(() => PlaIdLocationType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                // Equals on DateTime compares ticks only, so a value that differs just in its Kind
                // counts as unchanged and the entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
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
        /// <see cref="PortDetails.UNLocode"/>
        /// </summary>
        public string UNLocode
        {
            get { return Entity?.UNLocode; }
            set
            {
                if (Entity != null && !Equals(Entity.UNLocode, value))
                {
                    Entity.UNLocode = value;
                    RaisePropertyChanged(() => UNLocode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.CountryCode"/>
        /// </summary>
        public string CountryCode
        {
            get { return Entity?.CountryCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryCode, value))
                {
                    Entity.CountryCode = value;
                    RaisePropertyChanged(() => CountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LatDegree"/>
        /// </summary>
        public decimal? LatDegree
        {
            get { return Entity?.LatDegree; }
            set
            {
                // Decimal equality ignores scale: with 12.5 stored, assigning 12.50 is seen as
                // equal, so the entity keeps 12.5 and nothing is raised.
                if (Entity != null && !Equals(Entity.LatDegree, value))
                {
                    Entity.LatDegree = value;
                    RaisePropertyChanged(() => LatDegree);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LongDegree"/>
        /// </summary>
        public decimal? LongDegree
        {
            get { return Entity?.LongDegree; }
            set
            {
                if (Entity != null && !Equals(Entity.LongDegree, value))
                {
                    Entity.LongDegree = value;
                    RaisePropertyChanged(() => LongDegree);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LatIndicator"/>
        /// </summary>
        public string LatIndicator
        {
            get { return Entity?.LatIndicator; }
            set
            {
                if (Entity != null && !Equals(Entity.LatIndicator, value))
                {
                    Entity.LatIndicator = value;
                    RaisePropertyChanged(() => LatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LongIndicator"/>
        /// </summary>
        public string LongIndicator
        {
            get { return Entity?.LongIndicator; }
            set
            {
                if (Entity != null && !Equals(Entity.LongIndicator, value))
                {
                    Entity.LongIndicator = value;
                    RaisePropertyChanged(() => LongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LatMin"/>
        /// </summary>
        public decimal? LatMin
        {
            get { return Entity?.LatMin; }
            set
            {
                if (Entity != null && !Equals(Entity.LatMin, value))
                {
                    Entity.LatMin = value;
                    RaisePropertyChanged(() => LatMin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LongMin"/>
        /// </summary>
        public decimal? LongMin
        {
            get { return Entity?.LongMin; }
            set
            {
                if (Entity != null && !Equals(Entity.LongMin, value))
                {
                    Entity.LongMin = value;
                    RaisePropertyChanged(() => LongMin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity?.PortName; }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.LocationType"/>
        /// </summary>
        public string LocationType
        {
            get { return Entity?.LocationType; }
            set
            {
                // Setting the location type does not change CountryRequired; that flag must be set
                // separately by whoever owns this row.
                if (Entity != null && !Equals(Entity.LocationType, value))
                {
                    Entity.LocationType = value;
                    RaisePropertyChanged(() => LocationType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortDetails.Active"/>
        /// </summary>
        public bool? Active
        {
            get { return Entity != null ? Entity.Active : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.Active, value))
                {
                    Entity.Active = value;
                    RaisePropertyChanged(() => Active);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Runs the base behaviour first and then notifies the owner, so the owner's refresh
        /// happens after the base has handled the change.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Null-conditional, so a row with no owner callback attached works unchanged.
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Has no entity field behind it, so it is not sent with the save.
        /// </summary>
        private bool _isEndDateMandatory;
        /// <summary>
        /// True when the end date must be given.
        /// </summary>
        public bool IsEndDateMandatory
        {
            get { return _isEndDateMandatory; }
            // Set stores the value through the base class. No AddConditionalIsDirty call follows,
            // unlike the entity setters, so toggling the flag skips that dirty step.
            set { Set(() => IsEndDateMandatory, ref _isEndDateMandatory, value); }
        }

        /// <summary>
        /// Read by the CountryCode rule each time that rule is evaluated, not captured when the
        /// rule is registered.
        /// </summary>
        private bool _countryRequired;
        /// <summary>
        /// True when the country must be given (no location type, or a LOCATION).
        /// </summary>
        public bool CountryRequired
        {
            get { return _countryRequired; }
            set { Set(() => CountryRequired, ref _countryRequired, value); }
        }
        #endregion

        /// <summary>
        /// Requires the start date, and an end date (when mandatory) that is not before it; the
        /// country too when CountryRequired.
        /// </summary>
        public void CreateValidationForStartDate()
        {
            // Each rule is a lambda that reads the current flags and values when validation runs;
            // an empty string means valid. IsNullOrWhiteSpace treats "  " as blank, so spaces
            // alone still fail when CountryRequired is true.
            AddPropertyValidation(() => CountryCode, () => CountryRequired && string.IsNullOrWhiteSpace(CountryCode) ? "Country cannot be blank." : string.Empty);
            // The start date is required whatever the flags say.
            AddPropertyValidation(() => StartDate, () => StartDate == null ? "Start date cannot be blank." : string.Empty);
            // The mandatory check comes first, so a missing mandatory end date reports blank
            // rather than an ordering error. The comparison uses lifted nullable semantics and is
            // false when either date is null, so with IsEndDateMandatory false and no end date the
            // rule passes. Example: start at 12:00 and end at 11:00 the same day gives the
            // before-start error; equal times pass.
            AddPropertyValidation(() => EndDate, () => IsEndDateMandatory && EndDate == null ? "End date cannot be blank." : EndDate < StartDate ? "End date cannot be before start date." : string.Empty);
        }

        /// <summary>
        /// Takes the port's mapped services for the save.
        /// </summary>
        public void MapServices(List<PortAvailableService> services)
        {
            // With no entity the list is dropped without notice.
            if (Entity != null)
            {
                // Assigns the caller's list itself, so later edits to that list show in the
                // entity; no property change or dirty step follows this assignment.
                Entity.MappedServices = services;
            }
        }

        /// <summary>
        /// Saves the port through the maintainer service and reads it back.
        /// </summary>
        protected override Task<UpdateResponse<PortDetails>> ExecuteSave(PortDetails entity, CancellationToken token)
        {
            // Returns the service task without awaiting it, so any fault or cancellation surfaces
            // to whoever awaits the save; the token is passed through to the service.
            return VMService.DataService.MaintainerService.SavePortDetail(entity, true, token);
        }
    }
}
