/*
 * Backs a details panel for one vessel drill or campaign record. Refresh receives the selected
 * entry, stores its ids and record, and builds an attachment collection whose source, sub-module,
 * document category and extension type are picked from the record. It then awaits the history list
 * and sets a group-box label with its count. Commands open the record, a history dialog or the
 * audit log through the module navigation service, using the ids and record that Refresh stored.
 * Reset and Cleanup release the attachment collection and the history list, so a later Refresh
 * starts from scratch.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start
{
    /// <summary>
    /// The generic argument is the entity type that Refresh receives.
    /// </summary>
    public class DrillsAndCampaignsDetailsViewModel : BaseDetailsViewModel<DrillAndCampaignDetailViewModel>
    {
        #region Members

        /// <summary>
        /// Ids kept from the last accepted Refresh; the commands and the attachment parameters read
        /// these after the entity itself has been passed on.
        /// </summary>
        private string _vdcId;
        private string _vesselId;

        private DrillCampaignVesselSearchDetail _drillDetails;
        private List<DrillCampaignHistoryDetail> _drillHistories;
        private DocumentDetailCollectionViewModel _items;
        private string _historyGroupBoxLabel;
        /// <summary>
        /// Null when the record has no category; otherwise true for every category except Drill,
        /// and false for Drill, as set in Refresh.
        /// </summary>
        private bool? _isDrillType;

        #endregion

        #region Properties

        public DrillCampaignVesselSearchDetail DrillDetails
        {
            get => _drillDetails;
            set => Set(() => DrillDetails, ref _drillDetails, value);
        }

        public List<DrillCampaignHistoryDetail> DrillHistories
        {
            get => _drillHistories;
            set => Set(() => DrillHistories, ref _drillHistories, value);
        }

        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public string HistoryGroupBoxLabel
        {
            get => _historyGroupBoxLabel;
            set => Set(() => HistoryGroupBoxLabel, ref _historyGroupBoxLabel, value);
        }

        public bool? IsDrillType
        {
            get => _isDrillType;
            set => Set(() => IsDrillType, ref _isDrillType, value);
        }
        #endregion

        #region Commands

        private RelayCommand<DrillCampaignHistoryDetail> _viewHistoryCommand;
        /// <summary>
        /// Created lazily on first use; the parameter is the history row, and a null row does
        /// nothing.
        /// </summary>
        public RelayCommand<DrillCampaignHistoryDetail> ViewHistoryCommand => _viewHistoryCommand ?? (_viewHistoryCommand = new RelayCommand<DrillCampaignHistoryDetail>(ViewDrillOrCampaignHistory));


        private RelayCommand _viewDrillCommand;
        /// <summary>
        /// Enabled only while DrillDetails is set; RaiseCommandChanges makes it re-query this after
        /// each Refresh.
        /// </summary>
        public RelayCommand ViewDrillCommand => _viewDrillCommand ?? (_viewDrillCommand = new RelayCommand(ViewDrill, CanViewDrill));


        private RelayCommand _viewAuditLogCommand;
        public RelayCommand ViewAuditLogCommand => _viewAuditLogCommand ?? (_viewAuditLogCommand = new RelayCommand(ViewAuditLog, CanViewAuditLog));

        #endregion

        #region Constructors

        /// <summary>
        /// isVisible is passed straight into the base IsVisible property.
        /// </summary>
        public DrillsAndCampaignsDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            IsVisible = isVisible;
        }

        /// <summary>
        /// Uses a design-time navigation context in place of a real one.
        /// </summary>
        public DrillsAndCampaignsDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
#endregion

        #region Memebers

        /// <summary>
        /// Cleans up and discards the attachment collection so the next Refresh builds a new one
        /// with fresh parameters, and empties the history list.
        /// </summary>
        protected override void Reset()
        {
            if (DrillDetails != null)
            {
                DrillDetails = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (DrillHistories != null)
            {
                DrillHistories.Clear();
                DrillHistories = null;
            }


            // DrillHistories is null at this point and {null} interpolates as empty text, so the
            // label reads " History (0)".
            HistoryGroupBoxLabel = $@"{null} History ({(DrillHistories != null ? DrillHistories.Count : 0)})";
        }

        /// <summary>
        /// The load runs only when the entity, its DrillDetail, VdcId and VesselId are all present
        /// and non-blank; otherwise current state stays as it was and only the command states are
        /// re-evaluated.
        /// </summary>
        protected override async Task Refresh(DrillAndCampaignDetailViewModel entity, CancellationToken token)
        {
            if (entity != null &&
                entity.DrillDetail != null &&
                !string.IsNullOrWhiteSpace(entity.DrillDetail.VdcId) &&
                !string.IsNullOrWhiteSpace(entity.VesselId))
            {
                _vdcId = entity.DrillDetail.VdcId;
                _vesselId = entity.VesselId;

                // DrillDetails must be set before the attachment helpers below, because each of
                // them reads it to choose its value.
                DrillDetails = entity.DrillDetail.Entity;
                IsDrillType = !entity.DrillDetail.Entity.Category.HasValue ? (bool?)null : DrillDetails.Category.Value != DrillCampaignCategory.Drill;

                InitialiseItems(GetAttachmentSourceId(),
                    GetAttachmentSubModule(),
                    GetAttachmentDocumentCategory(),
                    GetAttachmentExtensionType());


                await SetDrillCampaignHistoryDetailAsync(new DrillCampaignHistoryRequest {VdcId = _vdcId, VesId = _vesselId}, token); 

                // Built after the await, so the count reflects the loaded list: three rows give a
                // label ending "History (3)", and a cancelled load leaves DrillHistories null,
                // which shows 0.
                HistoryGroupBoxLabel = $@"{entity.DrillDetail.CategoryName} History ({(DrillHistories != null ? DrillHistories.Count : 0)})";
            }
           
            // Runs on every path so the two guarded commands pick up the current DrillDetails
            // value.
            RaiseCommandChanges();
        }


        private bool CanViewDrill()
        {
            return DrillDetails != null;
        }

        /// <summary>
        /// Opens the add/edit drill view with CanEditView set to false, taking VdcId from the
        /// stored record and the vessel id from the last Refresh.
        /// </summary>
        private void ViewDrill()
        {
            if (CanViewDrill())
            {
                var parameter = new DrillsAndCampaignsParameter
                {
                    VdcId  = DrillDetails.VdcId,
                    VesselId = _vesselId,
                    CanEditView = false
                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToAddEditDrills(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// An existing collection is reused and only refreshed, so these arguments take effect only
        /// when Items is null, as after Reset or Cleanup.
        /// </summary>
        private void InitialiseItems(string sourceId, SubModule subModule, DocumentCategory category, string etxId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = sourceId,
                    IsFinalSave = false,
                    VesselId = _vesselId,
                    DocumentSubModule = subModule,
                    Category = category,
                    EtxId = etxId
                });
            }

            Items.Refresh();
        }

        /// <summary>
        /// A non-blank DcdId is used as the source. With a blank DcdId, a non-blank VdcId is used,
        /// subject to the extra comparison against the Drill key value. Otherwise the result is
        /// null.
        /// </summary>
        private string GetAttachmentSourceId()
        {
            return (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId)) ? DrillDetails.DcdId :
                (DrillDetails != null && !Equals(DrillDetails.DcdId, EnumsHelper.GetKeyValue(DrillCampaignCategory.Drill)) && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) == false && !string.IsNullOrWhiteSpace(DrillDetails.VdcId)) ? DrillDetails.VdcId : 
                null;
        }

        /// <summary>
        /// A non-blank DcdId selects Drills; every other case, including a null record, yields
        /// Campaigns, because the second branch and the fallback return the same value.
        /// </summary>
        private SubModule GetAttachmentSubModule()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? SubModule.Drills :
                DrillDetails != null && DrillDetails.Category == DrillCampaignCategory.Campaign && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? SubModule.Campaigns :
                SubModule.Campaigns;
        }

        /// <summary>
        /// Same decision as GetAttachmentSubModule: a non-blank DcdId gives Dril, and anything else
        /// gives Campaigns.
        /// </summary>
        private DocumentCategory GetAttachmentDocumentCategory()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? DocumentCategory.Dril :
                DrillDetails != null && DrillDetails.Category == DrillCampaignCategory.Campaign && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? DocumentCategory.Campaigns :
                DocumentCategory.Campaigns;
        }

        /// <summary>
        /// Uses the same DcdId test as the other attachment helpers to return one of two fixed
        /// extension identifiers; records without a DcdId all share the second one.
        /// </summary>
        private string GetAttachmentExtensionType()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? "GLAS00000107" :
                DrillDetails != null && DrillDetails.Category == DrillCampaignCategory.Campaign && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? "GLAS00000108" :
                "GLAS00000108";

        }

        private async Task SetDrillCampaignHistoryDetailAsync(DrillCampaignHistoryRequest request, CancellationToken token)
        {

            // Cleared first so a failed or cancelled load never leaves the previous record's
            // history in place.
            DrillHistories = null;

            // Paired with RemoveIsBusy in finally, so the busy marker is released on success, on
            // cancellation or on any other exception.
            AddIsBusy();

            // Cancellation is swallowed here; other exceptions still propagate to Refresh after
            // the busy marker is released.
            try
            {
                DrillHistories = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignHistoryDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void ViewDrillOrCampaignHistory(DrillCampaignHistoryDetail history)
        {
            if (history != null)
            {
                // The vessel id comes from the last Refresh; the history and record ids come from
                // the row itself.
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillHistoryDialog(NavigationContext, new DrillsAndCampaignsParameter { SharedObject = history, VdhId = history.VdhId, VesselId =_vesselId, VdcId = history.VdcId});
            }
        }

        /// <summary>
        /// Only commands that their property getters have already created are notified.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewDrillCommand != null)
            {
                _viewDrillCommand.RaiseCanExecuteChanged();
            }

            if (_viewAuditLogCommand != null)
            {
                _viewAuditLogCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Audit Log

        private bool CanViewAuditLog()
        {
            return DrillDetails != null;
        }

        private void ViewAuditLog()
        {
            if (CanViewAuditLog())
            {
                var parameter = new DrillsAndCampaignsParameter
                {
                    VdcId = DrillDetails.VdcId,
                    VesselId = _vesselId
                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillCampaignAuditLog(NavigationContext, parameter);
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the same resources as Reset and drops the audit-log command, so its lazy getter
        /// builds a new one if used again, then lets the base class finish its cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (DrillDetails != null)
            {
                DrillDetails = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (DrillHistories != null)
            {
                DrillHistories.Clear();
                DrillHistories = null;
            }

            _viewAuditLogCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
