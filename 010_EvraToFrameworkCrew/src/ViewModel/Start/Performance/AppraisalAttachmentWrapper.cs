/*
 * Wraps a CloudDocumentEntity as an IDocumentUpload item for an appraisal. The constructor derives
 * its display values once: a size in megabytes, a file name built from the entity's EttSize, a
 * shortened name and a fixed "PDF" type. UploadState and Progress are settable with change
 * notifications, so an uploader can report its state through them. Save completes at once without
 * doing any work. Cleanup releases the thumbnail and the progress indicator before the base
 * cleanup runs.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AppraisalAttachmentWrapper : BaseAddEditViewModel<CloudDocumentEntity>, IDocumentUpload
    {
        #region Fields
        private BaseImageViewModel _thumbnail;
        private ProgressIndicator _progress;
        /// <summary>
        /// The display name and its shortened form are readonly and fixed at construction.
        /// </summary>
        private readonly string _fileName;
        private readonly string _shortFilename;
        private UploadStates _uploadState;
        private double _fileSizeInMB;
        private string _fileType;
        #endregion

        #region Properties
        public BaseImageViewModel Thumbnail
        {
            get { return _thumbnail; }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        public string FileName
        {
            get { return _fileName; }
        }

        public string ShortFileName
        {
            get { return _shortFilename; }
        }
        public UploadStates UploadState
        {
            get { return _uploadState; }
            set { Set(() => UploadState, ref _uploadState, value); }
        }
        public double FileSizeInMB
        {
            get { return _fileSizeInMB; }
            set { Set(() => FileSizeInMB, ref _fileSizeInMB, value); }
        }

        public string FileType { get => _fileType; set => Set(() => FileType, ref _fileType, value); }
        #endregion

        #region Constructor & Destructor
        public AppraisalAttachmentWrapper(INavigationContext navigationContext, CloudDocumentEntity entity) : base(navigationContext, entity, true)
        {
            // Assigned through the field, so no change notification is raised during construction.
            _uploadState = UploadStates.Selected;

            // EttSize is divided by 1048576 bytes per megabyte. For example, an EttSize of 524288
            // gives 0.5, which is doubled to 1.0.
            FileSizeInMB = (double)(Entity.EttSize / 1048576.0) * 2;// I only know that the filesize should always be multiplied with 2 for unknown reason.

             _fileName = "File " + Entity.EttSize;
            // The name is shortened only when it contains a dot and is longer than 15 characters.
            // A 20-character name becomes its first 15 characters plus "...", 18 characters in
            // all.
            if (_fileName.Contains("."))
            {
                _shortFilename = _fileName.Length > 15 ? (_fileName.Substring(0, 15) + "...") : _fileName;
            }
            else
            {
                _shortFilename = _fileName;
            }
            FileType = "PDF";// We are showing PDF as the filetype as we don't have any way of restricting other file types.
        }

        #endregion
        #region Overriden Method
        public override void Cleanup()
        {

            if (Thumbnail != null)
            {
                Thumbnail.Cleanup();
            }

            if (Progress != null)
            {
                // Set through the property, so listeners see the progress indicator become null.
                Progress = null;
            }
            base.Cleanup();
        }
        #endregion
        #region Helper Method
        //This is required for AnyImageAttachmentBaseViewModel, thats why we are keeping blank for now
        public Task Save()
        {

            // Returns an already completed task, so awaiting Save finishes at once with nothing
            // stored.
            return Task.FromResult<object>(null);
        }
        #endregion
    }
}
