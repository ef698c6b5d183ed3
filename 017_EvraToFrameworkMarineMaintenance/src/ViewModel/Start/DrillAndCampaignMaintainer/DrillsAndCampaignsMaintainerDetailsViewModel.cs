/*
 * Details panel for a drill or campaign that the summary tab creates and shows. Reset and Refresh
 * are protected overrides that the base details class invokes. Refresh stores the given entity as
 * DrillCampaignDetails. It then builds, only if none exists, an attachment list keyed to the
 * entity's DcdId, and reloads that list. Reset cleans up the current details and drops the
 * attachment list, so the next Refresh rebuilds it for the new source id. Cleanup releases both.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class DrillsAndCampaignsMaintainerDetailsViewModel : BaseDetailsViewModel<DrillCampaignMaintainerDetailViewModel>
    {
        private DrillCampaignMaintainerDetailViewModel _drillCampaignDetails;
        public DrillCampaignMaintainerDetailViewModel DrillCampaignDetails
        {
            get
            {
                return this._drillCampaignDetails;
            }
            set
            {
                Set<DrillCampaignMaintainerDetailViewModel>(() => this.DrillCampaignDetails, ref this._drillCampaignDetails, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return this._items;
            }
            set
            {
                Set<DocumentDetailCollectionViewModel>(() => this.Items, ref this._items, value);
            }
        }

        public DrillsAndCampaignsMaintainerDetailsViewModel(INavigationContext context) : base(context)
        {
            // Seeds a placeholder detail, so DrillCampaignDetails is not null before the first
            // Refresh.
            this.DrillCampaignDetails = new DrillCampaignMaintainerDetailViewModel(new DrillCampaignMaintainerDetail() { Description = "Test" }, this.NavigationContext);
        }

        public DrillsAndCampaignsMaintainerDetailsViewModel() : base(NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                // Sample data shown only in the designer.
                this.DrillCampaignDetails = new DrillCampaignMaintainerDetailViewModel()
                {
                    Title = "Launching of Rescue Boat and Manoeuvring",
                    RecommendedInterval = "2 M",
                    IsCritical = true,
                    Description = "Launching of Rescue boats as per safety regulations. ISO Standard 9000:2000, Describe crew duties,risks and life boat capacities.",
                };
            }
        }

        protected override void Reset()
        {
            if (this.DrillCampaignDetails != null)
            {
                // Reset cleans up the details but keeps the reference. Refresh replaces it.
                this.DrillCampaignDetails.Cleanup();
            }
            if (this.Items != null)
            {
                this.Items.Cleanup();
                // Nulling Items makes InitialiseFileAttachments create a new collection bound to
                // the next entity's DcdId.
                this.Items = null;
            }
        }

        protected override Task Refresh(DrillCampaignMaintainerDetailViewModel entity, CancellationToken token)
        {
            this.AddIsBusy();

            // Replaces the current details with the entity passed in by the base class.
            this.DrillCampaignDetails = entity;

            this.RemoveIsBusy();
            // Runs after the entity is assigned, because the attachment SourceId is read from its
            // DcdId.
            this.InitialiseFileAttachments();
            // All the work is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void InitialiseFileAttachments()
        {
            // The collection is created only when none exists. Otherwise the existing one is
            // reloaded with the SourceId it was built with, until Reset clears it.
            if (this.Items == null)
            {
                // SourceId is null when there are no details or the DcdId is blank or whitespace.
                // The sub module, category, document type and EtxId are fixed values.
                this.Items = new DocumentDetailCollectionViewModel(this.NavigationContext, 
                    new AttachmentParameters() { SourceId = this.DrillCampaignDetails != null && !string.IsNullOrWhiteSpace(this.DrillCampaignDetails.DcdId) ? this.DrillCampaignDetails.DcdId : null,
                                                IsFinalSave = false, 
                                                DocumentSubModule = EvraTo.DataServices.Shared.Enumerations.Common.SubModule.PlanningCampaignFiles,
                                                Category = DocumentCategory.CriticalRiskAssessment,
                                                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Document), 
                                                EtxId = "GLAS00000107"});
            }
            // Reloads the attachments on every call, whether the collection was just built or
            // reused.
            this.Items.Refresh();
        }

        public override void Cleanup()
        {
            if (this.DrillCampaignDetails != null)
            {
                this.DrillCampaignDetails.Cleanup();
                // Both children are cleaned up and nulled before the base cleanup runs.
                this.DrillCampaignDetails = null;
            }
            if (this.Items != null)
            {
                this.Items.Cleanup();
                this.Items = null;
            }
            base.Cleanup();
        }
    }
}
