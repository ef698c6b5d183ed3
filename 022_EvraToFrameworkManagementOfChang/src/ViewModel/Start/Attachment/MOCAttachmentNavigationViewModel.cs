/*
 * Pop-up view model, marked obsolete, for adding files to or editing one attachment of a
 * management-of-change record. Refresh reads a dictionary of named values. "FilesToUpload"
 * switches to add mode and builds an upload view model that calls back when it finishes. Otherwise
 * a MocDocumentDetail under "SharedObject" switches to edit mode on a copy of that detail. In edit
 * mode, detail changes re-evaluate the save command, saving runs asynchronously under the busy
 * indicator, and the detail's SaveExecuted event closes the view. After an upload, in
 * attachment-tab mode with at least one successful file, a message is broadcast under a token that
 * includes the document category.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment
{
    [Obsolete]
    public class MOCAttachmentNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the dictionary in Refresh; if the key is absent, the previous value is kept.
        /// </summary>
        private bool _isAttachmentTabModeEnable;
        private string _parentId;
        /// <summary>
        /// Its enum name is appended to the messenger token in CloseWithSendPoupClosedMessage, so
        /// listeners subscribe per category.
        /// </summary>
        private MOCDocumentCategory _documentCategory;
        private MOCDocumentDataViewModel _attachment;

        public MOCDocumentDataViewModel Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }

        private MocDocumentDetailViewModel _mocDocumentDetail;

        public MocDocumentDetailViewModel MocDocumentDetail
        {
            get { return _mocDocumentDetail; }
            set { Set(() => this.MocDocumentDetail, ref _mocDocumentDetail, value); }
        }

        private bool _isAddMode;

        public bool IsAddMode
        {
            get { return _isAddMode; }
            set { Set(() => IsAddMode, ref _isAddMode, value); }
        }

        /// <summary>
        /// Defines command to save the MOC document detail
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges skips it while it is still
                // null.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveMocDocumentDetails, CanSaveMocDocumentDetails));
            }
        }

        public MOCAttachmentNavigationViewModel()
            : base("Add Attachments", "Add Attachments", new ResourceIcon("NotesGeometry"))
        {
            if (IsInDesignMode)
            {
                Attachment = new MOCDocumentDataViewModel();
                MocDocumentDetail = new MocDocumentDetailViewModel(new MocDocumentDetail()
                {
                    Title = "Test Document"
                }, NavigationContext);
                IsAddMode = true;
            }
        }

        /// <summary>
        /// A null parameter does nothing. A non-dictionary parameter skips every lookup but still
        /// re-evaluates the commands. A value under a known key that has the wrong type throws at
        /// its explicit cast.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dictionary = parameter as Dictionary<string, object>;
                if (dictionary != null && dictionary.ContainsKey("IsAttachmentTabModeEnable"))
                {
                    _isAttachmentTabModeEnable = (bool)dictionary["IsAttachmentTabModeEnable"];
                }
                if (dictionary != null && dictionary.ContainsKey("ParentId"))
                {
                    _parentId = (string)dictionary["ParentId"];
                }
                if (dictionary != null && dictionary.ContainsKey("DocumentCategory"))
                {
                    _documentCategory = (MOCDocumentCategory)dictionary["DocumentCategory"];
                }
                // When both keys are present, "FilesToUpload" wins and "SharedObject" is not
                // looked at.
                if (dictionary != null && dictionary.ContainsKey("FilesToUpload"))
                {
                    IsAddMode = true;
                    var filesToUpload = (List<string>)dictionary["FilesToUpload"];
                    Attachment = new MOCDocumentDataViewModel(NavigationContext, dictionary, filesToUpload, CloseWithSendPoupClosedMessage);
                }
                else
                {
                    if (dictionary != null && dictionary.ContainsKey("SharedObject"))
                    {
                        // The as-cast means a SharedObject of any other type leaves the mode and
                        // the detail unchanged.
                        var mocDocumentDetail = dictionary["SharedObject"] as MocDocumentDetail;
                        if (mocDocumentDetail != null)
                        {
                            IsAddMode = false;
                            // Works on a copy so that edits do not alter the instance the caller
                            // shared. The handlers hooked here are removed again in Cleanup.
                            MocDocumentDetail = new MocDocumentDetailViewModel(GetClone(mocDocumentDetail), NavigationContext);
                            MocDocumentDetail.PropertyChanged += MocDocumentDetailPropertyChanged;
                            MocDocumentDetail.SaveExecuted += MocDocumentDetailSaveExecuted;
                        }
                    }
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Add mode can always close. Edit mode can close only when a detail exists and is not
        /// busy, so with neither, closing is refused.
        /// </summary>
        public override bool CanClose()
        {
            return IsAddMode || (MocDocumentDetail != null && !MocDocumentDetail.IsBusy);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Copies only the listed properties into a new instance; a null argument returns null.
        /// </summary>
        private MocDocumentDetail GetClone(MocDocumentDetail mocDocumentDetail)
        {
            if (mocDocumentDetail != null)
            {
                return new MocDocumentDetail()
                {
                    CreatedOn = mocDocumentDetail.CreatedOn,
                    Description = mocDocumentDetail.Description,
                    DocumentCategory = mocDocumentDetail.DocumentCategory,
                    EttFileName = mocDocumentDetail.EttFileName,
                    EttId = mocDocumentDetail.EttId,
                    FilePath = mocDocumentDetail.FilePath,
                    IsDeleted = mocDocumentDetail.IsDeleted,
                    MdtId = mocDocumentDetail.MdtId,
                    ModId = mocDocumentDetail.ModId,
                    Title = mocDocumentDetail.Title,
                    UniqueIdentifier = mocDocumentDetail.UniqueIdentifier,
                };
            }
            return null;
        }

        private void MocDocumentDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// RelayCommand takes a void action, so the save task is started here and not awaited.
        /// </summary>
        private void SaveMocDocumentDetails()
        {
            var task = SaveMocDocumentDetailsAsync();
        }

        /// <summary>
        /// The busy indicator is raised for the whole awaited save and cleared once it completes;
        /// closing happens separately through the SaveExecuted handler.
        /// </summary>
        private async Task SaveMocDocumentDetailsAsync()
        {
            AddIsBusy();
            await MocDocumentDetail.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes; a missing
        /// context disables it.
        /// </summary>
        private bool CanSaveMocDocumentDetails()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Closes whatever the boolean payload of the event says.
        /// </summary>
        private void MocDocumentDetailSaveExecuted(object sender, EventArgs<bool> arg)
        {
            Close();
        }

        /// <summary>
        /// Passed to the upload view model as its completion callback. Dirty state is cleared
        /// before Close. The message carries a null payload, so only the token matters. Example: a
        /// tab-mode session where one file has UploadState Success sends the message, while a
        /// session where every upload failed sends nothing.
        /// </summary>
        private void CloseWithSendPoupClosedMessage()
        {
            ClearAllIsDirty();
            if (_isAttachmentTabModeEnable && Attachment != null && Attachment.Items != null
                && Attachment.Items.Any(obj => obj.UploadState == EvraTo.Framework.Common.Model.UploadStates.Success))
            {
                Messenger.Default.Send<string>(null, "MOCAttachmentUpdated" + _documentCategory);
            }
            Close();
        }

        /// <summary>
        /// Clears the child detail's dirty state and then this view model's own.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (MocDocumentDetail != null)
            {
                MocDocumentDetail.ClearIsDirty();
            }
            base.ClearIsDirty();
        }

        /// <summary>
        /// The detail's handlers are removed before it is released so that it keeps no references
        /// back to this view model. The save command is dropped and will be rebuilt on its next
        /// access.
        /// </summary>
        public override void Cleanup()
        {
            if (Attachment != null)
            {
                Attachment.Cleanup();
                Attachment = null;
            }
            if (MocDocumentDetail != null)
            {
                MocDocumentDetail.PropertyChanged -= MocDocumentDetailPropertyChanged;
                MocDocumentDetail.SaveExecuted -= MocDocumentDetailSaveExecuted;
                MocDocumentDetail.Cleanup();
                MocDocumentDetail = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
