using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.GenericRiskAssessmentViewModels
{
    /// <summary>
    /// Read-only Audit Logs tab of the generic risk assessment dialog: the audit log of the
    /// assessment, loaded from the vessel service by the assessment's id.
    /// </summary>
    public class AuditLogsTabViewModel : TabItemViewModel
    {
        #region Variables
        private SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> _auditList;
        #endregion Variables

        #region Constructor
        public AuditLogsTabViewModel(INavigationContext context, GenericActivityDetailViewModel sharedObject)
            : base(context, "LOGS", true, false)
        {
            Initialise();
            Refresh(sharedObject);
        }
        #endregion Constructor

        #region Properties
        public SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> AuditList
        {
            get { return _auditList; }
            set { Set(() => AuditList, ref _auditList, value); }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// The parameter is the assessment; with none (or no id) there is nothing to load.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            base.Refresh(parameter);
            var sharedObject = parameter as GenericActivityDetailViewModel;
            if (sharedObject != null && !string.IsNullOrWhiteSpace(sharedObject.RagId))
            {
                await GetAuditLogsAsync(sharedObject.RagId);
            }
        }

        /// <summary>
        /// Each call cancels the previous fetch, so only the latest result is shown.
        /// </summary>
        private async Task GetAuditLogsAsync(string ragId)
        {
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<RiskManagerAuditLogDetail> logs = await VMService.DataService.VesselServiceCoreAPI.GetGenericRAAuditLogDetail(ragId, token);
                if (logs != null)
                {
                    AuditList = new SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel>(logs.Select(l => new RiskManagerAuditLogDetailViewModel(l, NavigationContext)).ToList());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion Methods

        #region Cleanup
        public override void Cleanup()
        {
            if (AuditList != null)
            {
                AuditList.CleanupItems();
                AuditList.Cleanup();
                AuditList = null;
            }
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
