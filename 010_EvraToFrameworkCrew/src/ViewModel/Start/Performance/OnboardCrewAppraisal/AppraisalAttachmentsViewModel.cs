/*
 * Lets the user edit a working copy of an attachment collection and then write it back to the
 * collection it came from. Refresh takes the parent collection from the navigation parameter's
 * SharedObject, clones each entry's entity and builds new item view models from the clones. Edits
 * therefore stay in Attachments until AddCommand runs AddAttachment, which replaces the parent's
 * contents with rebuilt copies, marks the parent dirty, refreshes its count, sends the
 * "AttachmentAppraisalChanged" message and closes the view. Refresh must run first, because
 * AddAttachment only copies when both collections are set. Cleanup detaches every handler and
 * delegate that Refresh attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public class AppraisalAttachmentsViewModel : BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// The collection handed in through SharedObject. It is only overwritten, with the working
        /// copy's contents, when AddAttachment runs.
        /// </summary>
        private DocumentDetailCollectionViewModel _parentAttachmentCollection;
        /// <summary>
        /// The working copy bound to the view. Its items are built from cloned entities, so edits
        /// made here do not reach the parent collection's items.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;
        private bool _canEditView;
        #endregion

        #region Public Properties
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        /// <summary>
        /// Created on first read. Its CanExecute is re-evaluated through RaiseCommandChanges
        /// whenever an item property or the collection changes.
        /// </summary>
        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand
                    ?? (_addCommand = new RelayCommand(AddAttachment, CanAddAttachment));
            }
        }

        #endregion

        #region Constructors
        public AppraisalAttachmentsViewModel() : base("Attachments & Links",
            "Attachments & Links", new ResourceIcon("AttachmentGeometry"))
        { }
        #endregion

        #region Methods
        protected override void Refresh(object parameter)
        {   
            var navParam = parameter as CrewOnboardCrewingStartParameter;
            // The check compares exact types, so an object of a type derived from
            // DocumentDetailCollectionViewModel is rejected and the view stays empty.
            if (navParam.SharedObject != null && navParam.SharedObject.GetType() == typeof(DocumentDetailCollectionViewModel))
            {
                CanEditView = navParam.IsInEditMode;
                _parentAttachmentCollection = navParam.SharedObject as DocumentDetailCollectionViewModel;
                if (_parentAttachmentCollection != null)
                {
                    // The working copy reuses the parent's Parameters, so new items are created
                    // with the same settings as the parent's.
                    Attachments = new DocumentDetailCollectionViewModel(NavigationContext, _parentAttachmentCollection.Parameters);
                    // GetDocumentDetailViewModelFromEntity returns null for an entity without cloud
                    // ids that has both or neither of a file path and a web address, so such an
                    // entity is left out.
                    Attachments.AddRange(_parentAttachmentCollection.ToList().Select(entity => GetCloneDocumentDetailsForEdit(entity.Entity)).Select(entity => GetDocumentDetailViewModelFromEntity(entity, NavigationContext)).Where(x => x != null));
                    if (Attachments != null && Attachments.Any())
                    {
                        // Every loaded item gets the property handler, so editing any field
                        // re-checks AddCommand. Its validation rules are added before
                        // SetStartMarkDirty is called.
                        Attachments.ToList().ForEach(x =>
                        {
                            x.PropertyChanged += OnPropertyChanged;
                            x.AddValidationRules();
                            x.SetStartMarkDirty();
                        });
                    }

                    // AttachmentCount is set before the change delegates are attached below.
                    UpdateAttachmentCount(Attachments);

                    // Adding or removing items, or changing their values, also re-evaluates
                    // AddCommand.
                    Attachments.OnDocumentCollectionChanged = RaiseCommandChanges;
                    Attachments.OnPropertyValuesChanged = RaiseCommandChanges;
                }
            }
        }

        /// <summary>
        /// Skips the command while _addCommand is still null, which is the case before the
        /// command's first read and after Cleanup.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Copies the listed properties one by one into a fresh DocumentDetail. Any DocumentDetail
        /// property that is not listed keeps its default value in the copy.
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
                DatId=document.DatId,
                DocumentType = document.DocumentType,
                WebAddress = document.WebAddress
            };
        }

        //To get DocumentDetail view model from entity model.
        private DocumentDetailViewModel GetDocumentDetailViewModelFromEntity(DocumentDetail entity, INavigationContext context)
        {
            // An entity counts as a cloud file when either EttId or DatId is non-blank, and it
            // then uses the entity-based constructor. All three branches read
            // Attachments.Parameters and Attachments.ID, including when AddAttachment builds items
            // for the parent, so Attachments must be set.
            var isCloudFilesExist = entity != null && (!string.IsNullOrWhiteSpace(entity.EttId) || !string.IsNullOrWhiteSpace(entity.DatId));
            if (isCloudFilesExist)
            {
                return new DocumentDetailViewModel(entity, context, Attachments.Parameters, Attachments.ID, true);
            }
            else if (!isCloudFilesExist && entity != null && !string.IsNullOrWhiteSpace(entity.FilePath) && string.IsNullOrWhiteSpace(entity.WebAddress))
            {
                // Local file branch, taken for a file path with no web address. For example,
                // FilePath "a.pdf" with a blank WebAddress comes here. Only IsDeleted,
                // RequiredToSync, Description and Title are copied onto the new item.
                return new DocumentDetailViewModel(context, Attachments.Parameters, entity.FilePath, Attachments.ID)
                {
                    IsDeleted = entity.IsDeleted,
                    RequiredToSync = entity.RequiredToSync,
                    Description = entity.Description,
                    Title = entity.Title
                };
            }
            else if (!isCloudFilesExist && entity != null && string.IsNullOrWhiteSpace(entity.FilePath) && !string.IsNullOrWhiteSpace(entity.WebAddress))
            {
                // Link branch, taken for a web address with no file path. It copies IsDeleted,
                // Description, Title and WebAddress, but not RequiredToSync.
                return new DocumentDetailViewModel(context, Attachments.Parameters, Attachments.ID, true)
                {
                    IsDeleted = entity.IsDeleted,
                    Description = entity.Description,
                    Title = entity.Title,
                    WebAddress = entity.WebAddress
                };
            }

            return null;
        }

        /// <summary>
        /// Counts only items whose IsDeleted is false, so three items with one deleted give 2. An
        /// empty collection gives 0, and a null collection is left alone.
        /// </summary>
        private void UpdateAttachmentCount(DocumentDetailCollectionViewModel attachments)
        {
            if (attachments != null && attachments.Any())
            {
                attachments.AttachmentCount = attachments.Count(x => x.IsDeleted == false);
            }
            else if(attachments != null)
            {
                attachments.AttachmentCount = 0;
            }
        }

        /// <summary>
        /// Adding is enabled only while the navigation context reports unsaved changes.
        /// </summary>
        private bool CanAddAttachment()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void AddAttachment()
        {
            if (Attachments != null && _parentAttachmentCollection != null)
            {
                // The parent's existing items are cleaned up and removed before the copies go in,
                // so the parent ends up holding only the rebuilt entries.
                _parentAttachmentCollection.CleanupItems();
                _parentAttachmentCollection.Clear();
                _parentAttachmentCollection.AddRange(Attachments.ToList().Select(entity => 
                GetCloneDocumentDetailsForEdit(entity.Entity)).Select(entity => GetDocumentDetailViewModelFromEntity(entity, _parentAttachmentCollection.NavigationContext)));
                _parentAttachmentCollection.AddIsDirty();
                UpdateAttachmentCount(_parentAttachmentCollection);
                // Sends a null payload under the token "AttachmentAppraisalChanged". Only
                // recipients registered for that token receive it.
                Messenger.Default.Send<object>(null,"AttachmentAppraisalChanged");
            }
            // The view closes even when nothing was copied because Refresh never ran.
            CloseAfterSave();
        }

        /// <summary>
        /// Unhooks the delegates and the per-item handlers before Attachments.Cleanup runs and the
        /// reference is dropped, so the items no longer call back into this view model.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _parentAttachmentCollection = null;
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
        #endregion Methods
    }
}
