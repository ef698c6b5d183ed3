/*
 * Drives a dialog that links one chosen crew document to a contract or service. Refresh reads the
 * candidates and target ids from a dictionary parameter, and choosing a SelectedContract enables
 * the save command. Save picks one of three server calls: one for an old-system attachment, one
 * for a document with no matched id, and one for a document that already has a matched id. On
 * success it alerts the user, closes the dialog and runs the optional callback; on failure or
 * cancellation it shows an error. Each awaited call is wrapped in AddIsBusy/RemoveIsBusy.
 */
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CloudDocumentDetailsSearchResponse = EvraTo.Contracts.Custom.Document.CloudDocumentDetailsSearchResponse;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class LinkContractDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// For old-system attachments this decides the target: true matches the document to the
        /// contract id, false matches it to the service id.
        /// </summary>
        private bool _isPermanentContract;
        private string _serviceId;
        private string _contractId;
        private string _crewId;
        /// <summary>
        /// Optional callback taken from the "Action" key. It runs only after a successful save.
        /// </summary>
        private Action _refreshOnSave;

        private SpecialisedObservableCollection<CrewLinkContractDetailsViewModel> _availableContractsToLink;
        private CrewLinkContractDetailsViewModel _selectedContract;

        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<CrewLinkContractDetailsViewModel> AvailableContractsToLink
        {
            get
            {
                return _availableContractsToLink;
            }
            set
            {
                Set(() => AvailableContractsToLink, ref _availableContractsToLink, value);
            }
        }
        public CrewLinkContractDetailsViewModel SelectedContract
        {
            get
            {
                return _selectedContract;
            }
            set
            {
                // Set returns true only when the value actually changed, so the save command's
                // CanExecute is re-queried only then.
                if (Set(() => SelectedContract, ref _selectedContract, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily; CanSave keeps it disabled until a contract is selected.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructors
        public LinkContractDialogViewModel()
            : base("Link Contract", "Link Contract", new Common.Model.Icons.ResourceIcon(string.Empty))
        {

        }
        #endregion

        #region Methods
        protected override void Initialise()
        {
            // Created here so that Refresh can append candidates to it.
            AvailableContractsToLink = new SpecialisedObservableCollection<CrewLinkContractDetailsViewModel>();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a dictionary holding the keys AvailableContractsToLink,
                // IsPermanentContract, ServiceId, ContractId and CrewId. A non-dictionary
                // parameter or a missing key throws, and IsPermanentContract must be a boxed bool;
                // only "Action" is optional.
                var param = parameter as Dictionary<string, object>;
                var availableContractsToLinks = param["AvailableContractsToLink"] as List<CrewLinkContractDetails>;
                this._isPermanentContract = (bool)param["IsPermanentContract"];
                this._serviceId = param["ServiceId"] as string;
                this._contractId = param["ContractId"] as string;
                this._crewId = param["CrewId"] as string;

                if (param.ContainsKey("Action"))
                {
                    this._refreshOnSave = param["Action"] as Action;
                }

                // Each candidate is wrapped in a view model and appended to any existing items. An
                // empty or absent list adds nothing.
                if(availableContractsToLinks != null && availableContractsToLinks.Any())
                {
                    this.AvailableContractsToLink.AddRange(availableContractsToLinks.Select(x => new CrewLinkContractDetailsViewModel(x, this.NavigationContext, false)));
                }
            }
        }


        public override void RaiseCommandChanges()
        {
            // The command exists only once something has read SaveCommand, so it may still be null
            // here.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            return this.SelectedContract != null;
        }
        private async void Save()
        {
            // Stays false when the call is cancelled, because OperationCanceledException is
            // swallowed, so a cancelled save shows the failure alert.
            bool saveSuccess = false;
            var token = GetCurrentCancellationToken();
            // Old-system attachments are relinked by updating the scanned-document record. A
            // permanent contract goes to the Contract group with the contract id; otherwise the
            // record goes to the PermanentService group with the service id.
            if (this.SelectedContract.IsOldSystemAttachment)
            {
                var cloudFile = new UpdateCrewDocScannedRequest()
                {
                     ScannedDocumentId = this.SelectedContract.EttId,
                     ScannedDocumentGroupId = this._isPermanentContract ? CrewDocumentScannedGroup.Contract.GetCachedKey() : CrewDocumentScannedGroup.PermanentService.GetCachedKey(),
                     ScannedDocumentMatchedId = this._isPermanentContract ? _contractId : _serviceId
                };

                AddIsBusy();
                try
                {
                    saveSuccess = await base.VMService.DataService.CrewingDataserviceAPI.UpdateCrewDocScanned(cloudFile, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                AddIsBusy();
                try
                {
                    var usr = await base.VMService.UserSessionData.GetCurrentUser();
                    // A document with no matched id has its own metadata rewritten to point at the
                    // contract. A document already matched elsewhere is copied to the contract
                    // instead.
                    if(string.IsNullOrWhiteSpace(SelectedContract.Entity.FkMatchedId))
                    {
                        saveSuccess = await UpdateCloudDocumentMetatdataAsync(usr.UserId, token);
                    }
                    else
                    {
                        var cloudFile = new CloudDocumentCountRequestV2()
                        {
                            SourceEttIds = new List<string> { this.SelectedContract.EttId },
                            DestinationEtxId = "VGRP00000034",
                            EttReference2 = CrewDocumentScannedGroup.Contract.GetCachedKey(),
                            DestinationMatchedId = _contractId,
                            UpdatedBy = usr.UserId
                        };
                        var response = await base.VMService.DataService.SolmeLixDocumentServiceAPI.CopyCloudDocumentOnCloudV2(new List<CloudDocumentCountRequestV2> { cloudFile }, token);
                        // The copy counts as successful only when a response came back and no
                        // entry in it still has Scanned status. An empty response list therefore
                        // counts as success.
                        saveSuccess = response != null && !response.Any(x => x.CloudUploadStatus == NewCloudUploadStatus.Scanned);
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (saveSuccess)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Success! The Contract has been linked successfully.");
                this.CloseAfterSave();
                if (_refreshOnSave != null)
                {
                    // Runs only on success, after the dialog has been closed.
                    _refreshOnSave();
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to link Contract.");
            }
        }

        /// <summary>
        /// Looks up the selected document's full details, then writes them back with the matched id
        /// set to the contract and the second reference set to the Contract group. Returns false if
        /// the search finds nothing or if either call is cancelled.
        /// </summary>
        private async Task<bool> UpdateCloudDocumentMetatdataAsync(string userId, CancellationToken token)
        {
            bool success = false;
            CloudDocumentDetailsSearchResponse document = null;
            var cloudDocSearch = new CloudDocumentDetailsSearchRequest()
            {
                CloudDocumentIdentifiers = new List<string>() { this.SelectedContract.EttId }
            };
            AddIsBusy();
            try
            {
                document = await base.VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearchFirst(cloudDocSearch, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (document != null)
            {
                var saveRequest = new CloudFileRequestNew()
                {
                    EttId = document.CloudDocumentIdentifier,
                    EtxId = "VGRP00000034",
                    EtxTableName = DocumentCategory.Crew.GetCachedKey(),
                    MatchedId = this._contractId,
                    FileName = document.DocumentFilename,
                    FileDescription = document.DocumentDescription,
                    CloudStatus = document.CloudUploadStatus.HasValue ? (NewCloudUploadStatus)int.Parse(document.CloudUploadStatus.Value.ToString()) : NewCloudUploadStatus.Scanned,
                    DocumentFileSize = document.DocumentSizeInBytes,
                    Reference1 = document.EntityReference1,
                    Reference2 = CrewDocumentScannedGroup.Contract.GetCachedKey(),
                    CoyId = document.CoyId,
                    CmpId = document.CompanyId,
                    CrewId = document.CrewId,
                    VesselId = document.VesselId,
                    UpdatedBy = userId,
                    IsFileSync = document.IsFileSync
                };

                AddIsBusy();
                try
                {
                    success = await base.VMService.DataService.SolmeLixDocumentServiceAPI.UpdateCloudDocumentMetatdata(saveRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return success;

        }

        public override void Cleanup()
        {
            // Drops the callback and the command. Each candidate view model is cleaned up before
            // the collection is released.
            this._refreshOnSave = null;
            _saveCommand = null;
            if (AvailableContractsToLink != null)
            {
                this.AvailableContractsToLink.ToList().ForEach(x => x.Cleanup());
                this.AvailableContractsToLink = null;
            }
             
            if (this.SelectedContract != null)
            {
                SelectedContract.Cleanup();
                // This goes through the setter, which raises command changes; the save command was
                // already dropped above, so only the base class changes are raised.
                SelectedContract = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
