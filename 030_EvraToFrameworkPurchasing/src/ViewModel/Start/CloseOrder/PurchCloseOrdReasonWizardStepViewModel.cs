/*
 * Handles the "Reason For Closure" wizard step of closing a purchase order. It collects the
 * closure reason and an acknowledgement, and shows the order's receipt feedback and ratings. The
 * constructor subscribes to add-document and update-document messages, using tokens prefixed with
 * this step's ID. These messages update the attachment list kept in the shared wizard data. The
 * same constructor starts loading the feedback, and Cleanup unsubscribes with the same tokens.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;



namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    public class PurchCloseOrdReasonWizardStepViewModel : WizardStepViewModel<PurchCreateRequisitionRequestWrapper>
    {
       

        private string _vesselId;
        private SpecialisedObservableCollection<GoodReceiptsFeedback> _feedbackRatingsList;
        public SpecialisedObservableCollection<GoodReceiptsFeedback> FeedbackRatingList
        {
            get
            {
                return _feedbackRatingsList;
            }
            set
            {
                Set(() => FeedbackRatingList, ref _feedbackRatingsList, value);
            }
        }
        /// <summary>
        /// Only a real change to the reason marks the step dirty, and then only once, and refreshes
        /// the wizard commands.
        /// </summary>
        private string _orderNotes;
        public string OrderNotes
        {
            get
            {
                return _orderNotes;
            }
            set
            {
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    if (!IsDirty)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        private bool _isAcknowledged;
        public bool IsAcknowledged
        {
            get
            {
                return _isAcknowledged;
            }
            // Unlike OrderNotes, the dirty check and command refresh run on every assignment, even
            // when the value has not changed.
            set
            {
                Set(() => IsAcknowledged, ref _isAcknowledged, value);
                if (!IsDirty)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }

        public RelayCommand _navigateComponentDetailCommand;
        /// <summary>
        /// Created on first access and cached. Cleanup drops it, so a later read would create a new
        /// one.
        /// </summary>
        public RelayCommand NavigateComponentDetailCommand
        {
            get
            {
                return _navigateComponentDetailCommand
                    ?? (_navigateComponentDetailCommand = new RelayCommand(NavigateComponentDetail));
            }
        }
        public PurchCloseOrdReasonWizardStepViewModel(INavigationContext context, Action RaiseChanges, PurchCreateRequisitionRequestWrapper sharedData, string vesselId)
           : base(context, "Reason For Closure", RaiseChanges, sharedData, 2)
        {
            _vesselId = vesselId;
            // Using ID in the token limits delivery to messages sent for this step instance.
            Messenger.Default.Register<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Register<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "UpdateDocument", UpdateDocument);
            // The task is stored but not awaited, so the constructor returns before the feedback
            // list is filled.
            var feedbackTask = GetVesselOrderFeedBackAndRating(GetCurrentCancellationToken());

        }



        #region Validation

        public override void AddStepValidations()
        {
            base.AddStepValidations();
            // Blank or whitespace-only notes fail validation with this message. Any other text
            // passes.
            AddPropertyValidation(() => OrderNotes, () => string.IsNullOrWhiteSpace(OrderNotes) ? $"Reason cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Going on requires the shared navigation context, not just this step, to be dirty, and
        /// the acknowledgement to be ticked.
        /// </summary>
        public override bool CanGoNext()
        {
            if (NavigationContext == null || !NavigationContext.IsDirty || !IsAcknowledged)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get Order Feedback
        /// </summary>
        private async Task GetVesselOrderFeedBackAndRating(CancellationToken token)
        {
            // The list is created once and reused. Later loads empty it rather than replace it, so
            // bindings keep the same collection.
            if(FeedbackRatingList == null)
            {
                FeedbackRatingList = new SpecialisedObservableCollection<GoodReceiptsFeedback>();
            }
            
            List<GoodReceiptsFeedback> result = null;

            try
            {
                result = await (VMService.DataService.PurchasingDataserviceAPI.GetOrderReceiptFeedback(SharedData.OrderHeaderDetail.OrderId, token));

            }
            catch (OperationCanceledException) { }

            // Items that have a rating but no comment come first, then every item with a comment.
            // For example, with A (rating, no comment), B (rating and comment) and C (comment
            // only), the list becomes A, B, C. Items with neither are left out.
            if (result != null)
            {
                FeedbackRatingList.Cleanup();
                if (result.Any(x => x.OrderRating.HasValue))
                {
                    FeedbackRatingList.AddRange(result.Where(x => x.OrderRating.HasValue && string.IsNullOrWhiteSpace(x.OrderComment)));
                }
                if (result.Any(x => !string.IsNullOrWhiteSpace(x.OrderComment)))
                {
                    FeedbackRatingList.AddRange(result.Where(x => !string.IsNullOrWhiteSpace(x.OrderComment)));
                }
            }
            else
            {
                // A null result, including after cancellation, leaves the list empty rather than
                // null.
                if (FeedbackRatingList != null)
                {
                    FeedbackRatingList.Cleanup();
                }
            }
            
            
        }


        /// <summary>
        /// Copies the edited fields onto whichever item is selected in the shared list. Nothing
        /// happens when there is no list or no selection. A null DatRequiredToSync becomes the
        /// type's default.
        /// </summary>
        private void UpdateDocument(EntityChangedMessage<CloseOrdSupportingDocumentViewModel> selectedDocument)
        {
            if (SharedData.AttachmentsList != null && SharedData.AttachmentsList.SelectedItem != null && selectedDocument != null)
            {
                SharedData.AttachmentsList.SelectedItem.Title = selectedDocument.Entity.Title;
                SharedData.AttachmentsList.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                SharedData.AttachmentsList.SelectedItem.Comment = selectedDocument.Entity.Comment;
                SharedData.AttachmentsList.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync.GetValueOrDefault();
                SharedData.AttachmentsList.SelectedItem.DctId = selectedDocument.Entity.DctId;
                SharedData.AttachmentsList.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }
        }

        private void DocumentAdded(EntityChangedMessage<CloseOrdSupportingDocumentViewModel> selectedDocument)
        {
            // The shared attachment list is created on the first added document. Its category
            // depends on the order type.
            if (SharedData.AttachmentsList == null)
            {
                string dctId = null;

                if (SharedData != null)
                {
                    dctId = (SharedData.OrderType == EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType.PackageOrder ? EnumsHelper.GetKeyValue(DocumentCategoryType.Guarantee) : EnumsHelper.GetKeyValue(DocumentCategoryType.Purchasing));//Assume it will always be Purchasing if not PO
                }

                // Passes this step's ID, so the list is tied to this step's message tokens.
                SharedData.AttachmentsList = new CloseOrdSupportingDocumentsListViewModel(NavigationContext, null, null, false, SubModule.PURCHASING, dctId, ID, null){ VesselId = _vesselId };
            }

            if (selectedDocument != null)
            {
                // NewDocId decides between a new item and an update to the selected item. Without
                // this check, sending the same document again would add a duplicate.
                if (!SharedData.AttachmentsList.Any(x => x.NewDocId == selectedDocument.Entity.NewDocId))
                {
                    SharedData.AttachmentsList.Add(selectedDocument.Entity);
                }
                else if (SharedData.AttachmentsList.SelectedItem != null)
                {
                    SharedData.AttachmentsList.SelectedItem.Title = selectedDocument.Entity.DocumentTitle;
                    SharedData.AttachmentsList.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                    SharedData.AttachmentsList.SelectedItem.Comment = selectedDocument.Entity.Comment;
                    SharedData.AttachmentsList.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync.GetValueOrDefault();
                    SharedData.AttachmentsList.SelectedItem.DctId = selectedDocument.Entity.DctId;
                    SharedData.AttachmentsList.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                }
            }

            // The step is marked dirty even when the message is null.
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void NavigateComponentDetail()
        {
            // Navigation happens only when a component id is present. With no vessel header, the
            // menu item's Identifier is null.
            if (SharedData != null && SharedData.ComponentDetails != null && !string.IsNullOrWhiteSpace(SharedData.ComponentDetails.ComponentId))
            {      
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID,SharedData.ComponentDetails.SystemAreaId,SharedData.ComponentDetails.ComponentId,null,new EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem { Identifier = SharedData.VesselHeaderDetail != null ? SharedData.VesselHeaderDetail.Id : null}, null, true,false,false,null, false);

            }

           
        }



        #endregion

        #region Override Methods

        public override void Cleanup()
        {
            // These tokens must match the ones registered in the constructor, or the messenger
            // keeps routing messages to this instance.
            Messenger.Default.Unregister<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Unregister<EntityChangedMessage<CloseOrdSupportingDocumentViewModel>>(this, ID + "UpdateDocument", UpdateDocument);

            if (FeedbackRatingList != null)
            {
                FeedbackRatingList.Cleanup();
                FeedbackRatingList = null;
            }
            _navigateComponentDetailCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
