/*
 * Builds the contract's progress checklist, fetches budgeted crew wages for a start date, and
 * uploads a manually signed contract. GetContractProgressStatus rebuilds a fresh list of steps
 * from the contract tab, the wage tabs and the contract log tab, and UpdateContractProgressStatus
 * re-queries commands after each rebuild. For budgeted wages, InitialiseAndFetchBudgetWageDetails
 * builds its request from one of two planning lookups, chosen by whether the contract is
 * permanent, and sends it only when vessel, rank and start date are all known. UploadContract
 * checks payroll rules, may ask for a confirmation date, then uploads the chosen file, marks the
 * contract as uploaded and saves it, with _isContractUploaded set only for that save.
 */
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    using System.Data;
    using System.Drawing;
    using System.Windows.Controls;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using WagesAndCosSplit;

    public partial class CrewContractViewModel : BaseNavigationViewModel
    {
        #region Methods

        private void GetContractProgressStatus()
        {
            // The old collection is emptied before the reference is replaced, so anything still
            // holding the old instance sees no stale steps.
            if (ContractProgressStatusList != null)
            {
                ContractProgressStatusList.Clear();
                ContractProgressStatusList = null;
            }

            // If the contract tab or its details are missing, this list stays empty and an empty
            // checklist is still assigned at the end.
            var list = new List<ContractProgressStatusViewModel>();

            if (_contractTab != null && _contractTab.ContractDetails != null)
            {
                // Contract settings count as done only when the fields for the contract kind are
                // set. A permanent contract needs a template plus start and end dates. Any other
                // contract needs a template, a length, its units and a wage start, so a template
                // with length 6 but no units stays incomplete.
                list.Add(
                    new ContractProgressStatusViewModel
                    {
                        IsCompleted = IsPermanentContract
                            ? _contractTab.ContractDetails.ContractTemplateId != null && _contractTab.ContractDetails.ContractStartDate.HasValue && _contractTab.ContractDetails.ContractEndDate.HasValue
                            : _contractTab.ContractDetails.ContractTemplateId != null && _contractTab.ContractDetails.ContractLength.HasValue && _contractTab.ContractDetails.ContractLengthUnits != null && _contractTab.ContractDetails.WageStart.HasValue,
                        ContractStatus = CrewContractProgressStatus.ContractSettings.GetCachedDescription()
                    });
                // Signing is done only when a signing manager is selected and the signing company
                // id is not blank or whitespace.
                list.Add(new ContractProgressStatusViewModel
                {
                    IsCompleted = _contractTab.SelectedSigningManager != null && _contractTab.ContractDetails != null && !String.IsNullOrWhiteSpace(_contractTab.ContractDetails.SigningCompanyId),
                    ContractStatus = CrewContractProgressStatus.SigningEntities.GetCachedDescription()
                });

                list.Add(
                    new ContractProgressStatusViewModel
                    {

                        IsCompleted = _contractTab.ContractDetails.JoiningDate.HasValue,
                        ContractStatus = CrewContractProgressStatus.JoiningDetails.GetCachedDescription()
                    });

                // A Wages step is added for each wage tab that exists, so when both the normal and
                // split wage tabs are present the list holds two Wages entries with the same
                // description.
                if (_wageTab != null)
                {
                    // Wages are done when at least one pay source exists and a rank with a RankId
                    // is selected. The pay source can be a scale with a header id, any pay
                    // element, or a pay scale wage id on ContractDetails. A scale with a header
                    // but no rank selected still gives false.
                    list.Add(
                        new ContractProgressStatusViewModel
                        {

                            IsCompleted = _wageTab != null && (
                            (_wageTab.SelectedWageScale != null && _wageTab.SelectedWageScale.PayScaleHeaderId != null) ||
                            (_wageTab.PayElement != null && _wageTab.PayElement.Any()) ||
                            (ContractDetails != null && !string.IsNullOrWhiteSpace(ContractDetails.PayScaleWageId)))
                            && _wageTab.SelectedWagePayScaleRank != null && _wageTab.SelectedWagePayScaleRank.RankId != null,
                            ContractStatus = CrewContractProgressStatus.Wages.GetCachedDescription()
                        });
                }

                if (_wageTabSplit != null)
                {
                    // Same rule as the step above, applied to the split wage tab.
                    list.Add(
                        new ContractProgressStatusViewModel
                        {

                            IsCompleted = _wageTabSplit != null && (
                            (_wageTabSplit.SelectedWageScale != null && _wageTabSplit.SelectedWageScale.PayScaleHeaderId != null) ||
                            (_wageTabSplit.PayElement != null && _wageTabSplit.PayElement.Any()) ||
                            (ContractDetails != null && !string.IsNullOrWhiteSpace(ContractDetails.PayScaleWageId)))
                            && _wageTabSplit.SelectedWagePayScaleRank != null && _wageTabSplit.SelectedWagePayScaleRank.RankId != null,
                            ContractStatus = CrewContractProgressStatus.Wages.GetCachedDescription()
                        });
                }


                // Each log-based step is done when any log entry carries the matching status
                // description and is not cancelled. A cancelled VesselApproved entry alone
                // therefore leaves Print Contract incomplete.
                list.Add(
                    new ContractProgressStatusViewModel
                    {

                        IsCompleted = _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.VesselApproved.GetCachedDescription() && x.IsCancelled == false).Any(),
                        ContractStatus = CrewContractProgressStatus.PrintContract.GetCachedDescription()
                    });
                list.Add(
                    new ContractProgressStatusViewModel
                    {

                        IsCompleted = _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.SentForESignature.GetCachedDescription() && x.IsCancelled == false).Any(),
                        ContractStatus = CrewContractProgressStatus.SentforESignature.GetCachedDescription()
                    });
                list.Add(
                    new ContractProgressStatusViewModel
                    {

                        IsCompleted = _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.Sign.GetCachedDescription() && x.IsCancelled == false).Any(),
                        ContractStatus = CrewContractProgressStatus.SignedContract.GetCachedDescription()
                    });
                list.Add(
                    new ContractProgressStatusViewModel
                    {

                        IsCompleted = _contractLogsTab.ContractLogs.Where(x => x.ContractStatus == CrewContractStatus.SignedContractUploaded.GetCachedDescription() && x.IsCancelled == false).Any(),
                        ContractStatus = CrewContractProgressStatus.UploadContract.GetCachedDescription()
                    });
                // The last step reads the seafarer confirmation flag directly from the contract
                // details.
                list.Add(
                    new ContractProgressStatusViewModel
                    {

                        IsCompleted = _contractTab.ContractDetails.IsConfirmedBySeafarer,
                        ContractStatus = CrewContractProgressStatus.ConfirmedBySeafarer.GetCachedDescription()
                    });
            }
            // The property always receives a new list instance, never the cleared one.
            this.ContractProgressStatusList = list;
        }

        private void UpdateContractProgressStatus()
        {
            // The list is rebuilt first so that commands re-queried next see the current step
            // states.
            GetContractProgressStatus();
            RaiseCommandChanges();
        }

        private void UpdateStartDate(DateTime? date)
        {
            // Only tab items whose exact runtime type is CrewContractTabViewModel are updated. The
            // setter runs only when the date differs, which avoids redundant assignments for equal
            // values, including null to null.
            foreach (TabItemViewModel tabItem in Items)
            {
                if (tabItem.GetType() == typeof(CrewContractTabViewModel))
                {
                    CrewContractTabViewModel crewProfileTab = tabItem as CrewContractTabViewModel;
                    if (crewProfileTab != null && crewProfileTab.ContractStartdate != date)
                    {
                        crewProfileTab.ContractStartdate = date;
                    }
                }
            }
        }

        private void UpdateBudgetWageDetails(DateTime? startDate)
        {
            // A fetch starts only when budgeted wages are shown and a start date exists. The task
            // is not awaited, so this method returns before the request finishes.
            if (IsShowBudgetedWages && startDate.HasValue)
            {
                InitialiseAndFetchBudgetWageDetails(startDate);
            }
        }

        private async Task InitialiseAndFetchBudgetWageDetails(DateTime? contractStartDate)
        {
            // On the permanent path this request is replaced by the planning lookup's result,
            // which can be null. The null check below covers that case.
            var request = new BudgetedCrewWageDetailsRequest();

            if (IsPermanentContract)
            {
                request = await GetCrewNextVesselDetails(contractStartDate);
            }
            else
            {
                // Other contracts use this view model's vessel, the rank from the current
                // service's planning record and the crew's nationality. Nationality may stay null,
                // because it is not required below.
                request.VesselId = _vesselId;
                request.ContractStartDate = contractStartDate;
                request.RankId = await GetBudgetedRank();
                request.NationalityId = CrewDetail != null ? CrewDetail.NationalityId : null;
            }

            // A request lacking a vessel, a rank or a start date is dropped silently, so no
            // budgeted wage call is made.
            if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(request.RankId) && request.ContractStartDate.HasValue)
            {
                await GetBudgetedCrewWageDetails(request , GetCurrentCancellationToken());
            }
        }

        private async Task<string> GetBudgetedRank()
        {
            List<CrewPlanningPreview> data = null;

            // The busy flag is cleared in finally, so it resets even when the call is cancelled. A
            // cancellation is swallowed and leaves data null, so the method returns null.
            IsBudgetedWagesBusy = true;
            try
            {
                // Both crew and service ids are required. The lookup asks to include the active
                // service and cancelled future records, so the current service can be found
                // whatever its state.
                if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_crewServiceId))
                {
                    var request = new CrewNextAssignmentRequest
                    {
                        CrewId = _crewId,
                        ServiceRecordId = _crewServiceId,
                        IsIncludeActiveService = true,
                        IsFetchCancelledFutureRecords = true
                    };

                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsBudgetedWagesBusy = false;
            }
            // The rank comes from the first record whose ServiceId equals the current service id.
            // When no record matches, null is returned and the request fails its rank check.
            if (data != null && data.Any(x => x.ServiceId == _crewServiceId))
            {
                return data?.First(x => x.ServiceId == _crewServiceId).RankId;
            }
            return null;
        }

        private async Task<BudgetedCrewWageDetailsRequest> GetCrewNextVesselDetails(DateTime? contractStartDate)
        {
            List<CrewPlanningPreview> result = null;

            CrewPlanningPreview record = null;

            // Only the crew id is needed here. Cancelled future records are excluded, so a
            // cancelled assignment never supplies the vessel or rank.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                IsBudgetedWagesBusy = true;
                try
                {
                    var request = new CrewNextAssignmentRequest
                    {
                        CrewId = _crewId,
                        IsFetchCancelledFutureRecords = false
                    };
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    IsBudgetedWagesBusy = false;
                }
            }

            // First choice is a record with an active service whose crew status is OnBoard or
            // GoingOnLeave, taking the first one in the order returned.
            if (result != null && result.Any())
                record = result.Where(x => x.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Active)
                                        && (x.CrewStatusId == EnumMetadataExtensions.GetCachedKey(CrewStatus.OnBoard) || x.CrewStatusId == EnumMetadataExtensions.GetCachedKey(CrewStatus.GoingOnLeave))).FirstOrDefault();
            // The request takes vessel, rank and nationality from the chosen planning record, not
            // from this view model.
            if (record != null)
            {
                return new BudgetedCrewWageDetailsRequest
                {
                    ContractStartDate = contractStartDate,
                    RankId = record.RankId,
                    VesselId = record.VesselId,
                    NationalityId = record.Nationality
                };
            }
            else if (result != null)
            {
                // Fallback is the future assignment with the earliest start date. For example,
                // future records starting in March and January give the January one.
                record = result.Where(x => x.ServiceActiveStatusId == EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.FutureAssignment)).OrderBy(x => x.StartDate).FirstOrDefault();
                if (record != null)
                {
                    return new BudgetedCrewWageDetailsRequest
                    {
                        ContractStartDate = contractStartDate,
                        RankId = record.RankId,
                        VesselId = record.VesselId,
                        NationalityId = record.Nationality
                    };
                }
            }
            // Null means no crew id, a failed or cancelled lookup, or no matching active or future
            // record.
            return null;
        }

        private async void UploadContract()
        {
            var isVesselExistInPayroll = _contractTab != null && _contractTab.ContractDetails != null && _contractTab.ContractDetails.IsVesselExistInPayroll;
            // When the vessel is active in payroll, a pay centre must be chosen before upload;
            // otherwise an error dialog is shown and nothing further happens.
            if (isVesselExistInPayroll && _contractTab.IsPayCenterEmpty())
            {
                VMService.DialogService.Alert(new DialogParameters { Content = "Pay centre is mandatory for signing the contract if vessel is active in payroll. Kindly select the pay centre.", OkButtonContent = "Ok", Header = "Error" });
                return;
            }

            // For a payroll vessel, a non-permanent contract also needs completed wages before it
            // can be uploaded.
            if (isVesselExistInPayroll && !IsPermanentContract && !IsWagesCompleted)
            {
                VMService.DialogService.Alert(new DialogParameters { Content = "Please assign a wage scale to this contract before uploading.", OkButtonContent = "Ok", Header = "Error" });
                return;
            }

            DateTime? confirmedOn = null;
            // A confirmation date is asked only for a non-permanent contract with wages completed
            // that is not signed read-only. Cancelling this prompt stops the upload before any
            // file dialog opens. In every other case confirmedOn stays null and is saved as such.
            if (!IsPermanentContract && IsWagesCompleted && !IsContractSignedReadOnly)
            {
                var confirmedOnResult = await GetComfirmedOnDateFromUserAsync();
                if (confirmedOnResult.IsCancelled)
                    return;

                confirmedOn = confirmedOnResult.ConfirmedOn;
            }

            // The filter offers PDF, DOCX and DOC separately plus one combined entry, and allows
            // only one file.
            var fileParameters = new FileDialogParameters(false)
            {
                Filter = "Pdf Files (*.pdf)|*.pdf|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|All Files|*.pdf;*.docx;*.doc;",
                Title = "Open",
                Multiselect = false
            };
            VMService.DialogService.OpenFileDialog(fileParameters, async (b, result) =>
            {
                // The callback continues only when the dialog reports true and returns a result.
                if (b == true && result != null)
                {
                    // Create an instance of FileStream
                    string filePath = result.FileName;
                    string fkMatchId = null;

                    double fileSize;
                    // FileShare.ReadWrite lets the file be read even while another process has it
                    // open for writing. The length is converted to mebibytes, so a 512-byte file
                    // gives about 0.00049 and only an empty file gives 0.
                    using (FileStream fileStream = new FileStream(result.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // Check file size is greater than 0 bytes
                        fileSize = (double)fileStream.Length / (1024 * 1024);
                    }
                    var size = fileSize;
                    if (size <= 0)
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, String.Format("Sorry! Size of file {0} is 0 bytes.", Path.GetFileName(result.FileName)));
                        return;
                    }
                    // Pay basis decides the document group, the fixed type id and the record the
                    // document is matched to. Any basis other than rotation guaranteed files it
                    // under the seafarer contract group, matched by service id. Rotation
                    // guaranteed files it under the vessel contract group, matched by contract id.
                    // With no pay basis selected, neither branch runs and the match id stays null.
                    var cloudFile = new CloudFileRequestNew();
                    cloudFile.EttId = _contractDetails?.CloudEntityScannedId;
                    if (_contractTab?.SelectedPayBasisContractType != null && _contractTab.SelectedPayBasisContractType.PBSId != EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.RotationGuaranteed))
                    {
                        cloudFile.Reference2 = EnumMetadataExtensions.GetCachedKey(CrewDocumentScannedGroup.SeafarerContract);
                        cloudFile.EtxId = "GLAS00000096";
                        fkMatchId = _crewServiceId;
                    }
                    else if (_contractTab?.SelectedPayBasisContractType != null && _contractTab.SelectedPayBasisContractType.PBSId == EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.RotationGuaranteed))
                    {
                        cloudFile.Reference2 = EnumMetadataExtensions.GetCachedKey(CrewDocumentScannedGroup.RotationGurranteedVesselContract);
                        cloudFile.EtxId = "VGRP00000034";
                        fkMatchId = _crewContractId;
                    }
                    cloudFile.CrewId = _crewId;
                    bool uploadSuccess = false;
                    // The busy indicator added here is removed in finally, so it stays paired even
                    // when upload throws cancellation.
                    AddIsBusy();
                    try
                    {
                        var response = await DocumentUploadHelper.UpdateDocumentOnCloudInternalAsync(cloudFile, fkMatchId, filePath, $"Manually_Signed_Contract_{_crewId}", GetCurrentCancellationToken());
                        // Success needs a non-null response reporting OperationSuccess. A
                        // cancelled upload leaves this false, so the failure alert is shown.
                        uploadSuccess = response != null && response.OperationSuccess;
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (!uploadSuccess)
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Contract Upload failed");
                        return;
                    }

                    // Status and confirmation date are set on the contract details before saving,
                    // so the save writes the uploaded state.
                    if (_contractTab != null && _contractTab.ContractDetails != null)
                    {
                        _contractTab.ContractDetails.ContractStatusId = EnumMetadataExtensions.GetCachedKey(CrewContractStatus.SignedContractUploaded);
                        _contractTab.ContractDetails.ContractConfirmedOn = confirmedOn;
                    }
                    // The flag is true only while this save runs and is reset right after it.
                    _isContractUploaded = true;
                    await Save();
                    _isContractUploaded = false;
                }
            }
            );
        }

        #endregion Methods
    }
}
