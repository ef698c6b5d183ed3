/*
 * A goods-receipt wizard step that collects feedback ratings and comments, order and receipt
 * notes, and supporting documents, then writes them to the shared GoodReceiptViewModelWrapper when
 * the user advances. Each time the step is selected it rebuilds the order-line attachment list
 * from the shared part lines. Only on the first selection it starts a feedback load: it fetches
 * the feedback types and, for non-service orders where some line has IsGoodsReceiptEnable false,
 * merges earlier saved feedback. Document additions and edits arrive through Messenger messages
 * whose tokens carry this step's ID. Cleanup detaches the feedback handlers and unregisters those
 * messages.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.ComponentModel;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class PurchAddGoodsNotesAttachmentsWizardStepViewModel : WizardStepViewModel<GoodReceiptViewModelWrapper>
    {
        #region Fields

        /// <summary>
        /// Attachments taken from the selected, receivable, non-service part lines; it is refilled
        /// on every selection of the step.
        /// </summary>
        private SpecialisedObservableCollection<OrderLineAttachmentViewModel> _partList;

        private string _orderNotes;

        private string _receiptNotes;

        /// <summary>
        /// Supporting documents for the order; GoNext hands this instance to
        /// SharedData.AttachmentsList.
        /// </summary>
        private Framework.Purchasing.ViewModel.Start.ReceiptOfOrder.ReceiptOfOrdSupportingDocumentsListViewModel _items;

        /// <summary>
        /// Holds one entry for every feedback type, including types that take no user input; GoNext
        /// saves this list as the ratings.
        /// </summary>
        private SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> _previousFeedbackList;

        /// <summary>
        /// Holds only the feedback types that accept user input, which the user edits on this step.
        /// </summary>
        private SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> _currentFeedbackList;

        private RelayCommand _previousFeedbackCommand;
        #endregion

        #region Properties ================================================================

        public SpecialisedObservableCollection<OrderLineAttachmentViewModel> PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        /// <summary>
        /// Gets or sets the order notes.
        /// </summary>
        /// <value>The order notes.</value>
        public string OrderNotes
        {
            get
            {
                return _orderNotes;
            }
            set
            {
                // Set returns false when the value is unchanged, so the mirroring below runs only
                // on a real change.
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    if (CurrentFeedbackList != null)
                    {
                        // The first non-rating entry (the free-text comment row) takes the notes
                        // as its OrderComment. RaiseCommandChanges then re-queries CanGoNext,
                        // which needs non-blank notes. Neither happens while the feedback list is
                        // still null.
                        if (CurrentFeedbackList.Where(x => x.IsRating == false).FirstOrDefault() != null)
                        {
                            CurrentFeedbackList.Where(x => x.IsRating == false).FirstOrDefault().OrderComment = OrderNotes;
                        }

                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the receipt notes.
        /// </summary>
        /// <value>The receipt notes.</value>
        public string ReceiptNotes
        {
            get
            {
                return _receiptNotes;
            }
            set
            {
                Set(() => ReceiptNotes, ref _receiptNotes, value);
            }
        }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>The items.</value>
        public ReceiptOfOrdSupportingDocumentsListViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> PreviousFeedbackList
        {

            get { return _previousFeedbackList; }
            set { Set(() => PreviousFeedbackList, ref _previousFeedbackList, value); }
        }

        public SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> CurrentFeedbackList
        {
            get { return _currentFeedbackList; }
            set { Set(() => CurrentFeedbackList, ref _currentFeedbackList, value); }
        }

        public bool IsCommentVisible
        {
            get
            {
                // This property is computed, so it raises no change event of its own; the code
                // raises IsCommentVisible by hand after filling the feedback list.
                if (CurrentFeedbackList != null && CurrentFeedbackList.Any(x => x.IsRating == false))
                    return true;
                else
                    return false;
            }
        }

        public RelayCommand PreviousFeedbackCommand
        {
            get
            {
                if (_previousFeedbackCommand == null)
                {
                    // The command is created on first access and reused; its CanExecute reads
                    // SharedData.PartList at query time.
                    _previousFeedbackCommand = new RelayCommand(() => ShowPreviousFeedback(), () => CanShowPreviousFeedback());
                }

                return _previousFeedbackCommand;
            }
        }

        #endregion

        #region Constructors ================================================================

        public PurchAddGoodsNotesAttachmentsWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, GoodReceiptViewModelWrapper sharedObject, int index)
            : base(context, sharedObject != null && sharedObject.IsService ? "Notes & Attachments" : "Feedback & Attachments", raiseCommandChangesAction, sharedObject, index)
        {
            // The message token is built from this step's ID, so only messages sent for this step
            // reach the handler.
            Messenger.Default.Register<EntityChangedMessage<ReceiptOfOrdSupportingDocumentViewModel>>(this, ID + "AddDocument", DocumentAdded);

            Messenger.Default.Register<EntityChangedMessage<ReceiptOfOrdSupportingDocumentViewModel>>(this, ID + "UpdateDocument", UpdateDocument);

            // Service orders search documents with the SPECIAL tag, and all other orders use the
            // enum's default value.
            Items = new ReceiptOfOrdSupportingDocumentsListViewModel(NavigationContext, SharedData.CoyId, SharedData.OrderNo, false, SubModule.ReceiveOrders, null, ID, sharedObject.OrderType == PurchaseOrderType.Service ? DocumentTypeSearchTag.SPECIAL : default(DocumentTypeSearchTag))
            {
                VesselId = SharedData.VesselId
            };

            Items.Refresh();
        }

        /// <summary>
        /// Design-time constructor with no shared object and a fixed index of 3; dummy data loads
        /// only in design mode.
        /// </summary>
        public PurchAddGoodsNotesAttachmentsWizardStepViewModel()
            : base(DefaultNavigationContext.DesignContext(), "Notes & Attachments", null, null, 3)
        {
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }

        #endregion

        #region Methods ================================================

        private async Task GetPreviousFeedbackList()
        {
            List<GoodReceiptsFeedback> previousFeedback = null;

            // AddIsBusy here and RemoveIsBusy in finally keep the busy indicator balanced,
            // including when the call throws.
            AddIsBusy();
            // Each request replaces the current cancellation token with a new one before it
            // starts.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                previousFeedback = await VMService.DataService.PurchasingDataserviceAPI.GetOrderReceiptFeedback(SharedData.OrderId, token);
            }
            catch (OperationCanceledException ex)
            {
                // A cancelled request is logged and skipped; previousFeedback stays null, so
                // nothing is merged below.
                Debug.WriteLine("operation_cancelled" + ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            if (previousFeedback != null && PreviousFeedbackList != null)
            {
                // Entries are matched by FeedbackTypeId. Previous entries take the saved rating,
                // comment and OrrId. Current entries take only OrrId, which links the user's new
                // input to the saved record without overwriting it.
                foreach (var item in previousFeedback)
                {
                    foreach (var each in PreviousFeedbackList.Where(x => x.FeedbackTypeId == item.FeedbackTypeId))
                    {
                        each.OrderRating = item.OrderRating;

                        each.OrderComment = item.OrderComment;

                        each.OrrId = item.OrrId;
                    }

                    foreach (var each in CurrentFeedbackList.Where(x => x.FeedbackTypeId == item.FeedbackTypeId))
                    {
                        each.OrrId = item.OrrId;
                    }
                }

                if (SharedData != null)
                {
                    // The merged previous list becomes the shared rating list, so later steps see
                    // the earlier feedback.
                    SharedData.RatingList = PreviousFeedbackList;
                }
            }
        }

        private async Task GetFeedbackList()
        {
            List<ReceiptFeedbackType> data = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.GetReceiptFeedbackType(new GetReceiptFeedbackTypeRequest()
                {
                    OrderType = SharedData.OrderType
                }, token);
            }
            catch (OperationCanceledException ex)
            {
                Debug.WriteLine("operation_cancelled" + ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            // Both lists are created together, and only when both are null. That null pair is also
            // the test OnSelected uses to start the load only once.
            if (CurrentFeedbackList == null && PreviousFeedbackList == null)
            {
                PreviousFeedbackList = new SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper>();
                CurrentFeedbackList = new SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper>();
            }
            if (data != null && data.Any())
            {

                // Only types that accept user input become editable entries. Sorting descending on
                // IsRating places rating rows before the comment row, since true sorts above
                // false.
                CurrentFeedbackList.AddRange(data.Where(x => x.AcceptUserInput)
                    .Select(x => new GoodReceiptsFeedbackViewModelWrapper(NavigationContext, new GoodReceiptsFeedback()
                    {
                        FeedbackType = x.FeedbackType,
                        FeedbackTypeId = x.FeedbackTypeId,
                        OrderId = SharedData.OrderId
                    }, false, x.AcceptUserInput, x.IsRating)).
                    OrderByDescending(x => x.IsRating));

                // The previous list takes every type, with or without input, in the same
                // rating-first order.
                PreviousFeedbackList.AddRange(data.Select(x => new GoodReceiptsFeedbackViewModelWrapper(NavigationContext, new GoodReceiptsFeedback()
                {
                    FeedbackType = x.FeedbackType,
                    FeedbackTypeId = x.FeedbackTypeId,
                    OrderId = SharedData.OrderId
                }, false, x.AcceptUserInput, x.IsRating))
                .OrderByDescending(x => x.IsRating));

                RaisePropertyChanged(() => IsCommentVisible);

                // Any property change on a current entry, such as a rating, re-queries navigation
                // through RaiseCommandChanges; Cleanup removes these handlers.
                CurrentFeedbackList.ToList().ForEach(x => x.PropertyChanged += CurrentFeedbackList_PropertyChanged);
            }
            if (PreviousFeedbackCommand != null)
            {
                // The getter creates the command if needed; this refreshes its CanExecute once the
                // load finishes.
                PreviousFeedbackCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanShowPreviousFeedback()
        {
            // Uses the same part-line test that GetFeedBackAndRatingAsync uses before loading
            // earlier feedback.
            if (SharedData != null && SharedData.PartList != null && SharedData.PartList.Any(x => x.IsGoodsReceiptEnable == false))
            {
                return true;
            }

            return false;
        }

        private void ShowPreviousFeedback()
        {

        }

        private void LoadDummyData()
        {
            // Design-time sample data: two rating rows and one comment row, so IsCommentVisible
            // shows as true.
            SharedData = new GoodReceiptViewModelWrapper();
            Items = new ReceiptOfOrdSupportingDocumentsListViewModel();
            CurrentFeedbackList = new SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper>()
            {
                new GoodReceiptsFeedbackViewModelWrapper(DefaultNavigationContext.DesignContext())
                {
                    FeedbackTypeId = "GlS000005",
                    FeedbackType = "Packing",
                    OrderRating = 3,
                    IsRating = true
                },
                new GoodReceiptsFeedbackViewModelWrapper(DefaultNavigationContext.DesignContext())
                {
                    FeedbackTypeId =  "GlS000006",
                    FeedbackType = "Documentation",
                    OrderRating = 4,
                    IsRating = true
                },
                new GoodReceiptsFeedbackViewModelWrapper(DefaultNavigationContext.DesignContext())
                {
                    FeedbackTypeId =  "GlS000007",
                    FeedbackType = "Comment",
                    IsRating = false
                }
            };

            RaisePropertyChanged(() => IsCommentVisible);

            OrderNotes = "Test";

            ReceiptNotes = "Receipt notes";
        }

        private void UpdateDocument(EntityChangedMessage<ReceiptOfOrdSupportingDocumentViewModel> selectedDocument)
        {
            // The edit is applied to the currently selected document and not looked up by id, so a
            // selection change before the message arrives targets another item.
            if (Items != null && Items.SelectedItem != null && selectedDocument != null)
            {
                Items.SelectedItem.Entity.Title = selectedDocument.Entity.Entity.Title;
                Items.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                Items.SelectedItem.Comment = selectedDocument.Entity.Comment;
                // Comparing with true turns the value into a plain flag; anything other than true
                // stores false.
                Items.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync == true;
                Items.SelectedItem.DctId = selectedDocument.Entity.DctId;
                Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }

        }

        private void DocumentAdded(EntityChangedMessage<ReceiptOfOrdSupportingDocumentViewModel> selectedDocument)
        {
            // Items is rebuilt on demand when a message arrives after it was cleared. In that case
            // it has no company or order number and is not refreshed.
            if (Items == null)
            {
                Items = new ReceiptOfOrdSupportingDocumentsListViewModel(NavigationContext, null, null, false, SubModule.ReceiveOrders, null, ID, SharedData.OrderType == PurchaseOrderType.Service ? DocumentTypeSearchTag.SPECIAL : ((DocumentTypeSearchTag?)null))
                {
                    VesselId = SharedData != null ? SharedData.VesselId : null
                };
            }

            if (selectedDocument != null)
            {
                // Documents are kept unique by NewDocId. A message for an existing id updates the
                // selected item instead of adding a duplicate.
                if (!Items.Any(x => x.NewDocId == selectedDocument.Entity.NewDocId))
                {
                    Items.Add(selectedDocument.Entity);
                }
                else if (Items.SelectedItem != null)
                {
                    Items.SelectedItem.Entity.Title = selectedDocument.Entity.DocumentTitle;
                    Items.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                    Items.SelectedItem.Comment = selectedDocument.Entity.Comment;
                    Items.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync == true;
                    Items.SelectedItem.DctId = selectedDocument.Entity.DctId;
                    Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                }
            }
        }

        private void CurrentFeedbackList_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Forwards any feedback entry change to the wizard so the Next button state is
            // recomputed.
            RaiseCommandChanges();
        }

        private async Task GetFeedBackAndRatingAsync()
        {
            try
            {
                // The types must load first, because the previous-feedback merge works on the
                // lists this call creates.
                await GetFeedbackList();

                // Earlier feedback is fetched only for non-service orders where at least one part
                // line has IsGoodsReceiptEnable false.
                if (SharedData != null && !SharedData.IsService
                    && SharedData.PartList.Any(x => x.IsGoodsReceiptEnable == false))
                {
                    await GetPreviousFeedbackList();
                }
            }
            catch (Exception ex)
            {
                // OnSelected does not await this task, so this catch is where failures of either
                // load surface, as an error alert.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
            }
        }

        private void AddOrderLineAttachments()
        {
            // The existing collection is cleared and reused; a new one is created through the
            // property only on first use, so bindings get a change notification.
            if (_partList != null)
            {
                _partList.Clear();
            }

            if (_partList == null)
            {
                PartList = new SpecialisedObservableCollection<OrderLineAttachmentViewModel>(NavigationContext);
            }

            if (SharedData != null && SharedData.PartList != null && SharedData.PartList.Any(part => part.IsSelect && part.IsGoodsReceiptEnable && part.Unit != Constant.ServiceTypeId))
            {

                // A part qualifies when it is selected, enabled for receipt, and its Unit differs
                // from the service type constant. Each of its attachments becomes a view model
                // carrying the part's name, maker reference, vessel and component.
                foreach (var part in SharedData.PartList.Where(part => part.IsSelect && part.IsGoodsReceiptEnable && part.Unit != Constant.ServiceTypeId))
                {
                    if (part != null && part.Attachments != null && part.Attachments.Any())
                    {
                        PartList.AddRange(part.Attachments.Select(a => new OrderLineAttachmentViewModel(NavigationContext, part.Attachments.Parameters, a.FileName, a.ParentId, true)
                        {
                            PartName = part.PartName,
                            MakerRefNo = part.MakerRefNo,
                            VesselId = part.VesselId,
                            ComponentId = part.ComponentId,
                            VivId = part.VivId,
                            DocumentType = a.DocumentType,
                            CategoryName = a.CategoryName,
                            Description = a.Description,
                            Title = a.Title,
                            RequiredToSync = a.RequiredToSync,
                        }));
                    }
                }
            }
        }


        #endregion

        #region Public Methods and Overrides

        /// <summary>
        /// Goes the back.
        /// </summary>
        public override void GoBack()
        {
            if (SharedData != null)
            {
                // Marks the shared receipt data so other steps can tell the user moved backwards.
                SharedData.IsWizardStepBack = true;
            }
        }

        /// <summary>
        /// Determines whether this instance [can go next].
        /// </summary>
        /// <returns><c>true</c> if this instance [can go next]; otherwise, <c>false</c>.</returns>
        public override bool CanGoNext()
        {
            // Service orders can always advance. Otherwise the feedback list must exist, no rating
            // row may have a rating of 0 or null, and OrderNotes must be non-blank. Example:
            // ratings 3 and 0 with notes filled gives false; ratings 3 and 4 gives true.
            return SharedData.IsService ? true : (CurrentFeedbackList != null && !CurrentFeedbackList.Any(x => (x.IsRating && x.OrderRating == 0) || (x.IsRating && x.OrderRating == null))) && !string.IsNullOrWhiteSpace(OrderNotes);
        }

        /// <summary>
        /// Calls when binding get next button text raise.
        /// </summary>
        public override void GoNext()
        {
            // Blank or whitespace-only receipt notes are stored as an empty string, never as null.
            SharedData.ReceiptNotes = !string.IsNullOrWhiteSpace(ReceiptNotes) ? ReceiptNotes : string.Empty;

            SharedData.DelieveryNotes = !string.IsNullOrWhiteSpace(ReceiptNotes) ? ReceiptNotes : string.Empty;

            // Service orders take the first non-blank comment from the shared rating list; other
            // orders take the first non-blank comment from the current feedback. If neither has
            // one, Comments keeps its earlier value.
            if (SharedData.IsService && SharedData.RatingList != null && SharedData.RatingList.ToList().Any(y => !string.IsNullOrWhiteSpace(y.OrderComment)))
            {
                SharedData.Comments = SharedData.RatingList.ToList().Where(y => !string.IsNullOrWhiteSpace(y.OrderComment)).FirstOrDefault().OrderComment;
            }
            else if (CurrentFeedbackList != null && CurrentFeedbackList.Any(y => !string.IsNullOrWhiteSpace(y.OrderComment)))
            {
                SharedData.Comments = CurrentFeedbackList.Where(y => !string.IsNullOrWhiteSpace(y.OrderComment)).FirstOrDefault().OrderComment;
            }

            SharedData.AttachmentsList = Items;

            if (!SharedData.IsService)
            {
                // The user's ratings and comments are copied into the full previous list by
                // FeedbackTypeId. Types without user input keep their loaded values, so every type
                // is saved.
                PreviousFeedbackList.ToList().ForEach(x =>
                {
                    if (CurrentFeedbackList != null && CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault() != null)
                    {
                        x.OrderRating = CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault().OrderRating;

                        x.OrderComment = CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault().OrderComment;
                    }
                });

                SharedData.RatingList = PreviousFeedbackList;

                // The entity receives the underlying feedback records from the merged list, not
                // the wrapper objects.
                SharedData.Entity.Ratings = PreviousFeedbackList.Select(x => x.Entity).ToList();
            }
        }

        /// <summary>
        /// Calls when step activated
        /// </summary>
        protected override void OnSelected()
        {
            // Rebuilt on every activation, so it reflects the part selection as it is now.
            AddOrderLineAttachments();

            // Feedback loads once per step instance. Revisiting the step only rebuilds the
            // attachment list. The load is not awaited; it shows its own errors.
            if (CurrentFeedbackList == null && PreviousFeedbackList == null)
            {
                var fbTask = GetFeedBackAndRatingAsync();
            }
        }

        /// <summary>
        /// Manages the cleanup of element 
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_previousFeedbackList != null)
            {
                _previousFeedbackList.Cleanup();
                _previousFeedbackList = null;
            }

            if (_currentFeedbackList != null)
            {
                // Handlers are removed before the collection is cleaned up, so no entry keeps a
                // reference to this step.
                _currentFeedbackList.ToList().ForEach(x => x.PropertyChanged -= CurrentFeedbackList_PropertyChanged);
                _currentFeedbackList.Cleanup();
                _currentFeedbackList = null;
            }

            // Clearing the field makes the command getter build a new command if it is accessed
            // again.
            _previousFeedbackCommand = null;

            // Unregistering with the same ID-based tokens stops message delivery to this disposed
            // step.
            Messenger.Default.Unregister<EntityChangedMessage<ReceiptOfOrdSupportingDocumentViewModel>>(this, ID + "AddDocument", DocumentAdded);

            Messenger.Default.Unregister<EntityChangedMessage<ReceiptOfOrdSupportingDocumentViewModel>>(this, ID + "UpdateDocument", UpdateDocument);

            // Base cleanup runs last, after this step's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
