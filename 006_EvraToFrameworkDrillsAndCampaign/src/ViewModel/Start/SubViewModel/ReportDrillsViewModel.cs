/*
 * Backs the "DETAILS" tab of one drill or campaign history record for a vessel. It holds the
 * record, an attachment collection, an optional read-only hierarchy explorer and a result-type
 * lookup list. The constructor stores its inputs, derives IsTestType from the record's category
 * and sets up attachments and the explorer. Attachment changes are forwarded to the caller through
 * RaiseExternalChange. Refresh starts loading result types before the base refresh runs, and
 * Validate delegates to the record. Cleanup unhooks the attachment events and releases every child
 * view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{

    /// <summary>
    /// Represents a view model for an Report maintenance.
    /// </summary>
    public class ReportDrillsViewModel : TabItemViewModel<DrillCampaignHistoryDetailViewModel>
    {
        /// <summary>
        /// Vessel id and name passed to the attachment parameters and to the hierarchy explorer.
        /// </summary>
        private string _vesselId;
        private string _vesselName;

        /// <summary>
        /// Action to raise external changes.
        /// </summary>
        public Action RaiseExternalChange;

        /// <summary>
        /// Record shown on the tab; Validate and IsTestType depend on it.
        /// </summary>
        private DrillCampaignHistoryDetailViewModel _drillCampaignHistoryDetail;
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Lower date bound supplied by the constructor.
        /// </summary>
        private DateTime _minDate;
        private bool _isTestType;
        /// <summary>
        /// Filled by InitialiseResultTypesAsync, and stays null until a non-null lookup result
        /// arrives.
        /// </summary>
        private List<Lookup> _resultTypes;
        /// <summary>
        /// Created only when the record has a VdcId; otherwise it remains null.
        /// </summary>
        private HierarchyExplorerControlViewModel _hierarchyExplorer;

        /// <summary>
        /// Gets or sets the drill campaign history detail.
        /// </summary>
        public DrillCampaignHistoryDetailViewModel DrillCampaignHistoryDetail
        {
            get
            {
                return _drillCampaignHistoryDetail;
            }

            set
            {
                Set(() => DrillCampaignHistoryDetail, ref _drillCampaignHistoryDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets the Items property.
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
        /// Gets or sets the minimum date.
        /// </summary>
        public DateTime MinDate
        {
            get
            {
                return _minDate;
            }

            set
            {
                Set(() => MinDate, ref _minDate, value);
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this object represents a test type.
        /// </summary>
        public bool IsTestType
        {
            get
            {
                return _isTestType;
            }

            set
            {
                Set(() => IsTestType, ref _isTestType, value);
            }
        }

        /// <summary>
        /// Gets or sets the result types.
        /// </summary>
        public List<Lookup> ResultTypes
        {
            get
            {
                return _resultTypes;
            }

            set
            {
                Set(() => ResultTypes, ref _resultTypes, value);
            }
        }

        /// <summary>
        /// Gets or sets the HierarchyExplorer property.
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

        /// <summary>
        /// Represents a view model for adding or updating an drill record.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        public ReportDrillsViewModel(INavigationContext context, string vesselId, string vesselName, DrillCampaignHistoryDetailViewModel drillDetails, DateTime minDate, Action RaiseChanges) : base(context, TabName: "DETAILS", showIcon: true, showTabStatusIndicator: true)
        {
            // The record must be stored before IsTestType and InitialiseItems read it.
            _vesselId = vesselId;
            _vesselName = vesselName;
            DrillCampaignHistoryDetail = drillDetails;
            MinDate = minDate;
            RaiseExternalChange = RaiseChanges;

            // True only when CategoryId equals the Emergency category key; a null record or a
            // blank CategoryId gives false.
            IsTestType = DrillCampaignHistoryDetail != null && !string.IsNullOrWhiteSpace(DrillCampaignHistoryDetail.CategoryId)
                                              && DrillCampaignHistoryDetail.CategoryId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DrillCampaignCategory.Emergency) ? true : false;
            InitialiseItems();
        }

        /// <summary>
        /// Refreshes the drill campaign history detail and information.
        /// </summary>
        /// <param name="parameter">The drill campaign history detail.</param>
        public override void Refresh(DrillCampaignHistoryDetailViewModel parameter)
        {
            // The lookup runs in the background; ResultTypes is set when it completes, after
            // base.Refresh has returned.
            var resultTypesTask = InitialiseResultTypesAsync();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Validates the tab status.
        /// </summary>
        /// <returns>True if the tab status is valid, otherwise false.</returns>
        public override bool Validate()
        {
            // A null record is invalid; otherwise validity comes from the record's own Validate,
            // and the result is stored in IsTabValid and returned.
            IsTabValid = DrillCampaignHistoryDetail != null && DrillCampaignHistoryDetail.Validate();
            return IsTabValid;
        }


        /// <summary>
        /// Initializes the attached documents and the hierarchy explorer.
        /// </summary>
        private void InitialiseItems()
        {
            // Created once, so repeated calls do not subscribe the callback a second time.
            if (Items == null)
            {
                // Attachments are scoped to the history record's VdhId, the vessel, and the
                // history sub-module and document category, and are not a final save.
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = DrillCampaignHistoryDetail.VdhId,
                    IsFinalSave = false,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.DrillAndCampaignVesselHistory,
                    Category = DataServices.Shared.Enumerations.Document.DocumentCategory.DrillAndCampaignVesselHistoryDocument,
                    EtxId = "GLAS00000109"
                });
                // Both document events invoke the caller's callback; Cleanup removes the same
                // delegate.
                Items.OnPropertyValuesChanged += RaiseExternalChange;
                Items.OnDocumentCollectionChanged += RaiseExternalChange;
            }
            // Reloads the documents on every call, even when the collection already existed.
            Items.Refresh();

            // Without a VdcId, no explorer is built and HierarchyExplorer stays as it was.
            if (DrillCampaignHistoryDetail != null && !string.IsNullOrWhiteSpace(DrillCampaignHistoryDetail.VdcId))
            {
                // Single selection without detach, with the record's VdcId as the source and
                // DrillAndCampaign as the source reference.
                var mapParam = new HierarchyExplorerParameter(_vesselId, _vesselName, ID, HierarchySelection.SingleWithoutDetach)
                {
                    SourceId = DrillCampaignHistoryDetail.VdcId,
                    SourceReferenceId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(HierarchyExplorerMappingSource.DrillAndCampaign),
                    PopupOriginModule = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(VesselModules.Drills),
                };

                // The explorer's button is disabled on this tab.
                HierarchyExplorer = new HierarchyExplorerControlViewModel(NavigationContext, mapParam)
                {
                    IsButtonEnabled = false
                };
            }
        }


        /// <summary>
        /// Initializes the result types asynchronously.
        /// </summary>
        private async Task InitialiseResultTypesAsync()
        {
            // Cancels the token of any earlier load, so a second Refresh cancels the first lookup
            // still running.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<Lookup> result = null;

            AddIsBusy();

            try
            {
                // Requests attribute details for a single lookup key.
                result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignAttributeDetail(new List<DrillCampaignLookup>() { DrillCampaignLookup.LCK016 }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, for example after cancellation, keeps the previous ResultTypes.
            if (result != null)
            {
                ResultTypes = result;
            }
        }

        /// <summary>
        /// Performs cleanup operations.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                // Unsubscribes before cleanup so the collection no longer calls back into the
                // owner.
                Items.OnPropertyValuesChanged -= RaiseExternalChange;
                Items.OnDocumentCollectionChanged -= RaiseExternalChange;
                // Clears the document items before the collection's own cleanup.
                Items.CleanupItems();
                Items.Cleanup();
                Items = null;
            }
            if (DrillCampaignHistoryDetail != null)
            {
                DrillCampaignHistoryDetail.Cleanup();
                DrillCampaignHistoryDetail = null;
            }
            if (ResultTypes != null)
            {
                ResultTypes.Clear();
                ResultTypes = null;
            }

            // Uses the field directly, so no property change is raised for the explorer.
            if (_hierarchyExplorer != null)
            {
                _hierarchyExplorer.Cleanup();
                _hierarchyExplorer = null;
            }
            base.Cleanup();
        }
    }
}
