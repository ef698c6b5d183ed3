/*
 * Runs the add/edit attachment dialog, driven by the dictionary passed to Refresh. If the
 * dictionary holds an "Entity" row, the dialog edits a copy of that row's document fields, wrapped
 * in a view model; any change to the copy marks the dialog dirty and updates Save. Otherwise the
 * "Files" list goes to a CrewDocumentDataViewModel, which handles the add and can close the dialog
 * through CloseDialog. Save checks the description, builds an AttachmentWrapper from the edited
 * copy and closes the dialog only if the wrapper reports success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    public class AttachmentNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set only when adding files; Save does not use it.
        /// </summary>
        private CrewDocumentDataViewModel _attachment;

        /// <summary>
        /// Selected document
        /// </summary>
        private CloudDocumentSearchResponseViewModel _selectedDocument;

        /// <summary>
        /// Attachment description
        /// </summary>
        private string _attachmentDescription;

        /// <summary>
        /// Save Command
        /// </summary>
        private RelayCommand _saveCommand;
        #endregion
        public CrewDocumentDataViewModel Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }
        #region Properties
        public CloudDocumentSearchResponseViewModel SelectedDocument
        {
            get
            {
                return _selectedDocument;
            }
            set
            {
                this.Set<CloudDocumentSearchResponseViewModel>(() => this.SelectedDocument, ref this._selectedDocument, value);
            }
        }

        /// <summary>
        /// Attachment description
        /// </summary>
        public string AttachmentDescription
        {
            get
            {
                return _attachmentDescription;
            }
            set
            {
                // Copies the new text onto the edited document so that Save sends it. Before
                // SelectedDocument exists, the text is kept only here.
                this.Set(() => AttachmentDescription, ref _attachmentDescription, value);
                if (SelectedDocument != null)
                {
                    SelectedDocument.DocumentDescription = AttachmentDescription;
                }
            }
        }

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Save is enabled only while NavigationContext is dirty.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        public AttachmentNavigationViewModel()
            : base("Attachment Details", "Attachment Details", new ResourceIcon("AttachmentGeometry"))
        {
        }

        #region Methods
        /// <summary>
        /// Refresh Data
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Any other parameter type skips straight to base.Refresh.
            if (parameter is Dictionary<string, object>)
            {
                var data = parameter as Dictionary<string, object>;

                if (data.ContainsKey("Entity"))
                {
                    this.Title = "Edit Attachment";
                    var attachmentWrapper = data["Entity"] as AttachmentWrapper;
                    // The fields are copied into a new response object, so edits in this dialog
                    // change the copy, not the row passed in.
                    CloudDocumentSearchResponse cloudDocument = new CloudDocumentSearchResponse
                    {
                        DocumentDescription = attachmentWrapper.DocumentDescription,
                        CloudUploadStatus = attachmentWrapper.CloudUploadStatus,
                        MatchedId = attachmentWrapper.MatchedId,
                        CrewId = attachmentWrapper.CrewId,
                        DocumentCategory = attachmentWrapper.DocumentCategory,
                        CloudDocumentIdentifier = attachmentWrapper.CloudDocumentIdentifier,
                        DocumentFilename = attachmentWrapper.DocumentFilename,
                        FileType = attachmentWrapper.FileType,
                        DocumentSizeInBytes = attachmentWrapper.DocumentSizeInBytes
                    };

                    if (cloudDocument != null)
                    {
                        SelectedDocument = new CloudDocumentSearchResponseViewModel(cloudDocument, NavigationContext);
                        AttachmentDescription = SelectedDocument.DocumentDescription;
                        // Called before the handler is attached, so setting the description just
                        // above does not mark the dialog dirty.
                        SelectedDocument.SetStartMarkDirty();
                        SelectedDocument.PropertyChanged += SelectedDocument_PropertyChanged;
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Document not found!");
                        CloseAfterSave();
                    }
                }
                else
                {
                    this.Title = "Add Attachment";
                    // When "Entity" is missing, the dictionary must hold "Files" as a
                    // List<string>; otherwise the key lookup or the cast throws.
                    var files = (List<string>)data["Files"];
                    if (files.Any())
                    {
                        // CloseDialog is passed in so the child view model can close this dialog.
                        Attachment = new CrewDocumentDataViewModel(NavigationContext, files, parameter, CloseDialog);
                    }
                    else
                    {
                        // An empty file list closes the dialog at once.
                        CloseAfterSave();
                    }
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Raise CommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void SelectedDocument_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the edited document marks the dialog dirty and refreshes
            // Save's can-execute state.
            AddIsDirty();
            RaiseCommandChanges();
        }

        #region Common Methods
        /// <summary>
        /// Close dialog
        /// </summary>
        public void CloseDialog()
        {
            this.Close();
        }

        /// <summary>
        /// Can execute to Save command.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save the entities in the queue
        /// </summary>
        private async void Save()
        {
            // The description rule is registered only once, under its field key, however often
            // Save runs.
            AddValidations();
            bool isValid = Validate();
            if (isValid)
            {
                // Built from the edited copy, not from the row that was passed to Refresh.
                AttachmentWrapper attachment = new AttachmentWrapper(NavigationContext, SelectedDocument, null);
                AddIsBusy();
                // The dialog closes only when SaveExecuted reports true; on failure it stays open
                // with the edits.
                attachment.SaveExecuted += new EventHandler<Common.Events.EventArgs<bool>>((sender, e) =>
                {
                    if (e.Data)
                    {
                        CloseAfterSave();
                    }
                });
                await attachment.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Add common validations
        /// </summary>
        private void AddValidations()
        {
            if (!ValidationRules.ContainsKey(FieldForValidation.AttachmentDescription.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.AttachmentDescription.GetKeyValue(), new Func<string>(() =>
                {
                    string message = null;
                    if (string.IsNullOrWhiteSpace(AttachmentDescription))
                    {
                        // A null message means valid; null, empty or whitespace-only descriptions
                        // fail.
                        message = "Description cannot be blank.";
                    }
                    return message;
                }));
            }
        }
        #endregion
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_attachment != null)
            {
                _attachment.Cleanup();
                _attachment = null;
            }

            if (_selectedDocument != null)
            {
                // The handler is removed before Cleanup, so property changes raised during Cleanup
                // do not mark the dialog dirty.
                _selectedDocument.PropertyChanged -= SelectedDocument_PropertyChanged;
                _selectedDocument.Cleanup();
                _selectedDocument = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
