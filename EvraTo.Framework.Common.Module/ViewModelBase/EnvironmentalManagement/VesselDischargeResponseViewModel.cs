using System;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement
{
    /// <summary>
    /// A vessel discharge response, as its views show and edit it.
    /// </summary>
    public class VesselDischargeResponseViewModel : BaseEntityWrapper<VesselDischargeResponse>
    {
        #region Constructors

        public VesselDischargeResponseViewModel(VesselDischargeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
