/*
 * Builds the "SUMMARY" tab, which pairs a drill and campaign list with a details panel. The
 * constructor gives the list RaiseCommandChanges as its callback, which relays to
 * CommandCanExecuteChanged so subscribers can re-evaluate command state. It also adds the first
 * item of the details view's show-details menu to the list's context menu. Refresh pushes the
 * current filter and any campaign id stored by SetDrillCampaignId into the list before reloading
 * it, so that id must be set before Refresh to be selected. Cleanup detaches every subscriber and
 * releases both child view models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class DrillCampaignMaintainerSummaryTabViewModel : TabItemViewModel<DrillCampaignMaintainerFilter>
    {
        /// <summary>
        /// Raised each time the list invokes the callback it was given in the runtime constructor.
        /// </summary>
        public event EventHandler CommandCanExecuteChanged;

        /// <summary>
        /// Stays null until SetDrillCampaignId is called. It is read only by Refresh.
        /// </summary>
        private string _drillCampaignId;

        private GenericDrillCampaignCollectionViewModel _drillCampaignList;
        public GenericDrillCampaignCollectionViewModel DrillCampaignList
        {
            get
            {
                return this._drillCampaignList;
            }
            set
            {
                Set<GenericDrillCampaignCollectionViewModel>(() => this.DrillCampaignList, ref this._drillCampaignList, value);
            }
        }

        private DrillsAndCampaignsMaintainerDetailsViewModel _detailsView;
        public DrillsAndCampaignsMaintainerDetailsViewModel DetailsView
        {
            get
            {
                return this._detailsView;
            }
            set
            {
                Set<DrillsAndCampaignsMaintainerDetailsViewModel>(() => this.DetailsView, ref this._detailsView, value);
            }
        }

        public DrillCampaignMaintainerSummaryTabViewModel(INavigationContext context) : base(context, "SUMMARY", true)
        {
            // DetailsView is created before the list because the context menu step below reads its
            // ShowDetailsMenu.
            this.DetailsView = new DrillsAndCampaignsMaintainerDetailsViewModel(this.NavigationContext);
            this.DrillCampaignList = new GenericDrillCampaignCollectionViewModel(this.NavigationContext, this.RaiseCommandChanges);

            if (this.DrillCampaignList.ContextMenu != null)
            {
                // Only the first item of the details menu is added to the list's context menu.
                this.DrillCampaignList.ContextMenu.Add(this.DetailsView.ShowDetailsMenu?.FirstOrDefault());
            }
        }

        public DrillCampaignMaintainerSummaryTabViewModel() : base(NavigationContext.DesignContext(), "SUMMARY", true)
        {
            if (this.IsInDesignMode)
            {
                this.DetailsView = new DrillsAndCampaignsMaintainerDetailsViewModel(this.NavigationContext);
                // In the designer the details panel is hidden, and the list gets no callback and
                // is loaded at once.
                this.DetailsView.IsVisible = false;
                this.DrillCampaignList = new GenericDrillCampaignCollectionViewModel(this.NavigationContext, null);
                this.DrillCampaignList.Refresh();
            }
        }

        public override void Refresh(DrillCampaignMaintainerFilter parameter)
        {
            if (this.DrillCampaignList != null)
            {
                // Filter and SelectedId are set before Refresh, so the reload uses both.
                this.DrillCampaignList.Filter = parameter;
                this.DrillCampaignList.SelectedId = this._drillCampaignId;
                this.DrillCampaignList.Refresh();
            }
        }

        private void RaiseCommandChanges()
        {
            // With no subscribers, raising is skipped.
            if (this.CommandCanExecuteChanged != null)
            {
                this.CommandCanExecuteChanged(this, EventArgs.Empty);
            }
        }

        public void SetDrillCampaignId(string drillCampaignId)
        {
            this._drillCampaignId = drillCampaignId;
        }

        public override void Cleanup()
        {
            if (this.CommandCanExecuteChanged != null)
            {
                // Each handler in the invocation list is removed one by one, and the field is then
                // nulled.
                foreach (EventHandler d in this.CommandCanExecuteChanged.GetInvocationList())
                {
                    this.CommandCanExecuteChanged -= d;
                }
                this.CommandCanExecuteChanged = null;
            }
            if (this.DetailsView != null)
            {
                this.DetailsView.Cleanup();
                this.DetailsView = null;
            }
            if (this.DrillCampaignList != null)
            {
                this.DrillCampaignList.Cleanup();
                this.DrillCampaignList = null;
            }
            // The base cleanup runs last, after both child view models have been released.
            base.Cleanup();
        }
    }
}
