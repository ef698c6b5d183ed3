/*
 * Holds the view models for a list of country alerts and runs their add, edit and delete actions.
 * Add and Edit set `_isAddButtonPressed` and open an add/edit view, passing this collection's `ID`
 * as "ParentId". Results come back as messenger messages registered under the same `ID` token and
 * are handled by `OnCountryAlertUpdated`: it either appends a copy of the alert or overwrites the
 * selected alert and merges its attachments. An alert that has a `PatId` is kept and flagged
 * `IsDeleted` when deleted, while an alert without one is removed; `AlertsCount` and the default
 * selection skip flagged alerts. Every change marks the collection dirty or invokes
 * `ExternalChanges`, and `Cleanup` undoes the messenger registration made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Observable collection of alert view models that also tracks the current selection and the
    /// three commands that act on it.
    /// </summary>
    public class CountryAlertCollectionViewModel : SpecialisedObservableCollection<CountryAlertDetailViewModel>
    {
        #region Bind Properties

        /// <summary>
        /// Callback invoked after each add, update or delete so an owner can react. It may be null,
        /// and `Cleanup` clears it.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Chooses how the next returned message is handled: true appends a new alert, false
        /// updates `SelectedAlert`. `Add` sets it, `Edit` clears it, and it is reset once an add
        /// message is consumed.
        /// </summary>
        private bool _isAddButtonPressed = false;

        /// <summary>
        /// Counts only alerts not flagged `IsDeleted`. For example, three items with one flagged
        /// give 2. The getter raises nothing itself, so code that changes the items raises
        /// `AlertsCount` explicitly.
        /// </summary>
        public int AlertsCount
        {
            get
            {
                return this.Count(alert => !alert.IsDeleted);
            }
        }

        private CountryAlertDetailViewModel _selectedAlert;
        public CountryAlertDetailViewModel SelectedAlert
        {
            get
            {
                return _selectedAlert;
            }
            set
            {
                // `Set` returns true only when the value really changes, so commands are
                // re-evaluated only then. Edit and Delete are enabled only while an alert is
                // selected.
                if (Set(() => SelectedAlert, ref _selectedAlert, value))
                {
                    OnSelectedAlertChanged();
                }
            }
        }

        #endregion Bind Properties

        #region Commands

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // Created on first access. `RaiseCommandChanges` checks the backing fields so that
                // it does not force creation.
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        #endregion Commands

        #region Constructor

        public CountryAlertCollectionViewModel(INavigationContext context) : base(context)
        {
            // The `ID` token is the same value sent as "ParentId" by `GetAlertDialogParameters`,
            // so messages sent under another token do not reach this collection. The registration
            // lasts until `Cleanup` unregisters it.
            Messenger.Default.Register<CountryAlertDetailViewModel>(this, ID, OnCountryAlertUpdated);
        }

        #endregion Constructor

        #region Private Methods

        private void SelectDefaultAlert()
        {
            // Picks the first alert not flagged `IsDeleted`, or null if there is none. For
            // example, [A flagged, B] selects B, and [A flagged] selects null.
            SelectedAlert = Items == null || !Items.Any(item => !item.IsDeleted) ? null : this.FirstOrDefault(item => !item.IsDeleted);
        }

        #endregion Private Methods

        #region IDataManager Members

        /// <summary>
        /// A null or empty list changes nothing and raises nothing. Otherwise the new alerts are
        /// appended, and the selection is reset to the first non-deleted alert, which may replace
        /// the current one.
        /// </summary>
        public void AddAlerts(List<CountryAlertDetail> alerts)
        {
            if (alerts != null && alerts.Any())
            {
                AddRange(alerts.Select(alert => new CountryAlertDetailViewModel(alert, NavigationContext)));
                SelectDefaultAlert();
                RaisePropertyChanged(() => AlertsCount);
            }
        }

        /// <summary>
        /// Marks the collection busy first. If at least one alert is not flagged deleted, it awaits
        /// each alert's upload one after another, covering every item in `Items`, flagged ones
        /// included.
        /// </summary>
        public async System.Threading.Tasks.Task UploadAttachments()
        {
            AddIsBusy();

            if (this.Any(alert => !alert.IsDeleted))
            {
                foreach (var alert in Items)
                {
                    await alert.UploadAttachments();
                }
            }
        }

        #endregion IDataManager Members

        #region Event Handling

        private void OnSelectedAlertChanged()
        {
            // Edit and Delete depend on `_selectedAlert`, so their CanExecute must be refreshed
            // whenever the selection changes.
            RaiseCommandChanges();
        }

        private void RaiseExternalChanges()
        {
            // The null-conditional call lets the collection work with no subscriber.
            ExternalChanges?.Invoke();
        }

        #endregion Event Handling

        #region Methods

        /// <summary>
        /// Handles the alert sent back by the add/edit view. In add mode it appends a new view
        /// model built from a copy of the alert's fields and attachments, so the collection does
        /// not keep the sender's objects. In edit mode it copies the fields onto `SelectedAlert`. A
        /// null alert skips both branches, but the counts and notifications below still run.
        /// </summary>
        private void OnCountryAlertUpdated(CountryAlertDetailViewModel alert)
        {
            if (_isAddButtonPressed && alert != null)
            {
                //AddNewRecord
                var newAlert = new CountryAlertDetailViewModel(new CountryAlertDetail()
                {
                    Description = alert.Description,
                    IsActive = alert.IsActive,
                    IsDeleted = alert.IsDeleted,
                    PatId = alert.PatId,
                    CountryId = alert.CountryId,
                    RowIdentifier = alert.RowIdentifier,
                    Title = alert.Title,
                }, NavigationContext)
                {
                    // The copy gets its own attachment collection, built from the alert's `PatId`.
                    // It is null when the incoming attachments are null.
                    Attachments = CopyAttachments(alert.Attachments, alert.PatId)
                };

                // Cleared at once so a later message, such as one returned from an edit, updates
                // instead of appending again.
                _isAddButtonPressed = false;
                Add(newAlert);
                AddIsDirty();
                RaiseExternalChanges();

                //Select the added item
                SelectedAlert = this.FirstOrDefault(savedAlert => savedAlert == newAlert);
            }
            //Update Record
            else if (SelectedAlert != null && alert != null)
            {
                // Update mode needs an existing selection. With no selected alert, the incoming
                // values are dropped apart from the refresh calls that follow.
                SelectedAlert.Description = alert.Description;
                SelectedAlert.IsActive = alert.IsActive;
                SelectedAlert.IsDeleted = alert.IsDeleted;
                SelectedAlert.PatId = alert.PatId;
                SelectedAlert.CountryId = alert.CountryId;
                SelectedAlert.RowIdentifier = alert.RowIdentifier;
                SelectedAlert.Title = alert.Title;

                // Attachments are merged into the selected alert's collection rather than
                // replacing it.
                GetAttachments(alert.Attachments);
            }

            // Runs on `SelectedAlert`, which after an add is the newly appended alert.
            UpdateAttachmentsCount();
            RaisePropertyChanged(() => AlertsCount);
            RaiseExternalChanges();
        }

        /// <summary>
        /// Merges incoming attachments into `SelectedAlert.Attachments` by `UniqueIdentifier`. A
        /// match has every listed field overwritten, and an unmatched one is appended as a new view
        /// model. Existing attachments missing from the incoming list stay. Nothing happens if the
        /// selection, its attachments or the input is null.
        /// </summary>
        private void GetAttachments(DocumentDetailCollectionViewModel attachments)
        {
            if (SelectedAlert != null && SelectedAlert.Attachments != null && attachments != null)
            {
                foreach (var newAttachment in attachments)
                {
                    // The lookup is by `UniqueIdentifier` only, so an incoming item whose
                    // identifier matches is treated as the same attachment even if its other
                    // fields differ.
                    if (SelectedAlert.Attachments.Any(attachment => attachment.UniqueIdentifier == newAttachment.UniqueIdentifier))
                    {
                        var attachment = SelectedAlert.Attachments.FirstOrDefault(a => a.UniqueIdentifier == newAttachment.UniqueIdentifier);
                        attachment.CanRequestDocument = newAttachment.CanRequestDocument;
                        attachment.CategoryName = newAttachment.CategoryName;
                        attachment.CloudDocumentStatus = newAttachment.CloudDocumentStatus;
                        attachment.CloudFileName = newAttachment.CloudFileName;
                        attachment.CreatedOn = newAttachment.CreatedOn;
                        attachment.DatId = newAttachment.DatId;
                        attachment.DctId = newAttachment.DctId;
                        attachment.Description = newAttachment.Description;
                        attachment.DocumentType = newAttachment.DocumentType;
                        attachment.EttId = newAttachment.EttId;
                        attachment.FilePath = newAttachment.FilePath;
                        attachment.IsDeleted = newAttachment.IsDeleted;
                        attachment.IsNewDocument = newAttachment.IsNewDocument;
                        attachment.Originator = newAttachment.Originator;
                        attachment.ReplicateToVessel = newAttachment.ReplicateToVessel;
                        attachment.RequiredToSync = newAttachment.RequiredToSync;
                        attachment.SourceId = newAttachment.SourceId;
                        attachment.SsmId = newAttachment.SsmId;
                        attachment.ThbId = newAttachment.ThbId;
                        attachment.Title = newAttachment.Title;
                        attachment.UniqueIdentifier = newAttachment.UniqueIdentifier;
                        attachment.VesId = newAttachment.VesId;
                        attachment.WebAddress = newAttachment.WebAddress;
                        attachment.Group = newAttachment.Group;
                        attachment.Index = newAttachment.Index;
                        attachment.IsCategoryMandatory = newAttachment.IsCategoryMandatory;
                        attachment.IsDocumentUploaded = newAttachment.IsDocumentUploaded;
                        attachment.IsOpen = newAttachment.IsOpen;
                        attachment.IsReplicateToVesssel = newAttachment.IsReplicateToVesssel;
                        attachment.SelectedCategory = newAttachment.SelectedCategory;
                        attachment.UploadState = newAttachment.UploadState;
                    }
                    else
                    {
                        // Builds a new view model from a fresh `DocumentDetail` holding the
                        // contract fields. The remaining view-model properties are set in the
                        // object initializer below.
                        var attachment = new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
                        {
                            CanRequestDocument = newAttachment.CanRequestDocument,
                            CategoryName = newAttachment.CategoryName,
                            CloudDocumentStatus = newAttachment.CloudDocumentStatus,
                            CloudFileName = newAttachment.CloudFileName,
                            CreatedOn = newAttachment.CreatedOn,
                            DatId = newAttachment.DatId,
                            DctId = newAttachment.DctId,
                            Description = newAttachment.Description,
                            DocumentType = newAttachment.DocumentType,
                            EttId = newAttachment.EttId,
                            FilePath = newAttachment.FilePath,
                            IsDeleted = newAttachment.IsDeleted,
                            IsNewDocument = newAttachment.IsNewDocument,
                            Originator = newAttachment.Originator,
                            ReplicateToVessel = newAttachment.ReplicateToVessel,
                            RequiredToSync = newAttachment.RequiredToSync,
                            SourceId = newAttachment.SourceId,
                            SsmId = newAttachment.SsmId,
                            ThbId = newAttachment.ThbId,
                            Title = newAttachment.Title,
                            UniqueIdentifier = newAttachment.UniqueIdentifier,
                            VesId = newAttachment.VesId,
                            WebAddress = newAttachment.WebAddress,
                        }, NavigationContext)
                        {
                            // These properties are set on the view model rather than on the
                            // `DocumentDetail`. `UniqueIdentifier` is assigned again here after
                            // being passed in the detail.
                            Group = newAttachment.Group,
                            Index = newAttachment.Index,
                            IsCategoryMandatory = newAttachment.IsCategoryMandatory,
                            IsDocumentUploaded = newAttachment.IsDocumentUploaded,
                            IsOpen = newAttachment.IsOpen,
                            IsReplicateToVesssel = newAttachment.IsReplicateToVesssel,
                            SelectedCategory = newAttachment.SelectedCategory,
                            UploadState = newAttachment.UploadState,
                            UniqueIdentifier = newAttachment.UniqueIdentifier,
                        };

                        SelectedAlert.Attachments.Add(attachment);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the number of attachments not flagged `IsDeleted` on the selected alert's
        /// collection. For example, three attachments with one flagged give 2, and an empty
        /// collection gives 0.
        /// </summary>
        private void UpdateAttachmentsCount()
        {
            if (SelectedAlert != null && SelectedAlert.Attachments != null)
            {
                SelectedAlert.Attachments.AttachmentCount = SelectedAlert.Attachments.Any()
                                                          ? SelectedAlert.Attachments.Count(x => !x.IsDeleted)
                                                          : 0;
            }
        }

        /// <summary>
        /// Deep-copies an attachment collection for a new alert. Null input returns null. Empty
        /// input returns an empty collection with fresh parameters. Otherwise each attachment is
        /// rebuilt field by field. The entity extension details, category types and selected
        /// parameter values are then carried over from the source.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string patId)
        {
            DocumentDetailCollectionViewModel replicatedAttachments = null;
            if (attachments != null)
            {
                if (attachments.Any())
                {
                    // The copy's parameters come from `GetAttachmentParameters`, so the alert's
                    // `PatId` becomes their `SourceId`.
                    replicatedAttachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));
                    foreach (var attachment in attachments)
                    {
                        replicatedAttachments.Add(new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
                        {
                            CanRequestDocument = attachment.CanRequestDocument,
                            CategoryName = attachment.CategoryName,
                            CloudDocumentStatus = attachment.CloudDocumentStatus,
                            CloudFileName = attachment.CloudFileName,
                            CreatedOn = attachment.CreatedOn,
                            DatId = attachment.DatId,
                            DctId = attachment.DctId,
                            Description = attachment.Description,
                            DocumentType = attachment.DocumentType,
                            EttId = attachment.EttId,
                            FilePath = attachment.FilePath,
                            IsDeleted = attachment.IsDeleted,
                            IsNewDocument = attachment.IsNewDocument,
                            Originator = attachment.Originator,
                            ReplicateToVessel = attachment.ReplicateToVessel,
                            RequiredToSync = attachment.RequiredToSync,
                            SourceId = attachment.SourceId,
                            SsmId = attachment.SsmId,
                            ThbId = attachment.ThbId,
                            Title = attachment.Title,
                            UniqueIdentifier = attachment.UniqueIdentifier,
                            VesId = attachment.VesId,
                            WebAddress = attachment.WebAddress,
                        }, NavigationContext)
                        {
                            Group = attachment.Group,
                            Index = attachment.Index,
                            IsCategoryMandatory = attachment.IsCategoryMandatory,
                            IsDocumentUploaded = attachment.IsDocumentUploaded,
                            IsOpen = attachment.IsOpen,
                            IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                            SelectedCategory = attachment.SelectedCategory,
                            UploadState = attachment.UploadState,
                        });
                    }
                }
                else
                {
                    replicatedAttachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(patId));
                }

                //Additional Parameters to attachments window
                replicatedAttachments.CloudEntityExtensionDetails = attachments.CloudEntityExtensionDetails;
                replicatedAttachments.DocumentCategoryTypes = attachments.DocumentCategoryTypes;

                // Parameter fields are copied only when both collections have parameters.
                // Otherwise the copy keeps the defaults from `GetAttachmentParameters`.
                if (replicatedAttachments.Parameters != null && attachments.Parameters != null)
                {
                    replicatedAttachments.Parameters.CloudEntityExtensionDetails = attachments.Parameters.CloudEntityExtensionDetails;
                    replicatedAttachments.Parameters.FileFilter = attachments.Parameters.FileFilter;
                    replicatedAttachments.Parameters.MaxUploadFileCount = attachments.Parameters.MaxUploadFileCount;
                    replicatedAttachments.Parameters.MaxAttachmentSizeInKb = attachments.Parameters.MaxAttachmentSizeInKb;
                    replicatedAttachments.Parameters.TransferToOfficeStatus = attachments.Parameters.TransferToOfficeStatus;
                }
            }

            return replicatedAttachments;
        }

        /// <summary>
        /// Builds the attachment settings used for country-alert documents: not a final save,
        /// sub-module `VesselCountryAlert`, category `Others`, `DctId` taken from the
        /// `CountryAlert` enum key, and the alert's `PatId` as `SourceId`.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string patId)
        {
            return new AttachmentParameters()
            {
                IsFinalSave = false,
                DocumentSubModule = EvraTo.DataServices.Shared.Enumerations.Common.SubModule.VesselCountryAlert,
                Category = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.Others,
                DctId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.DocumentCategoryType.CountryAlert),
                SourceId = patId,
                EtxId = "GLAS00000135", //As it won't be queried on Common App. Load, hardcoded
            };
        }

        #endregion Methods

        #region Private Methods

        /// <summary>
        /// Raises CanExecuteChanged only on commands already created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addCommand != null) AddCommand.RaiseCanExecuteChanged();
            if (_editCommand != null) EditCommand.RaiseCanExecuteChanged();
            if (_deleteCommand != null) DeleteCommand.RaiseCanExecuteChanged();
        }

        private bool CanDelete()
        {
            return _selectedAlert != null;
        }

        /// <summary>
        /// Only opens a confirmation. The actual removal happens in `OnDeleteParametersClosed` when
        /// the dialog closes.
        /// </summary>
        private void Delete()
        {
            if (_selectedAlert != null)
            {
                VMService.DialogService.Confirm(GetDeleteAlertParemeters());
            }
        }

        /// <summary>
        /// The prompt names the selected alert's title in quotes when an alert is selected, and
        /// omits it otherwise.
        /// </summary>
        private DialogParameters GetDeleteAlertParemeters()
        {
            return new DialogParameters()
            {
                CancelButtonContent = "No",
                Closed = OnDeleteParametersClosed,
                Content = "Are you sure you want to delete alert" + (_selectedAlert != null ? " '" + _selectedAlert.Title + "'" : string.Empty) + "?",
                OkButtonContent = "Yes",
            };
        }

        /// <summary>
        /// Only an explicit true deletes; false and null leave everything unchanged. An alert with
        /// a non-blank `PatId` is flagged `IsDeleted` and stays in the collection. One without a
        /// `PatId` is removed outright. The selection then moves to the first non-deleted alert.
        /// </summary>
        private void OnDeleteParametersClosed(bool? shouldDelete)
        {
            if (shouldDelete == true && _selectedAlert != null)
            {
                if (!string.IsNullOrWhiteSpace(_selectedAlert.PatId))
                {
                    _selectedAlert.IsDeleted = true;
                }
                else
                {
                    Remove(_selectedAlert);
                }

                AddIsDirty();
                SelectDefaultAlert();
                RaisePropertyChanged(() => AlertsCount);
                RaiseExternalChanges();
            }
        }

        private bool CanEdit()
        {
            return _selectedAlert != null;
        }

        /// <summary>
        /// Clearing the flag makes the returned message update `SelectedAlert` instead of
        /// appending. The selected alert is passed under the "CounrtyAlert" key.
        /// </summary>
        private void Edit()
        {
            _isAddButtonPressed = false;
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditCountryAlert(NavigationContext, GetAlertDialogParameters(isEditAlert: true));
        }

        private bool CanAdd()
        {
            // Always true, so Add is always enabled.
            return true;
        }

        /// <summary>
        /// Setting the flag before navigating ensures the message returned from this view is
        /// treated as a new alert.
        /// </summary>
        private void Add()
        {
            _isAddButtonPressed = true;
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditCountryAlert(NavigationContext, GetAlertDialogParameters(isEditAlert: false));
        }

        /// <summary>
        /// "ParentId" carries the same `ID` used as the messenger token. The selected alert is
        /// added only in edit mode.
        /// </summary>
        private Dictionary<string, object> GetAlertDialogParameters(bool isEditAlert)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID }
            };

            if (isEditAlert)
            {
                parameters.Add("CounrtyAlert", SelectedAlert);
            }
            return parameters;
        }

        /// <summary>
        /// Unregisters the messenger handler so it stops receiving alerts, and drops the
        /// `ExternalChanges` subscriber. Only the selected alert is cleaned up, not the other
        /// items. The commands are nulled before `base.Cleanup` runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<CountryAlertDetailViewModel>(this, ID, OnCountryAlertUpdated);
            ExternalChanges = null;

            if (_selectedAlert != null)
            {
                _selectedAlert.Cleanup();
                _selectedAlert = null;
            }

            _addCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            base.Cleanup();
        }
        #endregion Private Methods
    }
}
