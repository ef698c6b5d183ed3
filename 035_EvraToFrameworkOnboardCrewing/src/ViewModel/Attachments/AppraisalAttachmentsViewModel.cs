/*
 * Edits a working copy of an appraisal's attachments and links, then writes it back on save.
 * Refresh takes the parent DocumentDetailCollectionViewModel from the start parameter's shared
 * object. It clones each entity into a new Attachments collection, so edits touch separate
 * DocumentDetail objects. Item property changes and collection callbacks call RaiseCommandChanges,
 * which re-evaluates AddCommand; the command is enabled only while the navigation context is
 * dirty. AddAttachment rebuilds the parent collection from fresh clones, recounts it, broadcasts a
 * message and closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    /// <summary>
    /// View model for editing the attachments and links of an appraisal.
    /// </summary>
    public class AppraisalAttachmentsViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The caller's collection, taken from the start parameter. It is read in Refresh, replaced
        /// in AddAttachment, and only its reference is dropped in Cleanup.
        /// </summary>
        private DocumentDetailCollectionViewModel _parentAttachmentCollection;
        /// <summary>
        /// The working copy bound to the view. GetDocumentDetailViewModelFromEntity also reads its
        /// Parameters and ID, so it must be assigned before that method runs.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;
        private bool _canEditView;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets Attachments
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get
            {
                return _attachments;
            }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether CanEditView
        /// </summary>
        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        } 
        #endregion

        #region Constructor
        /// <summary>
        /// Initialises a new instance of the <see cref="AppraisalAttachmentsViewModel"/> class.
        /// </summary>
        public AppraisalAttachmentsViewModel() : base("Attachments & Links", "Attachments & Links", new Common.Model.Icons.ResourceIcon("AttachmentGeometry"))
        {
        }
        #endregion

        #region BaseViewModel Overrides
        /// <summary>
        /// Called to Refresh the ViewModel
        /// </summary>
        /// <param name="parameter">The OnboardCrewingStartParameter</param>
        protected override void Refresh(object parameter)
        {
            var param = parameter as OnboardCrewingStartParameter;

            // Only a shared DocumentDetailCollectionViewModel loads the view; with any other
            // shared object, or none, Attachments and CanEditView keep their previous values.
            if (param.SharedObject != null && param.SharedObject is DocumentDetailCollectionViewModel)
            {
                CanEditView = param.IsInEditMode;
                _parentAttachmentCollection = param.SharedObject as DocumentDetailCollectionViewModel;

                if (_parentAttachmentCollection != null)
                {
                    // The working copy shares the parent's Parameters but not its items. It must
                    // exist before the next statement, because that conversion reads
                    // Attachments.Parameters and Attachments.ID.
                    Attachments = new DocumentDetailCollectionViewModel(NavigationContext,_parentAttachmentCollection.Parameters);
                    // Each parent item is cloned and wrapped with this view's navigation context.
                    // Entities that fit none of the document, file or link cases come back null
                    // and are filtered out here.
                    Attachments.AddRange(_parentAttachmentCollection
                    .ToList()
                    .Select(entity => GetCloneDocumentDetailsForEdit(entity.Entity)).Select(entity=>
                     GetDocumentDetailViewModelFromEntity(entity, NavigationContext)).Where(x => x != null).ToList());

                    if (Attachments != null && Attachments.Any())
                    {
                        // Each item is hooked to OnPropertyChanged so any edit re-evaluates
                        // AddCommand; Cleanup removes these handlers.
                        Attachments.ToList().ForEach(x =>
                        {
                            x.PropertyChanged += OnPropertyChanged;
                            x.AddValidationRules();
                            x.SetStartMarkDirty();
                        });
                    }

                    UpdateAttachmentCount(Attachments);

                    // Adding, removing or editing items in the working copy also refreshes
                    // AddCommand's enabled state.
                    Attachments.OnDocumentCollectionChanged = new Action(RaiseCommandChanges);
                    Attachments.OnPropertyValuesChanged = new Action(RaiseCommandChanges);
                }
            }
        }

        /// <summary>
        /// Raise command change notifications
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // _addCommand stays null until AddCommand is first read; until then there is nothing
            // to notify.
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        } 
        #endregion

        #region Command
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the command that saves the attachments to the appraisal.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(AddAttachment, CanAddAttachment));
            }
        }
        private RelayCommand _addCommand;
        private bool CanAddAttachment()
        {
            // Saving is allowed only once the navigation context is marked dirty; with no context
            // it stays disabled.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void AddAttachment()
        {
            if (Attachments != null && _parentAttachmentCollection != null)
            {
                // The parent's current items are cleaned up and removed, so afterwards it holds
                // only the newly built view models.
                _parentAttachmentCollection.CleanupItems();
                _parentAttachmentCollection.Clear();
                // Fresh clones are made again, so the parent and the working copy (which Cleanup
                // disposes) do not share entity objects. They are wrapped with the parent's
                // navigation context.
                _parentAttachmentCollection.AddRange(
                    Attachments
                    .ToList()
                    .Select(entity => GetCloneDocumentDetailsForEdit(entity.Entity)).Select(entity =>
                    GetDocumentDetailViewModelFromEntity(entity, _parentAttachmentCollection.NavigationContext)).ToList()
                    );
                _parentAttachmentCollection.AddIsDirty();

                UpdateAttachmentCount(_parentAttachmentCollection);
                // Sends a null payload on the AttachmentAppraisalChanged token through the default
                // messenger; receivers learn only that the list changed.
                Messenger.Default.Send<object>(null, "AttachmentAppraisalChanged");
            }

            // Closes the view in every case, including when either collection is null and nothing
            // was copied.
            this.CloseAfterSave();
        }

        /// <summary>
        /// Release all resources used by this object.
        /// </summary>
        public override void Cleanup()
        {
            // Only the reference to the caller's collection is dropped; that collection is not
            // cleaned here.
            _addCommand = null;
            _parentAttachmentCollection = null;

            // Callbacks and item handlers are detached before the working copy is cleaned, so
            // later item changes no longer reach this view model.
            if (Attachments != null)
            {
                Attachments.OnDocumentCollectionChanged = null;
                Attachments.OnPropertyValuesChanged = null;
                Attachments.ToList().ForEach(x =>
                {
                    x.PropertyChanged -= OnPropertyChanged;
                });
                Attachments.Cleanup();
                Attachments = null;
            }

            base.Cleanup();
        }
        /// <summary>
        /// Builds a new DocumentDetail from the listed fields, so edits to the clone leave the
        /// source entity unchanged. Any field not listed keeps its default in the clone.
        /// </summary>
        private DocumentDetail GetCloneDocumentDetailsForEdit(DocumentDetail document)
        {
            return new DocumentDetail()
            {
                IsNewDocument = document.IsNewDocument,
                CloudDocumentStatus = document.CloudDocumentStatus,
                CloudFileName = document.CloudFileName,
                CategoryName = document.CategoryName,
                ThbId = document.ThbId,
                CreatedOn = document.CreatedOn,
                FilePath = document.FilePath,
                UniqueIdentifier = document.UniqueIdentifier,
                EttId = document.EttId,
                IsDeleted = document.IsDeleted,
                RequiredToSync = document.RequiredToSync,
                Originator = document.Originator,
                Description = document.Description,
                Title = document.Title,
                SourceId = document.SourceId,
                SsmId = document.SsmId,
                DctId = document.DctId,
                VesId = document.VesId,
                DatId = document.DatId,
                DocumentType = document.DocumentType,
                WebAddress = document.WebAddress,

            };
        }
        /// <summary>
        /// Chooses a view-model constructor by document kind. Uploaded documents have an EttId or
        /// DatId; local files have a FilePath and no WebAddress; links have a WebAddress and no
        /// FilePath. Example: blank EttId and DatId, FilePath set and WebAddress blank gives the
        /// file case.
        /// </summary>
        private DocumentDetailViewModel GetDocumentDetailViewModelFromEntity(DocumentDetail entity, INavigationContext context)
        {
            bool uploadedDoc = (entity != null && !string.IsNullOrWhiteSpace(entity.EttId)) || !string.IsNullOrWhiteSpace(entity.DatId);
            if (uploadedDoc)
            {
                return new DocumentDetailViewModel(entity, context, Attachments.Parameters ,Attachments.ID, false);
            }
            else if (!uploadedDoc && entity != null && !string.IsNullOrWhiteSpace(entity.FilePath) && string.IsNullOrWhiteSpace(entity.WebAddress))
            {
                // File case: built from the path, copying only the deletion, sync, description and
                // title values.
                return new DocumentDetailViewModel(context,Attachments.Parameters, entity.FilePath, Attachments.ID, false)
                {
                    IsDeleted = entity.IsDeleted,
                    RequiredToSync = entity.RequiredToSync,
                    Description = entity.Description,
                    Title = entity.Title,
                };
            }
            else if (!uploadedDoc && entity != null && string.IsNullOrWhiteSpace(entity.FilePath) && !string.IsNullOrWhiteSpace(entity.WebAddress))
            {
                // Link case: unlike the file case, RequiredToSync is not copied.
                return new DocumentDetailViewModel(context, Attachments.Parameters, Attachments.ID, false)
                {
                    IsDeleted = entity.IsDeleted,
                    Description = entity.Description,
                    Title = entity.Title,
                    WebAddress=entity.WebAddress
                };
            }
            // A non-uploaded entity with both FilePath and WebAddress set, or with neither, ends
            // here.
            return null;
        }
        private void UpdateAttachmentCount(DocumentDetailCollectionViewModel attachments)
        {
            if (attachments != null && attachments.Any())
            {
                // Counts only items not marked deleted, so three items with one deleted give 2. An
                // empty collection gets 0, and a null one is left untouched.
                attachments.AttachmentCount = attachments.Count(x => !x.IsDeleted);
            }
            else if (attachments != null)
            {
                attachments.AttachmentCount = 0;
            }
        }
        #endregion
    }
}
