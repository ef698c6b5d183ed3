/*
 * Backs the "Notes & Attachments" wizard step, passing 4 to the base constructor, and keeps the
 * user's notes and an editable document collection. Documents arrive as messenger messages on two
 * tokens built from the step's ID: one adds a document or updates the selected one, and the other
 * only updates the selected one. Nothing reaches the shared requisition until GoNext, which
 * rebuilds its attachment list and copies the notes. GoBack only sets the flag that the wizard
 * uses to skip the order lines step backwards. Cleanup removes both registrations and cleans up
 * the collection.
 */
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using System.Collections.Generic;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    public class ServiceReqNotesAttachmentsWizardStepViewModel : WizardStepViewModel<CreateEntityServiceRequisitionDetailViewModel>
    {
        /// <summary>
        /// The tokens join ID with "AddDocument" or "UpdateDocument", so only messages sent with
        /// this step's own ID reach these handlers.
        /// </summary>
        public ServiceReqNotesAttachmentsWizardStepViewModel(INavigationContext navigationContext, CreateEntityServiceRequisitionDetailViewModel requisition)
            : base(navigationContext, "Notes & Attachments", null, requisition, 4)
        {
            Items = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Register<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "UpdateDocument", UpdateDocument);
        }

        /// <summary>
        /// The design-time constructor creates no Items and registers no handlers, which leaves
        /// Items null.
        /// </summary>
        public ServiceReqNotesAttachmentsWizardStepViewModel()
            :
                base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Notes & Attachments", null, new CreateEntityServiceRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 4)
        {
        }
        /// <summary>
        /// Copied into SharedData.UserNotes only by GoNext.
        /// </summary>
        private string _orderNotes;
        public string OrderNotes
        {
            get { return _orderNotes; }
            set { Set(() => OrderNotes, ref _orderNotes, value); }
        }

        private EntityServiceReqDocumentCollection _items;
        public EntityServiceReqDocumentCollection Items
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
        /// Edits are not copied to SharedData when going back; only GoNext copies them.
        /// </summary>
        public override void GoBack()
        {
            SharedData.IsUserComeBackOrderlineStep = true;
        }

        /// <summary>
        /// Attachments is emptied and rebuilt each time, so going Next, Back and Next again gives
        /// no duplicates. For example, with two items after the first Next and one removed before
        /// the second, Attachments ends up with one.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                if (SharedData.Attachments == null)
                {
                    SharedData.Attachments = new List<EntityTechnicalDocument>();
                }

                if (SharedData.Attachments.Any())
                {
                    SharedData.Attachments.Clear();
                }

                if (Items != null && Items.Any())
                {
                    // Only FileName, Title, CategoryId, CategoryName, Description, CreatedOn and
                    // CloudStatus are carried into each EntityTechnicalDocument.
                    SharedData.Attachments.AddRange(Items.Select(x => new EntityTechnicalDocument() { FileName = x.FileName, Title = x.Title, CategoryId = x.CategoryId, CategoryName = x.CategoryName, Description = x.Description, CreatedOn = x.CreatedOn, CloudStatus = x.CloudStatus }).ToList());
                }
                // Overwrites UserNotes even when OrderNotes is null.
                SharedData.UserNotes = OrderNotes;
            }
        }
        private void DocumentAdded(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            // Recreates the collection if it is missing, as it is after the design-time
            // constructor or after Cleanup.
            if (Items == null)
            {
                Items = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);
            }

            if (selectedDocument != null)
            {
                // Duplicates are found by TechnicalDocumentId. A matching message updates
                // whichever item is selected, not the matching item, and it is dropped when
                // nothing is selected.
                if (!Items.Any(x => x.TechnicalDocumentId == selectedDocument.Entity.TechnicalDocumentId))
                {
                    Items.Add(selectedDocument.Entity);
                }
                else
                {
                    if (Items.SelectedItem != null)
                    {
                        // The title is set on both the wrapped entity and the wrapper, while
                        // description and category are set on the wrapper only.
                        Items.SelectedItem.Entity.TechnicalDocumentId = selectedDocument.Entity.TechnicalDocumentId;
                        Items.SelectedItem.Entity.Title = selectedDocument.Entity.Title;
                        Items.SelectedItem.Title = selectedDocument.Entity.Title;
                        Items.SelectedItem.Description = selectedDocument.Entity.Description;
                        Items.SelectedItem.CategoryId = selectedDocument.Entity.CategoryId;
                        Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same field copy as the duplicate branch of DocumentAdded, and does nothing
        /// when no item is selected.
        /// </summary>
        private void UpdateDocument(EntityChangedMessage<EntityServiceTechnicalDocumentWrapper> selectedDocument)
        {
            if (Items != null && Items.SelectedItem != null)
            {
                if (selectedDocument != null)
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
        public override void Cleanup()
        {
            // Unregistration uses the same tokens and handlers as the constructor. The collection
            // is then cleaned up and the field is set to null directly rather than through the
            // Items setter.
            Messenger.Default.Unregister<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "AddDocument", DocumentAdded);
            Messenger.Default.Unregister<EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>>(this, ID + "UpdateDocument", UpdateDocument);
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
    }
}
