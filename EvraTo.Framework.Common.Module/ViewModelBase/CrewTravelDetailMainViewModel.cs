using System;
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
        #endregion
    }
}
