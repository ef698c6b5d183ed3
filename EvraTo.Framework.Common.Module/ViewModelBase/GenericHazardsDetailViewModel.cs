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

        public GenericHazardsDetailViewModel(GenericHazardsDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericHazardsDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericHazardsDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
