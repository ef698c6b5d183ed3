/*
 * Shows the audit log of one vessel risk assessment in a tab. Refresh stores the selected
 * assessment and, when it carries a vessel assessment id, starts an asynchronous load. That load
 * wraps each returned log record in a detail view model and swaps in a new list. The same reload
 * runs when any sender posts true under "RefreshRAAuditLogToken", which the office review dialog
 * does after a save. The message handler reads only the stored parameter, so a message that
 * arrives before the first Refresh does nothing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ServiceLocation;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    public class RiskAssessmentLogsTabViewModel : TabItemViewModel<VesselRiskAssessmentListViewModel>
    {
        #region Variables

        /// <summary>
        /// Last parameter passed to Refresh; RefreshRAAuditLog reads it again so that a message
        /// reloads the same assessment.
        /// </summary>
        VesselRiskAssessmentListViewModel _parameter;


        #region AuditLogsList

        private SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> _auditLogsList;

        public SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel> AuditLogsList
        {
            get
            {
                return _auditLogsList;
            }
            set
            {
                Set(() => AuditLogsList, ref _auditLogsList, value);
            }
        }

        #endregion

        #endregion

        #region Constructoer
        /// <summary>
        /// Default Constructor
        /// </summary>
        public RiskAssessmentLogsTabViewModel()
            : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            // The parameterless constructor serves the designer; outside design mode the list
            // stays null until Refresh loads it.
            if (IsInDesignMode)
            {
                GetDummyData();
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public RiskAssessmentLogsTabViewModel(INavigationContext context)
            : base(context, "LOGS", true, false)
        {
            // This registration keeps this instance as a recipient until Cleanup unregisters it
            // with the same token and handler.
            Messenger.Default.Register<bool>(this, "RefreshRAAuditLogToken", RefreshRAAuditLog);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Prepare Dummy Data
        /// </summary>
        private void GetDummyData()
        {
            if (AuditLogsList == null)
            {
                AuditLogsList = new SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel>();
            }

            // Sample rows exist only for design view; the first takes its action from an enum
            // value's description, the others use a literal code.
            AuditLogsList.Add(new RiskManagerAuditLogDetailViewModel(new RiskManagerAuditLogDetail
            {
                Action = EnumsHelper.GetDescription(RAAuditLogEventType.RAWAR), LogDateLocal = DateTime.Now.AddDays(-1), UserName = "Alex Morgan", Description = "Work / Activity Review Done", NewValue = "DECK - Rigging Pilot Ladder & Embarking / Disembarking  Pilot", OldValue = ""
            }, NavigationContext));

            AuditLogsList.Add(new RiskManagerAuditLogDetailViewModel(new RiskManagerAuditLogDetail
            {
                Action = "INS",
                LogDateLocal = DateTime.Now.AddDays(-1),
                UserName = "Alex Morgan",
                Description = "New Hazard Created",
                NewValue = "Piracy Area",
                OldValue = "Severe"
            }, NavigationContext));

            AuditLogsList.Add(new RiskManagerAuditLogDetailViewModel(new RiskManagerAuditLogDetail
            {
                Action = "INS",
                LogDateLocal = DateTime.Now.AddDays(-10),
                UserName = "Alex Morgan",
                Description = "New Hazard Created",
                NewValue = "Navigation",
                OldValue = "Moderate"
            }, NavigationContext));

            AuditLogsList.Add(new RiskManagerAuditLogDetailViewModel(new RiskManagerAuditLogDetail
            {
                Action = "INS",
                LogDateLocal = DateTime.Now.AddDays(-12),
                UserName = "Alex Morgan",
                Description = "New Hazard Created",
                NewValue = "Remote",
                OldValue = "Likely"
            }, NavigationContext));

            AuditLogsList.Add(new RiskManagerAuditLogDetailViewModel(new RiskManagerAuditLogDetail
            {
                Action = "INS",
                LogDateLocal = DateTime.Now.AddDays(-30),
                UserName = "Alex Morgan",
                Description = "New Hazard Created",
                NewValue = "Occasional",
                OldValue = "Major"
            }, NavigationContext));
        }

        /// <summary>
        /// Get Risk Manager Log Details
        /// </summary>
        /// <param name="riskAssessmentId">Selected risk assessment Id</param>
        /// <returns></returns>
        private async Task GetRiskManagerLogDetail(string riskAssessmentId)
        {
            List<RiskManagerAuditLogDetail> returnData = null;
            // The previous token is released before a new one is taken for this request; if the
            // request is cancelled, the catch below returns without touching the list.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy marker is removed
            // on success, on cancellation and on any other exception, which still propagates.
            AddIsBusy();

            try
            {
                returnData = await VMService.DataService.VesselServiceCoreAPI.GetRAAuditLogDetail(riskAssessmentId, token);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is silent: no error surfaces and the list shown stays as it was.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result leaves the current list in place; an empty result clears it.
            // The list is replaced as a whole, so bindings see one property change instead of one
            // per row.
            if (returnData != null)
            {
                AuditLogsList = new SpecialisedObservableCollection<RiskManagerAuditLogDetailViewModel>(NavigationContext, returnData.Select(x => new RiskManagerAuditLogDetailViewModel(x, NavigationContext)));
            }
        }

        private void RefreshRAAuditLog(bool isValid)
        {
            // Only a true message reloads, and only once Refresh has stored a parameter with a
            // non-blank vessel assessment id; false, or an early message, is ignored.
            if (isValid && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.RiskAssessmentVesselId))
            {
                Refresh(_parameter);
            }
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(VesselRiskAssessmentListViewModel parameter)
        {
            // The parameter is stored even when it is null or its id is blank, and a later refresh
            // message then finds nothing to reload.
            _parameter = parameter;

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.RiskAssessmentVesselId))
            {
                // The returned task is not awaited, so Refresh returns at once and the list
                // changes when the load completes.
                GetRiskManagerLogDetail(parameter.RiskAssessmentVesselId);
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering first stops a late message from starting a reload into a tab whose
            // list and parameter are about to be released.
            Messenger.Default.Unregister<bool>(this, "RefreshRAAuditLogToken", RefreshRAAuditLog);
            if (AuditLogsList != null)
            {
                AuditLogsList.Cleanup();
                AuditLogsList = null;
            }

            if (_parameter != null)
            {
                // The tab calls Cleanup on the parameter it was given, as well as dropping its
                // reference to it.
                _parameter.Cleanup();
                _parameter = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
