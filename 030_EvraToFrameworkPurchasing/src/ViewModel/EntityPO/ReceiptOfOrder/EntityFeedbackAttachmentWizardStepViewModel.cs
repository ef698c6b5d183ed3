/*
 * Backs the "Feedback & Attachments" step of a goods receipt wizard, whose state travels in the
 * shared EntityGoodsReceiptWrapper. Each time the step is selected, it rebuilds one attachment row
 * per attachment of the parts that are selected, enabled for goods receipt and not of the service
 * unit. On the first visit for a non-service order, it loads the feedback types and then the
 * order's saved feedback. Documents added or edited elsewhere arrive through Messenger messages
 * whose token is built from the step ID. GoNext writes notes, the first comment, attachments and
 * merged ratings back into the shared data, and Cleanup unregisters the messages and releases the
 * collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// The generic argument is the wrapper shared across wizard steps; SharedData refers to it, and
    /// most results of this step are written into it.
    /// </summary>
    public class EntityFeedbackAttachmentWizardStepViewModel : WizardStepViewModel<EntityGoodsReceiptWrapper>
    {
        #region variables
        /// <summary>
        /// Rebuilt on every selection of the step, with one entry per attachment of each qualifying
        /// part.
        /// </summary>
        SpecialisedObservableCollection<EntityOrderLineAttachmentViewModel> _partList;
        string _orderNotes;
        string _receiptNotes;
        EntityServiceReqDocumentCollection _items;
        /// <summary>
        /// Holds one entry per feedback type returned by the data service, later filled with the
        /// order's saved rating, comment and OfrId; it is handed to SharedData.RatingList.
        /// </summary>
        SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> _previousFeedbackList;
        /// <summary>
        /// Holds only the types that accept user input, with rating types first; these are the
        /// entries the user edits, and each has a PropertyChanged handler attached.
        /// </summary>
        SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> _currentFeedbackList;
        RelayCommand _previousFeedbackCommand;
        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets List of order part attachments
        /// </summary>
        public SpecialisedObservableCollection<EntityOrderLineAttachmentViewModel> PartList
        {
            get { return _partList; }
            set
            {
                Set(() => PartList, ref _partList, value);
            }
        }

        /// <summary>
        /// Gets or sets the attique order receipt feedback
        /// </summary>
        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                // Set returns false when the value is unchanged, so the copy and the command
                // refresh run only on a real change.
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    if (CurrentFeedbackList != null)
                    {
                        // The note goes to the first non-rating entry only; if the list holds just
                        // rating types, the note stays only in this property.
                        if (CurrentFeedbackList.Where(x => x.IsRating == false).FirstOrDefault() != null)
                        {
                            CurrentFeedbackList.Where(x => x.IsRating == false).FirstOrDefault().OrderComment = OrderNotes;
                        }

                        // Runs whenever the list exists, even if no entry received the note.
                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets the attique order receipt notes
        /// </summary>
        public string ReceiptNotes
        {
            get { return _receiptNotes; }
            set
            {
                Set(() => ReceiptNotes, ref _receiptNotes, value);
            }
        }

        public EntityServiceReqDocumentCollection Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> PreviousFeedbackList
        {
            get { return _previousFeedbackList; }
            set
            {
                Set(() => PreviousFeedbackList, ref _previousFeedbackList, value);
            }
        }

        public SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> CurrentFeedbackList
        {
            get { return _currentFeedbackList; }
            set
            {
                Set(() => CurrentFeedbackList, ref _currentFeedbackList, value);
            }
        }

        public bool IsCommentVisible
        {
            // False until GetFeedbackList has created the list and added at least one non-rating
            // type; that method raises this change after filling the list.
            get { return CurrentFeedbackList != null && this.CurrentFeedbackList.Any(x => x.IsRating == false); }
        }

        public RelayCommand PreviousFeedbackCommand
        {
            // Created lazily on first read, so reading this property never returns null; Cleanup
            // resets the field so a later read builds a new command.
            get { return _previousFeedbackCommand ?? (_previousFeedbackCommand = new RelayCommand(ShowPreviousFeedback, CanShowPreviousFeedback)); }
        }

        #endregion
        #region .ctor
        /// <summary>
        /// Constructor to initialize model and context with wizard Name, step action
        /// and other shared data
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sharedData"></param>
        /// <param name="stepNumber"></param>
        public EntityFeedbackAttachmentWizardStepViewModel(INavigationContext context,
            EntityGoodsReceiptWrapper sharedData, int stepNumber)
            : base(context, "Feedback & Attachments", null, sharedData, stepNumber)
        {
            // The collection is tied to this step's ID and to the general documents category.
            this.Items = new EntityServiceReqDocumentCollection(this.NavigationContext, this.ID, EnumsHelper.GetKeyValue(DocumentCategoryType.GeneralDocuments));
            // The token is the step ID plus a suffix, so only messages sent with this step's ID
            // reach these handlers; Cleanup unregisters with the same tokens.
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, this.ID + "AddDocument", DocumentAdded);
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, this.ID + "UpdateDocument", UpdateDocument);
        }

        /// <summary>
        /// design time constructor
        /// </summary>
        public EntityFeedbackAttachmentWizardStepViewModel()
            : base(Services.Default.NavigationContext.DesignContext(), "Feedback & Attachments", null, new EntityGoodsReceiptWrapper(), 2)
        {

        }
        #endregion

        /// <summary>
        /// This function gets the feedback list from the dataservice.
        /// </summary>
        private async Task GetFeedbackList()
        {
            List<EntityReceiptFeedbackType> receiptFeedbacksType = null;
            // Both lists are created before the call, only when neither exists, so they exist
            // even when the call fails. OnSelected starts the load only while both are null, so
            // the feedback entries are built once for each step instance and are not duplicated
            // on revisits.
            if (this.CurrentFeedbackList == null && this.PreviousFeedbackList == null)
            {
                this.PreviousFeedbackList = new SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper>();
                this.CurrentFeedbackList = new SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper>();
            }
            // The busy count added here is removed in the finally block, so it is released on
            // success, cancellation or any other exception; exceptions other than cancellation
            // still propagate to the caller.
            this.AddIsBusy();
            // The step keeps one current cancellation token; it is replaced before each request,
            // and GetPreviousFeedbackList replaces it again for its own call.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            try
            {
                // If the load is cancelled, receiptFeedbacksType stays null and the lists stay
                // empty.
                receiptFeedbacksType = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityReceiptFeedbackType(SharedData.PatIdOrderType, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (receiptFeedbacksType != null && receiptFeedbacksType.Any())
            {
                // Example: types A (rating, accepts input), B (comment, accepts input) and C
                // (rating, no input) give current entries A, B and previous entries A, C, B, since
                // OrderByDescending puts IsRating true before false and keeps source order among
                // equals. Each wrapper gets a fresh EntityReceiptFeedback stamped with the company
                // and order number.
                this.CurrentFeedbackList.AddRange(receiptFeedbacksType.Where(x => x.AcceptUserInput)
                    .Select(x => new EntityGoodReceiptsFeedbackWrapper(this.NavigationContext, new EntityReceiptFeedback()
                    {
                        FeedbackType = x.FeedbackType,
                        FeedbackTypeId = x.FeedbackTypeId,
                        CoyId = this.SharedData.CoyId,
                        OrderNumber = this.SharedData.OrderNo
                    }, false, x.AcceptUserInput, x.IsRating)).OrderByDescending(x => x.IsRating).ToList());

                this.PreviousFeedbackList.AddRange(receiptFeedbacksType.Select(x => new EntityGoodReceiptsFeedbackWrapper(this.NavigationContext, new EntityReceiptFeedback()
                {
                    FeedbackType = x.FeedbackType,
                    FeedbackTypeId = x.FeedbackTypeId,
                    CoyId = this.SharedData.CoyId,
                    OrderNumber = this.SharedData.OrderNo
                }, false, x.AcceptUserInput, x.IsRating)).OrderByDescending(x => x.IsRating).ToList());

                this.RaisePropertyChanged(() => IsCommentVisible);
                // Any property change on a current entry refreshes the commands; handlers are
                // attached only here and detached in Cleanup.
                this.CurrentFeedbackList.ToList().ForEach(x => x.PropertyChanged += CurrentFeedbackList_PropertyChanged);
            }

            // Reading PreviousFeedbackCommand creates the command if needed; its enabled state is
            // then re-evaluated against the filled lists.
            if (PreviousFeedbackCommand != null)
            {
                PreviousFeedbackCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// This event is raised when current feedback value is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void CurrentFeedbackList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Ignores which entry and which property changed; any edit re-evaluates the step's
            // commands.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// This function returns whether Previous feedback button should be enabled or not.
        /// </summary>
        /// <returns></returns>
        private bool CanShowPreviousFeedback()
        {
            // Enabled only when the shared order has parts and at least one previous entry carries
            // an OfrId, which only GetPreviousFeedbackList assigns, so right after GetFeedbackList
            // this is false.
            return this.SharedData != null && this.SharedData.PartList != null && this.SharedData.PartList.Any() &&
                  this.PreviousFeedbackList != null && this.PreviousFeedbackList.Any(x => !string.IsNullOrWhiteSpace(x.OfrId));
        }
        /// <summary>
        /// This function is called when show previous review is run
        /// </summary>
        private void ShowPreviousFeedback()
        {
        }

        /// <summary>
        /// This function gets feedback list and if used Goods receipt it shows Previous order feedback.
        /// </summary>
        private async Task GetFeedBackAndRatingAsync()
        {
            // Awaited first because GetPreviousFeedbackList matches saved records against the
            // entries this call creates.
            await GetFeedbackList();

            // Repeats the service check made in OnSelected, so saved feedback is requested only
            // for non-service orders.
            if (this.SharedData != null && !this.SharedData.IsService)
            {
                await GetPreviousFeedbackList();
            }
        }

        /// <summary>
        /// This function is used to get the previous feedback list.
        /// </summary>
        /// <returns></returns>
        private async Task GetPreviousFeedbackList()
        {
            // Stays null on cancellation, leaving both lists as GetFeedbackList built them.
            List<EntityReceiptFeedback> previousFeedback = null;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            try
            {
                previousFeedback = await this.VMService.DataService.PurchasingDataserviceAPI
                .GetEntityOrderReceiptFeedback(new GetEntityOrderReceiptFeedbackRequest
                {
                    CoyId = this.SharedData.CoyId,
                    OrderNumber = this.SharedData.OrderNo
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Both lists are created together in GetFeedbackList, so a non-null previous list
            // means the current list used below also exists.
            if (previousFeedback != null && this.PreviousFeedbackList != null)
            {

                foreach (var item in previousFeedback)
                {

                    // Example: a saved record of type 3 with rating 4 and comment "Late" puts all
                    // three values into the previous entry of type 3, while the current entry of
                    // type 3 gets only the OfrId and keeps its fresh rating and comment.
                    foreach (var receiptFeedback in this.PreviousFeedbackList.Where(x => x.FeedbackTypeId == item.FeedbackTypeId))
                    {
                        receiptFeedback.OrderRating = item.OrderRating;
                        receiptFeedback.OrderComment = item.OrderComment;
                        receiptFeedback.OfrId = item.OfrId;
                    }

                    foreach (var receiptFeedback in this.CurrentFeedbackList.Where(x => x.FeedbackTypeId == item.FeedbackTypeId))
                    {
                        receiptFeedback.OfrId = item.OfrId;
                    }
                }

                if (this.SharedData != null)
                {
                    // The shared data receives this same collection instance, so later changes to
                    // PreviousFeedbackList, such as the merge in GoNext, show through RatingList.
                    this.SharedData.RatingList = PreviousFeedbackList;
                }
            }

            // Uses the field rather than the property, so no command is created here if none
            // exists.
            if (_previousFeedbackCommand != null)
            {
                _previousFeedbackCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// This function is called when key information should be added under each part list. 
        /// </summary>
        private void AddOrderLineAttachments()
        {
            // An existing list is cleared rather than replaced, which keeps the same bound
            // instance; a new one is created only when none exists yet, as on first selection or
            // after Cleanup.
            if (_partList != null)
            {
                _partList.Clear();
            }

            if (_partList == null)
            {
                PartList = new SpecialisedObservableCollection<EntityOrderLineAttachmentViewModel>(NavigationContext);
            }

            // Qualifying parts are selected, enabled for goods receipt, and have either a blank
            // unit or one whose lower-cased value differs from Constant.ServiceTypeId; the loop
            // applies the same filter again.
            if (SharedData != null && SharedData.PartList != null && SharedData.PartList.Any(part => part.IsSelect && part.IsGoodsReceiptEnable
                        && (string.IsNullOrWhiteSpace(part.Unit) || (!string.IsNullOrWhiteSpace(part.Unit) && part.Unit.ToLower() != Constant.ServiceTypeId))))
            {
                foreach (var part in SharedData.PartList.Where(part => part.IsSelect && part.IsGoodsReceiptEnable
                        && (string.IsNullOrWhiteSpace(part.Unit) || (!string.IsNullOrWhiteSpace(part.Unit) && part.Unit.ToLower() != Constant.ServiceTypeId))))
                {
                    if (part != null && part.Attachments != null && part.Attachments.Any())
                    {
                        // Each attachment becomes one row carrying its part's name, maker
                        // reference and IDs, so a part with three attachments adds three rows.
                        this.PartList.AddRange(part.Attachments
                            .Select(a => new EntityOrderLineAttachmentViewModel(NavigationContext, part.Attachments.Parameters, a.FileName, a.ParentId, true)
                            {
                                PartName = part.PartName,
                                MakerRefNo = part.MakerRefNo,
                                CoyId = SharedData.CoyId,
                                ComponentId = part.EppId,
                                EpiId = part.EpiId,
                                DocumentType = a.DocumentType,
                                CategoryName = a.CategoryName,
                                Description = a.Description,
                                Title = a.Title,
                                RequiredToSync = a.RequiredToSync
                            }));
                    }
                }
            }
        }

        /// <summary>
        /// This function is used to add uploaded document to list.
        /// </summary>
        /// <param name="selectedDocument">Returns the Entity service technical document message which is added.</param>
        private void DocumentAdded(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            // When Items is missing, it is recreated without a category so that an added document
            // is not dropped.
            if (Items == null)
            {
                Items = new EntityServiceReqDocumentCollection(this.NavigationContext, this.ID, null);
            }

            if (selectedDocument != null)
            {
                // A document with a new TechnicalDocumentId is appended. For a known ID, the
                // fields are written to whichever item is currently selected, which is not looked
                // up by ID, and nothing happens when no item is selected.
                if (!Items.Any(x => x.TechnicalDocumentId == selectedDocument.Entity.TechnicalDocumentId))
                {
                    Items.Add(selectedDocument.Entity);
                }
                else if (Items.SelectedItem != null)
                {
                    Items.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                    Items.SelectedItem.Entity.Title = selectedDocument.Entity.Title;
                    Items.SelectedItem.Title = selectedDocument.Entity.Title;
                    Items.SelectedItem.Description = selectedDocument.Entity.Description;
                    Items.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                    Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                }
            }
        }

        /// <summary>
        /// This function is used to Update in list of documents.
        /// </summary>
        /// <param name="selectedDocument">Returns the Entity service technical document message which is update.</param>
        private void UpdateDocument(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            // Edits always go to the selected item, and the message is ignored when there is no
            // list or no selection. Title is written to both the wrapped entity and the wrapper.
            if (Items != null && Items.SelectedItem != null && selectedDocument != null)
            {
                Items.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                Items.SelectedItem.Entity.Title = selectedDocument.Entity.Title;
                Items.SelectedItem.Title = selectedDocument.Entity.Title;
                Items.SelectedItem.Description = selectedDocument.Entity.Description;
                Items.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }
        }

        /// <summary>
        /// This function is used to set the wizard step back to true 
        /// </summary>
        public override void GoBack()
        {
            // Only flags the backward move; notes, comments and attachments are not written to the
            // shared data on this path.
            if (this.SharedData != null)
            {
                this.SharedData.IsWizardStepBack = true;
            }
        }

        /// <summary>
        /// This function is used to set order and Delivery receipt notes after navigating to next wizard step.
        /// </summary>
        public override void GoNext()
        {
            // Whitespace-only notes become empty strings; the same ReceiptNotes value goes to both
            // shared fields, and OrderNotes is not copied here.
            this.SharedData.ReceiptNotes = !string.IsNullOrWhiteSpace(ReceiptNotes) ? ReceiptNotes : string.Empty;
            this.SharedData.DelieveryNotes = !string.IsNullOrWhiteSpace(ReceiptNotes) ? ReceiptNotes : string.Empty;

            // For service orders, the first non-blank comment in RatingList wins; otherwise, or
            // when RatingList has none, the first non-blank comment among the current entries is
            // used. If neither has one, Comments keeps its earlier value.
            if (this.SharedData.IsService && this.SharedData.RatingList != null
                && this.SharedData.RatingList.ToList().Any(y => !string.IsNullOrWhiteSpace(y.OrderComment)))
            {
                this.SharedData.Comments = this.SharedData.RatingList.ToList().
                    Where(y => !string.IsNullOrWhiteSpace(y.OrderComment)).FirstOrDefault().OrderComment;
            }
            else if (this.CurrentFeedbackList != null && this.CurrentFeedbackList.Any(y => !string.IsNullOrWhiteSpace(y.OrderComment)))
            {
                this.SharedData.Comments = this.CurrentFeedbackList.Where(y => !string.IsNullOrWhiteSpace(y.OrderComment)).FirstOrDefault().OrderComment;
            }

            if (this.SharedData.AttachmentsList == null)
            {
                this.SharedData.AttachmentsList = new List<EntityTechnicalDocument>();
            }

            // Cleared and refilled on every GoNext, so moving forward more than once does not
            // duplicate attachments.
            this.SharedData.AttachmentsList.Clear();

            if (Items != null && Items.Any())
            {
                // Only the listed fields are copied into new EntityTechnicalDocument objects.
                this.SharedData.AttachmentsList.AddRange(Items.ToList().Select(x => new EntityTechnicalDocument()
                {
                    FileName = x.FileName,
                    Title = x.Title,
                    CategoryId = x.CategoryId,
                    CategoryName = x.CategoryName,
                    Description = x.Description,
                    CreatedOn = x.CreatedOn,
                    CloudStatus = x.CloudStatus
                }));
            }

            if (!this.SharedData.IsService)
            {
                // Example: a current entry of type 2 with rating 5 and comment "Damaged"
                // overwrites the previous entry of type 2. Previous entries whose type is absent
                // from the current list, such as types that accept no input, keep the values
                // loaded by GetPreviousFeedbackList.
                this.PreviousFeedbackList.ToList().ForEach(x =>
                {
                    if (this.CurrentFeedbackList != null && this.CurrentFeedbackList.ToList().FirstOrDefault(y => y.FeedbackTypeId == x.FeedbackTypeId) != null)
                    {
                        x.OrderRating = this.CurrentFeedbackList.ToList().FirstOrDefault(y => y.FeedbackTypeId == x.FeedbackTypeId).OrderRating;
                        x.OrderComment = this.CurrentFeedbackList.ToList().FirstOrDefault(y => y.FeedbackTypeId == x.FeedbackTypeId).OrderComment;
                    }
                });

                this.SharedData.RatingList = this.PreviousFeedbackList;
                // The shared entity's Ratings take the underlying EntityReceiptFeedback of every
                // previous entry, one per feedback type.
                this.SharedData.Entity.Ratings = this.PreviousFeedbackList.Select(x => x.Entity).ToList();
            }
        }

        /// <summary>
        /// This function is used to get Order, Parts, feedback, rating details when page loads
        /// </summary>
        protected override void OnSelected()
        {
            // Runs on every selection, so the attachment rows follow the part selection made in
            // earlier steps.
            AddOrderLineAttachments();

            // The load starts only for non-service orders and only while both lists are null, so
            // it happens once per step instance.
            if (this.SharedData != null && !this.SharedData.IsService && this.CurrentFeedbackList == null && this.PreviousFeedbackList == null)
            {
                // The task is not awaited, so OnSelected returns at once while the busy state
                // covers the loads.
                var task = GetFeedBackAndRatingAsync();
            }

        }

        /// <summary>
        /// This function is used to clear the dirty state of all the controls on page
        /// </summary>
        public override void ClearStepIsDirty()
        {
            // Each child's dirty state is cleared before its collection's, and the base step is
            // cleared last.
            if (_partList != null)
            {
                if (_partList.Any())
                {
                    _partList.ToList().ForEach(x => x.ClearIsDirty());
                }

                _partList.ClearIsDirty();
            }

            if (_currentFeedbackList != null)
            {
                if (_currentFeedbackList.Any())
                {
                    _currentFeedbackList.ToList().ForEach(x => x.ClearIsDirty());

                }

                _currentFeedbackList.ClearIsDirty();
            }

            if (_previousFeedbackList != null)
            {
                if (_previousFeedbackList.Any())
                {
                    _previousFeedbackList.ToList().ForEach(x => x.ClearIsDirty());
                }

                _previousFeedbackList.ClearIsDirty();
            }

            if (_items != null)
            {
                if (_items.Any())
                {
                    _items.ToList().ForEach(x => x.ClearIsDirty());
                }

                _items.ClearIsDirty();
            }

            base.ClearStepIsDirty();
        }
        /// <summary>
        /// This function is used to set the model to cleaned
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same tokens used in the constructor, so document messages for
            // this ID stop reaching this step.
            Messenger.Default.Unregister(this, this.ID + "AddDocument", new Action<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(DocumentAdded));
            Messenger.Default.Unregister(this, this.ID + "UpdateDocument", new Action<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(UpdateDocument));

            if (_partList != null)
            {
                _partList.Cleanup();
                // Fields are nulled directly, bypassing Set, so no change notification is raised;
                // a later OnSelected rebuilds PartList.
                _partList = null;
            }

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
                // The handlers attached in GetFeedbackList are detached before the list is cleaned
                // up.
                _currentFeedbackList.ToList().ForEach(x => x.PropertyChanged -= CurrentFeedbackList_PropertyChanged);
                _currentFeedbackList.Cleanup();
                _currentFeedbackList = null;
            }

            // A later read of PreviousFeedbackCommand builds a new command.
            _previousFeedbackCommand = null;
            base.Cleanup();
            
        }
    }
}
