using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage daily order details response, as its views show and edit it.
    /// </summary>
    public class VoyageDailyOrderDetailsResponseViewModel : BaseEntityWrapper<VoyageDailyOrderDetailsResponse>
    {
        #region Constructors

        public VoyageDailyOrderDetailsResponseViewModel()
        {
        }

        public VoyageDailyOrderDetailsResponseViewModel(VoyageDailyOrderDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VoyageDailyOrderDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageDailyOrderDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.EndDate"/>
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
        /// <see cref="VoyageDailyOrderDetailsResponse.PlkIdReason"/>
        /// </summary>
        public string PlkIdReason
        {
            get { return Entity?.PlkIdReason; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdReason, value))
                {
                    Entity.PlkIdReason = value;
                    RaisePropertyChanged(() => PlkIdReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.ReasonDescription"/>
        /// </summary>
        public string ReasonDescription
        {
            get { return Entity?.ReasonDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonDescription, value))
                {
                    Entity.ReasonDescription = value;
                    RaisePropertyChanged(() => ReasonDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.OrderedRPM"/>
        /// </summary>
        public decimal? OrderedRPM
        {
            get { return Entity?.OrderedRPM; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderedRPM, value))
                {
                    Entity.OrderedRPM = value;
                    RaisePropertyChanged(() => OrderedRPM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.OrderedSpeed"/>
        /// </summary>
        public decimal? OrderedSpeed
        {
            get { return Entity?.OrderedSpeed; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderedSpeed, value))
                {
                    Entity.OrderedSpeed = value;
                    RaisePropertyChanged(() => OrderedSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.VodId"/>
        /// </summary>
        public string VodId
        {
            get { return Entity?.VodId; }
            set
            {
                if (Entity != null && !Equals(Entity.VodId, value))
                {
                    Entity.VodId = value;
                    RaisePropertyChanged(() => VodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.VodDeleted"/>
        /// </summary>
        public bool VodDeleted
        {
            get { return Entity != null ? Entity.VodDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.VodDeleted, value))
                {
                    Entity.VodDeleted = value;
                    RaisePropertyChanged(() => VodDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Fuel columns

        /// <summary>
        /// Called when a fuel cell of the row changes; the owning collection records it on the selected row.
        /// </summary>
        public Action<BunkeringFuelAdditionalColumn> OnValuesChanged { get; set; }

        /// <summary>
        /// Asks the owning collection whether another order has the same dates.
        /// </summary>
        public event Func<VoyageDailyOrderDetailsResponseViewModel, bool> CheckHchOrderUpdatedDateForDuplicate;

        private List<VoyageDailyOrderFuelConsResponseViewModel> _fuelConsumptionList;

        /// <summary>
        /// The order's fuel consumptions, wrapped from <see cref="VoyageDailyOrderDetailsResponse.FuelConsumptionDetails"/>.
        /// </summary>
        public List<VoyageDailyOrderFuelConsResponseViewModel> FuelConsumptionList
        {
            get { return _fuelConsumptionList ?? (_fuelConsumptionList = Entity?.FuelConsumptionDetails?.Select(x => new VoyageDailyOrderFuelConsResponseViewModel(x, NavigationContext, false)).ToList()); }
            set { Set(() => FuelConsumptionList, ref _fuelConsumptionList, value); }
        }

        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _columns;

        /// <summary>
        /// The row's own copy of the grid's fuel columns; a cell holds the order's value of that fuel.
        /// </summary>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Gives the row a cell for each of the grid's fuel columns.
        /// </summary>
        public void SetColumns(IEnumerable<BunkeringFuelAdditionalColumn> columns)
        {
            Columns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
            columns?.ToList().ForEach(c => Columns.Add(new BunkeringFuelAdditionalColumn(NavigationContext)
            {
                Identifier = c.Identifier, VesselId = c.VesselId, PlkId = c.PlkId, PlkName = c.PlkName, PlkDescription = c.PlkDescription, Header = c.Header, IsReadOnly = c.IsReadOnly, OnValuesChanged = OnValuesChanged
            }));
        }

        /// <summary>
        /// Fills each cell with the order's value of the cell's fuel; loading a value is no edit, so the cell's callback is attached after it.
        /// </summary>
        public void SetValuesForColumns()
        {
            Columns?.ToList().ForEach(c => { c.OnValuesChanged = null; c.CellValue = FuelConsumptionList?.FirstOrDefault(f => f.PLK_ID_FuelType == c.PlkId)?.VocValue; c.OnValuesChanged = OnValuesChanged; });
        }

        /// <summary>
        /// Adds the order's rules: a start date, and no other order with the same dates.
        /// </summary>
        public void AdtalteFenValidations()
        {
            AddPropertyValidation(() => StartDate, () => !StartDate.HasValue ? "Start date is required" : string.Empty);
            AddPropertyValidation(() => EndDate, () => EndDate.HasValue && StartDate.HasValue && EndDate < StartDate ? "End date cannot be before start date" : CheckHchOrderUpdatedDateForDuplicate?.Invoke(this) == true ? "Order for same dates already exists" : string.Empty);
        }

        /// <summary>
        /// Runs the order's rules; true when none failed.
        /// </summary>
        public bool ValidateVoyageOrder()
        {
            return Validate();
        }

        /// <summary>
        /// True when the ordered speed differs from the order in force.
        /// </summary>
        public bool IsSpeedChanged { get; set; }

        /// <summary>
        /// True when the ordered RPM differs from the order in force.
        /// </summary>
        public bool IsRPMChanged { get; set; }

        #endregion
    }
}
