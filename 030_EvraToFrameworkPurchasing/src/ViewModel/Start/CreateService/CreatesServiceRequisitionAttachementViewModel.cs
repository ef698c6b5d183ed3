/*
 * Runs the "Notes & Attachments" step of the service requisition wizard, holding free-text notes
 * and a list of supporting documents. Document editors report back through the default Messenger
 * on tokens built from this step's ID plus "AddDocument" or "UpdateDocument". DocumentAdded and
 * UpdateDocument merge those messages into Items. Moving forward, GoNext copies the documents and
 * notes into the shared wrapper, where the summary step reads UserNotes. Cleanup releases the
 * document list before the base cleanup.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;


namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class CreatesServiceRequisitionAttachementViewModel : WizardStepViewModel<CreateServiceRequisitionRequestWrapper>

    {
        #region Private Variables
        /// <summary>
        /// Text typed on this step. It reaches SharedData.UserNotes only when GoNext runs.
        /// </summary>
        private string _orderNotes;
        private ServiceSupportingDocumentsListViewModel _items;
        #endregion

        #region Public Variables

        public string OrderNotes
        {
            get
            {
                return _orderNotes;
            }
            set
            {
                Set(() => OrderNotes, ref _orderNotes, value);
            }
        }

        public ServiceSupportingDocumentsListViewModel Items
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

        #endregion

        #region Constructor

        public CreatesServiceRequisitionAttachementViewModel(INavigationContext navigationContext, CreateServiceRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int stepNumber)
            : base(navigationContext, "Notes & Attachments", raiseCommandChangesAction, requisition, stepNumber)
        {
            // The list gets this step's ID, which also prefixes the message tokens below.
            // SharedData is dereferenced here, so it must already be set.
            Items = new ServiceSupportingDocumentsListViewModel(this.NavigationContext, SharedData.AccountingCompanyId, null, true, DataServices.Shared.Enumerations.Common.SubModule.RequisitionOrderLine, null, this.ID);

            // Both handlers are registered for this instance on tokens built from its ID, so only
            // document messages sent on those tokens arrive here.
            Messenger.Default.Register<EntityChangedMessage<ServiceSupportingDocumentViewModel>>(this, this.ID + "AddDocument", DocumentAdded);

            Messenger.Default.Register<EntityChangedMessage<ServiceSupportingDocumentViewModel>>(this, this.ID + "UpdateDocument", UpdateDocument);
        }

        /// <summary>
        /// Design-time constructor with a design navigation context, no requisition and step number
        /// 5.
        /// </summary>
        public CreatesServiceRequisitionAttachementViewModel()
            : base(NavigationContext.DesignContext(), "Notes & Attachments", null, null, 5)
        {

        }
        #endregion

        #region Methods

        private void DocumentAdded(EntityChangedMessage<ServiceSupportingDocumentViewModel> selectedDocument)
        {
            // Recreates the list with the constructor's arguments if Cleanup has already cleared
            // it.
            if (this.Items == null)
            {
                Items = new ServiceSupportingDocumentsListViewModel(this.NavigationContext, SharedData.AccountingCompanyId, null, true, DataServices.Shared.Enumerations.Common.SubModule.RequisitionOrderLine, null, this.ID);
            }


            if (selectedDocument != null)
            {
                // Documents are matched by NewDocId, and an unknown id is appended. A known id
                // instead updates whichever item is currently selected, and nothing changes when
                // no item is selected.
                if (!this.Items.Any(x => x.NewDocId == selectedDocument.Entity.NewDocId))
                {
                    this.Items.Add(selectedDocument.Entity);
                }
                else if (this.Items.SelectedItem != null)
                {
                    this.Items.SelectedItem.Entity.Title = selectedDocument.Entity.DocumentTitle;
                    this.Items.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                    this.Items.SelectedItem.Comment = selectedDocument.Entity.Comment;
                    // GetValueOrDefault turns a null value into the type's default.
                    this.Items.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync.GetValueOrDefault();
                    this.Items.SelectedItem.DctId = selectedDocument.Entity.DctId;
                    this.Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
                }
            }

        }

        private void UpdateDocument(EntityChangedMessage<ServiceSupportingDocumentViewModel> selectedDocument)
        {
            // Edits are applied to the list's selected item. A missing list, selection or message
            // leaves everything unchanged.
            if (this.Items != null && this.Items.SelectedItem != null && selectedDocument != null)
            {
                this.Items.SelectedItem.Entity.Title = selectedDocument.Entity.DocumentTitle;
                this.Items.SelectedItem.DocumentTitle = selectedDocument.Entity.DocumentTitle;
                this.Items.SelectedItem.Comment = selectedDocument.Entity.Comment;
                this.Items.SelectedItem.DatRequiredToSync = selectedDocument.Entity.DatRequiredToSync.GetValueOrDefault();
                this.Items.SelectedItem.DctId = selectedDocument.Entity.DctId;
                this.Items.SelectedItem.CategoryName = selectedDocument.Entity.CategoryName;
            }

        }
      

        public override void GoBack()
        {
            // Only records that the user went back. Notes and documents are not copied to
            // SharedData on this path.
            this.SharedData.IsUserComeBackOrderlineStep = true;

        }
        public override void GoNext()
        {
            if (this.SharedData != null)
            {
                // An empty list is stored as null, so later steps see either no attachments or a
                // non-empty list.
                this.SharedData.AttachmentsList = this.Items != null && this.Items.Any() ? this.Items : null;
                this.SharedData.UserNotes = this.OrderNotes;
            }
        }

        public override void Cleanup()
        {
            if (this.Items != null)
            {
                this.Items.Cleanup();
                this.Items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
