/*
 * Backs the fuel consumption adjustment section of a noon report. The constructor only stores the
 * correction rows, fuel types, consumption list, voyage parameter, view-mode flag and a change
 * callback. Nothing is shown until Refresh builds a VoyageAdjustmentEntityCollection from those
 * inputs and initialises it. Validate, GetDataForSave and ClearAllIsDirty delegate to that
 * collection and allow for it still being null. The documents command opens a read-only
 * attachments dialog for one correction row, and Cleanup releases the stored lists and the
 * collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonConsumptionAdjustmentViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback supplied by the owner; Refresh hands it to the collection it builds, and
        /// Cleanup sets it to null.
        /// </summary>
        Action _raiseExternalChange = null;
        public bool IsViewMode => _isViewMode;

        private List<PortEventAttributeDetail> _applicableFuelTypeIds;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        private List<PosEventFuelCorrectionDetail> _adjustmentDetails;
        private VoyageListParameter _parameter;
        private bool _isViewMode;
        

        #region FieldsSection

        /// <summary>
        /// Only Refresh assigns this, so it stays null until the first Refresh.
        /// </summary>
        private VoyageAdjustmentEntityCollection _voyageAdjustmentList;
        private bool _isCIIBetweenIceCondition;

        #endregion FieldsSection

        #region PropertiesSection

        public VoyageAdjustmentEntityCollection VoyageAdjustmentList
        {
            get { return _voyageAdjustmentList; }
            set { Set<VoyageAdjustmentEntityCollection>(() => VoyageAdjustmentList, ref _voyageAdjustmentList, value); }
        }

        public bool IsCIIBetweenIceCondition
        {
            get { return _isCIIBetweenIceCondition; }
            set { Set<bool>(() => IsCIIBetweenIceCondition, ref _isCIIBetweenIceCondition, value); }
        }

        #endregion

        /// <summary>
        /// Created lazily on first read and cached in the backing field declared further down, so
        /// bindings always get the same instance.
        /// </summary>
        public RelayCommand<PosEventFuelCorrectionDetailViewModel> NavigateToDocumentsCommand =>
            _navigateToDocumentsCommand ?? (_navigateToDocumentsCommand =
                new RelayCommand<PosEventFuelCorrectionDetailViewModel>(
                    item => NavigateToDocuments(item)));

        /// <summary>
        /// Only references to the given lists are kept. They are the caller's own instances, so the
        /// next Refresh sees any later changes the caller makes, and Cleanup's Clear empties them
        /// for the caller too.
        /// </summary>
        public NoonConsumptionAdjustmentViewModel(INavigationContext context, bool isViewMode, List<PosEventFuelCorrectionDetail> fuelCorrections,
            List<PortEventAttributeDetail> fuelTypeIds, List<PortEventAttributeMappingDetail> consumptionList, VoyageListParameter parameter, Action raiseCommandChanges) : base(context)
        {
            _adjustmentDetails = fuelCorrections;
            _applicableFuelTypeIds = fuelTypeIds;
            _consumptionList = consumptionList;
            _raiseExternalChange = raiseCommandChanges;
            _parameter = parameter;
            _isViewMode = isViewMode;
            // IsViewMode has no setter, so its change notification is raised here by hand.
            RaisePropertyChanged(() => IsViewMode);
        }

        public NoonConsumptionAdjustmentViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
    
            }
        }


        public override bool Validate()
        {
            // This runs before base.Validate, so the collection's own validation executes even
            // when base validation fails. A collection that has not been built yet counts as
            // valid.
            bool isconsumptionValild = VoyageAdjustmentList?.Validate() ?? true;

            return base.Validate() && isconsumptionValild;
        }

        public void Refresh()
        {
            // Each call builds a fresh collection from the stored constructor inputs and replaces
            // the previous one, along with any unsaved edits it held.
            VoyageAdjustmentList = new VoyageAdjustmentEntityCollection(NavigationContext, _adjustmentDetails, _applicableFuelTypeIds, _consumptionList, _parameter, _raiseExternalChange, _isViewMode);
            // The new collection holds no rows until InitialiseData runs.
            VoyageAdjustmentList.InitialiseData();
            // False when no voyage parameter was given.
            IsCIIBetweenIceCondition = _parameter != null && _parameter.IsCIIBetweenIceCondition;
        }
        public List<PosEventFuelCorrectionDetail> GetDataForSave()
        {
            // Rows that carry an FcdId are kept even when deleted; rows without one are kept only
            // if not deleted. Example: (FcdId "A", deleted), (no FcdId, deleted) and (no FcdId,
            // live) yield two entities. If no row qualifies, or the collection or its list is
            // null, the result is null rather than an empty list.
            var fuelCorrectionData =
                VoyageAdjustmentList?.consumptionForSave?.Any(x =>
                    !string.IsNullOrWhiteSpace(x.FcdId) || !x.IsDeleted) == true
                    ? VoyageAdjustmentList?.consumptionForSave
                        .Where(x => !string.IsNullOrWhiteSpace(x.FcdId) || !x.IsDeleted)
                        .Select(a => a.Entity).ToList()
                    : null;

            return fuelCorrectionData;
        }
        public void ClearAllIsDirty()
        {
            if (VoyageAdjustmentList != null)
            {
                // The child rows' dirty flags are cleared first, then this view model's own flag.
                VoyageAdjustmentList.ClearAllIsDirty();
            }
            ClearIsDirty();
        }

        private RelayCommand<PosEventFuelCorrectionDetailViewModel> _navigateToDocumentsCommand;

        /// <summary>
        /// Gathers the row's distance, consumption and other evidence documents into one list, then
        /// opens the shared attachments dialog with the add button hidden. A null item opens
        /// nothing.
        /// </summary>
        private void NavigateToDocuments(PosEventFuelCorrectionDetailViewModel item)
        {
            var documents = new DocumentDetailCollectionViewModel();
            if (item != null && documents != null)
            {
                if (item.DistanceTravelledItems != null)
                    documents.AddRange(item.DistanceTravelledItems);

                if (item.ConsumptionItems != null)
                    documents.AddRange(item.ConsumptionItems);

                if (item.OtherEvidenceItems != null)
                    documents.AddRange(item.OtherEvidenceItems);
            }
            // A blank CategoryName selects the fuel consumption correction category, keyed by
            // FcdId. Any other value selects the transit data category, keyed by FcaId.
            if (item != null && string.IsNullOrWhiteSpace(item.CategoryName))
            {
                var parameters = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters =
                        new AttachmentParameters()
                        {
                            IsFinalSave = false,
                            DocumentSubModule =
                                SubModule.NoonReport_FuelConsumption,
                            Category =
                                DocumentCategory.VoyageReporting_FuelConsumptionCorrection,
                            SourceId = item.FcdId
                        },
                    Attachments = documents,
                    HasPreloadedAttachments = (documents != null && documents.Any()),
                    HideAddAttachmentsButton = true,
                    ParentId = ID,
                    SourceId = item.FcdId,
                };
                // ParentId ties the dialog to this view model. HasPreloadedAttachments is true
                // only when at least one evidence document was gathered.
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(
                    NavigationContext, parameters);
            }
            else if (item != null && !string.IsNullOrWhiteSpace(item.CategoryName))
            {
                var parameters = new ViewDocumentsParameters(NavigationContext)
                {
                    AttachmentsParameters =
                        new AttachmentParameters()
                        {
                            IsFinalSave = false,
                            DocumentSubModule =
                                SubModule
                                    .NoonReport_FuelConsumptionCorrectionTransitData,
                            Category = DocumentCategory
                                .VoyageReporting_FuelConsumptionCorrectionTransitData,
                            SourceId = item.FcaId
                        },
                    Attachments = documents,
                    HasPreloadedAttachments = (documents != null && documents.Any()),
                    HideAddAttachmentsButton = true,
                    ParentId = ID,
                    SourceId = item.FcaId,
                };
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(
                    NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Each stored list is emptied and dropped. The collection has its dirty flags cleared
        /// before its own Cleanup runs, and the callback is dropped so the owner is no longer
        /// referenced from here.
        /// </summary>
        public override void Cleanup()
        {
            if (_applicableFuelTypeIds != null)
            {
                _applicableFuelTypeIds.Clear();
                _applicableFuelTypeIds = null;
            }
            if (_adjustmentDetails != null)
            {
                _adjustmentDetails.Clear();
                _adjustmentDetails = null;
            }
            if (_voyageAdjustmentList != null)
            {
                _voyageAdjustmentList.ClearAllIsDirty();
                _voyageAdjustmentList.Cleanup();
                _voyageAdjustmentList = null;
            }
            _raiseExternalChange = null;
            
            base.Cleanup();
        }
    }
}
