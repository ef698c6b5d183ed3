/*
 * Wraps one technical document attached to a parent record, either from an existing entity or from
 * a local file path with an optional category. Saving makes no service call here: it marks the
 * document uploaded and saved, then tells listeners for the parent whether it was added or
 * updated. A static helper checks candidate files before upload and shows one combined warning for
 * all rejected files. The view command passes the local file path to Process.Start.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityServiceTechnicalDocumentWrapper : EntityTechnicalDocumentViewModel, IDocumentUpload
    {
        /// <summary>
        /// Prefixes the messenger tokens "AddDocument" and "UpdateDocument", so only listeners
        /// registered for this parent get the save notifications; when null the tokens are the bare
        /// suffixes.
        /// </summary>
        private string _parentId;
        private bool _isDocumentUploaded;

        public bool IsDocumentUploaded
        {
            get => _isDocumentUploaded;
            set
            {
                Set(() => IsDocumentUploaded, ref _isDocumentUploaded, value);
            }
        }

        private Lookup _selectedDocumentCategory;

        public Lookup SelectedDocumentCategory
        {
            get => _selectedDocumentCategory;
            set
            {
                // CategoryName is copied only when the selection actually changes to a non-null
                // value; clearing the selection keeps the previous CategoryName.
                if (Set(() => SelectedDocumentCategory, ref _selectedDocumentCategory, value))
                {
                    if (SelectedDocumentCategory != null)
                    {
                        CategoryName = SelectedDocumentCategory.Description;
                    }
                }
            }
        }

        private RelayCommand _viewDocumentCommand;

        /// <summary>
        /// Created on first access and cached; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand ViewDocumentCommand => _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand(ViewDocument));

        public EntityServiceTechnicalDocumentWrapper()
            : base(NavigationContext.DesignContext())
        {
        }

        public EntityServiceTechnicalDocumentWrapper(INavigationContext context, EntityTechnicalDocument entity, string parentId)
           : base(entity, context)
        {
            _parentId = parentId;
        }

        /// <summary>
        /// Starts from a local file with null strings for the base's first two arguments; a blank
        /// or whitespace categoryId leaves CategoryId as the base set it.
        /// </summary>
        public EntityServiceTechnicalDocumentWrapper(INavigationContext context, string fileName, string parentId, string categoryId)
            : base((string)null, (string)null, context, fileName)
        {
            _parentId = parentId;

            if (!string.IsNullOrWhiteSpace(categoryId))
            {
                CategoryId = categoryId;
            }
        }

        /// <summary>
        /// Picks the add path only when the given entity has no TechnicalDocumentId and UploadState
        /// is not yet Saved, so a new file saved twice sends Added first, then Updated. A null
        /// entity takes the update path and comes back as a null Result.
        /// </summary>
        protected override Task<UpdateResponse<EntityTechnicalDocument>> ExecuteSave(EntityTechnicalDocument entity, CancellationToken cancellationToken)
        {
            IsDocumentUploaded = true;

            if (entity != null && string.IsNullOrWhiteSpace(entity.TechnicalDocumentId) && UploadState != UploadStates.Saved)
            {
                // Fills the wrapped Entity, not the parameter, with this wrapper's ID, and only
                // when it has none.
                if (string.IsNullOrWhiteSpace(Entity.TechnicalDocumentId))
                {
                    Entity.TechnicalDocumentId = ID;
                }
                UploadState = UploadStates.Saved;

                // UploadState is already Saved when this is sent, so handlers see the saved state.
                Messenger.Default.Send(new EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>(this, ChangeTypes.Added, NavigationContext?.ID ?? string.Empty), _parentId + "AddDocument");
            }
            else
            {
                UploadState = UploadStates.Saved;

                Messenger.Default.Send(new EntityChangedMessage<EntityServiceTechnicalDocumentWrapper>(this, ChangeTypes.Updated, NavigationContext?.ID ?? string.Empty), _parentId + "UpdateDocument");
            }

            RaisePropertyChanged(() => UploadState);

            return Task.FromResult(new UpdateResponse<EntityTechnicalDocument>() { Result = entity, OperationSuccess = true });
        }

        private void ViewDocument()
        {
            if (System.IO.File.Exists(FileName))
            {
                Process.Start(FileName);
            }
        }

        /// <summary>
        /// Returns null when more than 10 files are given, and an empty list when every file is
        /// rejected. The files sequence is enumerated several times, so it should be repeatable.
        /// </summary>
        public static List<string> CanUploadFiles(IEnumerable<string> files, string fileFilters, List<CloudEntityExtensionDetail> cloudEntityExtensionDetails)
        {
            FileDialogParameters parameters = GetDialogParameters(fileFilters, cloudEntityExtensionDetails);
            parameters.FileNames = files.ToArray();
            var errors = string.Empty;
            var acceptedFiles = new List<string>();

            if (files.Count() > 10)
            {
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Warning, "Cannot upload more than 10 files!");
                return null;
            }

            foreach (var file in files)
            {
                var isValid = true;
                parameters.FileName = file;
                var fileInUseMessage = FileDialogParametersExtensions.IsFileinUse(parameters);

                if (string.IsNullOrWhiteSpace(fileInUseMessage))
                {
                    if (!FileDialogParametersExtensions.ValidateSelectedFileForExtension(parameters))
                    {
                        errors += string.Format("File '{0}' is not a acceptable type!", file) + Environment.NewLine;
                        isValid = false;
                    }

                    // Bytes to megabytes: 5,242,880 bytes gives 5.0. The limit stays 10 MB unless
                    // a matching extension detail overrides it.
                    double fileSizeInMb = new FileInfo(file).Length / 1048576.0;
                    double maxSizeInMb = 10d;

                    if (cloudEntityExtensionDetails != null)
                    {
                        // FileInfo.Extension keeps the leading dot, as in ".pdf", so DetExtension
                        // must include it to match; both sides are lowercased.
                        var extension = new FileInfo(parameters.FileName).Extension.ToLower();
                        var extensionDetail = cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == extension);
                        if (extensionDetail != null)
                        {
                            // CteMaxUploadSize is read as bytes and rounded to two decimals, so
                            // 5,000,000 gives 4.77.
                            maxSizeInMb = Math.Round(extensionDetail.CteMaxUploadSize / 1048576.0, 2);
                        }
                    }

                    // The size check runs even after a type error, so one file can add two error
                    // lines.
                    if (fileSizeInMb > maxSizeInMb)
                    {
                        errors += string.Format(Messages.DocumentIsLargeMultiple, file, maxSizeInMb) + Environment.NewLine;
                        isValid = false;
                    }
                    else if (fileSizeInMb <= 0d)
                    {
                        errors += string.Format("File '{0}' is a 0 byte file!", file) + Environment.NewLine;
                        isValid = false;
                    }
                }
                else
                {
                    // The in-use message is appended as returned, with no newline added here.
                    errors += fileInUseMessage;
                    isValid = false;
                }

                if (isValid)
                {
                    acceptedFiles.Add(file);
                }
            }

            if (!string.IsNullOrWhiteSpace(errors))
            {
                // One warning lists every rejection, trimmed of its trailing newline, after all
                // files are checked.
                ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.Warning, errors.Trim());
            }

            return acceptedFiles;
        }

        public override void Cleanup()
        {
            if (_selectedDocumentCategory != null)
            {
                _selectedDocumentCategory = null;
            }
            _viewDocumentCommand = null;
            base.Cleanup();
        }
    }
}
