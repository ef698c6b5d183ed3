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

        #endregion
    }
}
