using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A port24 hrs weather, as its views show and edit it.
    /// </summary>
    public class Port24HrsWeatherViewModel : BaseEntityWrapper<Port24HrsWeather>
    {
        #region Constructors

        public Port24HrsWeatherViewModel(Port24HrsWeather entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
