using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// Wraps <see cref="MainEngineDetail"/> for the pages that list and show it.
    /// </summary>
    public class MainEngineDetailViewModel : BaseEntityWrapper<MainEngineDetail>
    {
        #region Constructors

        public MainEngineDetailViewModel(MainEngineDetail entity, INavigationContext context)
            : base(entity ?? new MainEngineDetail(), context, false)
        {
        }

        public MainEngineDetailViewModel()
            : base(new MainEngineDetail(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="MainEngineDetail.EngineOilType"/>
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
        /// <see cref="MainEngineDetail.EngineOilTypeId"/>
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
        /// <see cref="MainEngineDetail.GPerKWHR"/>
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
        /// <see cref="MainEngineDetail.LubOilId"/>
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
        /// <see cref="MainEngineDetail.MainEngineDetailId"/>
        /// </summary>
        public string MainEngineDetailId
        {
            get { return Entity != null ? Entity.MainEngineDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineDetailId, value))
                {
                    Entity.MainEngineDetailId = value;
                    RaisePropertyChanged(() => MainEngineDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.MainEngineNCRRating"/>
        /// </summary>
        public decimal? MainEngineNCRRating
        {
            get { return Entity != null ? Entity.MainEngineNCRRating : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MainEngineNCRRating, value))
                {
                    Entity.MainEngineNCRRating = value;
                    RaisePropertyChanged(() => MainEngineNCRRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MainEngineDetail.USDPerLiter"/>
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
