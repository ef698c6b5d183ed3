/*
 * Creates or edits one country alert on a working copy, then passes the result back to the screen
 * that opened it. Refresh reads the navigation dictionary into _parentId and _passedAlert, and
 * InitialiseCountryAlert then builds CountryAlert. When an alert was passed, CountryAlert is a
 * copy of it, including a per-document copy of its attachment collection; otherwise it is an empty
 * alert. Edits therefore go to new objects rather than to the passed one until Save validates,
 * sends CountryAlert through the messenger on the _parentId token and closes the view. Changes to
 * the alert or its attachments call RaiseCommandChanges, so the save command re-queries its state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    /// <summary>
    /// <see cref="BaseNavigationViewModel"/>
    /// </summary>
    public class AddEditCountryAlertViewModel : BaseNavigationViewModel
    {
        #region Private Data Members

        /// <summary>
        /// Messenger token read from the "ParentId" parameter; Save sends the alert with this
        /// token, so it reaches the recipient registered under the same token.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Alert supplied by the opener under the key "CounrtyAlert", which must match that
        /// spelling exactly; null means add mode.
        /// </summary>
        private CountryAlertDetailViewModel _passedAlert;
        /// <summary>
        /// The working copy bound to the view; Validate and Save use this field directly, and
        /// Cleanup clears it.
        /// </summary>
        private CountryAlertDetailViewModel _countrytAlert;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public CountryAlertDetailViewModel CountryAlert
        {
            get { return _countrytAlert; }
            set { Set(() => CountryAlert, ref _countrytAlert, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created lazily on first access; RaiseCommandChanges checks the backing field, so
            // notifying never creates the command just to raise an event.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        public AddEditCountryAlertViewModel() : base("Add Alert", "Add Country Alert")
        {

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Must run after ExtractParameters, because _passedAlert decides between the edit branch
        /// and the add branch.
        /// </summary>
        private void InitialiseCountryAlert()
        {
            //check if it is editmode
            if (_passedAlert != null)
            {
                // A new CountryAlertDetail is filled from the passed alert's values, so the new
                // view model does not wrap the same contract object.
                CountryAlert = new CountryAlertDetailViewModel(new CountryAlertDetail
                {
                    Description = _passedAlert.Description,
                    IsActive = _passedAlert.IsActive,
                    IsDeleted = _passedAlert.IsDeleted,
                    PatId = _passedAlert.PatId,
                    CountryId = _passedAlert.CountryId,
                    RowIdentifier = _passedAlert.RowIdentifier,
                    Title = _passedAlert.Title,
                }, NavigationContext)
                {
                    // Hooking ExternalChanges lets edits to the alert re-evaluate SaveCommand.
                    ExternalChanges = RaiseCommandChanges
                };
                // The passed alert's PatId becomes the SourceId in the new collection's
                // parameters; the result is null when the passed alert has no attachment
                // collection.
                CountryAlert.Attachments = CopyAttachments(_passedAlert.Attachments, _passedAlert.PatId);
                CountryAlert.Title = _passedAlert.Title;
                //Assigning the existing values
                if (_passedAlert.Entity != null)
                {
                    // When the passed alert has an Entity, its Title, Description and IsActive
                    // replace the values copied above.
                    CountryAlert.Title = _passedAlert.Entity.Title;
                    CountryAlert.Description = _passedAlert.Entity.Description;
                    CountryAlert.IsActive = _passedAlert.Entity.IsActive;
                }

            }
            else
            {
                // Add mode: a blank alert, wired to the same command refresh as in edit mode.
                CountryAlert = new CountryAlertDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
        }

        /// <summary>
        /// Returns null for a null source and an empty collection with fresh parameters for an
        /// empty source; otherwise it returns a new view model for each document, carrying its
        /// contract fields and its view state.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string patId)
        {
            DocumentDetailCollectionViewModel documentDetailCollection = null;

            if (attachments != null)
            {
                if (attachments.Any())
                {
                    // Parameters built from patId tie the copied collection to the alert being
                    // edited rather than to the source collection's settings.
                    documentDetailCollection = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));

                    foreach (DocumentDetailViewModel documentDetail in attachments)
                    {
                        // Each document is rebuilt from a new DocumentDetail contract whose fields
                        // are copied one by one from the source document.
                        DocumentDetailViewModel documentDetailViewModel = new DocumentDetailViewModel(
                            new EvraTo.Contracts.Custom.Document.DocumentDetail()
                            {
                                CanRequestDocument = documentDetail.CanRequestDocument,
                                CategoryName = documentDetail.CategoryName,
                                CloudDocumentStatus = documentDetail.CloudDocumentStatus,
                                CloudFileName = documentDetail.CloudFileName,
                                CreatedOn = documentDetail.CreatedOn,
                                DatId = documentDetail.DatId,
                                DctId = documentDetail.DctId,
                                Description = documentDetail.Description,
                                DocumentType = documentDetail.DocumentType,
                                EttId = documentDetail.EttId,
                                FilePath = documentDetail.FilePath,
                                IsDeleted = documentDetail.IsDeleted,
                                IsNewDocument = documentDetail.IsNewDocument,
                                Originator = documentDetail.Originator,
                                ReplicateToVessel = documentDetail.ReplicateToVessel,
                                RequiredToSync = documentDetail.RequiredToSync,
                                SourceId = documentDetail.SourceId,
                                SsmId = documentDetail.SsmId,
                                ThbId = documentDetail.ThbId,
                                Title = documentDetail.Title,
                                UniqueIdentifier = documentDetail.UniqueIdentifier,
                                VesId = documentDetail.VesId,
                                WebAddress = documentDetail.WebAddress
                            }, NavigationContext, false)
                        {
                            // These view-model properties are set after construction, so upload
                            // state, grouping, category selection and open state match the source
                            // document.
                            Group = documentDetail.Group,
                            Index = documentDetail.Index,
                            IsCategoryMandatory = documentDetail.IsCategoryMandatory,
                            IsDocumentUploaded = documentDetail.IsDocumentUploaded,
                            IsOpen = documentDetail.IsOpen,
                            IsReplicateToVesssel = documentDetail.IsReplicateToVesssel,
                            SelectedCategory = documentDetail.SelectedCategory,
                            UploadState = documentDetail.UploadState,
                            UniqueIdentifier = documentDetail.UniqueIdentifier,
                        };

                        documentDetailViewModel.SetStartMarkDirty();

                        documentDetailCollection.Add(documentDetailViewModel);
                    }
                }
                else
                {
                    documentDetailCollection = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));
                }

                // Set after the branch, so both the empty and the non-empty copies carry the
                // source's extension details and category types.
                documentDetailCollection.CloudEntityExtensionDetails = attachments.CloudEntityExtensionDetails;
                documentDetailCollection.DocumentCategoryTypes = attachments.DocumentCategoryTypes;

                // Copied only when both sides have parameters; these five settings replace or fill
                // in what GetAttachmentParameters set.
                if (documentDetailCollection.Parameters != null && attachments.Parameters != null)
                {
                    documentDetailCollection.Parameters.CloudEntityExtensionDetails = attachments.Parameters.CloudEntityExtensionDetails;
                    documentDetailCollection.Parameters.FileFilter = attachments.Parameters.FileFilter;
                    documentDetailCollection.Parameters.MaxUploadFileCount = attachments.Parameters.MaxUploadFileCount;
                    documentDetailCollection.Parameters.MaxAttachmentSizeInKb = attachments.Parameters.MaxAttachmentSizeInKb;
                    documentDetailCollection.Parameters.TransferToOfficeStatus = attachments.Parameters.TransferToOfficeStatus;
                }


                // Adding or removing attachments then re-evaluates the save command through
                // RaiseCommandChanges.
                documentDetailCollection.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            return documentDetailCollection;
        }
        /// <summary>
        /// Settings for the attachment collection: marine maintenance submodule, custom category,
        /// DctId taken from the PortAlert category key and SourceId set to the alert's PatId; EtxId
        /// is a fixed identifier.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string patId)
        {
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.MarineMaintenance,
                Category = DocumentCategory.Custom,
                DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.PortAlert),
                SourceId = patId,
                EtxId = "GLAS00000135",
            };
        }
        /// <summary>
        /// Always true, so the save button stays enabled and the validation check happens inside
        /// Save.
        /// </summary>
        private bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// When Validate fails, no message is sent and the view stays open.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                // The working-copy instance itself is sent, not a snapshot of it.
                Messenger.Default.Send<CountryAlertDetailViewModel>(_countrytAlert, _parentId);
                CloseAfterSave();
            }
        }

        /// <summary>
        /// A non-dictionary parameter leaves both fields unchanged; in a dictionary "ParentId" must
        /// be present or the indexer throws, while the alert key is optional.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object> portParameters)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    _parentId = Convert.ToString(parameters["ParentId"]);
                    _passedAlert = parameters.ContainsKey("CounrtyAlert")
                        ? parameters["CounrtyAlert"] as CountryAlertDetailViewModel
                        : null;
                }
            }
        }

        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// Parameters are read before initialising, because InitialiseCountryAlert depends on
        /// _passedAlert.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            InitialiseCountryAlert();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Skips the command when it has not been created yet, then lets the base class raise its
        /// own notifications.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The alert's Validate runs before the base check so its errors are raised even when base
        /// validation fails; a null alert counts as valid.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (_countrytAlert != null)
            {
                isValid = _countrytAlert.Validate() && isValid;
            }


            return base.Validate() && isValid;
        }
        /// <summary>
        /// Cleans up and drops the alert, and drops the command so that a later access creates a
        /// new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_countrytAlert != null)
            {
                _countrytAlert.Cleanup();
                _countrytAlert = null;
            }
            _saveCommand = null;
        }

        #endregion
    }
}
