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
        public float? WindSpeed
        {
            get { return Entity != null ? Entity.WindSpeed : default(float?); }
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

        /// <summary>
        /// <see cref="NoonReportWeather.SpaTrueWindDirection"/>
        /// </summary>
        public decimal? SpaTrueWindDirection
        {
            get { return Entity != null ? Entity.SpaTrueWindDirection : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaTrueWindDirection, value))
                {
                    Entity.SpaTrueWindDirection = value;
                    RaisePropertyChanged(() => SpaTrueWindDirection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.SpaTrueWindSpeed"/>
        /// </summary>
        public decimal? SpaTrueWindSpeed
        {
            get { return Entity != null ? Entity.SpaTrueWindSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaTrueWindSpeed, value))
                {
                    Entity.SpaTrueWindSpeed = value;
                    RaisePropertyChanged(() => SpaTrueWindSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.SpaAirTemp"/>
        /// </summary>
        public decimal? SpaAirTemp
        {
            get { return Entity != null ? Entity.SpaAirTemp : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaAirTemp, value))
                {
                    Entity.SpaAirTemp = value;
                    RaisePropertyChanged(() => SpaAirTemp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.SpaBarPressure"/>
        /// </summary>
        public decimal? SpaBarPressure
        {
            get { return Entity != null ? Entity.SpaBarPressure : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaBarPressure, value))
                {
                    Entity.SpaBarPressure = value;
                    RaisePropertyChanged(() => SpaBarPressure);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.SpaSeaTemp"/>
        /// </summary>
        public decimal? SpaSeaTemp
        {
            get { return Entity != null ? Entity.SpaSeaTemp : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaSeaTemp, value))
                {
                    Entity.SpaSeaTemp = value;
                    RaisePropertyChanged(() => SpaSeaTemp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.SpaBadWeatherHrs"/>
        /// </summary>
        public decimal? SpaBadWeatherHrs
        {
            get { return Entity != null ? Entity.SpaBadWeatherHrs : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaBadWeatherHrs, value))
                {
                    Entity.SpaBadWeatherHrs = value;
                    RaisePropertyChanged(() => SpaBadWeatherHrs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportWeather.SpaBadWeatherDist"/>
        /// </summary>
        public decimal? SpaBadWeatherDist
        {
            get { return Entity != null ? Entity.SpaBadWeatherDist : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaBadWeatherDist, value))
                {
                    Entity.SpaBadWeatherDist = value;
                    RaisePropertyChanged(() => SpaBadWeatherDist);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Asks the report for its distance over ground, against which the bad weather distance is
        /// checked.
        /// </summary>
        public event System.Func<decimal?> GetDistanceOnPassage;

        /// <summary>
        /// True once the report has loaded its parts; the bad weather distance is checked against the
        /// distance on passage only from then on.
        /// </summary>
        public bool IsInitialise { get; set; }

        private decimal? _speedOverGround;
        /// <summary>
        /// The report's speed over ground, from its navigation part.
        /// </summary>
        public decimal? SpeedOverGround
        {
            get { return _speedOverGround; }
            set { Set(() => SpeedOverGround, ref _speedOverGround, value); }
        }

        /// <summary>
        /// Replaces the rules with those of a submitted report: weather and sea condition, and the
        /// bad weather figures.
        /// </summary>
        public void ResetAndAddValidations()
        {
            ResetValidation();
            AddWeatherConditionRules();
            AddSeaConditionRules();
            AddBadWeatherRules();
        }

        /// <summary>Replaces the rules with those of a draft: only the bad weather figures entered are checked.</summary>
        public void ResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddBadWeatherRules();
        }

        /// <summary>Replaces the rules with those of the weather condition alone.</summary>
        public void AddWeatherConditionValidations()
        {
            ResetValidation();
            AddWeatherConditionRules();
        }

        /// <summary>Replaces the rules with those of the sea condition alone.</summary>
        public void AddSeaConditionValidations()
        {
            ResetValidation();
            AddSeaConditionRules();
        }

        /// <summary>
        /// True when the rules last added are met, so the section shows its valid indication.
        /// </summary>
        public bool ValidationIndicationIsVisible()
        {
            return IsValid;
        }

        /// <summary>
        /// Checks the bad weather distance again, after the distance on passage has changed.
        /// </summary>
        public void RefreshBadWeatherDistValidation()
        {
            RaisePropertyChanged(() => SpaBadWeatherDist);
        }

        private void AddWeatherConditionRules()
        {
            AddPropertyValidation(() => WindForce, () => string.IsNullOrWhiteSpace(WindForce) ? "Wind force cannot be blank." : null);
            AddPropertyValidation(() => SpaTrueWindDirection, () => !SpaTrueWindDirection.HasValue ? "True wind direction cannot be blank." : null);
            AddPropertyValidation(() => SpaTrueWindSpeed, () => !SpaTrueWindSpeed.HasValue ? "True wind speed cannot be blank." : null);
            AddPropertyValidation(() => SpaAirTemp, () => !SpaAirTemp.HasValue ? "Air temperature cannot be blank." : null);
            AddPropertyValidation(() => SpaBarPressure, () => !SpaBarPressure.HasValue ? "Atmospheric pressure cannot be blank." : null);
        }

        private void AddSeaConditionRules()
        {
            AddPropertyValidation(() => SpaSeaTemp, () => !SpaSeaTemp.HasValue ? "Sea temperature cannot be blank." : null);
        }

        /// <summary>
        /// The bad weather hours and distance cannot be negative, and the distance cannot exceed the
        /// distance on passage.
        /// </summary>
        private void AddBadWeatherRules()
        {
            AddPropertyValidation(() => SpaBadWeatherHrs, () => SpaBadWeatherHrs < 0 ? "Bad weather hours cannot be negative." : null);
            AddPropertyValidation(() => SpaBadWeatherDist, () =>
            {
                decimal? distanceOnPassage = IsInitialise && GetDistanceOnPassage != null ? GetDistanceOnPassage() : null;
                return SpaBadWeatherDist < 0 ? "Bad weather distance cannot be negative."
                    : distanceOnPassage.HasValue && SpaBadWeatherDist > distanceOnPassage ? string.Format("Bad weather distance cannot be greater than the distance on passage ({0}).", distanceOnPassage) : null;
            });
        }
        #endregion
    }
}
