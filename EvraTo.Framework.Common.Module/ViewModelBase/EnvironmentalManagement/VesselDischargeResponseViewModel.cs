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

        private DateTime? _dueDate;

        /// <summary>
        /// When the logbook figures were counted.
        /// </summary>
        public DateTime? DueDate
        {
            get { return _dueDate; }
            set { Set(() => DueDate, ref _dueDate, value); }
        }

        /// <summary>
        /// Runs when a logbook figure is clicked, with the figure.
        /// </summary>
        public Action<EnvironmentLandingPageDetails> ActionCommandMethod { get; set; }

        /// <summary>
        /// The logbook status colours (lookup LOGBOOK_STATUS_COLOR) the figures are drawn in.
        /// </summary>
        public List<EnvironmentalManagerAttributeLookup> LogbookStatusColors { get; private set; }

        #endregion

        public void SetLogbookStatusColor(List<EnvironmentalManagerAttributeLookup> logbookStatusColorList)
        {
            LogbookStatusColors = logbookStatusColorList;
            RaisePropertyChanged(() => LogbookStatusColors);
        }
    }
}
