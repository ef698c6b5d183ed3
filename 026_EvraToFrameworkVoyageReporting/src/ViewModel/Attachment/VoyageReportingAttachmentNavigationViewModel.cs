/*
 * Hosts an attachment popup for voyage reporting that works in one of two modes picked by the
 * dictionary passed to Refresh: add mode wraps a list of files to upload in a
 * VoyageReportingDocumentDataViewModel, and edit mode wraps a copy of an existing
 * MocDocumentDetail in a MocDocumentDetailViewModel. In edit mode the detail's property changes
 * re-evaluate the save command and its SaveExecuted event closes the popup. In add mode the upload
 * view model is handed CloseWithSendPoupClosedMessage as its close action. Cleanup detaches those
 * handlers and releases both child view models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Attachment
{
    [Obsolete]
    public class VoyageReportingAttachmentNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Copied from the Refresh dictionary; they decide whether closing an add-mode popup
        /// broadcasts an update message and which category token it uses.
        /// </summary>
        private bool _isAttachmentTabModeEnable;
        private string _parentId;
        private MOCDocumentCategory _documentCategory;

        private VoyageReportingDocumentDataViewModel _attachment;

        public VoyageReportingDocumentDataViewModel Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }

        private MocDocumentDetailViewModel _mocDocumentDetail;

        public MocDocumentDetailViewModel MocDocumentDetail
        {
            get { return _mocDocumentDetail; }
            set { Set(()=>MocDocumentDetail,ref  _mocDocumentDetail,value); }
        }

        private bool _isAddMode;

        public bool IsAddMode
        {
            get { return _isAddMode; }
            set { Set(()=>IsAddMode,ref _isAddMode,value); }
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {

                // Built lazily, so RaiseCommandChanges checks for null before notifying it.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    SaveMocDocumentDetails, CanSaveMocDocumentDetails));
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingAttachmentNavigationViewModel"/> class.
        /// </summary>
        public VoyageReportingAttachmentNavigationViewModel()
            : base("Add Attachments", "Add Attachments", new ResourceIcon("NotesGeometry"))
        {
            // Supplies sample add-mode content for the designer only; at run time both child view
            // models stay null until Refresh.
            if (IsInDesignMode)
            {
                Attachment = new VoyageReportingDocumentDataViewModel();
                MocDocumentDetail = new MocDocumentDetailViewModel(new MocDocumentDetail()
                {
                    Title = "Test Document"
                }, NavigationContext);
                IsAddMode = true;
            }
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A null parameter leaves all state as it was and skips RaiseCommandChanges; a
            // non-dictionary parameter skips every key but still re-evaluates the commands.
            if (parameter != null)
            {
                var containerDictionay = parameter as Dictionary<string, object>;

                // The explicit casts below throw InvalidCastException if a key holds a value of
                // another type, for example a string under IsAttachmentTabModeEnable.
                if (containerDictionay != null && containerDictionay.ContainsKey("IsAttachmentTabModeEnable"))
                {
                    _isAttachmentTabModeEnable = (bool)containerDictionay["IsAttachmentTabModeEnable"];
                }

                if (containerDictionay != null && containerDictionay.ContainsKey("ParentId"))
                {
                    _parentId = (string)containerDictionay["ParentId"];
                }

                if (containerDictionay != null && containerDictionay.ContainsKey("DocumentCategory"))
                {
                    _documentCategory = (MOCDocumentCategory)containerDictionay["DocumentCategory"];
                }


                // FilesToUpload takes priority: when it is present, SharedObject is ignored even
                // if the dictionary also has it.
                if (containerDictionay != null && containerDictionay.ContainsKey("FilesToUpload"))
                {
                    IsAddMode = true;
                    var filesToUpload = (List<string>)containerDictionay["FilesToUpload"];
                    // The whole dictionary is passed on, so the upload view model can read the
                    // same keys, and CloseWithSendPoupClosedMessage becomes its close callback.
                    Attachment = new VoyageReportingDocumentDataViewModel(NavigationContext, containerDictionay,
                        filesToUpload , CloseWithSendPoupClosedMessage);
                }
                else if (containerDictionay != null && containerDictionay.ContainsKey("SharedObject"))
                {
                    // The as cast turns a missing or mistyped SharedObject into null, in which
                    // case neither mode is set up.
                    var sharedObject = containerDictionay["SharedObject"] as MocDocumentDetail;
                    if (sharedObject != null)
                    {
                        IsAddMode = false;
                        // Editing a clone keeps changes away from the caller's shared object until
                        // Save runs.
                        MocDocumentDetail = new MocDocumentDetailViewModel(GetClone(sharedObject), NavigationContext);
                        // Property changes on the detail re-evaluate the save command; a completed
                        // save closes the popup through MocDocumentDetailSaveExecuted.
                        MocDocumentDetail.PropertyChanged += MocDocumentDetailPropertyChanged;
                        MocDocumentDetail.SaveExecuted += MocDocumentDetailSaveExecuted;

                    }
                }
                RaiseCommandChanges();
            }
        }


        #region Implementation

        public override bool CanClose()
        {
            // Add mode can always close; edit mode closes only once a detail exists and is not
            // busy, so the popup stays open during a save.
            return IsAddMode || (MocDocumentDetail != null && MocDocumentDetail.IsBusy == false);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Skipped when the command has not been read yet, since there is nothing bound to
            // notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Gets the clone.
        /// </summary>
        /// <param name="mocDocumentDetail">The moc document detail.</param>
        /// <returns></returns>
        private MocDocumentDetail GetClone(MocDocumentDetail mocDocumentDetail)
        {
            // Copies eleven properties into a new instance, so later edits to the clone leave the
            // original untouched; a null input returns null.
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
                    UniqueIdentifier = mocDocumentDetail.UniqueIdentifier
                };

            }
            return null;
        }

        /// <summary>
        /// Mocs the document detail property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="arg">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void MocDocumentDetailPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Saves the moc document details.
        /// </summary>
        private void SaveMocDocumentDetails()
        {
            // RelayCommand takes a synchronous action, so this starts the async save and returns
            // at once without awaiting it.
            var task = SaveMocDocumentDetailsAsync();
        }

        /// <summary>
        /// Saves the moc document details asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SaveMocDocumentDetailsAsync()
        {
            // The busy marker covers the time Save is running, which also keeps CanClose false in
            // edit mode.
            AddIsBusy();
            await MocDocumentDetail.Save();
            RemoveIsBusy();
        }

        /// <summary>
        /// Determines whether this instance [can save moc document details].
        /// </summary>
        /// <returns></returns>
        private bool CanSaveMocDocumentDetails()
        {
            // The save command is enabled only while the navigation context reports unsaved
            // changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }


        /// <summary>
        /// Mocs the document detail save executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="arg">The <see cref="EventArgs{ Boolean}"/> instance containing the event data.</param>
        private void MocDocumentDetailSaveExecuted(object sender, Common.Events.EventArgs<bool> arg)
        {
            CloseAfterSave();
        }

        /// <summary>
        /// Closes the poup include send message.
        /// </summary>
        private void CloseWithSendPoupClosedMessage()
        {
            // Dirty flags on the detail and on this view model are cleared before the popup
            // closes.
            ClearAllIsDirty();

            if (_isAttachmentTabModeEnable)
            {
                if (Attachment != null && Attachment.Items != null)
                {
                    // The message goes out only in attachment-tab mode and only when at least one
                    // item reached the Uploaded state; cancelling with nothing uploaded sends
                    // nothing.
                    if (Attachment.Items.Any(obj => obj.UploadState == UploadStates.Uploaded))
                    {
                        // The token is "VoyageAttachmentUpdated" followed by the enum name of the
                        // document category, so only listeners registered for that category
                        // receive the null string payload.
                        Messenger.Default.Send<string>(null, "VoyageAttachmentUpdated" + _documentCategory.ToString());
                    }
                }
            }

            CloseAfterSave();
        }

        private void ClearAllIsDirty()
        {
            if (MocDocumentDetail != null)
            {
                MocDocumentDetail.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up and then set to null so this view model drops its
            // references.
            if (Attachment != null)
            {
                Attachment.Cleanup();
                Attachment = null;
            }
            if (MocDocumentDetail != null)
            {
                // Handlers are detached before the child's own cleanup, so the child no longer
                // holds a reference back to this view model.
                MocDocumentDetail.PropertyChanged -= MocDocumentDetailPropertyChanged;
                MocDocumentDetail.SaveExecuted -= MocDocumentDetailSaveExecuted;
                MocDocumentDetail.Cleanup();
                MocDocumentDetail = null;
            }
            // Dropping the cached command means a later read of SaveCommand would build a new one.
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion Implementation
    }
}
