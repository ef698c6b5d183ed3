/*
 * Drives a screen that closes a purchasing order and uploads documents attached to it.
 * RefreshAsync reads company and order keys from a navigation dictionary, loads the order header,
 * receipt feedback and allowed cloud extensions in parallel, then builds the close request and
 * attachment collection. Saving goes through CloseOrderRequest; when its SaveExecuted event
 * reports success, each attachment is saved as a technical document, new ones with a matching
 * extension are uploaded to the cloud store, and a refresh message is sent before the screen
 * closes. Messenger handlers keyed by this instance's ID add or update attachments, and Cleanup
 * detaches everything.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CloseEntityOrder
{
    /// <summary>
    /// Busy state is tracked through AddIsBusy and RemoveIsBusy pairs, each released in a finally
    /// block; CanClose also checks the close request's own busy flag.
    /// </summary>
    public class CloseEntityOrderNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Company and order keys, filled from the navigation dictionary; header and feedback
        /// loads, the save and the upload all use them, and loads run only when both are non-blank.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Read only from the navigation dictionary and handed to the refresh message sent after
        /// saving.
        /// </summary>
        private string _parentId;
        private EntityOrderPreviewViewModel _orderHeaderDetail;
        /// <summary>
        /// Filled by GetAllowedExtension; if it is still null at save time, no file is uploaded.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private EntityCloseOrderDetailViewModel _closeOrderRequest;
        private EntityServiceReqDocumentCollection _attachmentList;
        private SpecialisedObservableCollection<EntityReceiptFeedbackViewModel> _feedbackRatings;
        private RelayCommand _saveCommand;

        public EntityOrderPreviewViewModel OrderHeaderDetail
        {
            get => _orderHeaderDetail;
            set => Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value);
        }

        public EntityCloseOrderDetailViewModel CloseOrderRequest
        {
            get => _closeOrderRequest;
            set => Set(() => CloseOrderRequest, ref _closeOrderRequest, value);
        }

        public EntityServiceReqDocumentCollection AttachmentList
        {
            get => _attachmentList;
            set => Set(() => AttachmentList, ref _attachmentList, value);
        }

        public SpecialisedObservableCollection<EntityReceiptFeedbackViewModel> FeedbackRatings
        {
            get => _feedbackRatings;
            set => Set(() => FeedbackRatings, ref _feedbackRatings, value);
        }

        /// <summary>
        /// Created on first access; its enabled state follows CanSave and is re-evaluated through
        /// RaiseCommandChanges whenever the close request raises PropertyChanged.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// The Messenger tokens append this instance's ID, so only add and update messages sent for
        /// this screen reach DocumentAdded and UpdateDocument; Cleanup unregisters the same two
        /// tokens.
        /// </summary>
        public CloseEntityOrderNavigationViewModel()
            : base("Close PD Order", "Close PD Order")
        {
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "UpdateDocument", UpdateDocument);
        }

        /// <summary>
        /// A null or non-dictionary parameter closes the screen. Keys missing from the dictionary
        /// keep values from an earlier refresh, so a later call can, for example, change only the
        /// order number.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                if (parameters.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(parameters["AccountingCompanyId"]);
                }

                if (parameters.ContainsKey("OrderNumber"))
                {
                    _orderNumber = Convert.ToString(parameters["OrderNumber"]);
                }

                if (parameters.ContainsKey("ParentId"))
                {
                    _parentId = Convert.ToString(parameters["ParentId"]);
                }

                // When either key is blank nothing is loaded and CloseOrderRequest is left as it
                // was, so on a first visit CanClose and CanSave both return false.
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // The previous token is released before a new one is made, so the three loads
                    // below share one fresh token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // The three loads run at once; a cancelled load ends quietly, while any other
                    // exception propagates out of WhenAll and the close request below is not
                    // built.
                    await Task.WhenAll(
                                GetOrderHeaderDetails(token),
                                GetFeedbackRatingList(token),
                                GetAllowedExtension(token)
                            );

                    // Built only after all loads finish, so on a first refresh CanClose stays
                    // false during loading because _closeOrderRequest is still null.
                    CloseOrderRequest = new EntityCloseOrderDetailViewModel(
                         new EntityCloseOrderDetail
                         {
                             CoyId = _accountingCompanyId,
                             OrderNo = _orderNumber
                         }, NavigationContext);
                    // PropertyChanged re-evaluates SaveCommand; SaveExecuted is the only path in
                    // this class that starts the document upload.
                    CloseOrderRequest.PropertyChanged += CloseOrderRequest_PropertyChanged;
                    CloseOrderRequest.SaveExecuted += CloseOrderRequest_SaveExecuted;

                    // Replaces any attachment collection built earlier, including one created by
                    // DocumentAdded before this point, with one tied to the close-order stage and
                    // a document category.
                    AttachmentList = new EntityServiceReqDocumentCollection(NavigationContext, ID,
                        EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.CloseEntityOrder),
                        EnumsHelper.GetKeyValue(DocumentCategoryType.ShipToShorePurchaseRequestFiles));
                }
                // Runs even when the keys are blank, so the command state reflects whatever close
                // request exists.
                RaiseCommandChanges();
            }
            else
            {
                Close();
            }
        }

        public override bool CanClose()
        {
            // The screen can close only when nothing is busy here and a close request exists that
            // is not itself busy.
            return !IsBusy && (_closeOrderRequest != null && !_closeOrderRequest.IsBusy);
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The awaited upload's exceptions are caught inside this handler; null args or a false
        /// result leave the screen open and upload nothing.
        /// </summary>
        private async void CloseOrderRequest_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null)
            {
                if (eventArgs.Data)
                {
                    // The upload is awaited here so that errors other than cancellation are
                    // reported to the user.
                    try
                    {
                        await SaveOrderDocuments();
                    }
                    catch (Exception ex)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Saves each attachment as a technical document, one at a time in list order, then resets
        /// busy and dirty state, broadcasts a refresh for the order and closes the screen. Those
        /// final steps run when the list is empty, when the loop finishes and when it is cancelled;
        /// only a non-cancellation exception skips them and reaches the caller's alert.
        /// </summary>
        private async Task SaveOrderDocuments()
        {
            if (AttachmentList != null && AttachmentList.Any())
            {
                // Snapshot taken before any await, so attachments added while the save runs are
                // not part of this pass.
                var documents = AttachmentList.Select(item => new EntityTechnicalDocument
                {
                    CoyId = _accountingCompanyId,
                    EpoOrderNo = _orderNumber,
                    FileName = item.FileName,
                    Title = item.Title,                    
                    CategoryId = item.CategoryId,
                    CategoryName = item.CategoryName,
                    Description = item.Description,
                    CreatedOn = item.CreatedOn,
                    CloudStatus = item.CloudStatus
                }).ToList();

                // Releases the token used by the loads so the save runs on a fresh one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    foreach (var entity in documents)
                    {
                        SaveEntityTechnicalDocumentRequest request = new SaveEntityTechnicalDocumentRequest()
                        {
                            Item = entity,
                            RefetchAfterSave = true
                        };

                        var savedTechnicalDocument = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityTechnicalDocument(request, token);
                        // The upload happens only when the local entity has no id and the returned
                        // record has one; that record's id and title are what get passed to the
                        // upload.
                        if (savedTechnicalDocument != null && savedTechnicalDocument.Result != null && string.IsNullOrWhiteSpace(entity.TechnicalDocumentId) && !string.IsNullOrWhiteSpace(savedTechnicalDocument.Result.TechnicalDocumentId))
                        {
                            // FileName must name a file on this machine; a missing file raises a
                            // warning and the loop moves on to the next document.
                            if (File.Exists(entity.FileName))
                            {
                                CloudEntityExtensionDetail extDetail = null;
                                if (_cloudEntityExtensionDetails != null)
                                {
                                    // FileInfo.Extension and Path.GetExtension both keep the
                                    // leading dot, so for Report.PDF both sides compare ".pdf",
                                    // and an entry matches only if its DetExtension lower-cases to
                                    // exactly that text.
                                    if (_cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(entity.FileName).Extension.ToLower()))
                                    {
                                        extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == Path.GetExtension(entity.FileName).ToLower());
                                    }
                                }
                                // Without a matching extension entry the file is skipped with no
                                // message, while its technical document record stays saved.
                                if (extDetail != null)
                                {
                                    // The request carries the company and the same fixed code used
                                    // when loading allowed extensions; the call is awaited, so
                                    // files upload one after another.
                                    await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew
                                    {
                                        CoyId = _accountingCompanyId,
                                        EtxId = "GLAS00000148"
                                    }, savedTechnicalDocument.Result.TechnicalDocumentId, entity.FileName,
                                     savedTechnicalDocument.Result.Title, false, extDetail, token);
                                }
                                extDetail = null;
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Cannot add document. File does not exist.");
                            }
                        }
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Resets busy and dirty state on this view model and on the navigation context before
            // announcing the change.
            ClearIsBusy();
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();

            // Tells listeners to refresh this order, passing _parentId alongside the Refresh
            // change type.
            Messenger.Default.Send<EntityChangedMessage<EntityOrderHeaderDetail>>(new EntityChangedMessage<EntityOrderHeaderDetail>(new EntityOrderHeaderDetail
            {
                AccountingCompanyId = _accountingCompanyId,
                OrderNumber = _orderNumber
            }, ChangeTypes.Refresh, _parentId));

            CloseAfterSave();
        }

        private void CloseOrderRequest_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A cancelled call leaves orderPreview null, so OrderHeaderDetail is set from the
        /// constructor that takes no order rather than left null.
        /// </summary>
        private async Task GetOrderHeaderDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                EntityOrderPreview orderPreview = null;
                AddIsBusy();
                try
                {
                    orderPreview = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (orderPreview != null)
                {
                    OrderHeaderDetail = new EntityOrderPreviewViewModel(orderPreview, NavigationContext, false);
                }
                else
                {
                    OrderHeaderDetail = new EntityOrderPreviewViewModel(NavigationContext, false);
                }
            }
        }

        /// <summary>
        /// A cancelled call yields an empty collection, so FeedbackRatings is non-null after any
        /// completed or cancelled load with both keys set.
        /// </summary>
        private async Task GetFeedbackRatingList(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                List<EntityReceiptFeedback> orderFeedback = null;
                AddIsBusy();
                try
                {
                    orderFeedback = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderReceiptFeedback(new GetEntityOrderReceiptFeedbackRequest
                    {
                        CoyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (orderFeedback != null)
                {
                    FeedbackRatings = new SpecialisedObservableCollection<EntityReceiptFeedbackViewModel>(orderFeedback.Select(x => new EntityReceiptFeedbackViewModel(x, NavigationContext, false)).ToList());
                }
                else
                {
                    FeedbackRatings = new SpecialisedObservableCollection<EntityReceiptFeedbackViewModel>();
                }
            }
        }

        /// <summary>
        /// Enabled only when a close request exists and reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return _closeOrderRequest != null && _closeOrderRequest.IsDirty;
        }

        private void Save()
        {
            if (CanSave())
            {
                // The task is not awaited here; success comes back through SaveExecuted, which
                // starts the document upload.
                var task = CloseOrderRequest.Save();
            }
        }

        /// <summary>
        /// Handles the add message for this screen. A document is appended when it has no id or its
        /// id is not already listed; an id that is already listed instead copies id, title,
        /// description and category onto the currently selected item.
        /// </summary>
        private void DocumentAdded(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            // Created on demand so documents can arrive before RefreshAsync builds the collection;
            // a later refresh with both keys replaces it.
            if (AttachmentList == null)
                AttachmentList = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);

            if (selectedDocument != null)
            {
                // New documents usually have no id yet, so they all share a null id. Additions
                // without an id are always added as new items.
                if (string.IsNullOrWhiteSpace(selectedDocument.Entity.TechnicalDocumentId) || !AttachmentList.Any(x => x.TechnicalDocumentId == selectedDocument.Entity.TechnicalDocumentId))
                {
                    AttachmentList.Add(selectedDocument.Entity);
                }
                else
                {
                    // With no selection, a document whose id is already listed is ignored.
                    if (AttachmentList.SelectedItem != null)
                    {
                        AttachmentList.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                        AttachmentList.SelectedItem.Entity.Title = selectedDocument.Entity.Title;
                        AttachmentList.SelectedItem.Title = selectedDocument.Entity.Title;
                        AttachmentList.SelectedItem.Description = selectedDocument.Entity.Description;
                        AttachmentList.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                        AttachmentList.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the message's fields onto whichever item is selected; with no list, no selection
        /// or a null message nothing changes.
        /// </summary>
        private void UpdateDocument(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            if (AttachmentList != null && AttachmentList.SelectedItem != null && selectedDocument != null)
            {
                AttachmentList.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                AttachmentList.SelectedItem.Entity.Title = selectedDocument.Entity.Title;
                AttachmentList.SelectedItem.Title = selectedDocument.Entity.Title;
                AttachmentList.SelectedItem.Description = selectedDocument.Entity.Description;
                AttachmentList.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                AttachmentList.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }
        }

        /// <summary>
        /// Runs whether or not the company and order keys are set; a cancelled call leaves the
        /// previous list in place.
        /// </summary>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Unregisters with the same tokens used in the constructor, detaches both handlers before
        /// cleaning up the close request, and nulls each field so later access sees null;
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Unregister<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "UpdateDocument", UpdateDocument);


            if (_closeOrderRequest != null)
            {
                _closeOrderRequest.PropertyChanged -= CloseOrderRequest_PropertyChanged;
                _closeOrderRequest.SaveExecuted -= CloseOrderRequest_SaveExecuted;
                _closeOrderRequest.Cleanup();
                _closeOrderRequest = null;
            }

            if (_orderHeaderDetail != null)
            {
                _orderHeaderDetail.Cleanup();
                _orderHeaderDetail = null;
            }

            if (_attachmentList != null)
            {
                _attachmentList.Cleanup();
                _attachmentList = null;
            }

            if (_feedbackRatings != null)
            {
                _feedbackRatings.Cleanup();
                _feedbackRatings = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
