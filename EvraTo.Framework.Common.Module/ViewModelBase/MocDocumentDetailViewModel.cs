/*
 * Binds one document attached to a management of change to list views, adds a command that
 * downloads and opens its stored file, and overrides the base save so it goes through the MOC
 * service. The view command checks IsBusy and the entity's EttId. It then marks the wrapper busy
 * while DocumentService downloads the file, and opens the file with Process.Start when the
 * returned path exists. ExecuteSave sends the single entity as a one-item list and turns the reply
 * into an UpdateResponse for the base save logic. RaiseCommandChanges and Cleanup keep the lazily
 * built command in step with the base.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A document attached to a management of change (title, category, cloud document), as the MOC
    /// attachment lists show it. Saving stores the document's record with the MOC service; viewing
    /// downloads the cloud document and opens it.
    /// </summary>
    public class MocDocumentDetailViewModel : BaseEntityWrapper<MocDocumentDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty MocDocumentDetail, which is not flagged as new.
        /// </summary>
        public MocDocumentDetailViewModel(MocDocumentDetail entity, INavigationContext context)
            : base(entity ?? new MocDocumentDetail(), context, false)
        {
        }

        public MocDocumentDetailViewModel()
            : base(new MocDocumentDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocDocumentDetail.MdtId"/>
        /// </summary>
        public string MdtId
        {
            get { return Entity?.MdtId; }
            set
            {
                if (Entity != null && !Equals(Entity.MdtId, value))
                {
                    Entity.MdtId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MdtId);
                }
            }
        }

        /// <summary>
        /// <see cref="MocDocumentDetail.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity?.EttId; }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EttId);
                }
            }
        }

        /// <summary>
        /// <see cref="MocDocumentDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }
        #endregion

        #region Delete Mark

        /// <summary>
        /// This flag is held only on the wrapper, not on the entity, so ticking it neither changes
        /// the stored record nor calls AddConditionalIsDirty.
        /// </summary>
        private bool _isDeletedTemporary;

        /// <summary>
        /// Ticked in the list for deletion; <see cref="IsDeleted"/> takes it over when the list
        /// deletes the ticked documents.
        /// </summary>
        public bool IsDeletedTemporary
        {
            get { return _isDeletedTemporary; }
            set { Set(() => IsDeletedTemporary, ref _isDeletedTemporary, value); }
        }

        #endregion

        #region View File

        private RelayCommand _viewFileCommand;

        /// <summary>
        /// The command is built on first access and then reused. Cleanup clears it, so a later
        /// access builds a new one.
        /// </summary>
        public RelayCommand ViewFileCommand => _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));

        /// <summary>
        /// Only a document stored in the cloud (with an EttId) can be viewed.
        /// </summary>
        private bool CanViewFile()
        {
            // The command is also disabled while the wrapper is busy, which stops a second
            // download from starting while one is running.
            return !IsBusy && Entity != null && !string.IsNullOrWhiteSpace(Entity.EttId);
        }

        private async void ViewFile()
        {
            // The conditions are checked again at run time, so nothing starts if the state changed
            // since the view last asked.
            if (!CanViewFile())
            {
                return;
            }

            string documentPath = null;
            AddIsBusy();
            try
            {
                // The current token is released before a new one is created and passed to the
                // download.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The download uses the cloud id (EttId), the MOC id (ModId) and the MOC category.
                // The awaited result is taken as a local file path.
                documentPath = await VMService.DataService.DocumentService.DownloadMOCCloudDocument(Entity.EttId, Entity.ModId, DocumentCategory.MOC, new ProgressIndicator(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This runs on success, cancellation or failure, so every AddIsBusy is matched and
                // the command can become usable again.
                RemoveIsBusy();
            }

            // A cancelled download leaves documentPath null, so nothing is opened and no message
            // is shown. The same is true for an empty or blank path.
            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                if (File.Exists(documentPath))
                {
                    // The file is handed to the operating system, which opens it with its
                    // associated program.
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Document path is not specified.");
                }
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Stores the document's record (one item of the MOC's document list) and takes back the
        /// stored record, with its MdtId.
        /// </summary>
        protected override async Task<UpdateResponse<MocDocumentDetail>> ExecuteSave(MocDocumentDetail entity, CancellationToken token)
        {
            // The entity is wrapped in a one-item list, and only the first returned record is
            // used.
            var response = await VMService.DataService.VesselMOCServiceCoreAPI.SaveMocDocument(new List<MocDocumentDetail> { entity }, true, token);
            if (response == null || !response.OperationSuccess)
            {
                // Both a null reply and a failed reply come back to the base save as null.
                return null;
            }

            // For example, a reply holding one stored record sets Result to that record. A reply
            // with a null list sets Result to null but still reports success and its affected
            // count.
            return new UpdateResponse<MocDocumentDetail>
            {
                OperationSuccess = response.OperationSuccess,
                RecordsAffected = response.RecordsAffected,
                Result = response.Result != null ? response.Result.FirstOrDefault() : null
            };
        }

        protected override void RaiseCommandChanges()
        {
            // The null-conditional call is needed because the command exists only after first
            // access. Refreshing it makes the view run CanViewFile again.
            _viewFileCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Dropping the reference lets the command and its delegates be released together with
            // this wrapper.
            _viewFileCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
