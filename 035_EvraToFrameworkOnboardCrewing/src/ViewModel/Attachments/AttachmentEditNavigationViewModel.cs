/*
 * Edits a copy of a document's title and description in a navigation screen. On save it broadcasts
 * the edited entity through the MVVM Light messenger under the "DocumentEdit" token, then closes.
 * Refresh builds the copy from the incoming DocumentDetail and subscribes to its property changes,
 * so the save command's enabled state is re-evaluated as the user types. Cleanup removes that
 * subscription and releases the copy.
 */
using System.ComponentModel;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    public class AttachmentEditNavigationViewModel : BaseNavigationViewModel
    {
        private DocumentDetailViewModel _document;
        public DocumentDetailViewModel Document
        {
            get { return _document; }
            set
            {
                Set(() => Document, ref _document, value);
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access. Reading SaveCommand anywhere, including the
                // check in RaiseCommandChanges, creates it. It is enabled only while the
                // navigation context reports dirty.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public AttachmentEditNavigationViewModel() : base("Edit Attachment", "Edit Attachment")
        {
            // Design-time only: a sample context and document give the designer something to
            // render.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
                Document = new DocumentDetailViewModel(new DocumentDetail() { Title = "Test Title", Description = "Test Description" }, this.NavigationContext);
            }
        }

        protected override void Refresh(object parameter)
        {
            // A parameter that is not a DocumentDetail, including null, leaves Document unchanged
            // and goes straight to the base refresh.
            var documentDetail = parameter as DocumentDetail;

            if (documentDetail != null)
            {
                // Only Title and Description are copied into a new entity. Edits go to this copy
                // rather than to the passed object, and the copy is what Save sends.
                this.Document = new DocumentDetailViewModel(
                    new DocumentDetail()
                    {
                        Title = documentDetail.Title,
                        Description = documentDetail.Description
                    }, this.NavigationContext, false);

                // The handler is attached before dirty tracking starts, so every later edit
                // re-evaluates SaveCommand.
                this.Document.PropertyChanged += new PropertyChangedEventHandler(Document_PropertyChanged);
                
                this.Document.SetStartMarkDirty();
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if(SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        void Document_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // A null context counts as not dirty, which disables Save.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (this.Document != null)
            {
                // The edited copy is published to whoever listens for DocumentDetail with this
                // token. The view closes even when Document is null.
                Messenger.Default.Send<DocumentDetail>(this.Document.Entity, "DocumentEdit");
            }

            CloseAfterSave();
        }

        public override void Cleanup()
        {
            if (Document != null)
            {
                // Detached before the document's Cleanup runs, so the released document no longer
                // calls back into this view model.
                Document.PropertyChanged -= new PropertyChangedEventHandler(Document_PropertyChanged);
                Document.Cleanup();

                Document = null;
            }

            base.Cleanup();
        }
    }
}
