/*
 * Shows the audit log entries for one inspection type inside a tab. The constructor stores the id
 * and starts an async load without waiting for it. The load marks the view model busy, fetches
 * logs for the inspection-types maintainer category with the current cancellation token, then
 * replaces Logs with a new collection of wrapped entries, or an empty one. Cleanup releases the
 * collection before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    public class InspectionTypeLogTabViewModel : TabItemViewModel
    {
        private string _vrpId;

        private SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> _logs;
        public SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> Logs
        {
            get
            {
                return _logs;
            }
            set
            {
                Set(() => Logs, ref _logs, value);
            }
        }

        public InspectionTypeLogTabViewModel(INavigationContext context, string vrpId) : base(context, "LOGS", true, false)
        {
            _vrpId = vrpId;
            // The task is discarded, so the constructor returns before the load finishes and Logs
            // stays null until it completes.
            _ = GetAuditLogs();
        }

        public InspectionTypeLogTabViewModel(): base(NavigationContext.DesignContext(), "LOGS", false, true)
        {
            if (IsInDesignMode) { }
        }

        private async Task GetAuditLogs()
        {
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();

            // Stays null when the id is blank or the call is cancelled, which leads to the
            // empty-collection branch below.
            List<MaintainerAuditLogDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vrpId))
                {
                    result = await VMService.DataService.MaintainerService.GetMaitainerAuditLogs(_vrpId, MarineMaintainerType.MarineInspectionTypes.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs in finally so the busy marker is removed on cancellation or on any
                // exception; exceptions other than cancellation still leave the task after this
                // and Logs is not set.
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(NavigationContext, result.Select(l => new MaintainerAuditLogDetailViewModel(l, NavigationContext)));
            }
            else
            {
                // An empty collection, not null, is assigned so the view always binds to a list
                // once loading ends.
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(NavigationContext);
            }
        }

        public override void Cleanup()
        {
            // Nulling the field after cleanup keeps a second Cleanup call from cleaning the
            // collection twice.
            if (_logs != null) { _logs.Cleanup(); _logs = null; }

            base.Cleanup();
        }

    }
}
