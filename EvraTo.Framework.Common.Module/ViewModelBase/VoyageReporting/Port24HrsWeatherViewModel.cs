using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// Wraps <see cref="Port24HrsWeather"/> for the pages that list and show it.
    /// </summary>
    public class Port24HrsWeatherViewModel : BaseEntityWrapper<Port24HrsWeather>
    {
        #region Constructors

        public Port24HrsWeatherViewModel(Port24HrsWeather entity, INavigationContext context)
            : base(entity ?? new Port24HrsWeather(), context, false)
        {
        }

        public Port24HrsWeatherViewModel()
            : base(new Port24HrsWeather(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Port24HrsWeather.RecorderAt"/>
        /// </summary>
        public DateTime RecorderAt
        {
            get { return Entity != null ? Entity.RecorderAt : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.RecorderAt, value))
                {
                    Entity.RecorderAt = value;
                    RaisePropertyChanged(() => RecorderAt);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Port24HrsWeather.WindSpeed"/>; a new speed sets the wind force that goes with it.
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
                    if (GetWindForceIdForCurrentWindSpeed != null)
                    {
                        Entity.WindForceId = GetWindForceIdForCurrentWindSpeed(value);
                        RaisePropertyChanged(nameof(Port24HrsWeather.WindForceId));
                    }
                }
            }
        }

        /// <summary>
        /// Gives the wind force id for a wind speed.
        /// </summary>
        public Func<decimal?, string> GetWindForceIdForCurrentWindSpeed { get; set; }

        /// <summary>
        /// True when any of the record's weather details is given.
        /// </summary>
        public bool IsRecordDetailNotEmpty()
        {
            return Entity != null && (Entity.WindSpeed.HasValue || !string.IsNullOrWhiteSpace(Entity.WindForceId) || !string.IsNullOrWhiteSpace(Entity.WindDirectionId)
                || !string.IsNullOrWhiteSpace(Entity.SwellDirectionId) || !string.IsNullOrWhiteSpace(Entity.CurrentWaveDirection));
        }

        #endregion
    }
}
