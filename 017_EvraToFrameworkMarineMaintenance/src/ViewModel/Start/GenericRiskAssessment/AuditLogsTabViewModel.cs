/*
 * Provides the "LOGS" tab that lists the audit history of one generic risk assessment. The runtime
 * constructor passes the shared detail object to Refresh. Refresh fetches the log entries for that
 * object's RagId and wraps each one in a RiskManagerAuditLogDetailViewModel, held in AuditList.
 * The design-time constructor fills AuditList with five fixed sample rows instead. Cleanup cleans
 * every row and then the collection.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Risk_Assessment;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class AuditLogsTabViewModel : TabItemViewModel
    {
        #region constructor
        public AuditLogsTabViewModel(INavigationContext context, GenericActivityDetailViewModel sharedObject)
            : base(context, "LOGS", true, false)
        {
            // Initialise runs before Refresh. Because Refresh is async void, the constructor
            // returns before the logs arrive, and AuditList stays null until then.
            Initialise();
            Refresh(sharedObject);
        }

        public AuditLogsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", true, false)
        {
            if (IsInDesignMode)
            {
                GetDummyData();
            }
        }


        #endregion

        #region Public Properties
        /// <summary>
        /// Property to hold audit list
        /// </summary>
        public SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> AuditList
        {
            get { return _auditList; }
            set { Set(() => AuditList, ref _auditList, value); }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// OverRiden method to refresh data
        /// </summary>
        public async override void Refresh(object parameter)
        {
            // A null parameter skips the fetch but still reaches base.Refresh. A non-null
            // parameter is cast to GenericActivityDetailViewModel to read its RagId.
            if (parameter != null)
            {
                await GetAuditLogs((parameter as GenericActivityDetailViewModel).RagId);
            }
            // For a non-null parameter, this runs only after the fetch has finished.
            base.Refresh(parameter);
        }


        private async Task GetAuditLogs(string RagID)
        {
            AddIsBusy();
            try
            {
                // Cancels any fetch still running for this tab before starting the new one with a
                // fresh token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<RiskManagerAuditLogDetail> logs = await VMService.DataService.VesselServiceCoreAPI.GetGenericRAAuditLogDetail(RagID, token);
                // A null result leaves the previous list in place. An empty result replaces it
                // with an empty collection.
                if (logs != null)
                {
                    // Builds one row view model per returned entry, in the order the service
                    // returned them.
                    AuditList = new SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel>((from l in logs select new RiskManagerAuditLogDetailViewModel(l,NavigationContext)).ToList());
                }
            }
            catch (OperationCanceledException) { }
            // Sits after the catch rather than in a finally block. It runs after a successful
            // fetch and after a cancellation.
            RemoveIsBusy();
        }

        /// <summary>
        /// Method to set dumy data
        /// </summary>
        private void GetDummyData()
        {
            // The rows are collected in a local list first, so AuditList is assigned only once, at
            // the end.
            SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> records = new SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel>();
            records.Add(new RiskManagerAuditLogDetailViewModel
            {
                Action = "UPD",
                LogDateUTC = new DateTime(1996, 10, 30),
                LogDateLocal = new DateTime(1996, 3, 30),
                Description = "Controls Updated for Haz No. 2",
                NewValue = "300 m³",
                OldValue = "200m³",
                UserName = "Alex Morgan",
                UserRole = "Superintendent"
            });
            records.Add(new RiskManagerAuditLogDetailViewModel
            {
                Action = "UPD",
                LogDateUTC = new DateTime(2000, 06, 15),
                LogDateLocal = new DateTime(2008, 7, 30),
                Description = "Controls Updated for Haz No. 5",
                NewValue = "200 m³",
                OldValue = "150m³",
                UserName = "Alex Morgan",
                UserRole = "Superintendent"
            });
            records.Add(new RiskManagerAuditLogDetailViewModel
            {
                Action = "UPD",
                LogDateUTC = new DateTime(2001, 7, 23),
                LogDateLocal = new DateTime(2001, 8, 30),
                Description = "Controls Updated for Haz No. 6",
                NewValue = "400 m³",
                OldValue = "300m³",
                UserName = "Reed, Jordan",
                UserRole = "Vessel Master"
            });
            records.Add(new RiskManagerAuditLogDetailViewModel
            {
                Action = "UPD",
                LogDateUTC = new DateTime(1996, 7, 5),
                LogDateLocal = new DateTime(2006, 8, 30),
                Description = "Controls Updated for Haz No. 1",
                NewValue = "300 m³",
                OldValue = "250m³",
                UserName = "Reed, Jordan",
                UserRole = "Superintendent"
            });
            records.Add(new RiskManagerAuditLogDetailViewModel
            {
                Action = "UPD",
                LogDateUTC = new DateTime(2011, 9, 3),
                LogDateLocal = new DateTime(1998, 5, 30),
                Description = "Work/Activity Name",
                NewValue = "500 m³",
                OldValue = "400m³",
                UserName = "Casey ",
                UserRole = "Vessel Master"
            });
            AuditList = records;
        }

        /// <summary>
        /// Overridden cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Each row is cleaned before the collection itself, and then the property is set to
            // null.
            if (AuditList != null)
            {
                AuditList.CleanupItems();
                AuditList.Cleanup();
                AuditList = null;
            }
            base.Cleanup();
        }
        #endregion

        #region private members
        private SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> _auditList;
        #endregion
    }
}
