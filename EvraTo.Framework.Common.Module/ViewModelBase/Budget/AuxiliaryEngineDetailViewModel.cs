using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// An auxiliary engine detail, as its views show and edit it.
    /// </summary>
    public class AuxiliaryEngineDetailViewModel : BaseEntityWrapper<AuxiliaryEngineDetail>
    {
        #region Constructors

        public AuxiliaryEngineDetailViewModel()
        {
        }

        public AuxiliaryEngineDetailViewModel(AuxiliaryEngineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.AuxiliaryEngineDetailId"/>
        /// </summary>
        public string AuxiliaryEngineDetailId
        {
            get { return Entity != null ? Entity.AuxiliaryEngineDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AuxiliaryEngineDetailId, value))
                {
                    Entity.AuxiliaryEngineDetailId = value;
                    RaisePropertyChanged(() => AuxiliaryEngineDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.AverageLoadAtPort"/>
        /// </summary>
        public decimal? AverageLoadAtPort
        {
            get { return Entity != null ? Entity.AverageLoadAtPort : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AverageLoadAtPort, value))
                {
                    Entity.AverageLoadAtPort = value;
                    RaisePropertyChanged(() => AverageLoadAtPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.AverageLoadAtSea"/>
        /// </summary>
        public decimal? AverageLoadAtSea
        {
            get { return Entity != null ? Entity.AverageLoadAtSea : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AverageLoadAtSea, value))
                {
                    Entity.AverageLoadAtSea = value;
                    RaisePropertyChanged(() => AverageLoadAtSea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.EngineOilType"/>
        /// </summary>
        public string EngineOilType
        {
            get { return Entity != null ? Entity.EngineOilType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineOilType, value))
                {
                    Entity.EngineOilType = value;
                    RaisePropertyChanged(() => EngineOilType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.EngineOilTypeId"/>
        /// </summary>
        public string EngineOilTypeId
        {
            get { return Entity != null ? Entity.EngineOilTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineOilTypeId, value))
                {
                    Entity.EngineOilTypeId = value;
                    RaisePropertyChanged(() => EngineOilTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.GPerKWHR"/>
        /// </summary>
        public decimal? GPerKWHR
        {
            get { return Entity != null ? Entity.GPerKWHR : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.GPerKWHR, value))
                {
                    Entity.GPerKWHR = value;
                    RaisePropertyChanged(() => GPerKWHR);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.LubOilId"/>
        /// </summary>
        public string LubOilId
        {
            get { return Entity != null ? Entity.LubOilId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LubOilId, value))
                {
                    Entity.LubOilId = value;
                    RaisePropertyChanged(() => LubOilId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuxiliaryEngineDetail.USDPerLiter"/>
        /// </summary>
        public decimal? USDPerLiter
        {
            get { return Entity != null ? Entity.USDPerLiter : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.USDPerLiter, value))
                {
                    Entity.USDPerLiter = value;
                    RaisePropertyChanged(() => USDPerLiter);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
