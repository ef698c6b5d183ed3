/*
 * Shows the audit log for one yard. RefreshAsync takes the yard id as a string parameter and loads
 * that yard's maintainer audit entries of the YRD type, wrapping each in a
 * MaintainerAuditLogDetailViewModel inside a bindable collection. Cleanup tears down each entry
 * view model and then the collection.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class PortMaintainerYardDetailLogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Yard id from the last string parameter; it is unchanged when RefreshAsync gets anything
        /// else.
        /// </summary>
        string _yrdId;

        SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> _logs;

        public SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> Logs
        {
            get { return _logs; }
            set
            {
                Set(() => Logs, ref _logs, value);
            }
        }


        public PortMaintainerYardDetailLogViewModel() : base("View Logs", "View Logs", null)
        {
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Null or non-string parameters are ignored, which leaves the current Logs in place.
            if (parameter != null && parameter is string)
            {
                _yrdId = parameter as string;

                await GetAuditLogs();
            }
        }

        private async Task GetAuditLogs()
        {
            base.AddIsBusy();
            // Uses the existing current token instead of creating one, so cancelling that token
            // also ends this load.
            var token = base.GetCurrentCancellationToken();
            System.Collections.Generic.List<MaintainerAuditLogDetail> result = null;
            try
            {
                // A blank or whitespace id skips the call and falls through to an empty Logs
                // collection.
                if (!string.IsNullOrWhiteSpace(_yrdId))
                {
                    result = await base.VMService.DataService.MaintainerService.GetMaitainerAuditLogs(_yrdId, EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.MarineMaintainerType.YRD), token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally { base.RemoveIsBusy(); }

            // An empty result and a cancelled call both produce an empty collection, so Logs is
            // never left null after a load.
            if (result != null && result.Any())
            {
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(this.NavigationContext, result.Select(
                    l => new MaintainerAuditLogDetailViewModel(l, this.NavigationContext)));
            }
            else
            {
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(this.NavigationContext);
            }
        }

        public override void Cleanup()
        {
            if (_logs != null)
            {
                // Each entry view model is cleaned up before the collection itself.
                if (_logs.Any())
                    _logs.ForEach(l => l.Cleanup());
                _logs.Cleanup();
                _logs = null;
            }
            base.Cleanup();
        }
    }
}
