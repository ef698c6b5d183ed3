/*
 * Wraps a cloud document search response as an attachment of an entity sales invoice. It
 * represents either a new local file waiting to be uploaded or a document already in the cloud.
 * The file-path constructor fills the entity with the company, the document category, the matched
 * invoice id and a description taken from the file name, then starts loading a thumbnail; the
 * other constructor reuses an existing entity. Static helpers build the file-dialog filter from
 * the allowed extensions and screen candidate files by extension and size, reporting every
 * rejection in one error alert. Saving goes through the IDocumentUpload interface to the inherited
 * Save, gated by CanSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntitySalesInvoicingCloudDocumentWrapper : CloudDocumentSearchResponseViewModel, IDocumentUpload
    {
        #region fields

        /// <summary>
        /// The file name with its directory and extension removed; it also becomes the default
        /// document description.
        /// </summary>
        private readonly string _shortFilename;
        private ProgressIndicator _progress;
        private UploadStates _uploadState;

        #endregion

        #region Properties

        public string ShortFileName => _shortFilename;

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        public UploadStates UploadState
        {
            get => _uploadState;
            set => Set(() => UploadState, ref _uploadState, value);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Skips AddValidationRules and sets no file name, so no description rule is registered for
        /// an instance built this way.
        /// </summary>
        public EntitySalesInvoicingCloudDocumentWrapper()
        {
        }

        public EntitySalesInvoicingCloudDocumentWrapper(INavigationContext navigationContext, string accountingCompanyId, string invoiceId, string fileName) :
            base(navigationContext, false)
        {
            AddValidationRules();

            // Create new
            FileName = fileName;
            // For example "C:\docs\inv01.pdf" gives "inv01".
            _shortFilename = System.IO.Path.GetFileNameWithoutExtension(fileName);
            Entity.CoyId = accountingCompanyId;
            Entity.DocumentCategory = DocumentCategory.EntitySalesInvoice;
            Entity.MatchedId = invoiceId;
            Entity.DocumentDescription = _shortFilename;

            // FileName is assigned above before this call, so LoadThumbnail finds a path; with a
            // blank file name the thumbnail task would yield null.
            Thumbnail = new BaseImageViewModel(NavigationContext, LoadThumbnail());
        }

        public EntitySalesInvoicingCloudDocumentWrapper(INavigationContext navigationContext, CloudDocumentSearchResponseViewModel entity) : 
            base(entity.Entity, navigationContext)
        {
            AddValidationRules();

            // Only FileName is taken over here; the short file name stays null and no thumbnail is
            // created.
            FileName = entity.DocumentFilename;
        }

        #endregion

        #region Thumbnails

        /// <summary>
        /// Returns null instead of calling the thumbnail service when there is no file name.
        /// </summary>
        private async Task<object> LoadThumbnail()
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                return await VMService.ThumbnailService.GetThumbnailFromFile(FileName);
            }
            return null;
        }

        #endregion

        #region IDataErrorInfo implementation

        private void AddValidationRules()
        {
            // The key check keeps the rule registered only once if this method runs again.
            if (!ValidationRules.ContainsKey("DocumentDescription"))
            {
                ValidationRules.Add("DocumentDescription", () =>
                {
                    // A description made only of whitespace counts as missing, just like null or
                    // empty.
                    if (string.IsNullOrWhiteSpace(DocumentDescription))
                    {
                        return "Description is missing.";
                    }
                    return null;
                });
            }
        }

        #endregion

        #region Save / Delete

        /// <summary>
        /// A document can be saved only while it has a file name and its upload state is still
        /// Pending.
        /// </summary>
        public override bool CanSave()
        {
            return !string.IsNullOrWhiteSpace(FileName) && UploadState == UploadStates.Pending;
        }

        protected override string GetSuccessCreateMessage(CloudDocumentSearchResponse entity)
        {
            return "Document Saved Successfully";
        }

        protected override string GetSuccessDeleteMessage(CloudDocumentSearchResponse entity)
        {
            return "Success! This document has been deleted.";
        }

        #endregion

        #region Open/Close/Attach dialogs
        
        /// <summary>
        /// Builds a filter of "Name|*ext" pairs, for example {PDF, ".pdf"} and {Word, ".docx"} give
        /// "PDF|*.pdf|Word|*.docx|", and the trim then drops the trailing bar; null or empty
        /// details leave the filter empty.
        /// </summary>
        public static FileDialogParameters GetDialogParameters(bool canSelectMultiple, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            var filter = "";
            if (cloudEntityExtensionDetails != null && cloudEntityExtensionDetails.Any())
            {
                foreach (CloudEntityExtensionDetail extension in cloudEntityExtensionDetails)
                {
                    filter += extension.DetName + "|*" + extension.DetExtension + "|";
                }

                filter = filter.Trim('|');
            }

            var fileDialogParameters = new FileDialogParameters(true)
            {
                Filter = filter,
                Title = "Open",
                Multiselect = canSelectMultiple
            };

            // Half the number of bar-separated segments: four segments give 2, the last pair
            // counted from one, while an empty filter splits into one segment and gives 0.
            fileDialogParameters.FilterIndex = fileDialogParameters.Filter.Split('|').Length / 2;

            return fileDialogParameters;
        }

        /// <summary>
        /// Checks each file in turn and returns only those that pass both the type and the size
        /// checks; the messages for rejected files are joined without separators and shown together
        /// in one alert.
        /// </summary>
        public static List<string> CanUploadFiles(string[] fileNames, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            var parameters = GetDialogParameters(true, cloudEntityExtensionDetails);
            parameters.FileNames = fileNames;
            string errMsg = string.Empty;
            List<string> fileOfAcceptableTypes = new List<string>();
            foreach (var fileName in fileNames)
            {
                bool isValid = true;
                parameters.FileName = fileName;
                // A file with no extension is rejected as an unacceptable type, whatever the
                // filter allows.
                if (string.IsNullOrEmpty(System.IO.Path.GetExtension(parameters.FileName)) ||
                    !parameters.ValidateSelectedFileForExtension())
                {
                    errMsg += $"File {fileName} is not a acceptable type!";
                    isValid = false;
                }

                // The size check also runs for a file already rejected by type, as long as it has
                // an extension, so one file can add two messages.
                if (!string.IsNullOrEmpty(System.IO.Path.GetExtension(parameters.FileName)))
                {
                    // 20 MB is the limit whenever no extension detail matches the file.
                    double maxSizeInMB = 20;

                    // The file must exist on disk, since its length is read here.
                    double fileSize = new System.IO.FileInfo(fileName).Length / 1024.0 / 1024.0;

                    if (cloudEntityExtensionDetails != null && cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(parameters.FileName).Extension.ToLower()))
                    {
                        var matchingDocType = cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new System.IO.FileInfo(parameters.FileName).Extension.ToLower());

                        if (matchingDocType != null)
                        {
                            // CteMaxUploadSize is read as bytes, so 5,242,880 becomes a limit of 5
                            // MB; the extensions are compared ignoring case.
                            maxSizeInMB = matchingDocType.CteMaxUploadSize / 1024.0 / 1024.0;
                        }
                    }

                    // A file exactly at the limit is accepted; only one that is larger is
                    // rejected.
                    if (fileSize > maxSizeInMB)
                    {
                        errMsg += $"File {fileName} is greater than {Math.Round(maxSizeInMB, 2)} MB!";
                        isValid = false;
                    }
                    else if (fileSize <= 0)
                    {
                        errMsg += $"File {fileName} is a 0 byte file!";
                        isValid = false;
                    }
                }

                if (isValid)
                {
                    fileOfAcceptableTypes.Add(fileName);
                }
            }

            // The alert appears only when at least one file was rejected.
            if (!string.IsNullOrWhiteSpace(errMsg))
            {
                ServiceLocator.Current.GetInstance<IViewModelService>()
                    .DialogService.AlertOnUI(MessageType.Error, errMsg);
            }

            return fileOfAcceptableTypes;
        }
        
        #endregion


        #region Dispose

        /// <summary>
        /// Clears the progress indicator before handing over to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Progress != null)
            {
                Progress = null;
            }

            base.Cleanup();
        }

        #endregion

        /// <summary>
        /// Explicit interface members forward to the inherited FileName and Save.
        /// </summary>
        string IDocumentUpload.FileName => FileName;

        Task IDocumentUpload.Save()
        {
            return Save();
        }
    }
}
