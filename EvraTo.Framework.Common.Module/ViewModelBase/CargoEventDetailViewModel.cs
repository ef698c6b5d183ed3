using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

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
    }
}
