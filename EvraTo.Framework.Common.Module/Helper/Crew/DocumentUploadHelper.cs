using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.Helper.Crew
{
    /// <summary>
    /// The crew documents' file checks and cloud uploads: the file dialog's filter, the check of
    /// chosen files against the allowed extensions and sizes (of a document category, when one is
    /// given), and the upload of a file as a new document or as a new version of a document, also
    /// for a crew change line-up.
    /// </summary>
    public static class DocumentUploadHelper
    {
        #region Fields

        /// <summary>
        /// The size limit of a file whose extension has no limit of its own, in MB.
        /// </summary>
        private const double DefaultMaxSizeInMB = 20;

        #endregion

        #region Properties

        private static IViewModelService VMService => ServiceLocator.Current.GetInstance<IViewModelService>();

        #endregion

        #region File dialog

        /// <summary>
        /// The open-file dialog for crew documents: several files at a time, all accepted types
        /// shown by default.
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            var parameters = new FileDialogParameters(true)
            {
                Filter = "Pdf Files (*.pdf)|*.pdf|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls|Text Files (.txt)|*.txt|CSV Files (.csv)|*.csv|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|png files (.png)|*.png|bmp files (.bmp)|*.bmp|GIF Files (.gif)|*.gif|All Files|*.pdf;*.docx;*.doc;*.xlsx;*.xls;*.txt;*.csv;*.jpeg;*.jpg;*.png;*.bmp;*.gif",
                Title = "Open",
                Multiselect = true
            };

            // The last pair ("All Files") is the default.
            parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;

            return parameters;
        }

        /// <summary>
        /// The open-file dialog for the extensions a document category allows.
        /// </summary>
        private static FileDialogParameters GetDialogParameters(List<CloudEntityExtensionDetail> extensionDetails)
        {
            var filter = string.Join("|", extensionDetails.Where(x => !string.IsNullOrWhiteSpace(x.DetExtension)).Select(x => x.DetName + "|*" + x.DetExtension));

            var parameters = new FileDialogParameters(true)
            {
                Filter = filter,
                Title = "Open",
                Multiselect = true
            };

            parameters.FilterIndex = parameters.Filter.Split('|').Length / 2;

            return parameters;
        }

        #endregion

        #region File checks

        /// <summary>
        /// Returns the files of an accepted type and size; one alert lists the others.
        /// </summary>
        public static List<string> CanUploadFiles(string[] files)
        {
            return CanUploadFiles(files, null);
        }

        /// <summary>
        /// Returns the files that the document category accepts (by its id, else by its category
        /// type key); one alert lists the others. Without a category the default check applies.
        /// </summary>
        public static async Task<List<string>> CanUploadFilesAsync(string[] files, string documentCategoryId, string documentCategoryTypeKey, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(documentCategoryId) && string.IsNullOrWhiteSpace(documentCategoryTypeKey))
            {
                return CanUploadFiles(files);
            }

            var extensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(documentCategoryTypeKey, documentCategoryId, token);
            token.ThrowIfCancellationRequested();

            return CanUploadFiles(files, extensionDetails);
        }

        private static List<string> CanUploadFiles(string[] files, List<CloudEntityExtensionDetail> extensionDetails)
        {
            var result = new List<string>();
            if (files == null || !files.Any())
            {
                return result;
            }

            var parameters = extensionDetails != null && extensionDetails.Any() ? GetDialogParameters(extensionDetails) : GetDialogParameters();
            parameters.FileNames = files;

            var errorMessage = string.Empty;
            foreach (var file in files)
            {
                parameters.FileName = file;
                var extension = Path.GetExtension(file);

                if (string.IsNullOrEmpty(extension) || !parameters.ValidateSelectedFileForExtension())
                {
                    errorMessage += $"File {file} is not a acceptable type!{Environment.NewLine}";
                    continue;
                }

                var maxSizeInMB = DefaultMaxSizeInMB;
                var extensionDetail = GetExtensionDetail(extensionDetails, file);
                if (extensionDetail != null && extensionDetail.CteMaxUploadSize > 0)
                {
                    // The configured limit is in bytes.
                    maxSizeInMB = extensionDetail.CteMaxUploadSize / 1024.0 / 1024.0;
                }

                var fileSize = new FileInfo(file).Length / 1024.0 / 1024.0;
                if (fileSize > maxSizeInMB)
                {
                    errorMessage += $"File {file} is greater than {Math.Round(maxSizeInMB, 2)} MB!{Environment.NewLine}";
                }
                else if (fileSize <= 0)
                {
                    errorMessage += $"File {file} is a 0 byte file!{Environment.NewLine}";
                }
                else
                {
                    result.Add(file);
                }
            }

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, errorMessage.Trim());
            }

            return result;
        }

        private static CloudEntityExtensionDetail GetExtensionDetail(List<CloudEntityExtensionDetail> extensionDetails, string file)
        {
            var extension = Path.GetExtension(file);
            if (extensionDetails == null || string.IsNullOrEmpty(extension))
            {
                return null;
            }

            return extensionDetails.FirstOrDefault(x => x.DetExtension != null && string.Equals(x.DetExtension, extension, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region Upload

        /// <summary>
        /// Uploads the file as a new version of the document the request names (its EttId).
        /// </summary>
        public static async Task<bool> UpdateDocumentOnCloudAsync(CloudFileRequestNew cloudFile, string matchedId, string filePath, string description, CancellationToken token)
        {
            var response = await UpdateDocumentOnCloudInternalAsync(cloudFile, matchedId, filePath, description, token);
            return response != null && response.OperationSuccess;
        }

        /// <summary>
        /// Uploads each file as a new document of the request's category; true when all were
        /// uploaded.
        /// </summary>
        public static async Task<bool> UploadNewDocumentOnCloudAsync(CloudFileRequestNew cloudFile, string matchedId, List<string> filePaths, string description, CancellationToken token)
        {
            if (cloudFile == null || filePaths == null || !filePaths.Any())
            {
                return false;
            }

            var isUploaded = true;
            foreach (var filePath in filePaths)
            {
                // Every file becomes a document of its own.
                var request = CopyRequest(cloudFile);
                request.EttId = null;

                var response = await UpdateDocumentOnCloudInternalAsync(request, matchedId, filePath, description, token);
                isUploaded &= response != null && response.OperationSuccess;
            }

            return isUploaded;
        }

        /// <summary>
        /// Uploads the file for the request's category (its EtxId and table name) with the limits
        /// of the file's extension there; null when the category does not allow the extension.
        /// </summary>
        public static async Task<ApiCloudDocumentUploadResponse> UpdateDocumentOnCloudInternalAsync(CloudFileRequestNew cloudFile, string matchedId, string filePath, string description, CancellationToken token)
        {
            if (cloudFile == null || string.IsNullOrWhiteSpace(filePath))
            {
                return null;
            }

            var extensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension(cloudFile.EtxId, cloudFile.EtxTableName, token);
            token.ThrowIfCancellationRequested();

            var extensionDetail = GetExtensionDetail(extensionDetails, filePath);
            if (extensionDetail == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, $"File {Path.GetFileName(filePath)} is not a acceptable type!");
                return null;
            }

            return await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(cloudFile, matchedId, filePath, description, true, extensionDetail, token);
        }

        #endregion

        #region Line-up upload

        /// <summary>
        /// Uploads the file as a new document and links it to the line-up.
        /// </summary>
        public static async Task<ApiCloudDocumentUploadResponse> UploadNewDocumentOnCloudForLineupAsync(CloudFileRequestNew cloudFile, string matchedId, string filePath, string description, CrewCloudDocumentForLineupDetail lineupDetail, CancellationToken token)
        {
            var response = await UpdateDocumentOnCloudInternalAsync(cloudFile, matchedId, filePath, description, token);

            if (response != null && response.OperationSuccess && lineupDetail != null)
            {
                lineupDetail.EttId = response.Identifier;
                if (string.IsNullOrWhiteSpace(lineupDetail.CrwId))
                {
                    lineupDetail.CrwId = cloudFile.CrewId;
                }

                response.OperationSuccess = await VMService.DataService.CrewingDataserviceAPI.SaveCrewCloudDocumentDetailForLineup(lineupDetail, token);
            }

            return response;
        }

        /// <summary>
        /// Saves the changed description of a line-up document and its line-up details (notes,
        /// sub type).
        /// </summary>
        public static async Task<bool> UpdateDocumentOnCloudForLineupAsync(CloudFileRequestNew cloudFile, CrewCloudDocumentForLineupDetail lineupDetail, CancellationToken token)
        {
            if (cloudFile == null)
            {
                return false;
            }

            var isUpdated = await VMService.DataService.SolmeLixDocumentServiceAPI.UpdateCloudDocumentMetatdata(cloudFile, token);

            if (isUpdated && lineupDetail != null)
            {
                if (string.IsNullOrWhiteSpace(lineupDetail.EttId))
                {
                    lineupDetail.EttId = cloudFile.EttId;
                }

                if (string.IsNullOrWhiteSpace(lineupDetail.CrwId))
                {
                    lineupDetail.CrwId = cloudFile.CrewId;
                }

                isUpdated = await VMService.DataService.CrewingDataserviceAPI.SaveCrewCloudDocumentDetailForLineup(lineupDetail, token);
            }

            return isUpdated;
        }

        #endregion

        private static CloudFileRequestNew CopyRequest(CloudFileRequestNew cloudFile)
        {
            return new CloudFileRequestNew
            {
                EttId = cloudFile.EttId,
                EtxId = cloudFile.EtxId,
                EtxTableName = cloudFile.EtxTableName,
                CrewId = cloudFile.CrewId,
                VesselId = cloudFile.VesselId,
                CmpId = cloudFile.CmpId,
                CoyId = cloudFile.CoyId,
                Reference1 = cloudFile.Reference1,
                Reference2 = cloudFile.Reference2,
                Reference3 = cloudFile.Reference3,
                Reference4 = cloudFile.Reference4,
                Labels = cloudFile.Labels
            };
        }
    }
}
