using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cargo detail, as its views show and edit it.
    /// </summary>
    public class CargoDetailViewModel : BaseEntityWrapper<CargoDetail>
    {
        #region Constructors

        public CargoDetailViewModel(CargoDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CargoDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CargoDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CargoDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CargoDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.VesId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ChartererName"/>
        /// </summary>
        public string ChartererName
        {
            get { return Entity?.ChartererName; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartererName, value))
                {
                    Entity.ChartererName = value;
                    RaisePropertyChanged(() => ChartererName);
                }
            }
        }

        #endregion
    }
}
