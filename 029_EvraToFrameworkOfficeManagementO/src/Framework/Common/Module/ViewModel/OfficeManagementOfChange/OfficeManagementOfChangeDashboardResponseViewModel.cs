using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange
{
    /// <summary>
    /// A vessel's row of the office management of change dashboard: its counts per stage.
    /// </summary>
    public class OfficeManagementOfChangeDashboardResponseViewModel : BaseEntityWrapper<OfficeManagementOfChangeDashboardResponse>
    {
        public OfficeManagementOfChangeDashboardResponseViewModel(OfficeManagementOfChangeDashboardResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            RequestForChange = Cell(MOCLandingType.RequestForChange, entity?.RequestForChangeCount);
            ApprovalPending = Cell(MOCLandingType.ApprovalPending, entity?.ApprovalPendingCount);
            FinalApprovalPending = Cell(MOCLandingType.FinalApprovalPending, entity?.FinalApprovalPendingCount);
            Ready = Cell(MOCLandingType.Ready, entity?.ReadyCount);
            InProgress = Cell(MOCLandingType.InProgress, entity?.InProgressCount);
            Completed = Cell(MOCLandingType.Completed, entity?.CompletedCount);
            TemporaryClosed = Cell(MOCLandingType.TemporaryClosed, entity?.TemporaryClosedCount);
            PermanentClosed = Cell(MOCLandingType.PermanentClosed, entity?.PermanentClosedCount);
            ExpiredPermits = Cell(MOCLandingType.ExpiredPermits, entity?.ExpiredPermitCount);
            OpenEscalations = Cell(MOCLandingType.OpenEscalations, entity?.OpenEscalationsCount);
            ApprovedEscalations = Cell(MOCLandingType.ApprovedEscalations, entity?.ApprovedEscalationsCount);
        }

        /// <summary>
        /// A count cell of this vessel; a click hands the cell, with the vessel's id and name, to
        /// ActionCommandMethod. Its parameters also open the vessel's change list (the vessel
        /// clicked).
        /// </summary>
        private LandingPageDetails Cell(MOCLandingType type, int? count)
        {
            return new LandingPageDetails
            {
                Type = type,
                ValueData = count ?? 0,
                CommandData = details => ActionCommandMethod?.Invoke(details),
                ParametersData = new Dictionary<string, object> { { "VesselId", VesselId }, { "VesselName", VesselName }, { "IsVesselClickedKey", true } }
            };
        }

        public LandingPageDetails RequestForChange { get; }
        public LandingPageDetails ApprovalPending { get; }
        public LandingPageDetails FinalApprovalPending { get; }
        public LandingPageDetails Ready { get; }
        public LandingPageDetails InProgress { get; }
        public LandingPageDetails Completed { get; }
        public LandingPageDetails TemporaryClosed { get; }
        public LandingPageDetails PermanentClosed { get; }
        public LandingPageDetails ExpiredPermits { get; }
        public LandingPageDetails OpenEscalations { get; }
        public LandingPageDetails ApprovedEscalations { get; }

        /// <summary>
        /// Called with the details of the count cell the user clicks.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod { get; set; }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        private bool _isChecked;
        /// <summary>
        /// True for the row whose vessel the dashboard shows; the first row on load.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(() => IsChecked, ref _isChecked, value); }
        }
    }
}
