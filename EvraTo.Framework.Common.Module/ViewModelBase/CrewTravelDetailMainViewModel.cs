/*
 * Wraps a crew travel record so views can show and edit it. Scalar properties read through to the
 * entity and write back only on a real change, then raise a notice and call AddConditionalIsDirty.
 * Three text properties show the saved flight, accommodation and transfer segment details until a
 * local value replaces them; these local edits stay in this object. Three provider flags all map
 * onto one entity field, TravelProvider, so at most one of them reads true. CreateValidations must
 * be called to register the date rules. GetConvertedCost fills ActualCostInUSD from TriCost and
 * CurId, calling the exchange-rate service unless the currency is already USD.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew travel detail main, as its views show and edit it.
    /// </summary>
    public class CrewTravelDetailMainViewModel : BaseEntityWrapper<CrewTravelDetailMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record; the new-record constructor instead builds an empty entity, so
        /// Entity is never null on that path.
        /// </summary>
        public CrewTravelDetailMainViewModel(CrewTravelDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewTravelDetailMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewTravelDetailMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// If no entity is set, the getters return null or false and the setters do nothing.
        /// </summary>
        public CrewTravelDetailMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelId"/>
        /// </summary>
        public string TravelId
        {
            // The null-conditional read returns null when there is no entity, matching the ternary
            // pattern used for non-nullable types below.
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
        /// <see cref="CrewTravelDetailMain.TravelPIC"/>
        /// </summary>
        public string TravelPIC
        {
            get { return Entity?.TravelPIC; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelPIC, value))
                {
                    Entity.TravelPIC = value;
                    RaisePropertyChanged(() => TravelPIC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelCluster"/>
        /// </summary>
        public string TravelCluster
        {
            get { return Entity?.TravelCluster; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelCluster, value))
                {
                    Entity.TravelCluster = value;
                    RaisePropertyChanged(() => TravelCluster);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.ArrivalDate"/>
        /// </summary>
        public System.DateTime? ArrivalDate
        {
            get { return Entity?.ArrivalDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ArrivalDate, value))
                {
                    Entity.ArrivalDate = value;
                    RaisePropertyChanged(() => ArrivalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.DepartureDate"/>
        /// </summary>
        public System.DateTime? DepartureDate
        {
            get { return Entity?.DepartureDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureDate, value))
                {
                    Entity.DepartureDate = value;
                    RaisePropertyChanged(() => DepartureDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.OnSignerTargetCost"/>
        /// </summary>
        public decimal? OnSignerTargetCost
        {
            // Holds only the stored figure; nothing here computes or validates it.
            get { return Entity?.OnSignerTargetCost; }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerTargetCost, value))
                {
                    Entity.OnSignerTargetCost = value;
                    RaisePropertyChanged(() => OnSignerTargetCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.OffSignerTargetCost"/>
        /// </summary>
        public decimal? OffSignerTargetCost
        {
            get { return Entity?.OffSignerTargetCost; }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerTargetCost, value))
                {
                    Entity.OffSignerTargetCost = value;
                    RaisePropertyChanged(() => OffSignerTargetCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelBookingReference"/>
        /// </summary>
        public string TravelBookingReference
        {
            get { return Entity?.TravelBookingReference; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelBookingReference, value))
                {
                    Entity.TravelBookingReference = value;
                    RaisePropertyChanged(() => TravelBookingReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelProviderName"/>
        /// </summary>
        public string TravelProviderName
        {
            get { return Entity?.TravelProviderName; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelProviderName, value))
                {
                    Entity.TravelProviderName = value;
                    RaisePropertyChanged(() => TravelProviderName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelStatus"/>
        /// </summary>
        public int? TravelStatus
        {
            // Stores the raw integer status; nothing here maps it to a named value.
            get { return Entity?.TravelStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelStatus, value))
                {
                    Entity.TravelStatus = value;
                    RaisePropertyChanged(() => TravelStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TriCost"/>
        /// </summary>
        public decimal? TriCost
        {
            get { return Entity?.TriCost; }
            set
            {
                // Changing the cost does not recompute ActualCostInUSD; GetConvertedCost must be
                // called again.
                if (Entity != null && !Equals(Entity.TriCost, value))
                {
                    Entity.TriCost = value;
                    RaisePropertyChanged(() => TriCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TriResponsibleForTravel"/>
        /// </summary>
        public string TriResponsibleForTravel
        {
            get { return Entity?.TriResponsibleForTravel; }
            set
            {
                if (Entity != null && !Equals(Entity.TriResponsibleForTravel, value))
                {
                    Entity.TriResponsibleForTravel = value;
                    RaisePropertyChanged(() => TriResponsibleForTravel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelApprovedBy"/>
        /// </summary>
        public string TravelApprovedBy
        {
            get { return Entity?.TravelApprovedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelApprovedBy, value))
                {
                    Entity.TravelApprovedBy = value;
                    RaisePropertyChanged(() => TravelApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.ActualCostInUSD"/>
        /// </summary>
        public decimal? ActualCostInUSD
        {
            // GetConvertedCost writes through this setter, so a converted result raises the notice
            // and calls AddConditionalIsDirty like a manual edit.
            get { return Entity?.ActualCostInUSD; }
            set
            {
                if (Entity != null && !Equals(Entity.ActualCostInUSD, value))
                {
                    Entity.ActualCostInUSD = value;
                    RaisePropertyChanged(() => ActualCostInUSD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity?.CurId; }
            set
            {
                // As with TriCost, a new currency takes effect on the USD figure only after
                // GetConvertedCost runs.
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelFrom"/>
        /// </summary>
        public string TravelFrom
        {
            get { return Entity?.TravelFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelFrom, value))
                {
                    Entity.TravelFrom = value;
                    RaisePropertyChanged(() => TravelFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TravelTo"/>
        /// </summary>
        public string TravelTo
        {
            get { return Entity?.TravelTo; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelTo, value))
                {
                    Entity.TravelTo = value;
                    RaisePropertyChanged(() => TravelTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TriIsOkayToBoard"/>
        /// </summary>
        public bool TriIsOkayToBoard
        {
            // Non-nullable flags use the ternary because Entity?. would produce a bool?.
            get { return Entity != null ? Entity.TriIsOkayToBoard : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.TriIsOkayToBoard, value))
                {
                    Entity.TriIsOkayToBoard = value;
                    RaisePropertyChanged(() => TriIsOkayToBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TriHasLoungeAccess"/>
        /// </summary>
        public bool TriHasLoungeAccess
        {
            get { return Entity != null ? Entity.TriHasLoungeAccess : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.TriHasLoungeAccess, value))
                {
                    Entity.TriHasLoungeAccess = value;
                    RaisePropertyChanged(() => TriHasLoungeAccess);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.TriNumberOfFlights"/>
        /// </summary>
        public int? TriNumberOfFlights
        {
            // A count kept as nullable, so null means "not given" and is distinct from zero.
            get { return Entity?.TriNumberOfFlights; }
            set
            {
                if (Entity != null && !Equals(Entity.TriNumberOfFlights, value))
                {
                    Entity.TriNumberOfFlights = value;
                    RaisePropertyChanged(() => TriNumberOfFlights);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.IsOfficeVisit"/>
        /// </summary>
        public bool IsOfficeVisit
        {
            get { return Entity != null ? Entity.IsOfficeVisit : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOfficeVisit, value))
                {
                    Entity.IsOfficeVisit = value;
                    RaisePropertyChanged(() => IsOfficeVisit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelDetailMain.IsCrewOnSigner"/>
        /// </summary>
        public bool IsCrewOnSigner
        {
            get { return Entity != null ? Entity.IsCrewOnSigner : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewOnSigner, value))
                {
                    Entity.IsCrewOnSigner = value;
                    RaisePropertyChanged(() => IsCrewOnSigner);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Null means "not locally edited", and the getter then falls back to the saved flights
        /// segment. Setting null again restores that fallback.
        /// </summary>
        private string _flightDetails;

        /// <summary>
        /// The flights segment's text; it starts from the saved segment.
        /// </summary>
        public string FlightDetails
        {
            // Example: with no local edit and a saved flights segment reading "AB123", the getter
            // returns "AB123". After the user types "AB124", the field holds it and the saved
            // segment is left untouched, because edits never reach Entity.CrewTravelSegments.
            get { return _flightDetails ?? GetSegmentDetails(TravelSegment.FlightsFromHome); }
            // Set compares against the field, not the fallback, so typing text equal to the saved
            // segment still counts as a change from null. This setter does not call
            // AddConditionalIsDirty.
            set { Set(() => FlightDetails, ref _flightDetails, value); }
        }

        private string _hotelInstructions;

        /// <summary>
        /// The accommodation segment's text; it starts from the saved segment.
        /// </summary>
        public string HotelInstructions
        {
            // Same fallback as FlightDetails, using the accommodation segment type.
            get { return _hotelInstructions ?? GetSegmentDetails(TravelSegment.Accomodation); }
            set { Set(() => HotelInstructions, ref _hotelInstructions, value); }
        }

        private string _transferDetails;

        /// <summary>
        /// The transfer segment's text; it starts from the saved segment.
        /// </summary>
        public string TransferDetails
        {
            // Same fallback as FlightDetails, using the transfer segment type.
            get { return _transferDetails ?? GetSegmentDetails(TravelSegment.Transfer); }
            set { Set(() => TransferDetails, ref _transferDetails, value); }
        }

        /// <summary>
        /// The travel is booked through VTravel.
        /// </summary>
        public bool IsVTRavelProvider
        {
            // True only while TravelProvider holds VTravel's cached key; the three flags act like
            // one radio group.
            get { return IsProvider(TravelProvider.VTravel); }
            set { SetProvider(TravelProvider.VTravel, value); }
        }

        /// <summary>
        /// The travel is booked through another (external) provider.
        /// </summary>
        public bool IsExternalProvider
        {
            // Maps to the Other provider key.
            get { return IsProvider(TravelProvider.Other); }
            set { SetProvider(TravelProvider.Other, value); }
        }

        /// <summary>
        /// The travel is booked through Fly2c.
        /// </summary>
        public bool IsFly2cProvider
        {
            get { return IsProvider(TravelProvider.Fly2c); }
            set { SetProvider(TravelProvider.Fly2c, value); }
        }

        /// <summary>
        /// Departure and arrival dates are required, and the arrival cannot be before the departure.
        /// </summary>
        public void CreateValidations()
        {
            // The rules are lambdas, so they read the current values each time validation runs; a
            // null result means the property is valid. The constructors do not call this method.
            AddPropertyValidation(() => DepartureDate, () => !DepartureDate.HasValue ? "Departure date cannot be blank." : null);
            // Equal dates pass because the comparison is strict. Arrival one day before departure
            // gets the ordering message. An arrival with no departure passes this rule, and only
            // DepartureDate reports its blank message.
            AddPropertyValidation(() => ArrivalDate, () => !ArrivalDate.HasValue ? "Arrival date cannot be blank." :
                DepartureDate.HasValue && ArrivalDate.Value < DepartureDate.Value ? "Arrival date cannot be before the departure date." : null);
        }

        /// <summary>
        /// Converts the travel cost (TriCost in CurId) into USD as ActualCostInUSD.
        /// </summary>
        public async Task GetConvertedCost()
        {
            // Without a cost or a currency, it returns early and leaves any earlier
            // ActualCostInUSD in place rather than clearing it.
            if (!TriCost.HasValue || string.IsNullOrWhiteSpace(CurId))
            {
                return;
            }
            // USD in any letter case uses a rate of 1 and skips the service call. Any other
            // currency awaits a service rate with no cancellation. If the call throws, the
            // exception reaches the awaiting caller and ActualCostInUSD is left unchanged.
            var rate = string.Equals(CurId, "USD", StringComparison.OrdinalIgnoreCase) ? 1m :
                await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCurrencyExchangeRate(new GetBudgetCurrencyExchangeRateRequest { FromCurrency = CurId, ToCurrency = "USD" }, CancellationToken.None);
            // Example: TriCost 200 in a currency whose returned rate is 1.1 gives 220. The value
            // goes through the property setter, so it is only written if it differs.
            ActualCostInUSD = TriCost.Value * rate;
        }

        private string GetSegmentDetails(TravelSegment segment)
        {
            // Returns null when there is no entity, no segment list or no segment of that type. If
            // several segments share the type, the first one in list order wins.
            return Entity?.CrewTravelSegments?.Where(x => x.TravelSegmentType == segment.GetCachedKeyInt()).Select(x => x.TravelSegmentDetails).FirstOrDefault();
        }

        private bool IsProvider(TravelProvider provider)
        {
            // Segments and providers are compared by their cached integer keys, so the entity's
            // stored ints must use the same keys.
            return Entity != null && Entity.TravelProvider == provider.GetCachedKeyInt();
        }

        private void SetProvider(TravelProvider provider, bool value)
        {
            // Returns early when there is no entity or the flag already has the requested value.
            // Clearing a flag that is not the current provider does nothing: with Fly2c stored,
            // setting IsVTRavelProvider to false leaves Fly2c in place.
            if (Entity == null || value == IsProvider(provider))
            {
                return;
            }
            // Setting a flag true replaces whatever provider was stored; clearing the current
            // provider's flag sets null, so no flag reads true.
            Entity.TravelProvider = value ? provider.GetCachedKeyInt() : (int?)null;
            // All three flags are announced, because changing the one shared field can flip two of
            // them at once.
            RaisePropertyChanged(() => IsVTRavelProvider);
            RaisePropertyChanged(() => IsExternalProvider);
            RaisePropertyChanged(() => IsFly2cProvider);
            AddConditionalIsDirty();
        }
        #endregion
    }
}
