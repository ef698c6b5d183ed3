/*
 * Command handlers for the crew contract screen. Each Can method enables or disables a command,
 * mostly from the navigation context's busy and dirty flags and from which non-cancelled contract
 * log entries carry a given status description. The matching action changes contract state, opens
 * dialogs or calls data services. Signing, correcting and revising set the signed flag on this
 * view model and on the contract, wage, wage-split, POEA and Filipino info sheet tabs together.
 * Printing and e-signature requests either reuse saved data or first save through ExecuteSave, and
 * ask for confirmation when a wage scale was changed.
 */
#region NameSpaces
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using HelloSign.Model;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using M = EvraTo.Framework.Common.Module.Helper;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewContractViewModel : BaseNavigationViewModel
	{
		#region Helper Methods
		/// <summary>
		/// Opens the upload-contract confirmation dialog with a callback, then polls every 500 ms
		/// until the callback has run. It returns an anonymous object with ConfirmedOn and
		/// IsCancelled, where IsCancelled is the negated confirm flag, so callers have to read both
		/// members dynamically.
		/// </summary>
		private async Task<dynamic> GetComfirmedOnDateFromUserAsync()
        {
			bool? isConfirmed = null;
			DateTime? confirmedOn = null;
			var param = new Common.ModuleNavigation.Crew.CrewNavParam
			{
				CurrentContractStatus = ContractDetails?.ContractStatus,
				IsLocalSave = true,
				SaveExecuted = delegate (bool isConfirmedValue, object date)
				{
					// The delegate writes into the captured locals, which is how the polling loop
					// below sees the result; the date object must be a DateTime or null, or the
					// cast throws.
					isConfirmed = isConfirmedValue;
					confirmedOn = (DateTime?)date;
				}
			};
            VMService.ModuleNavigationService.Crew.NavigateToUploadContractConfirmationDialogView(NavigationContext, param);

            // Task.Delay yields between checks, so the UI thread stays free to show the dialog and
            // run its callback.
            while (isConfirmed == null )
            {
                await Task.Delay(500);
            }
            return  new { ConfirmedOn = confirmedOn, IsCancelled = isConfirmed != null ? !isConfirmed : null };
        }
        /// <summary>
        /// An empty or whitespace contract id disables upload, as does a missing or busy navigation
        /// context.
        /// </summary>
        private bool CanUploadContract()
        {
            return (NavigationContext != null && !NavigationContext.IsBusy && !string.IsNullOrWhiteSpace(_crewContractId));
        }

        private void PrintContractPDF()
        {
            // PDF and Word printing share PrintContract and differ only in the format passed.
            PrintContract(Data.FileFormatTypes.FormatPDF);
        }

        private bool CanPrintContractPDF()
        {
            return (NavigationContext != null && !NavigationContext.IsBusy);
        }

        /// <summary>
        /// Correction needs a non-cancelled signed-by-crew-manager log entry and no non-cancelled
        /// revision-requested entry. Entries are matched on their cached status description text,
        /// not on an id.
        /// </summary>
        private bool CanCorrectionOfContract()
        {
			if (_contractLogsTab != null && _contractLogsTab.ContractLogs != null && ContractDetails != null)
			{
				return (_contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractSignedByCrewManager.GetCachedDescription() && !x.IsCancelled).Any()) && 
					   (!_contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractRevisionRequested.GetCachedDescription() && !x.IsCancelled).Any()); 
			}
			return false;
		}

        /// <summary>
        /// Unlocks the contract for editing by clearing the signed flag on this view model and on
        /// the tabs, without touching the contract status. The wage and wage-split tabs are
        /// null-checked here, but the contract, POEA and Filipino info sheet tabs are used directly
        /// and must exist.
        /// </summary>
        private void CorrectionOfContract()
        {
            IsContractSigned = false;
            _contractTab.IsContractSigned = false;

			if (_wageTab != null)
			{
				_wageTab.IsContractSigned = false;
			}
			if (_wageTabSplit != null)
			{
				_wageTabSplit.IsContractSigned = false;
			}

			_poeaTab.IsContractSigned = false;
			_contractFilipinoInfoSheetTab.IsContractSigned = false;

			RaisePropertyChanged(() => IsContractSigned);
            RaisePropertyChanged(() => _contractTab.IsContractSigned);
			if (_wageTab != null)
			{
				RaisePropertyChanged(() => _wageTab.IsContractSigned);
			}
			if (_wageTabSplit != null)
			{
				RaisePropertyChanged(() => _wageTabSplit.IsContractSigned);
			}

			RaisePropertyChanged(() => _poeaTab.IsContractSigned);
			RaisePropertyChanged(() => _contractFilipinoInfoSheetTab.IsContractSigned);


			// Once the split wage tab is editable again, its preview and remove wage-scale
			// commands re-evaluate whether they can run.
			if (_wageTabSplit != null)
			{
				_wageTabSplit.RaisePreviewWageScaleCommandChanges();
				_wageTabSplit.RaiseRemoveWageScaleCommand();
			}
		}

		/// <summary>
		/// Uses the same log checks as correction, and also needs the service active status id to
		/// be Running or Requested. The id is compared as a string against the cached keys.
		/// </summary>
		private bool CanReviseContract()
        {
			if (_contractLogsTab != null && _contractLogsTab.ContractLogs != null && ContractDetails != null)
			{
				return (_contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractSignedByCrewManager.GetCachedDescription() && !x.IsCancelled).Any()) && 
					(!_contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractRevisionRequested.GetCachedDescription() && !x.IsCancelled).Any()) && 
					(ContractDetails.ServiceActiveStatusId.ToString() == CrewServiceActiveStatus.Running.GetCachedKey() || ContractDetails.ServiceActiveStatusId.ToString() == CrewServiceActiveStatus.Requested.GetCachedKey()); 
			}
			return false;
        }

        /// <summary>
        /// Unlike correction, revision also marks the contract as revised and resets its status id
        /// and display value to the to-be-prepared key. It then refreshes all commands through
        /// RaiseCommandChanges instead of raising individual property notifications.
        /// </summary>
        private void ReviseContract()
        {
            _contractTab.IsContractSigned = false;
			if (_wageTabSplit != null)
			{
				_wageTabSplit.IsContractSigned = false;
			}
			if (_wageTab != null)
			{
				_wageTab.IsContractSigned = false;
			}
			
			_poeaTab.IsContractSigned = false;
			_contractFilipinoInfoSheetTab.IsContractSigned = false;
			IsContractSigned = false;
			_isRevisedContract = true;
			_contractTab.ContractDetails.ContractStatusId = CrewContractStatus.Crew_ContractToBePrepared.GetCachedKey();
            _contractTab.ContractDetails.ContractStatusToDisplay = CrewContractStatus.Crew_ContractToBePrepared.GetCachedKey();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Besides an idle context and completed wages, the log must have no non-cancelled
        /// signed-by-crew-manager entry, so an already signed contract cannot be signed again until
        /// that entry is cancelled.
        /// </summary>
        private bool CanSignContract()
        {
            //CanSignContract rule is different from default CanSave rule in detail view model.
            //No IsDirty check required.(We set IsDirty when we fetch data). And dont want IsDirty to check it here
            return (NavigationContext != null && !NavigationContext.IsBusy && IsWagesCompleted && _contractLogsTab != null && _contractLogsTab.ContractLogs != null && !_contractLogsTab.ContractLogs.Any(x => x.ContractStatus == CrewContractStatus.Crew_ContractSignedByCrewManager.GetCachedDescription() && !x.IsCancelled));
        }

        private async void SignContract()
        {
			// The pay centre is checked before the confirmation dialog, so the user is never asked
			// to confirm a signing that would be refused.
			if (_contractTab.IsPayCenterEmpty())
			{
				VMService.DialogService.Alert(new DialogParameters { Content = "Pay centre is mandatory for signing the contract if vessel is active in payroll. Kindly select the pay centre.", OkButtonContent = "Ok", Header = "Error" });
				return;
			}

			bool isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(new DialogParameters { Content = "Please confirm if currently selected Contract has been viewed,\n agreed and signed by Seafarer and authorized Crew Manager.\n\nConfirm button will change status of the Contract to \"Signed\"\nand will lock Contract record from further editing.\n\nCancel button will close this window without further changes\nto Contract record.", OkButtonContent = "Confirm", CancelButtonContent = "Cancel", Header = "Confirm" });
            if (!isConfirmed) return;

			if (_contractTab != null && _contractTab.ContractDetails != null)
			{
                // These steps run only after the user confirms. The status becomes signed, the
                // confirmation time is stamped in UTC, and the sign-request flag is set before
                // saving.
                _contractTab.ContractDetails.ContractStatusId = CrewContractStatus.Crew_ContractSignedByCrewManager.GetCachedKey();
                _contractTab.ContractDetails.ContractConfirmedOn = DateTime.UtcNow;
                _isSignContractRequested = true;
                // Save is started without being awaited, so this handler returns while the save
                // continues.
                Task t = Save();
            }
        }

        private bool CanNavigateToVessel()
        {
            return HasVesselNavigationRights;
        }
        private void NavigateToVessel()
        {
            // Does nothing when no vessel id is loaded.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId);
            }
        }
        /// <summary>
        /// "This function enables/disables print command."
        /// </summary>
        /// <returns></returns>
        private bool CanPrintContractWord()
        {
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        private void PrintContractWord()
        {
            PrintContract(Data.FileFormatTypes.FormatTypeMSWord);
        }

		private bool CanAddToDefaultWL()
		{
			// _isCrewAdding disables the command while an add request is running, so a second
			// request cannot start before the first finishes.
			return (CrewDetail != null && CrewDetail.CrewId != null && !_isCrewAdding)?true:false;
		}

        /// <summary>
        /// This function adds the crew to the standard working list.
        /// </summary>
        private void AddToStandardWL()
		{
            if (CrewDetail != null)
            {
				// Both working-list commands go through AddCrewToWorkingList with a different list
				// type, and neither awaits the returned task.
				CrewWorkingListType? selectedType = CrewWorkingListType.Standard;
				Task t = AddCrewToWorkingList(selectedType);

			}
		}

        /// <summary>
        /// This function adds the crew to the mobilisation working list.
        /// </summary>
        private void AddToMobilisationWL()
        {
            if (CrewDetail != null)
            {
				CrewWorkingListType? selectedType = CrewWorkingListType.Mobilisation;
				Task t = AddCrewToWorkingList(selectedType);
			}
		}

		/// <summary>
		/// This functin to add crew to working list
		/// </summary>
		public async Task AddCrewToWorkingList(CrewWorkingListType? selectedType)
		{
            // A null type does nothing. Otherwise it builds a one-item request with the crew id
            // and the list type's cached key, sends it with a new cancellation token, and on
            // success broadcasts an added change and shows a success alert.
            if (selectedType != null)
            {
                _isCrewAdding = true;

                // The previous token is released before this call's token is created.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();


                List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
                SaveCrewWorkingListDetails crew = new SaveCrewWorkingListDetails();
                if (CrewDetail != null)
                {
                    crew.CrwId = CrewDetail.CrewId;
                }
                crew.WktId = selectedType.Value.GetCachedKey();
                crewWList.Add(crew);

                bool isAdded = false;

                try
                {
                    // A cancelled request is swallowed and leaves isAdded false, so no message or
                    // alert follows.
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException)
                {
                }

                if (isAdded)
                {
                    // The entity payload is null, so listeners only learn that a working list
                    // changed; the message is tagged with this context's id, or an empty string
                    // when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Added, NavigationContext != null ?
                                                                                                               NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.OK, "Success! Crew(s) added to the Working List.");
                }
                // Reset on success, failure or cancellation. Only the standard list command then
                // re-evaluates whether it is enabled.
                _isCrewAdding = false;
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }
        }
        private void AddContact()
        {
            // Reads CrewDetail.CrewId without a null check and relies on CanAddContact having
            // confirmed a crew is loaded.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, CrewDetail.CrewId);
        }
        /// <summary>
        /// This Function Check whether the Add Contact command is executable or not.
        /// </summary>
        /// <returns></returns>
        public bool CanAddContact()
        {
            return (CrewDetail != null && CrewDetail.CrewId != null);
        }
        private void ScheduleContact()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, CrewDetail.CrewId);
        }
        /// <summary>
        /// This Function Check whether the Schedule Contact command is executable or not.
        /// </summary>
        /// <returns></returns>
        public bool CanScheduleContact()
        {
            return (CrewDetail != null && CrewDetail.CrewId != null);
        }
        /// <summary>
        /// This function Add Notification Dialog.
        /// </summary>
        public void AddNotification()
        {
            // The crew name is passed to the dialog as last name, a comma, then first name.
            string firstandLastName = CrewDetail.LastName + ", " + CrewDetail.FirstName;
            VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(NavigationContext, CrewDetail.CrewId, null, false, firstandLastName);
            
        }
        /// <summary>
        /// This function enables/disables command.
        /// </summary>
        /// <returns></returns>
        public bool CanAddNotification()
        {
            return (CrewDetail != null && CrewDetail.CrewId != null);
        }
        /// <summary>
        /// "This function navigates to Crew CV preview"
        /// </summary>
        private void CreateCv()
        {
            if (CrewDetail != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(CrewDetail, NavigationContext);
            }
        }
        /// <summary>
        /// This function check whether the Print CV is executable or not.
        /// </summary>
        /// <returns></returns>
        private bool CanCreateCv()
        {
            return (CrewDetail != null && CrewDetail.CrewId != null);
        }

        /// <summary>
        /// This function print agreement in PDF and Word format.
        /// </summary>
        /// <param name="fileFormat"></param>
        private async void PrintContract(FileFormatTypes fileFormat)
        {
            // A contract template must be selected. If the log contains a non-cancelled prepared
            // entry, or no log is loaded, and nothing is unsaved, the document is built from
            // current data and downloaded. Otherwise the status is set to prepared and the
            // contract is saved, with the print format passed to ExecuteSave.
            if (_contractTab != null && _contractTab.ContractDetails != null && !string.IsNullOrWhiteSpace(_contractTab.ContractDetails.ContractTemplateId))
            {
                // Example: logs with a prepared entry and a clean context print directly; the same
                // logs with unsaved edits, or logs with no prepared entry, take the save branch.
                if ((_contractLogsTab == null || _contractLogsTab.ContractLogs == null || _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractPrepared.GetCachedDescription() && !x.IsCancelled).Any()) && !(NavigationContext != null && NavigationContext.IsDirty))
                {
                    GetContractTemplateNamePrefix();
                    await UpdateFormData();
                    await DownloadReport(fileFormat);

                }
                else
                {
                    // The status is set before the save payload is built, so the payload can carry
                    // the prepared status.
                    _contractTab.ContractDetails.ContractStatusId = CrewContractStatus.Crew_ContractPrepared.GetCachedKey();
                    var crewContractDetailsToSave = GetContractDetailsToSave();
                    if (crewContractDetailsToSave != null)
                    {
                        // Confirmation is asked only when an initialised wage tab reports a
                        // modified wage scale. Declining stops both the save and the print.
                        if ((_wageTab != null && _wageTab.IsInitialised && _wageTab.IsWageScaleModified) || (_wageTabSplit != null && _wageTabSplit.IsInitialised && _wageTabSplit.IsWageScaleModified))
                        {
                            bool isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync("Are you sure you want to modify wage details?");
                            if (!isConfirmed)
                                return;
                        }
                        await ExecuteSave(crewContractDetailsToSave, true, fileFormat);
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Please select contract template.");
                RemoveIsBusy();
                return;
            }
        }
        /// <summary>
        /// This function show the document in PDF and Word foramt.
        /// </summary>
        /// <param name="fileFormat"></param>
        private async Task ShowDocument(FileFormatTypes fileFormat)
		{
			// Prints only when a save result exists, has a payload and succeeded, using the same
			// steps as a direct print: template prefix, form data, then download.
			if (_contractSaveResult != null && _contractSaveResult.Result != null && _contractSaveResult.OperationSuccess)
			{
				GetContractTemplateNamePrefix();
				await UpdateFormData();
				await DownloadReport(fileFormat);
			}
		}

		/// <summary>
		/// This function enables/disables request E-signature command.
		/// </summary>
		/// <returns></returns>
		private bool CanRequestESignature()
        {
            // Same conditions as signing, but also disabled once a non-cancelled
            // approval-delegated entry exists.
            return (NavigationContext != null && !NavigationContext.IsBusy && IsWagesCompleted && _contractLogsTab != null && _contractLogsTab.ContractLogs != null && !_contractLogsTab.ContractLogs.Any(x => x.ContractStatus == CrewContractStatus.Crew_ContractSignedByCrewManager.GetCachedDescription() && !x.IsCancelled) && !_contractLogsTab.ContractLogs.Any(x => x.ContractStatus == CrewContractStatus.Crew_ContractApprovalDelegated.GetCachedDescription() && !x.IsCancelled));
		}
		/// <summary>
		/// With unsaved changes, the contract is saved first, with the wage confirmation, and the
		/// signature dialog opens only if that save succeeded. A clean contract just refreshes form
		/// data and opens the dialog. Unlike printing, this path does not change the status to
		/// prepared.
		/// </summary>
		private async void RequestESignature()
		{

			if (_contractTab != null && _contractTab.ContractDetails != null && !string.IsNullOrWhiteSpace(_contractTab.ContractDetails.ContractTemplateId))
			{
				if (NavigationContext != null && NavigationContext.IsDirty)
				{
                    var crewContractDetailsToSave = GetContractDetailsToSave();
					if (crewContractDetailsToSave != null)
					{
						if ((_wageTab != null && _wageTab.IsInitialised && _wageTab.IsWageScaleModified) || (_wageTabSplit != null && _wageTabSplit.IsInitialised && _wageTabSplit.IsWageScaleModified))
						{
							bool isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync("Are you sure you want to modify wage details?");
							if (!isConfirmed)
								return;
						}

						await ExecuteSave(crewContractDetailsToSave, false);

						await ShowSendSignatureEmailDialog();
					}
				}
				else
				{
					await UpdateFormData();
					//এখna dalog box খুলুন
					OpenSendSignatureEmailDialog();

				}

			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Info, "Please select contract template.");
				return;
			}
		}
		/// <summary>
		/// Opens the signature dialog only after a successful save has left a result with a
		/// payload.
		/// </summary>
		private async Task ShowSendSignatureEmailDialog()
		{
			if (_contractSaveResult != null && _contractSaveResult.Result != null && _contractSaveResult.OperationSuccess)
			{
				await UpdateFormData();
				//এখna dalog box খুলুন
				OpenSendSignatureEmailDialog();

			}
		}

		/// <summary>
		/// The message content is ignored. The contract reloads with the last stored parameters, or
		/// nothing happens if none were stored.
		/// </summary>
		private async void UpdateContractAfterSignatureSent(SelectionMessage<CrewContractSignatureDetail> message)
		{
			if (_currentContractParameters != null)
			{
				await RefreshAsync(_currentContractParameters);
			}
		}

		#region Preview Contract
		/// <summary>
		/// Messages from other context ids are ignored. When contract details exist but have no
		/// template, it alerts and clears the preview document; otherwise it refreshes the preview
		/// data.
		/// </summary>
		private async void PreviewTabSelected(SelectionMessage<CrewContractPreviewTabViewModel> message)
		{
			if (NavigationContext != null && message != null)
			{
				if (string.Equals(NavigationContext.ID, message.ContextId))
				{
					if (_contractTab != null && _contractTab.ContractDetails != null && string.IsNullOrWhiteSpace(_contractTab.ContractDetails.ContractTemplateId))
					{
						VMService.DialogService.AlertOnUI(MessageType.Info, "Please select a template from Contract & Joining Details Tab to preview the contract.");
						if (_contractPreviewTab != null)
						{
							_contractPreviewTab.DocumentSource = null;
						}
					}
					else
						await RefreshContractPreviewData();
				}
			}
		}
		#endregion

		/// <summary>
		/// This function enables/disables download attachment command.
		/// </summary>
		/// <returns></returns>
		private bool CanDownloadContract()
		{
			// Download is enabled once a non-cancelled fully-approved or approval-delegated entry
			// exists and the contract reports zero unsigned signatures. For example, a delegated
			// contract with one signature still outstanding stays disabled.
			if (_contractLogsTab != null && _contractLogsTab.ContractLogs != null)
			{
				bool hasFullyApprovedAndNotCancelled = _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractFullyApproved.GetCachedDescription() && !x.IsCancelled).Any();
				bool hasDelgatedAndNotCancelled = _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Crew_ContractApprovalDelegated.GetCachedDescription() && !x.IsCancelled).Any();

				if ((hasFullyApprovedAndNotCancelled || hasDelgatedAndNotCancelled) && _contractDetails != null && _contractDetails.ContractUnSignedSignatureCount == 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// This function download the contract attachment.
		/// </summary>
		private async void DownloadContract()
		{
			// Both branches need a scanned id; the old-system flag chooses between the cloud
			// entity download and the new-system download.
			if (_contractDetails != null && !string.IsNullOrWhiteSpace(_contractDetails.CloudEntityScannedId) && _contractDetails.IsContractAttachmentOldSystem)
			{
				await DownloadOldSystemContract();
			}
			else if (_contractDetails != null && !string.IsNullOrWhiteSpace(_contractDetails.CloudEntityScannedId) && !_contractDetails.IsContractAttachmentOldSystem)
			{
				await DownloadNewSystemContract();
			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Warning, "Document doesn’t exists for selected contract.");
			}
		}

		/// <summary>
		/// This function download the contract attachment that saved in Old Server (Cloud Entity).
		/// </summary>
		private async Task DownloadOldSystemContract()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            string documentPath = null;
            // EtxId is one of two fixed identifiers, chosen by IsPermanentContract.
            Common.Model.DocumentAPI.CloudFileDownloadRequest downloadRequest = new Common.Model.DocumentAPI.CloudFileDownloadRequest { Identifier = _contractDetails.CloudEntityScannedId, FileName = _contractDetails.FileName, EtxId = IsPermanentContract ? "VGRP00000034" : "GLAS00000096" };

            // Busy state is removed in finally, so it is cleared even when the call is cancelled
            // or throws.
            AddIsBusy();
            try
            {
                documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudEntityDocument(downloadRequest, new ProgressIndicator(), null, token);
            }
            catch (OperationCanceledException)
            {
                // operation is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty path, as after a cancelled call, shows nothing. A returned path whose file
            // is missing shows a warning.
            if(!string.IsNullOrWhiteSpace(documentPath)) 
            {
                if (File.Exists(documentPath))
                {
					// Starts the downloaded file by its path so it opens outside the application;
					// ErrorDialog asks for a system error dialog if it cannot be started.
					Process pr = new Process();
					pr.StartInfo.FileName = documentPath;
					pr.StartInfo.ErrorDialog = true;
					pr.Start();
				}
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                }
            }
        }

        #endregion

    }
}
