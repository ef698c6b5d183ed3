using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cargo event detail, as its views show and edit it.
    /// </summary>
    public class CargoEventDetailViewModel : BaseEntityWrapper<CargoEventDetail>
    {
        #region Constructors

        public CargoEventDetailViewModel(CargoEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty cargo event detail; the caller fills it in.
        /// </summary>
        public CargoEventDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CargoEventDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CargoEventDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CargoEventDetail.ArrivalCargoDetail"/>
        /// </summary>
        public List<CargoDetail> ArrivalCargoDetail
        {
            get { return Entity != null ? Entity.ArrivalCargoDetail : default(List<CargoDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.ArrivalCargoDetail, value))
                {
                    Entity.ArrivalCargoDetail = value;
                    RaisePropertyChanged(() => ArrivalCargoDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoEventDetail.DepartureCargoDetail"/>
        /// </summary>
        public List<CargoDetail> DepartureCargoDetail
        {
            get { return Entity != null ? Entity.DepartureCargoDetail : default(List<CargoDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureCargoDetail, value))
                {
                    Entity.DepartureCargoDetail = value;
                    RaisePropertyChanged(() => DepartureCargoDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoEventDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoEventDetail.PositionListId"/>
        /// </summary>
        public string PositionListId
        {
            get { return Entity != null ? Entity.PositionListId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PositionListId, value))
                {
                    Entity.PositionListId = value;
                    RaisePropertyChanged(() => PositionListId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoEventDetail.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoEventDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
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

        #endregion

        #region Cargo row

        private CargoDetailViewModel _arrivalDetail;
        /// <summary>
        /// The cargo on board at arrival (discharge side) of the compartment.
        /// </summary>
        public CargoDetailViewModel ArrivalDetail
        {
            get { return _arrivalDetail; }
            set { Set(() => ArrivalDetail, ref _arrivalDetail, value); }
        }

        private CargoDetailViewModel _loadDetail;
        /// <summary>
        /// The cargo loaded into the compartment.
        /// </summary>
        public CargoDetailViewModel LoadDetail
        {
            get { return _loadDetail; }
            set { Set(() => LoadDetail, ref _loadDetail, value); }
        }

        private string _compartmentId;
        /// <summary>
        /// The compartment (tank or hold) of the row.
        /// </summary>
        public string CompartmentId
        {
            get { return _compartmentId; }
            set { Set(() => CompartmentId, ref _compartmentId, value); }
        }

        private string _compartmentName;
        /// <summary>
        /// The compartment name shown in the row.
        /// </summary>
        public string CompartmentName
        {
            get { return _compartmentName; }
            set { Set(() => CompartmentName, ref _compartmentName, value); }
        }

        private string _tradeType;
        /// <summary>
        /// The vessel's trade type key.
        /// </summary>
        public string TradeType
        {
            get { return _tradeType; }
            set { Set(() => TradeType, ref _tradeType, value); }
        }

        private float? _weight;
        /// <summary>
        /// The compartment's weight capacity.
        /// </summary>
        public float? Weight
        {
            get { return _weight; }
            set { Set(() => Weight, ref _weight, value); }
        }

        private float? _volume;
        /// <summary>
        /// The compartment's volume.
        /// </summary>
        public float? Volume
        {
            get { return _volume; }
            set { Set(() => Volume, ref _volume, value); }
        }

        private float? _capacity;
        /// <summary>
        /// The compartment's grain capacity.
        /// </summary>
        public float? Capacity
        {
            get { return _capacity; }
            set { Set(() => Capacity, ref _capacity, value); }
        }

        private float? _barrelCapacity;
        /// <summary>
        /// The compartment's capacity in barrels.
        /// </summary>
        public float? BarrelCapacity
        {
            get { return _barrelCapacity; }
            set { Set(() => BarrelCapacity, ref _barrelCapacity, value); }
        }

        private float? _numberOfHolds;
        /// <summary>
        /// The number of holds of the compartment.
        /// </summary>
        public float? NumberOfHolds
        {
            get { return _numberOfHolds; }
            set { Set(() => NumberOfHolds, ref _numberOfHolds, value); }
        }

        private Lookup _selectedArrCargoType;
        /// <summary>
        /// The cargo type on the arrival side.
        /// </summary>
        public Lookup SelectedArrCargoType
        {
            get { return _selectedArrCargoType; }
            set { Set(() => SelectedArrCargoType, ref _selectedArrCargoType, value); }
        }

        private Lookup _selectedLoadCargoType;
        /// <summary>
        /// The cargo type on the loading side.
        /// </summary>
        public Lookup SelectedLoadCargoType
        {
            get { return _selectedLoadCargoType; }
            set { Set(() => SelectedLoadCargoType, ref _selectedLoadCargoType, value); }
        }

        private string _arrUnit;
        /// <summary>
        /// The unit of the arrival side, as its description.
        /// </summary>
        public string ArrUnit
        {
            get { return _arrUnit; }
            set { Set(() => ArrUnit, ref _arrUnit, value); }
        }

        private string _loadUnit;
        /// <summary>
        /// The unit of the loading side, as its description.
        /// </summary>
        public string LoadUnit
        {
            get { return _loadUnit; }
            set { Set(() => LoadUnit, ref _loadUnit, value); }
        }

        private bool _isLoadingEditable;
        /// <summary>
        /// True when the loading side can be edited.
        /// </summary>
        public bool IsLoadingEditable
        {
            get { return _isLoadingEditable; }
            set { Set(() => IsLoadingEditable, ref _isLoadingEditable, value); }
        }

        private bool _isDischargeEditable;
        /// <summary>
        /// True when the arrival (discharge) side can be edited.
        /// </summary>
        public bool IsDischargeEditable
        {
            get { return _isDischargeEditable; }
            set { Set(() => IsDischargeEditable, ref _isDischargeEditable, value); }
        }

        private bool _canEditLoading;
        /// <summary>
        /// True when back-filling can be switched on for the row.
        /// </summary>
        public bool CanEditLoading
        {
            get { return _canEditLoading; }
            set { Set(() => CanEditLoading, ref _canEditLoading, value); }
        }

        private MeasurementUnit _selectedArrUnit;
        /// <summary>
        /// The unit of the arrival side; ArrUnit follows it.
        /// </summary>
        public MeasurementUnit SelectedArrUnit
        {
            get { return _selectedArrUnit; }
            set
            {
                if (Set(() => SelectedArrUnit, ref _selectedArrUnit, value))
                {
                    ArrUnit = value.GetDescription();
                }
            }
        }

        private MeasurementUnit _selectedLoadUnit;
        /// <summary>
        /// The unit of the loading side; LoadUnit follows it.
        /// </summary>
        public MeasurementUnit SelectedLoadUnit
        {
            get { return _selectedLoadUnit; }
            set
            {
                if (Set(() => SelectedLoadUnit, ref _selectedLoadUnit, value))
                {
                    LoadUnit = value.GetDescription();
                }
            }
        }

        /// <summary>
        /// Follows the arrival side once the row is filled: a change of its ship figure or
        /// quantity recalculates the quantity remaining.
        /// </summary>
        public void SetArrivalAndLoadDetails()
        {
            if (ArrivalDetail != null)
            {
                ArrivalDetail.PropertyChanged -= OnArrivalDetailChanged;
                ArrivalDetail.PropertyChanged += OnArrivalDetailChanged;
            }
        }

        private void OnArrivalDetailChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CargoDetailViewModel.ShipFigure) || e.PropertyName == nameof(CargoDetailViewModel.Quantity))
            {
                ArrivalDetail.RemainingQty = ArrivalDetail.ShipFigure != null ? (decimal?)ArrivalDetail.ShipFigure - ArrivalDetail.Quantity : 0;
                RaiseArrivalRemainingQuantityChanged();
            }
        }

        /// <summary>
        /// Tells the grid that the arrival side's remaining quantity changed.
        /// </summary>
        public void RaiseArrivalRemainingQuantityChanged()
        {
            RaisePropertyChanged(() => ArrivalDetail);
        }

        #endregion
    }
}
