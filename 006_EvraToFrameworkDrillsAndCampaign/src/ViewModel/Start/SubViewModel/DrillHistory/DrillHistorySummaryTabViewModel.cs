/*
 * Shows the summary of one drill history record. It loads the record's detail, a responsibility
 * label built from the category name, a flag for the test category, a hierarchy explorer tied to
 * the record's VdcId, and a collection of attached documents. Refresh stores the vessel id and
 * name in fields, starts SetDrillDetails without awaiting it, and then rebuilds the document
 * collection when a VesselId is also given. SetDrillDetails reads those stored vessel fields after
 * its await to build the explorer, so Refresh must set them before starting the call. Cleanup
 * releases the selected drill, the documents and the explorer.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory
{
    /// <summary>
    /// Implementation of Drill History summary tab view model in drill pop up page view
    /// </summary>
    public class DrillHistorySummaryTabViewModel : TabItemViewModel<DrillsAndCampaignsParameter>
    {
        #region Constructor

        /// <summary>
        /// Parameterised constuctor to pass navigation context
        /// </summary>
        /// <param name="context">Navigation context instance</param>
        public DrillHistorySummaryTabViewModel(INavigationContext context) : base(context, "SUMMARY", true)
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public DrillHistorySummaryTabViewModel() : base(NavigationContext.DesignContext(), "SUMMARY", true)
        {
            // Design-time setup runs only when the base class reports design mode.
            if (IsInDesignMode)
            {
                AddDummyItems();
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// The vessel id and name are taken from the latest Refresh. SetDrillDetails reads them
        /// later to build the hierarchy explorer parameter.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        private DrillCampaignHistoryDetailViewModel _selectedDrill;
        private DocumentDetailCollectionViewModel _items;       
        private string _responsibilityLabel;
        private bool _isTestCategory;
        private HierarchyExplorerControlViewModel _hierarchyExplorer;
        #endregion

        #region Public Properties
        /// <summary>
        /// Property represents selected drill details
        /// </summary>
        public DrillCampaignHistoryDetailViewModel SelectedDrill
        {
            get
            {
                return _selectedDrill;
            }
            set
            {
                Set(() => SelectedDrill, ref _selectedDrill, value);
            }
        }

        /// <summary>
        /// Property represents document items
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        /// <summary>
        /// Property represents resposilbility label
        /// </summary>
        public string ResponsibilityLabel
        {
            get
            {
                return _responsibilityLabel;
            }
            set
            {
                Set(() => ResponsibilityLabel, ref _responsibilityLabel, value);
            }
        }

        /// <summary>
        /// Property identifies this drill history selection is drill or test to show compose component message
        /// </summary>
        public bool IsTestCategory
        {
            get
            {
                return _isTestCategory;
            }
            set
            {
                Set(() => IsTestCategory, ref _isTestCategory, value);
            }
        }

        /// <summary>
        /// Property represents the hierarchy explorer view model instance
        /// </summary>
        public HierarchyExplorerControlViewModel HierarchyExplorer
        {
            get
            {
                return _hierarchyExplorer;
            }
            set
            {
                Set(() => HierarchyExplorer, ref _hierarchyExplorer, value);
            }
        }

        #endregion

        #region Implementation of Refresh method in the abstract parent.
        /// <summary>
        /// Implementation of Refresh method in the abstract parent
        /// </summary>
        /// <param name="parameter">Drills and Campaigns Parameter</param>
        public override void Refresh(DrillsAndCampaignsParameter parameter)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VdhId))
            {
                // These fields are set before SetDrillDetails starts, because that method reads
                // them only after its service call returns.
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;

                // The previous token is released before a new one is created, so each detail
                // request runs with the token of the refresh that started it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var vDetail = parameter.SharedObject as DrillCampaignHistoryDetail;
                // When the detail is missing or has a blank CategoryName, the format argument is
                // null and string.Format inserts nothing. With CategoryName "Drill", the label
                // reads "Responsibility for" and "running a drill" on two lines.
                ResponsibilityLabel = string.Format("Responsibility for\nrunning a {0}", vDetail != null && !string.IsNullOrWhiteSpace(vDetail.CategoryName) ? vDetail.CategoryName.ToLower() : null);
                // The task is not awaited, so the document collection below is rebuilt before the
                // detail arrives.
                var task = SetDrillDetails(parameter.VdhId, token);
            }

            // Documents need VesselId as well as VdhId. If VesselId is blank, the detail still
            // loads and the previous Items stays in place.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VdhId) && !string.IsNullOrWhiteSpace(parameter.VesselId))
            {
                InitialiseItems(parameter.VdhId, parameter.VesselId);
            }
        }

        #endregion

        #region Private Methods 

        /// <summary>
        /// Service method to get drill history details
        /// </summary>
        /// <param name="vdhId">Drill history id</param>
        /// <param name="token">Cancellation Token Source</param>
        private async Task SetDrillDetails(string vdhId, CancellationToken token)
        {
            DrillCampaignHistoryDetail response = null;
            // The busy mark is set before the try, so the finally removes it whether the call
            // succeeds or is cancelled.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCVesselReportedHistoryDetail(vdhId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, such as one from a cancelled call, leaves the previous
            // SelectedDrill, IsTestCategory and HierarchyExplorer as they were.
            if (response != null)
            {
                SelectedDrill = new DrillCampaignHistoryDetailViewModel(response, NavigationContext);
                // IsTestCategory is true only when GroupId equals the key value of the Test
                // category.
                IsTestCategory = response.GroupId == DrillCampaignCategory.Test.GetKeyValue();

                // The explorer is built only when the detail carries a VdcId. Otherwise any
                // earlier explorer remains.
                if (!string.IsNullOrWhiteSpace(response.VdcId))
                {
                    // The explorer is set up for single selection and scoped to the stored vessel.
                    // It is keyed by the record's VdcId, which is marked as a track instance id,
                    // and it is tagged with the drills and campaigns module as its popup origin.
                    // ID comes from the base tab class.
                    HierarchyExplorerParameter hparameter = new HierarchyExplorerParameter(_vesselId, _vesselName, ID, HierarchySelection.Single) { SourceId = response.VdcId, SourceReferenceId = HierarchyExplorerMappingSource.TrackInstanceId.GetKeyValue(), PopupOriginModule = VesselModules.DrillAndCampaigns.GetKeyValue() };
                    // The explorer is created with its button disabled.
                    HierarchyExplorer = new HierarchyExplorerControlViewModel(this.NavigationContext, hparameter) { IsButtonEnabled = false };
                }
            }
        }

        /// <summary>
        /// Method to dummy data
        /// </summary>
        private void AddDummyItems()
        {
        }

        /// <summary>
        /// Method to Refresh Drill CampaignDetail
        /// </summary>
        /// <param name="vdhId">vdhId</param>
        /// <param name="vesselId">vesselId</param>
        private void InitialiseItems(string vdhId, string vesselId)
        {
            // The attachment collection is rebuilt on each refresh with the current ids, and
            // the previous collection is cleaned up.
            if (Items != null)
            {
                // The previous collection is cleaned up before it is replaced, so only one
                // document collection is live at a time.
                Items.Cleanup();
            }
            // Attachments are looked up by the history id and the vessel id, under the drill
            // campaign sub-module and the drill and test campaign category, with IsFinalSave set
            // to false.
            Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters() { SourceId = vdhId, IsFinalSave = false, VesselId = vesselId, DocumentSubModule = SubModule.DC_DrillCampaign, Category = DocumentCategory.DrillNTestCampaigns, EtxId = "GLAS00000109" });
            // Refresh is called right after the collection is built, so it loads with the ids
            // passed to the constructor.
            Items.Refresh();
        }

        #endregion
        #region Cleanup
        /// <summary>
        /// Implementation of cleanup method to release all objects
        /// </summary>
        public override void Cleanup()
        {
            // The selected drill is cleaned up through its field, so no change notification is
            // raised.
            if (_selectedDrill != null)
            {
                _selectedDrill.Cleanup();
                _selectedDrill = null;
            }
            // Items is cleared through its property setter, unlike the other two members, which
            // are cleared through their fields.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            // The hierarchy explorer may still be null if no detail with a VdcId ever loaded.
            if(_hierarchyExplorer!=null)
            {
                _hierarchyExplorer.Cleanup();
                _hierarchyExplorer = null;
            }
            // The base cleanup runs after all three members owned by this tab are released.
            base.Cleanup();
        }
        #endregion
    }
}
