using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report weather, as its views show and edit it.
    /// </summary>
    public class NoonReportWeatherViewModel : BaseEntityWrapper<NoonReportWeather>
    {
        #region Constructors

        public NoonReportWeatherViewModel(NoonReportWeather entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public NoonReportWeatherViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new NoonReportWeather(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportWeather.WindForce"/>
        /// </summary>
        public string WindForce
        {
            get { return Entity?.WindForce; }
            set
            {
                if (Entity != null && !Equals(Entity.WindForce, value))
                {
                    Entity.WindForce = value;
                    RaisePropertyChanged(() => WindForce);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.WindSpeed"/>
        /// </summary>
        public decimal? WindSpeed
        {
            get { return Entity != null ? Entity.WindSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.WindSpeed, value))
                {
                    Entity.WindSpeed = value;
                    RaisePropertyChanged(() => WindSpeed);
                    AddConditionalIsDirty();
                    WindSpeedChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raised when the wind speed changes, so the wind force can follow it.
        /// </summary>
        public event System.EventHandler WindSpeedChanged;
        #endregion
    }
}
