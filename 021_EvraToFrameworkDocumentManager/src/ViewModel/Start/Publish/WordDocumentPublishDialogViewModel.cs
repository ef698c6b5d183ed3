/*
 * Backs the publish dialog for a Word document. On refresh it reads the parent and file ids from
 * the navigation parameter and fetches the current and last published versions of that file
 * concurrently. It then builds the list of version types and a fresh editable version object. Any
 * property change on that object re-evaluates whether Publish can run. Publishing validates the
 * object, then either warns that the version limit is reached, or sends the object through the
 * Messenger under a token tied to the parent id and closes the dialog. RefreshAsync must run
 * before Publish, because the ids and the version object come from it.
 */
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using global::EvraTo.Framework.Common.Model;
    using global::EvraTo.Framework.Common.Model.DocumentManager;
    using global::EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
    using global::EvraTo.Framework.Common.Module.ViewModelBase;
    using global::EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.Common.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Publish docx controller view model.
    /// </summary>
    public class WordDocumentPublishDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// File id taken from the navigation parameter; it is sent with both version requests and
        /// copied into the new version object.
        /// </summary>
        private string _dmfId;
        /// <summary>
        /// Parent id that forms part of the Messenger token used when publishing.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Wrapped result of the current-version request; null if the request returned nothing or
        /// was cancelled.
        /// </summary>
        private DocumentManagerFileCommentRequestViewModel _currentVersionDetails;
        /// <summary>
        /// Wrapped result of the last-published request; null when nothing came back, and
        /// SetFileObject passes it on as is.
        /// </summary>
        private DocumentManagerFileCommentRequestViewModel _lastPublishedVersion;
        private DocumentManagerFileCommentRequestViewModel _fileVersionObject;
        private List<LookupViewModel> _versionTypes;
        private string _currentStatus;
        private string _fileExtension;
        /// <summary>
        /// Created lazily by PublishCommand and dropped in Cleanup.
        /// </summary>
        private RelayCommand _publishCommand;

        /// <summary>
        /// Gets or sets file version object.
        /// </summary>
        public DocumentManagerFileCommentRequestViewModel FileVersionObject
        {
            get { return _fileVersionObject; }
            set { Set(() => FileVersionObject, ref _fileVersionObject, value); }
        }

        /// <summary>
        /// Gets or sets version types.
        /// </summary>
        public List<LookupViewModel> VersionTypes
        {
            get { return _versionTypes; }
            set { Set(() => VersionTypes, ref _versionTypes, value); }
        }

        /// <summary>
        /// Gets or sets current status.
        /// </summary>
        public string CurrentStatus
        {
            get { return _currentStatus; }
            set { Set(() => CurrentStatus, ref _currentStatus, value); }
        }

        /// <summary>
        /// Gets or sets file extension.
        /// </summary>
        public string FileExtension
        {
            get { return _fileExtension; }
            set { Set(() => FileExtension, ref _fileExtension, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WordDocumentPublishDialogViewModel"/> class.
        /// </summary>
        public WordDocumentPublishDialogViewModel()
               : base(title: "Publish", description: "Publish")
        {
        }

        /// <inheritdoc/>
        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter makes the refresh do nothing, leaving the earlier state in place.
            if (parameter != null)
            {
                this.ExtractParameter(parameter);
                // The previous token is released before a new one is created, so this refresh's
                // requests run under their own token.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    await this.GetPublishDetails(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // These run even when the fetch was cancelled, so the version object may be built
                // with null version details.
                this.SetVersionTypes();
                this.SetFileObject();
            }
        }

        private void ExtractParameter(object parameter)
        {
            // Any other parameter type leaves both ids at their earlier values.
            if (parameter is DocumentManagerParameter)
            {
                var param = (DocumentManagerParameter)parameter;
                this._parentId = param.ParentId;
                this._dmfId = param.DMFId;
            }
        }

        private async Task GetPublishDetails(CancellationToken token)
        {
            try
            {
                // Both requests start before either is awaited, so they run concurrently. They
                // write to different fields, and each handles its own cancellation.
                List<Task> tasks = new List<Task> { this.GetCurrentFileVersionAsync(token), this.GetLastPublishedFileVersionDetailsAsync(token) };
                await Task.WhenAll(tasks);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private async Task GetCurrentFileVersionAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest result = null;

            try
            {
                result = await this.VMService.DataService.DocumentManagerAPI.GetCurrentFileVersion(this._dmfId, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null)
            {
                // A read-only wrapper, whose file type and status feed the FileExtension and
                // CurrentStatus bindings.
                this._currentVersionDetails = new DocumentManagerFileCommentRequestViewModel(result, this.NavigationContext, isEditMode: false);
                if (this._currentVersionDetails != null)
                {
                    this.FileExtension = this._currentVersionDetails.FileType;
                    this.CurrentStatus = this._currentVersionDetails.StatusName;
                }
            }
        }

        private async Task GetLastPublishedFileVersionDetailsAsync(CancellationToken token)
        {
            DocumentManagerFileCommentRequest result = null;
            try
            {
                result = await this.VMService.DataService.DocumentManagerAPI.GetLastPublishedFileVersionDetails(this._dmfId, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null)
            {
                this._lastPublishedVersion = new DocumentManagerFileCommentRequestViewModel(result, this.NavigationContext, isEditMode: false);
            }
        }

        private void SetVersionTypes()
        {
            var versionTypes = this.GetLookupFromEnum<VersionType>();
            // Each enum lookup is wrapped for binding, and the list is then sorted alphabetically
            // by description, so the enum's declaration order is not kept.
            this.VersionTypes = new List<LookupViewModel>(versionTypes.Select(x => new LookupViewModel(new DataServices.Shared.Contracts.Common.Lookup() { Description = x.Description, Identifier = x.Identifier }, this.NavigationContext)));
            this.VersionTypes = this.VersionTypes.OrderBy(x => x.Description).ToList();
        }

        private List<DataServices.Shared.Contracts.Common.Lookup> GetLookupFromEnum<T>()
          where T : struct, IConvertible
        {
            // Builds one Lookup per enum value, taking the identifier from the value's key and the
            // text from its description; Enum.GetValues requires T to be an enum type.
            return Enum.GetValues(typeof(T)).Cast<T>().Select(obj => new DataServices.Shared.Contracts.Common.Lookup() { Identifier = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(obj), Description = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(obj) }).ToList();
        }

        private void SetFileObject()
        {
            this.FileVersionObject = new DocumentManagerFileCommentRequestViewModel(this.NavigationContext, true)
            {
                DmfId = this._dmfId
            };
            // Gives the new object both earlier versions, either of which may be null.
            this.FileVersionObject.SetVersionDetails(lastVersionDetails: this._lastPublishedVersion, currentVersionDetails: this._currentVersionDetails);
            // Subscribed before the status is set, so that assignment and every later property
            // change re-check CanPublish through RaiseCommandChanges.
            this.FileVersionObject.PropertyChanged += this.RaiseCommandChange;
            // A new version object starts with the pending-for-publish status key.
            this.FileVersionObject.VlkIdStatus = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentManagerFileStatus.PendingForPublish);
        }

        private void RaiseCommandChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if nothing has read PublishCommand; in that case only
            // the base class raises its changes.
            if (_publishCommand != null)
            {
                _publishCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public RelayCommand PublishCommand
        {
            get
            {
                return this._publishCommand ?? (this._publishCommand = new RelayCommand(this.Publish, CanPublish));
            }
        }

        private bool CanPublish()
        {
            // The conditional operator binds looser than &&, so this reads (object exists and has
            // a last published version) ? dirty : true. With no version object, or no earlier
            // published version, publishing is always allowed; with one, this view model or the
            // navigation context must be dirty.
            return this.FileVersionObject != null
                   && this.FileVersionObject.HasLastPublishedVersion
                   ? (this.IsDirty || (this.NavigationContext != null && this.NavigationContext.IsDirty))
                   : true;
        }

        private void Publish()
        {
            if (this.FileVersionObject != null && this.FileVersionObject.Validate())
            {
                // Reached only after validation passes. When the limit is hit the user sees an
                // alert, and the dialog closes only if the alert reports true when it closes.
                if(FileVersionObject.IsVersionLimitExceeded())
                {
                    var dialogParam = new DialogParameters()
                    {
                        Content = "You have reached the maximum files version limit",
                        Closed = (value) => { if (value.Equals(true)) { CloseAfterSave(); } }
                    };
                    VMService.DialogService.Alert(dialogParam);
                }
                else
                {
                    // Receivers must register with the same token; for a parent id of "42" the
                    // token is "PublishDocxDocument42".
                    Messenger.Default.Send(this.FileVersionObject, "PublishDocxDocument" + this._parentId);
                    // Dirty state is cleared before closing. When a last published version exists
                    // and the navigation context is clean, this also makes CanPublish false again.
                    this.ClearIsDirty();
                    this.CloseAfterSave();
                }
            }
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            // Each child view model is cleaned up before its reference is dropped; the command is
            // nulled, so a later read of PublishCommand would create a new one.
            if (this._lastPublishedVersion != null)
            {
                this._lastPublishedVersion.Cleanup();
                this._lastPublishedVersion = null;
            }

            if (this._currentVersionDetails != null)
            {
                this._currentVersionDetails.Cleanup();
                this._currentVersionDetails = null;
            }

            if (this._fileVersionObject != null)
            {
                this._fileVersionObject.Cleanup();
                this._fileVersionObject = null;
            }

            if (this._versionTypes != null)
            {
                this._versionTypes = null;
            }

            this._publishCommand = null;

            base.Cleanup();
        }
    }
}
