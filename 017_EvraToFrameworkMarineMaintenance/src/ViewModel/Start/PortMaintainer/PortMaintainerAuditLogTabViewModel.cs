/*
 * Loads a port's audit log entries when the tab is built and exposes them as a bindable collection
 * of per-entry view models. The constructor starts the load without awaiting it. The load marks
 * the view busy and queries the maintainer service with the port id and the Port maintainer type.
 * When that call completes or is cancelled, Logs is set to a collection, which is empty if nothing
 * came back. Cleanup tears down each entry, then the collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class PortMaintainerAuditLogTabViewModel : TabItemViewModel<string>
    {

        #region Private Properties
        private string _prtId;
        private SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> _logs;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the logs.
        /// </summary>
        /// <value>
        /// The logs.
        /// </value>
        public SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> Logs
        {
            get { return this._logs; }
            set { Set(() => Logs, ref this._logs, value); }
        }


        #endregion

        #region Constructors

        public PortMaintainerAuditLogTabViewModel(INavigationContext navigationContext, string portId) : base(navigationContext, "LOGS", true, false)
        {
            this._prtId = portId;

            // The task is kept but not awaited, so the constructor returns at once and Logs stays
            // null until the load finishes.
            var t = this.GetAuditLogs();
        }

        /// <summary>
        /// Gets the Audit Logs.
        /// </summary>
        /// <returns></returns>
        private async Task GetAuditLogs()
        {
            this.AddIsBusy();
            var token = this.GetCurrentCancellationToken();
            List<MaintainerAuditLogDetail> result = null;
            try
            {
                // A null or blank port id skips the service call, so result stays null and an
                // empty collection is assigned below.
                if (!string.IsNullOrWhiteSpace(this._prtId))
                {
                    result = await this.VMService.DataService.MaintainerService.GetMaitainerAuditLogs(this._prtId, EnumsHelper.GetKeyValue(MarineMaintainerType.Port), token);
                }
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                // Busy state is released in finally, so a cancelled or failing call does not leave
                // the tab marked busy.
                this.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                this.Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(this.NavigationContext, result.Select(l => new MaintainerAuditLogDetailViewModel(l, this.NavigationContext)));
            }
            else
            {
                this.Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(this.NavigationContext);
            }
        }

        #endregion
        #region IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            if (this._logs != null)
            {
                if (this._logs.Any())
                {
                    // Each entry is cleaned up on its own before the collection's own Cleanup; the
                    // field is then nulled.
                    this._logs.ForEach(l => l.Cleanup());
                }

                this._logs.Cleanup();
                this._logs = null;
            }


            base.Cleanup();
        }

        #endregion


    }
}
