using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard of the generic hazard library.
    /// </summary>
    public class GenericHazardsDetailViewModel : BaseEntityWrapper<GenericHazardsDetail>
    {
        #region Constructors

        public GenericHazardsDetailViewModel(GenericHazardsDetail entity, INavigationContext navigationContext, bool isNew = false)
            : base(entity, navigationContext, isNew)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
