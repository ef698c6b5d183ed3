using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An order flight entity details, as its views show and edit it.
    /// </summary>
    public class OrderFlightEntityDetailsViewModel : BaseEntityWrapper<OrderFlightEntityDetails>
    {
        #region Constructors

        public OrderFlightEntityDetailsViewModel()
        {
        }

        public OrderFlightEntityDetailsViewModel(OrderFlightEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OrderFlightEntityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OrderFlightEntityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderFlightEntityDetails.OfdId"/>
        /// </summary>
        public string OfdId
        {
            get { return Entity?.OfdId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfdId, value))
                {
                    Entity.OfdId = value;
                    RaisePropertyChanged(() => OfdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderFlightEntityDetails.OfdDateArv"/>
        /// </summary>
        public DateTime OfdDateArv
        {
            get { return Entity != null ? Entity.OfdDateArv : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.OfdDateArv, value))
                {
                    Entity.OfdDateArv = value;
                    RaisePropertyChanged(() => OfdDateArv);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderFlightEntityDetails.OfdDateDep"/>
        /// </summary>
        public DateTime OfdDateDep
        {
            get { return Entity != null ? Entity.OfdDateDep : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.OfdDateDep, value))
                {
                    Entity.OfdDateDep = value;
                    RaisePropertyChanged(() => OfdDateDep);
                    AddConditionalIsDirty();
                }
            }
        }

        private DateTime? _departureDate;
        /// <summary>
        /// The flight's departure date (its time is DepartureTime).
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return _departureDate; }
            set { if (Set(() => DepartureDate, ref _departureDate, value)) ValidateCollection?.Invoke(); }
        }

        private DateTime? _departureTime;
        /// <summary>
        /// The flight's departure time of day.
        /// </summary>
        public DateTime? DepartureTime
        {
            get { return _departureTime; }
            set { Set(() => DepartureTime, ref _departureTime, value); }
        }

        private DateTime? _arrivalDate;
        /// <summary>
        /// The flight's arrival date (its time is ArrivalTime).
        /// </summary>
        public DateTime? ArrivalDate
        {
            get { return _arrivalDate; }
            set { if (Set(() => ArrivalDate, ref _arrivalDate, value)) ValidateCollection?.Invoke(); }
        }

        private DateTime? _arrivalTime;
        /// <summary>
        /// The flight's arrival time of day.
        /// </summary>
        public DateTime? ArrivalTime
        {
            get { return _arrivalTime; }
            set { Set(() => ArrivalTime, ref _arrivalTime, value); }
        }

        private bool _isValidFlight = true;
        /// <summary>
        /// False when the flight's dates are missing or overlap another flight of the list.
        /// </summary>
        public bool IsValidFlight
        {
            get { return _isValidFlight; }
            set { Set(() => IsValidFlight, ref _isValidFlight, value); }
        }

        /// <summary>
        /// Set while the owning list checks this flight against the others.
        /// </summary>
        public bool IsProcessingFlight { get; set; }

        /// <summary>
        /// Raised when a date changes, so the owning list checks the flights for overlaps again.
        /// </summary>
        public Action ValidateCollection;
        #endregion
    }
}
