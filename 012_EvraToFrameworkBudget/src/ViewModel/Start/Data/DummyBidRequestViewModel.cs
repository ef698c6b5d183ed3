/*
 * Holds the data behind bid request screens as a group of view models derived from BaseViewModel.
 * DummyBidRequestViewModel describes one request, covering vessel, crew, fee and budget details,
 * and owns lists of BidRequestBudgetOption and PreferredCrewNationality plus two
 * EngineSpecification objects. The smaller classes each describe a single listed or pickable item,
 * such as a status type, vessel type or subtype, management type, wage, account or crew entry.
 * Setters pass the backing field by ref, the new value and a lambda naming the property to the
 * inherited Set method. The status, vessel type, vessel subtype and management type items also
 * expose an Action that their selection setter invokes when Set returns true, so an owner can
 * react to selection changes.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Extensions;


namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// Bindable state for one bid request. Its values are independent: nothing here derives one
    /// property from another or keeps related ones consistent. The BudgetPeriod rule exists only
    /// after AddValidationRules has been called, and the class declares no constructor that calls
    /// it.
    /// </summary>
    public class DummyBidRequestViewModel : BaseViewModel
    {
        /// <summary>
        /// These dates are kept as strings, with no parsing or format check, so they hold whatever
        /// text the caller assigns. They are separate from the DateTime fields below, and nothing
        /// keeps the two sets in agreement.
        /// </summary>
        private string _fromDate;
        private string _toDate;
        private string _requestedDate;
        private string _bidRequestId;
        private string _bidRequestNumber;
        private Enumerations.BidRequestStatus _bidRequestStatus;
        private string _client;
        private string _managementType;
        private string _vesselType;
        private string _vesselSubType;
        private string _salesForceLink;
        private string _ownerName;
        /// <summary>
        /// DateTime fields start as default(DateTime), which is DateTime.MinValue, until assigned.
        /// Nothing checks that BudgetFrom comes before BudgetTo, or CreatedDate before DueDate.
        /// </summary>
        private DateTime _budgetFrom;
        private DateTime _budgetTo;
        private DateTime _createdDate;
        private DateTime _dueDate;
        private KPI _statusColor;
        /// <summary>
        /// Reference-typed fields such as these lists start as null. Code reading BudgetOptions or
        /// PreferredCrewNationalityOptions on a new instance must handle null rather than an empty
        /// list.
        /// </summary>
        private List<BidRequestBudgetOption> _budgetOptions;
        private bool _isBidRequestExpanded;
        private bool _isBidRequestSelected;
        private Enumerations.BidRequestType _bidRequestType;
        private string _currency;
        /// <summary>
        /// Numeric fields start at 0 and accept any value. No sign or range check is made on fees,
        /// weight, hull value, year, crew count or vessel count.
        /// </summary>
        private decimal _managementFees;
        private string _vesselNames;
        private int _vesselBuiltYear;
        private string _vesselBuiltLocation;
        private string _engineSpecification;
        private string _imoNumber;
        private decimal _deadWeight;
        private string _flag;
        private string _tradingArea;
        private string _budgetPeriod;
        private string _preferredOfficeLocation;
        private string _groupServiceExcluded;
        private decimal _hullValue;
        private bool _itf;
        private string _additionalRemarks;
        private int _crewComplement;
        private bool _cba;
        private List<PreferredCrewNationality> _preferredCrewNationalityOptions;
        private int _numberOfVessels;
        private string _marineOperationTechicalOffice;
        private bool _isExistingClient;
        private bool _isExistingVessel;
        /// <summary>
        /// Both engine objects start as null. They are separate from the string
        /// _engineSpecification above, and nothing copies data between the string and these
        /// objects.
        /// </summary>
        private EngineSpecification _mainEngineSpecification;
        private EngineSpecification _auxiliaryEngineSpecification;
        private string _requestedBy;

        public string FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        public string ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        public string RequestedDate
        {
            get { return _requestedDate; }
            set
            {
                Set(() => RequestedDate, ref _requestedDate, value);
            }
        }
        public string BidRequestId
        {
            get { return _bidRequestId; }
            set
            {
                Set(() => BidRequestId, ref _bidRequestId, value);
            }
        }
        public string BidRequestNumber
        {
            get { return _bidRequestNumber; }
            set
            {
                Set(() => BidRequestNumber, ref _bidRequestNumber, value);
            }
        }
        public Enumerations.BidRequestStatus BidRequestStatus
        {
            get { return _bidRequestStatus; }
            set
            {
                Set(() => BidRequestStatus, ref _bidRequestStatus, value);
            }
        }
        public string Client
        {
            get { return _client; }
            set
            {
                Set(() => Client, ref _client, value);
            }
        }
        public string ManagementType
        {
            get { return _managementType; }
            set
            {
                Set(() => ManagementType, ref _managementType, value);
            }
        }
        public string VesselType
        {
            get { return _vesselType; }
            set
            {
                Set(() => VesselType, ref _vesselType, value);
            }
        }
        public string VesselSubType
        {
            get { return _vesselSubType; }
            set
            {
                Set(() => VesselSubType, ref _vesselSubType, value);
            }
        }
        public string SalesForceLink
        {
            get { return _salesForceLink; }
            set
            {
                Set(() => SalesForceLink, ref _salesForceLink, value);
            }
        }
        public string OwnerName
        {
            get { return _ownerName; }
            set
            {
                Set(() => OwnerName, ref _ownerName, value);
            }
        }
        public DateTime BudgetFrom
        {
            get { return _budgetFrom; }
            set
            {
                Set(() => BudgetFrom, ref _budgetFrom, value);
            }
        }
        public DateTime BudgetTo
        {
            get { return _budgetTo; }
            set
            {
                Set(() => BudgetTo, ref _budgetTo, value);
            }
        }
        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set
            {
                Set(() => CreatedDate, ref _createdDate, value);
            }
        }
        public DateTime DueDate
        {
            get { return _dueDate; }
            set
            {
                Set(() => DueDate, ref _dueDate, value);
            }
        }

        /// <summary>
        /// StatusColor is stored independently of BidRequestStatus; setting the status does not
        /// update the colour, so callers must set both.
        /// </summary>
        public KPI StatusColor
        {
            get { return _statusColor; }
            set
            {
                Set(() => StatusColor, ref _statusColor, value);
            }
        }

        /// <summary>
        /// Only assigning a different list goes through Set. Adding or removing items in the
        /// existing List&lt;T&gt; never calls Set, and List&lt;T&gt; raises no change events of its
        /// own, so callers must assign a list to have the change pass through Set.
        /// </summary>
        public List<BidRequestBudgetOption> BudgetOptions
        {
            get { return _budgetOptions; }
            set
            {
                Set(() => BudgetOptions, ref _budgetOptions, value);
            }
        }


        /// <summary>
        /// A plain flag stored through Set. Unlike the selection items further down, changing it
        /// invokes no callback.
        /// </summary>
        public bool IsBidRequestExpanded
        {
            get { return _isBidRequestExpanded; }
            set
            {
                Set(() => IsBidRequestExpanded, ref _isBidRequestExpanded, value);
            }
        }

        public bool IsBidRequestSelected
        {
            get { return _isBidRequestSelected; }
            set
            {
                Set(() => IsBidRequestSelected, ref _isBidRequestSelected, value);
            }
        }

        public Enumerations.BidRequestType BidRequestType
        {
            get { return _bidRequestType; }
            set
            {
                Set(() => BidRequestType, ref _bidRequestType, value);
            }
        }

        public string Currency
        {
            get { return _currency; }
            set
            {
                Set(() => Currency, ref _currency, value);
            }
        }

        public decimal ManagementFees
        {
            get { return _managementFees; }
            set
            {
                Set(() => ManagementFees, ref _managementFees, value);
            }
        }

        public string VesselNames
        {
            get { return _vesselNames; }
            set
            {
                Set(() => VesselNames, ref _vesselNames, value);
            }
        }

        public int VesselBuiltYear
        {
            get { return _vesselBuiltYear; }
            set
            {
                Set(() => VesselBuiltYear, ref _vesselBuiltYear, value);
            }
        }

        public string VesselBuiltLocation
        {
            get { return _vesselBuiltLocation; }
            set
            {
                Set(() => VesselBuiltLocation, ref _vesselBuiltLocation, value);
            }
        }

        /// <summary>
        /// Within this class, the name EngineSpecification used in an expression refers to this
        /// string property. As a type name, in the engine fields and properties below, it refers to
        /// the EngineSpecification class.
        /// </summary>
        public string EngineSpecification
        {
            get { return _engineSpecification; }
            set
            {
                Set(() => EngineSpecification, ref _engineSpecification, value);
            }
        }

        public string ImoNumber
        {
            get { return _imoNumber; }
            set
            {
                Set(() => ImoNumber, ref _imoNumber, value);
            }
        }

        public decimal DeadWeight
        {
            get { return _deadWeight; }
            set
            {
                Set(() => DeadWeight, ref _deadWeight, value);
            }
        }


        public string Flag
        {
            get { return _flag; }
            set
            {
                Set(() => Flag, ref _flag, value);
            }
        }

        public string TradingArea
        {
            get { return _tradingArea; }
            set
            {
                Set(() => TradingArea, ref _tradingArea, value);
            }
        }

        /// <summary>
        /// This is the only property covered by a validation rule. It is null on a new instance, so
        /// once AddValidationRules has run, the rule reports an error until a non-null value is
        /// assigned.
        /// </summary>
        public string BudgetPeriod
        {
            get { return _budgetPeriod; }
            set
            {
                Set(() => BudgetPeriod, ref _budgetPeriod, value);
            }
        }

        public string PreferredOfficeLocation
        {
            get { return _preferredOfficeLocation; }
            set
            {
                Set(() => PreferredOfficeLocation, ref _preferredOfficeLocation, value);
            }
        }

        public string GroupServiceExcluded
        {
            get { return _groupServiceExcluded; }
            set
            {
                Set(() => GroupServiceExcluded, ref _groupServiceExcluded, value);
            }
        }

        public decimal HullValue
        {
            get { return _hullValue; }
            set
            {
                Set(() => HullValue, ref _hullValue, value);
            }
        }

        public bool ITF
        {
            get { return _itf; }
            set
            {
                Set(() => ITF, ref _itf, value);
            }
        }

        public string AdditionalRemarks
        {
            get { return _additionalRemarks; }
            set
            {
                Set(() => AdditionalRemarks, ref _additionalRemarks, value);
            }
        }

        /// <summary>
        /// This int property shares its name with the CrewComplement class below. Inside this
        /// class, CrewComplement in an expression means this count, not that type.
        /// </summary>
        public int CrewComplement
        {
            get { return _crewComplement; }
            set
            {
                Set(() => CrewComplement, ref _crewComplement, value);
            }
        }

        public bool CBA
        {
            get { return _cba; }
            set
            {
                Set(() => CBA, ref _cba, value);
            }
        }

        /// <summary>
        /// Null until assigned. Each entry carries its own OptionNumber string, which has no link
        /// to the int OptionNumber on the BidRequestBudgetOption entries in BudgetOptions.
        /// </summary>
        public List<PreferredCrewNationality> PreferredCrewNationalityOptions
        {
            get { return _preferredCrewNationalityOptions; }
            set
            {
                Set(() => PreferredCrewNationalityOptions, ref _preferredCrewNationalityOptions, value);
            }
        }

        /// <summary>
        /// NumberOfVessels is not computed from VesselNames; nothing checks that the count matches
        /// the names.
        /// </summary>
        public int NumberOfVessels
        {
            get { return _numberOfVessels; }
            set
            {
                Set(() => NumberOfVessels, ref _numberOfVessels, value);
            }
        }
        public string MarineOperationTechnicalOffice
        {
            get { return _marineOperationTechicalOffice; }
            set
            {
                Set(() => MarineOperationTechnicalOffice, ref _marineOperationTechicalOffice, value);
            }
        }

        public bool IsExistingClient
        {
            get { return _isExistingClient; }
            set
            {
                Set(() => IsExistingClient, ref _isExistingClient, value);
            }
        }

        public bool IsExistingVessel
        {
            get { return _isExistingVessel; }
            set
            {
                Set(() => IsExistingVessel, ref _isExistingVessel, value);
            }
        }

        public EngineSpecification MainEngineSpecification
        {
            get { return _mainEngineSpecification; }
            set
            {
                Set(() => MainEngineSpecification, ref _mainEngineSpecification, value);
            }
        }

        public EngineSpecification AuxiliaryEngineSpecification
        {
            get { return _auxiliaryEngineSpecification; }
            set
            {
                Set(() => AuxiliaryEngineSpecification, ref _auxiliaryEngineSpecification, value);
            }
        }

        public string RequestedBy
        {
            get { return _requestedBy; }
            set
            {
                Set(() => RequestedBy, ref _requestedBy, value);
            }
        }

        /// <summary>
        /// Registers the BudgetPeriod rule through the inherited AddPropertyValidation. The rule is
        /// passed as a lambda, so it reads BudgetPeriod's current value whenever it is evaluated,
        /// not the value at registration. Calling this method again passes the same rule a second
        /// time, and how duplicates are handled is up to BaseViewModel.
        /// </summary>
        public void AddValidationRules()
        {
            // A null BudgetPeriod yields the message; any non-null value yields null, meaning no
            // message. For example, a new instance with BudgetPeriod still null gets "Budget
            // period is mandatory.", while BudgetPeriod = "2 years" gets null.
            AddPropertyValidation(() => BudgetPeriod, () => BudgetPeriod == null ? "Budget period is mandatory." : null);
        }
    }

    /// <summary>
    /// A selectable status entry. When Set reports that IsSelectedBidRequestStatus has changed, the
    /// owner is notified through ApplyBidRequestStatusTypesChanged.
    /// </summary>
    public class BidRequestStatusType : BaseViewModel
    {
        private bool _isSelectedBidRequestStatus;
        private string _bidRequestStatusTypeName;
        private string _bidRequestStatusId;

        /// <summary>
        /// This is a public Action field, not an event. Assigning it with = replaces any earlier
        /// handler, and null means no handler. Selection changes made before a handler is assigned
        /// are not reported later.
        /// </summary>
        public Action ApplyBidRequestStatusTypesChanged;

        public bool IsSelectedBidRequestStatus
        {
            get { return _isSelectedBidRequestStatus; }
            set
            {
                // The callback runs only when Set returns true, and only after Set has run. When
                // Set returns false, for example when it reports no change, no notification is
                // sent.
                if (Set(() => IsSelectedBidRequestStatus, ref _isSelectedBidRequestStatus, value))
                {
                    // The null-conditional call skips notification when no handler is assigned,
                    // instead of throwing.
                    ApplyBidRequestStatusTypesChanged?.Invoke();
                }
            }
        }


        public string BidRequestStatusTypeName
        {
            get { return _bidRequestStatusTypeName; }
            set
            {
                Set(() => BidRequestStatusTypeName, ref _bidRequestStatusTypeName, value);
            }
        }

        public string BidRequestStatusId
        {
            get { return _bidRequestStatusId; }
            set
            {
                Set(() => BidRequestStatusId, ref _bidRequestStatusId, value);
            }
        }
    }

    /// <summary>
    /// A selectable vessel type entry. It follows the same pattern as BidRequestStatusType: when
    /// Set reports that IsSelected has changed, ApplyVesselTypesChanged is invoked.
    /// </summary>
    public class VesselTypes : BaseViewModel
    {
        private bool _isSelected;
        private string _vesselId;
        private string _vesselType;

        /// <summary>
        /// This is a single-handler public field. Assigning it with = discards any earlier handler;
        /// null means the change goes unreported.
        /// </summary>
        public Action ApplyVesselTypesChanged;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Notification happens only when Set returns true, and after Set has run. When it
                // returns false, the handler is not called.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    ApplyVesselTypesChanged?.Invoke();
                }
            }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        public string VesselType
        {
            get { return _vesselType; }
            set
            {
                Set(() => VesselType, ref _vesselType, value);
            }
        }

    }

    /// <summary>
    /// A selectable vessel subtype entry. Besides its own VesselId, it stores a VesselParentId
    /// string. Nothing in this class checks that id against any VesselTypes entry; matching the two
    /// is left to the code that fills and filters these lists.
    /// </summary>
    public class VesselSubTypes : BaseViewModel
    {
        private bool _isSelected;
        private string _vesselId;
        private string _vesselSubType;
        /// <summary>
        /// Holds an id string only; the class keeps no reference to a parent object.
        /// </summary>
        private string _vesselParentId;

        public Action ApplyVesselSubTypesChanged;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // As with the other selection items, ApplyVesselSubTypesChanged runs only when Set
                // returns true, and only if a handler is assigned.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    ApplyVesselSubTypesChanged?.Invoke();
                }
            }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        public string VesselSubType
        {
            get { return _vesselSubType; }
            set
            {
                Set(() => VesselSubType, ref _vesselSubType, value);
            }
        }

        public string VesselParentId
        {
            get { return _vesselParentId; }
            set
            {
                Set(() => VesselParentId, ref _vesselParentId, value);
            }
        }

    }

    /// <summary>
    /// A selectable management type entry. It follows the same pattern: when Set reports that
    /// IsSelected has changed, ApplyManagementTypesChanged is invoked.
    /// </summary>
    public class ManagementTypes : BaseViewModel
    {
        private bool _isSelected;
        private string _managementTypeId;
        private string _managementType;

        public Action ApplyManagementTypesChanged;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The callback is skipped when Set returns false or when no handler is assigned.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    ApplyManagementTypesChanged?.Invoke();
                }
            }
        }

        public string ManagementTypeId
        {
            get { return _managementTypeId; }
            set
            {
                Set(() => ManagementTypeId, ref _managementTypeId, value);
            }
        }

        public string ManagementType
        {
            get { return _managementType; }
            set
            {
                Set(() => ManagementType, ref _managementType, value);
            }
        }
    }

    /// <summary>
    /// Engine details held as text. A request holds two separate instances of this class, one in
    /// MainEngineSpecification and one in AuxiliaryEngineSpecification.
    /// </summary>
    public class EngineSpecification : BaseViewModel
    {
        private string _maker;
        private string _model;
        private string _maximumContinuosRating;

        public string Maker
        {
            get { return _maker; }
            set
            {
                Set(() => Maker, ref _maker, value);
            }
        }

        public string Model
        {
            get { return _model; }
            set
            {
                Set(() => Model, ref _model, value);
            }
        }

        /// <summary>
        /// The rating is kept as a string, so numeric comparison or arithmetic needs an explicit
        /// parse by the caller.
        /// </summary>
        public string MaximumContinuosRating
        {
            get { return _maximumContinuosRating; }
            set
            {
                Set(() => MaximumContinuosRating, ref _maximumContinuosRating, value);
            }
        }
    }

    /// <summary>
    /// One budget option within a bid request, held in DummyBidRequestViewModel.BudgetOptions. No
    /// computations happen here: costs, counts and flags are stored exactly as assigned.
    /// </summary>
    public class BidRequestBudgetOption : BaseViewModel
    {
        /// <summary>
        /// The option carries its own BidRequestId and BidRequestNumber, separate from the owning
        /// request's values. Nothing here keeps them in sync with the parent.
        /// </summary>
        private string _bidRequestId;
        private string _bidRequestNumber;
        /// <summary>
        /// OptionNumber is an int here but a string on PreferredCrewNationality, so matching an
        /// option to its nationality entry requires a conversion.
        /// </summary>
        private int _optionNumber;
        private string _officersNationality;
        private string _ratingsNationality;
        private int _crewComplement;
        /// <summary>
        /// StatusColor is stored separately from BudgetOptionStatus; changing the status does not
        /// update the colour.
        /// </summary>
        private Enumerations.BudgetOptionStatus _budgetOptionStatus;
        private KPI _statusColor;
        private BudgetType _budgetOptionType;
        /// <summary>
        /// Both costs default to 0. No total or derived cost is calculated in this class.
        /// </summary>
        private decimal _crewCost;
        private decimal _technicalCost;
        private bool _isOptionChecked;
        private bool _internationalTransportFederationOption;
        private bool _isvesselTravel;
        /// <summary>
        /// These hold plain text. The CollectiveBargainingAggrement and Wages classes below share
        /// these names, but these properties store strings, not instances of those classes.
        /// </summary>
        private string _collectiveBargainingAggrement;
        private string _wages;
        private bool _isOcenicCatering;
        private int _projectionYear;
        private int _guaranteedRating;
        private int _additionalCatering;
        private int _additionalRating;
        private int _overlapRating;
        private int _overlapOfficer;

        public string BidRequestId
        {
            get { return _bidRequestId; }
            set
            {
                Set(() => BidRequestId, ref _bidRequestId, value);
            }
        }

        public string BidRequestNumber
        {
            get { return _bidRequestNumber; }
            set
            {
                Set(() => BidRequestNumber, ref _bidRequestNumber, value);
            }
        }

        public int OptionNumber
        {
            get { return _optionNumber; }
            set
            {
                Set(() => OptionNumber, ref _optionNumber, value);
            }
        }

        public string OfficersNationality
        {
            get { return _officersNationality; }
            set
            {
                Set(() => OfficersNationality, ref _officersNationality, value);
            }
        }

        public string RatingsNationality
        {
            get { return _ratingsNationality; }
            set
            {
                Set(() => RatingsNationality, ref _ratingsNationality, value);
            }
        }

        public int CrewComplement
        {
            get { return _crewComplement; }
            set
            {
                Set(() => CrewComplement, ref _crewComplement, value);
            }
        }

        public Enumerations.BudgetOptionStatus BudgetOptionStatus
        {
            get { return _budgetOptionStatus; }
            set
            {
                Set(() => BudgetOptionStatus, ref _budgetOptionStatus, value);
            }
        }

        public KPI StatusColor
        {
            get { return _statusColor; }
            set
            {
                Set(() => StatusColor, ref _statusColor, value);
            }
        }

        public BudgetType BudgetOptionType
        {
            get { return _budgetOptionType; }
            set
            {
                Set(() => BudgetOptionType, ref _budgetOptionType, value);
            }
        }

        public decimal CrewCost
        {
            get { return _crewCost; }
            set
            {
                Set(() => CrewCost, ref _crewCost, value);
            }
        }

        public decimal TechnicalCost
        {
            get { return _technicalCost; }
            set
            {
                Set(() => TechnicalCost, ref _technicalCost, value);
            }
        }

        /// <summary>
        /// A plain checked flag stored through Set; unlike the selection items above, changing it
        /// invokes no callback.
        /// </summary>
        public bool IsOptionChecked
        {
            get { return _isOptionChecked; }
            set
            {
                Set(() => IsOptionChecked, ref _isOptionChecked, value);
            }
        }

        public bool InternationalTransportFederationOption
        {
            get { return _internationalTransportFederationOption; }
            set
            {
                Set(() => InternationalTransportFederationOption, ref _internationalTransportFederationOption, value);
            }
        }

        public bool IsVesselTravel
        {
            get { return _isvesselTravel; }
            set
            {
                Set(() => IsVesselTravel, ref _isvesselTravel, value);
            }
        }

        public string CollectiveBargainingAggrement
        {
            get { return _collectiveBargainingAggrement; }
            set
            {
                Set(() => CollectiveBargainingAggrement, ref _collectiveBargainingAggrement, value);
            }
        }

        public string Wages
        {
            get { return _wages; }
            set
            {
                Set(() => Wages, ref _wages, value);
            }
        }

        public bool IsOcenicCatering
        {
            get { return _isOcenicCatering; }
            set
            {
                Set(() => IsOcenicCatering, ref _isOcenicCatering, value);
            }
        }

        /// <summary>
        /// These int fields default to 0 and accept any value, including negatives. No range check
        /// is made on the year or on any of the counts.
        /// </summary>
        public int ProjectionYear
        {
            get { return _projectionYear; }
            set
            {
                Set(() => ProjectionYear, ref _projectionYear, value);
            }
        }

        public int GuaranteedRating
        {
            get { return _guaranteedRating; }
            set
            {
                Set(() => GuaranteedRating, ref _guaranteedRating, value);
            }
        }


        public int AdditionalCatering
        {
            get { return _additionalCatering; }
            set
            {
                Set(() => AdditionalCatering, ref _additionalCatering, value);
            }
        }

        public int AdditionalRating
        {
            get { return _additionalRating; }
            set
            {
                _additionalRating = value;
            }
        }

        public int OverlapRating
        {
            get { return _overlapRating; }
            set
            {
                Set(() => OverlapRating, ref _overlapRating, value);
            }
        }

        public int OverlapOfficer
        {
            get { return _overlapOfficer; }
            set
            {
                Set(() => OverlapOfficer, ref _overlapOfficer, value);
            }
        }
    }

    /// <summary>
    /// One preferred pairing of officer and rating nationalities, held in
    /// DummyBidRequestViewModel.PreferredCrewNationalityOptions.
    /// </summary>
    public class PreferredCrewNationality : BaseViewModel
    {
        /// <summary>
        /// OptionNumber is a string here, unlike the int OptionNumber on BidRequestBudgetOption;
        /// converting between them is up to the caller.
        /// </summary>
        private string _optionNumber;
        private string _officersNationality;
        private string _ratingsNationality;

        public string OptionNumber
        {
            get { return _optionNumber; }
            set
            {
                Set(() => OptionNumber, ref _optionNumber, value);
            }
        }

        public string OfficersNationality
        {
            get { return _officersNationality; }
            set
            {
                Set(() => OfficersNationality, ref _officersNationality, value);
            }
        }

        public string RatingsNationality
        {
            get { return _ratingsNationality; }
            set
            {
                Set(() => RatingsNationality, ref _ratingsNationality, value);
            }
        }
    }

    /// <summary>
    /// An id-and-name pair for one agreement entry. BidRequestBudgetOption stores only a string in
    /// its property of the same name, not an instance of this class.
    /// </summary>
    public class CollectiveBargainingAggrement : BaseViewModel
    {
        private string _collectiveBargainingAggrementId;
        private string _collectiveBargainingAggrementName;

        public string CollectiveBargainingAggrementId
        {
            get { return _collectiveBargainingAggrementId; }
            set
            {
                Set(() => CollectiveBargainingAggrementId, ref _collectiveBargainingAggrementId, value);
            }
        }

        public string CollectiveBargainingAggrementName
        {
            get { return _collectiveBargainingAggrementName; }
            set
            {
                Set(() => CollectiveBargainingAggrementName, ref _collectiveBargainingAggrementName, value);
            }
        }
    }

    /// <summary>
    /// An id-and-name pair for one wage entry. BidRequestBudgetOption.Wages holds a string, not an
    /// instance of this class.
    /// </summary>
    public class Wages : BaseViewModel
    {
        private string _wageId;
        private string _wageName;

        public string WageId
        {
            get { return _wageId; }
            set
            {
                Set(() => WageId, ref _wageId, value);
            }
        }

        public string WageName
        {
            get { return _wageName; }
            set
            {
                Set(() => WageName, ref _wageName, value);
            }
        }
    }

    /// <summary>
    /// Describes one crew complement entry. It is unrelated to the int CrewComplement count
    /// properties on DummyBidRequestViewModel and BidRequestBudgetOption, which only share its
    /// name.
    /// </summary>
    public class CrewComplement : BaseViewModel
    {
        private string _crewComplementName;

        private string _nationality;
        private int _contractLength;
        private int _seniority;
        private bool _isCrewComplementSelected;

        public string CrewComplementName
        {
            get { return _crewComplementName; }
            set
            {
                Set(() => CrewComplementName, ref _crewComplementName, value);
            }
        }

        public string Nationality
        {
            get { return _nationality; }
            set
            {
                Set(() => Nationality, ref _nationality, value);
            }
        }

        /// <summary>
        /// ContractLength and Seniority are plain ints with no range check; the unit is not defined
        /// in this class.
        /// </summary>
        public int ContractLength
        {
            get { return _contractLength; }
            set
            {
                Set(() => ContractLength, ref _contractLength, value);
            }
        }

        public int Seniority
        {
            get { return _seniority; }
            set
            {
                Set(() => Seniority, ref _seniority, value);
            }
        }

        /// <summary>
        /// A selection flag stored through Set. Unlike the selection items above, this class
        /// exposes no callback, so an owner must watch the property some other way.
        /// </summary>
        public bool IsCrewComplementSelected
        {
            get { return _isCrewComplementSelected; }
            set
            {
                Set(() => IsCrewComplementSelected, ref _isCrewComplementSelected, value);
            }
        }
    }

    /// <summary>
    /// An id-and-name pair for one account. Like the other ids in this file, the id is a string.
    /// </summary>
    public class Accounts : BaseViewModel
    {
        private string _accountId;
        private string _accountName;

        public string AccountId
        {
            get { return _accountId; }
            set
            {
                Set(() => AccountId, ref _accountId, value);
            }
        }

        public string AccountName
        {
            get { return _accountName; }
            set
            {
                Set(() => AccountName, ref _accountName, value);
            }
        }
    }

    /// <summary>
    /// A crew item id paired with its designation text. Both are stored as given, with no lookup or
    /// validation.
    /// </summary>
    public class Crew : BaseViewModel
    {
        private string _crewItemId;
        private string _designation;

        public string CrewItemId
        {
            get { return _crewItemId; }
            set
            {
                Set(() => CrewItemId, ref _crewItemId, value);
            }
        }

        public string Designation
        {
            get { return _designation; }
            set
            {
                Set(() => Designation, ref _designation, value);
            }
        }
    }
}
