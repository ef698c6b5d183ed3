/*
 * Hosts the "LOGS" tab of the drill and campaign maintainer, which shows the audit log scroll
 * collection. Each Refresh first creates the collection if it does not exist yet and then reloads
 * it. The filter argument is not passed on, so the tab's filter does not reach the log request.
 * Cleanup releases the collection and clears the field, so a later Refresh would build a new one.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Messages;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class DrillCampaignMaintainerLogsTabViewModel : TabItemViewModel<DrillCampaignMaintainerFilter>
    {
        private DrillCampaignMaintainerAuditLogScollCollection _logListAudit;
        public DrillCampaignMaintainerAuditLogScollCollection LogListAudit
        {
            get
            {
                return this._logListAudit;
            }
            set
            {
                Set<DrillCampaignMaintainerAuditLogScollCollection>(() => this.LogListAudit, ref this._logListAudit, value);
            }
        }

        /// <summary>
        /// Runtime constructor. No collection exists until the first Refresh creates it.
        /// </summary>
        public DrillCampaignMaintainerLogsTabViewModel(INavigationContext context) : base(context, "LOGS", false)
        {
        }

        /// <summary>
        /// Design-time constructor. It fills the collection with the sample rows its own
        /// design-time constructor supplies.
        /// </summary>
        public DrillCampaignMaintainerLogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            if (this.IsInDesignMode)
            {
                this.LogListAudit = new DrillCampaignMaintainerAuditLogScollCollection();
            }
        }

        public override void Refresh(DrillCampaignMaintainerFilter parameter)
        {
            // The order matters: RefreshLogListAudit does nothing while the field is null, so the
            // collection must be created first.
            this.InitialiseLogListAudit();
            this.RefreshLogListAudit();
        }

        private void InitialiseLogListAudit()
        {
            if (this._logListAudit == null)
            {
                // Assigning through the property raises change notification, so a bound view picks
                // up the newly created collection.
                this.LogListAudit = new DrillCampaignMaintainerAuditLogScollCollection(this.NavigationContext);
            }
        }

        private void RefreshLogListAudit()
        {
            if (this._logListAudit != null)
            {
                this._logListAudit.Refresh();
            }
        }

        public override void Cleanup()
        {
            if (this._logListAudit != null)
            {
                this._logListAudit.Cleanup();
                // Clearing the field lets InitialiseLogListAudit build a fresh collection if
                // Refresh is called after Cleanup.
                this._logListAudit = null;
            }
            base.Cleanup();
        }
    }
}
