/*
 * Runs the statements-and-documents step of a fuel correction wizard. The step has three
 * attachment groups (distance travelled, fuel flow and supporting evidence) and a statement
 * remark, and all of them live on a PosFuelCorrectionDetailViewModel handed in by the caller. The
 * constructor sets the group headings and notes. It then makes sure each group's document
 * collection exists and is loaded, and hooks the collection's change event to the caller's
 * callback. Validate checks that shared object before the wizard moves on. GoNext sets the group
 * visibility flags from whether each group holds items, and Cleanup drops the callback and
 * releases the fuel collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIIStatementsAndDocumentsWizardViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback from the caller, attached to each new document collection's change event in
        /// InitialiseItems and set to null in Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Copied from the shared data's FcdId in the constructor and used as the SourceId of every
        /// attachment collection built here.
        /// </summary>
        private String _fcdId;
        private String _vesselId;
        /// <summary>
        /// Attachment collections, visibility flags and the remark are read and written on this
        /// object rather than on fields of this class.
        /// </summary>
        private PosFuelCorrectionDetailViewModel _sharedData;
        public PosFuelCorrectionDetailViewModel SharedData
        {
            get { return _sharedData; }
            set { Set(() => this.SharedData, ref _sharedData, value); }
        }
        /// <summary>
        /// Heading and note texts are set once by SetDocumentHeader in the constructor.
        /// </summary>
        private string _distanceTravelledDocument;
        public String DistanceTravelledDocument
        {
            get { return _distanceTravelledDocument; }
            set { Set(() => this.DistanceTravelledDocument, ref _distanceTravelledDocument, value); }
        }
        private string _consumptionDocument;
        public String ConsumptionDocument
        {
            get { return _consumptionDocument; }
            set { Set(() => this.ConsumptionDocument, ref _consumptionDocument, value); }
        }
        private string _otherEvidenceDocument;
        public String OtherEvidenceDocument
        {
            get { return _otherEvidenceDocument; }
            set { Set(() => this.OtherEvidenceDocument, ref _otherEvidenceDocument, value); }
        }
        private string _distanceTravelledNote;
        public String DistanceTravelledNote
        {
            get { return _distanceTravelledNote; }
            set { Set(() => this.DistanceTravelledNote, ref _distanceTravelledNote, value); }
        }
        private string _consumptionNote;
        public String ConsumptionNote
        {
            get { return _consumptionNote; }
            set { Set(() => this.ConsumptionNote, ref _consumptionNote, value); }
        }
        /// <summary>
        /// Not assigned anywhere in this class; Cleanup releases it only if something else has set
        /// it.
        /// </summary>
        private FuelROBEditableCollection _fuelConsumptions;
        public FuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => this.FuelConsumptions, ref _fuelConsumptions, value); }
        }
        private bool _isExpanded = true;
        public bool IsExpanded
        {
            get { return _isExpanded = true; }
            set
            {
                Set(() => this.IsExpanded, ref _isExpanded, value);
            }
        }

        /// <summary>
        /// Created on the first get; later gets return the same instance.
        /// </summary>
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(this.NavigateVessel));
            }
        }

        private RelayCommand<DocumentDetailViewModel> _deleteAttachmentCommand;
        public RelayCommand<DocumentDetailViewModel> DeleteAttachmentCommand
        {
            get
            {
                return _deleteAttachmentCommand ?? (_deleteAttachmentCommand = new RelayCommand<DocumentDetailViewModel>(this.DeleteAttachment));
            }
        }
        /// <summary>
        /// An item that has a DatId is only flagged IsDeleted, so it stays in its group, and
        /// Validate's All(IsDeleted) test counts it as gone. An item without a DatId is removed
        /// from the group whose DctId key matches its own. An item whose DctId matches none of the
        /// three keys is left as it is.
        /// </summary>
        private void DeleteAttachment(DocumentDetailViewModel item)
        {
            if (item != null && !String.IsNullOrWhiteSpace(item.DatId))
            {
                item.IsDeleted = true;
            }
            else
            {
                if (item.DctId == DocumentCategoryType.DistanceTravelledDocument.GetKeyValue())
                {
                    SharedData.DistanceTravelledItems.Remove(item);
                }
                else if (item.DctId == DocumentCategoryType.FuelFlowDocument.GetKeyValue())
                {
                    SharedData.ConsumptionItems.Remove(item);
                }
                else if (item.DctId == DocumentCategoryType.SupportingDocument.GetKeyValue())
                {
                    SharedData.OtherEvidenceItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// The order matters: SharedData and _fcdId must be set before InitialiseItems, which
        /// builds the collections on SharedData with _fcdId as source id. With a null sharedData,
        /// both ids are null and InitialiseItems does nothing.
        /// </summary>
        public CIIStatementsAndDocumentsWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges,
            PosFuelCorrectionDetailViewModel sharedData) : base(navigationContext)
        {
            this._raiseCommandChanges = raiseCommandChanges;
            this.SharedData = sharedData;
            if (sharedData != null)
            {
                this._fcdId = sharedData.FcdId;
            }

            this.SetDocumentHeader();
            this.InitialiseItems(this._fcdId, sharedData != null ? sharedData.VesId : null);
        }

        /// <summary>
        /// Both checks always run, so the user can get both warnings at once, and the result is
        /// false if either fails. With a null SharedData neither check applies and true is
        /// returned.
        /// </summary>
        public override bool Validate()
        {
            var IsValid = true;
            // The attachment rule fails only when all three groups are empty or hold only deleted
            // attachments, so one kept attachment in any group is enough. If any group's collection
            // is null, this check is skipped.
            if (SharedData != null && SharedData.DistanceTravelledItems != null && SharedData.DistanceTravelledItems.All(x => x.IsDeleted == true) &&
                SharedData.ConsumptionItems != null && SharedData.ConsumptionItems.All(x => x.IsDeleted == true) &&
                SharedData.OtherEvidenceItems != null && SharedData.OtherEvidenceItems.All(x => x.IsDeleted == true))
            {
                IsValid = false;
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Attachment cannot be blank.");
            }
            // An empty or whitespace-only Remark fails, and the warning shown calls this field the
            // Statement.
            if (SharedData != null && String.IsNullOrWhiteSpace(SharedData.Remark))
            {
                IsValid = false;
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, String.Format("{0} cannot be blank.", "Statement"));
            }
            return IsValid;
        }

        private void SetDocumentHeader()
        {
            this.DistanceTravelledDocument = DocumentCategoryType.DistanceTravelledDocument.GetDescription();
            this.ConsumptionDocument = DocumentCategoryType.FuelFlowDocument.GetDescription();
            this.OtherEvidenceDocument = DocumentCategoryType.SupportingDocument.GetDescription();
            
            this.DistanceTravelledNote = "Attach copies of deck logbook entries or ECDIS track.";
            this.ConsumptionNote = "Attach photographic evidence of flow meter readings or tank sounding at the start or end of the adjustment.";
        }

        /// <summary>
        /// Only updates the group visibility flags on the shared data.
        /// </summary>
        public void GoNext()
        {
            this.SetDocumentExpanderVisibility();
        }

        /// <summary>
        /// A group's flag is true when its collection exists and holds any item. Items flagged
        /// IsDeleted count as well, because Any() does not filter them. For example, a group whose
        /// single attachment is flagged IsDeleted is still marked visible.
        /// </summary>
        private void SetDocumentExpanderVisibility()
        {
            if (this.SharedData != null)
            {
                if (this.SharedData.DistanceTravelledItems != null && this.SharedData.DistanceTravelledItems.Any())
                {
                    this.SharedData.DistanceTravelledDocVisibility = true;
                }
                else
                {
                    this.SharedData.DistanceTravelledDocVisibility = false;
                }
                if (this.SharedData.ConsumptionItems != null && this.SharedData.ConsumptionItems.Any())
                {
                    this.SharedData.EvidenceConsumptionDocVisibility = true;
                }
                else
                {
                    this.SharedData.EvidenceConsumptionDocVisibility = false;
                }
                if (this.SharedData.OtherEvidenceItems != null && this.SharedData.OtherEvidenceItems.Any())
                {
                    this.SharedData.OtherDocVisibility = true;
                }
                else
                {
                    this.SharedData.OtherDocVisibility = false;
                }
            }
        }

        /// <summary>
        /// Opens the vessel item for SharedData.VesId through the module navigation service; an
        /// empty or whitespace-only id does nothing.
        /// </summary>
        private void NavigateVessel()
        {
            if (!String.IsNullOrWhiteSpace(this.SharedData.VesId))
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(this.SharedData.VesId, false, false);
            }
        }

        /// <summary>
        /// Each group goes through the same steps. Its collection is built only if the shared data
        /// has none, the caller's callback is subscribed only on that build, and Refresh is called
        /// only when the collection is empty. The three groups share sub-module, category and EtxId
        /// and differ only by DctId, which is the key DeleteAttachment uses to find an item's
        /// group.
        /// </summary>
        private void InitialiseItems(String sourceId, string vesselId)
        {
            if (this.SharedData != null)
            {
                if (this.SharedData.DistanceTravelledItems == null)
                {
                    this.SharedData.DistanceTravelledItems = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters
                    {
                        SourceId = sourceId, VesselId = vesselId, DocumentSubModule = SubModule.StatementAndProof,
                        Category = DocumentCategory.FuelCorrectionAttachments, EtxId = "GLAS00000205",
                        DctId = DocumentCategoryType.DistanceTravelledDocument.GetKeyValue(), GetThumbnailData = true
                    });

                    this.SharedData.DistanceTravelledItems.OnDocumentCollectionChanged += this._raiseCommandChanges;
                }

                // A collection that already holds items is not reloaded, so items added or flagged
                // IsDeleted earlier are kept.
                if (!this.SharedData.DistanceTravelledItems.Any())
                    this.SharedData.DistanceTravelledItems.Refresh();

                if (this.SharedData.ConsumptionItems == null)
                {
                    this.SharedData.ConsumptionItems = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters
                    {
                        SourceId = sourceId, VesselId = vesselId, DocumentSubModule = SubModule.StatementAndProof,
                        Category = DocumentCategory.FuelCorrectionAttachments, EtxId = "GLAS00000205",
                        DctId = DocumentCategoryType.FuelFlowDocument.GetKeyValue(), GetThumbnailData = true
                    });

                    this.SharedData.ConsumptionItems.OnDocumentCollectionChanged += this._raiseCommandChanges;
                }

                if (!this.SharedData.ConsumptionItems.Any())
                    this.SharedData.ConsumptionItems.Refresh();

                if (this.SharedData.OtherEvidenceItems == null)
                {
                    this.SharedData.OtherEvidenceItems = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters
                    {
                        SourceId = sourceId, VesselId = vesselId, DocumentSubModule = SubModule.StatementAndProof,
                        Category = DocumentCategory.FuelCorrectionAttachments, EtxId = "GLAS00000205",
                        DctId = DocumentCategoryType.SupportingDocument.GetKeyValue(), GetThumbnailData = true
                    });

                    this.SharedData.OtherEvidenceItems.OnDocumentCollectionChanged += this._raiseCommandChanges;
                }

                if (!this.SharedData.OtherEvidenceItems.Any())
                    this.SharedData.OtherEvidenceItems.Refresh();
            }
        }

        /// <summary>
        /// FuelConsumptions is cleaned up and then set to null so it cannot be used again after
        /// this view model is released.
        /// </summary>
        public override void Cleanup()
        {
            this._raiseCommandChanges = null;

            if (this._navigateVesselCommand != null)
            {
                this._navigateVesselCommand = null;
            }
            if (this.FuelConsumptions != null)
            {
                this.FuelConsumptions.Cleanup();
                this.FuelConsumptions = null;
            }

            base.Cleanup();
        }
    }
}
