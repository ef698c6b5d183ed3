/*
 * Handles part of a crew member's service-history screen: adding previous and onshore service
 * entries, toggling a record's payroll exclusion, loading the service list, experience summaries
 * and oil major experience, and deleting a service record. Add, toggle and delete actions that
 * edit data run only when NavigationContext exists and is not dirty; otherwise they show the
 * save-or-cancel alert. GetAllServiceDetails and GetOMExperienceDetail wrap their remote call in
 * AddIsBusy/RemoveIsBusy and swallow cancellation. Deletion checks back-dated pay summaries,
 * cancels the record by saving it with the Cancelled status, then deals with linked training and
 * broadcasts a biodata update.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        #region Methods

        /// <summary>
        /// Replaces AddEditServiceDetailsExpander with a fresh, expanded previous-service editor
        /// for _crewId and closes the drop-down; a null context falls into the alert branch just
        /// like a dirty one.
        /// </summary>
        private void AddPreviousExperience()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddEditServiceDetailsExpander = new PreviousServiceAddEditViewModel(NavigationContext, string.Empty, _crewId, false, false);
                ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                IsDropDownOpen = false;
            }
            else
            {
                ShowSaveCancelMessage();
            }
        }

        /// <summary>
        /// Shares the guard above and hands the work to AddServiceDetails with false.
        /// </summary>
        private void AddOnshore()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddServiceDetails(false);
            }
            else
            {
                ShowSaveCancelMessage();
            }
        }

        private void ExcludeFromPayroll()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                if (SelectedServiceItem == null || SelectedServiceItem.Entity == null)
                {
                    return;
                }

                // The current flag is captured before the dialog opens, so the wording and the
                // value passed later agree: for a record with ExcludeFromPayroll true, the user is
                // asked to include it and true is passed to ExcludeCrewServiceFromPayrollAsync.
                var isExcluded = SelectedServiceItem.Entity.ExcludeFromPayroll;
                var confirmationMessage = isExcluded ? "Are you sure you want to include service in payroll?"
                    : "Are you sure you want to exclude service from payroll?";

                var dialogParameters = new DialogParameters
                {
                    Content = confirmationMessage,
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async returnValue =>
                    {
                        // returnValue is nullable, so only an explicit Yes proceeds; No or a
                        // dismissed dialog leaves the record unchanged.
                        if (returnValue == true)
                        {
                            await ExcludeCrewServiceFromPayrollAsync(isExcluded);
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                ShowSaveCancelMessage();
            }
        }

        /// <summary>
        /// Needs a selected item with an entity and edit permission; ExcludeFromPayroll re-checks
        /// the selection but not IsEditServiceRecordDetailAllowed.
        /// </summary>
        private bool CanExcludeFromPayroll()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null && SelectedServiceItem.IsEditServiceRecordDetailAllowed;
        }

        private void ShowSaveCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Information, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        private async Task GetAllServiceDetails(string crewId, CancellationToken token)
        {
            // The pay period cache is dropped on every reload, before the request is built.
            if (_payPeriodDetailsCache != null)
            {
                _payPeriodDetailsCache = null;
            }

            var ServiceDetailList = new List<CrewServiceHistoryWrapper>();

            List<CrewServiceHistory> serviceDetails = null;

            var historyRequest = new CrewServiceHistoryRequest
            {
                CrewId = crewId,
                ServiceStatusType = SelectedServiceStatusType
            };

            // On cancellation serviceDetails stays null, so the method continues as for an empty
            // result: the collection is cleared and the selection message is sent.
            AddIsBusy();
            try
            {
                serviceDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceHistory(historyRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            if (serviceDetails != null && serviceDetails.Any())
            {
                // Each record is wrapped with the current NavigationContext before permissions and
                // units are adjusted in place.
                ServiceDetailList = serviceDetails.Select(x => new CrewServiceHistoryWrapper(x, NavigationContext)).ToList();

                // After getting data from SP convert BHP to KW
                ServiceDetailList.ForEach(item =>
                {
                    if (item != null && item.Entity != null)
                    {
                        // Edit permissions are evaluated per item against _crewScreenColumn before
                        // the list is published to the collection.
                        item.CanEditRecordDetailAllowed(_crewScreenColumn);
                        // Change the BHP to KW Factor 
                        if (item.Entity.VesselEngineSpecifications?.EnginePower != null && item.Entity.VesselEngineSpecifications.EnginePowerUnit == "BHP")
                        {
                            // Converts brake horsepower to kilowatts and rounds to the nearest
                            // whole number; for example 1000 BHP gives 745.699872, stored as 746
                            // with the unit switched to KW so the row is not converted twice.
                            item.Entity.VesselEngineSpecifications.EnginePower = Convert.ToInt32(item.Entity.VesselEngineSpecifications.EnginePower * 0.745699872);
                            item.Entity.VesselEngineSpecifications.EnginePowerUnit = "KW";
                        }
                    }
                });
            }
            else
            {
                // With nothing to show, the current SelectedServiceItem is broadcast with the
                // context ID, or an empty string when there is no context.
                Messenger.Default.Send(new SelectionMessage<CrewServiceHistoryWrapper>(SelectedServiceItem, NavigationContext != null ? NavigationContext.ID : string.Empty, null));
            }

            // Clearing first makes AddRange a full replacement rather than an append.
            ClearItems();
            AddRange(ServiceDetailList);

            // A remembered _selectedItemServiceId wins over the first row; if that ID is no longer
            // in the list the selection becomes null rather than falling back to the first item.
            SelectedServiceItem = string.IsNullOrWhiteSpace(_selectedItemServiceId) ? ServiceDetailList.FirstOrDefault()
                : ServiceDetailList.Where(item => string.Equals(item.Entity.CrewServiceId, _selectedItemServiceId)).FirstOrDefault();
        }

        /// <summary>
        /// Builds ExperienceDetail from two sequential calls: all vessel or vessel-type experience,
        /// and current rank experience. Rank rows come first, then vessel rows with positive months
        /// sorted by months descending. Vessel data missing gives rank only, rank missing gives
        /// vessel only, and both missing or an empty final list give null. Unlike the other
        /// loaders, there is no busy indicator here and cancellation propagates to the caller.
        /// </summary>
        private async Task GetCrewExperienceDetail(string crewId, CancellationToken token)
        {

            var vesselExperienceDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest()
            {
                CrewId = crewId,
                ExperienceType = _crewExpSummaryViewByVesGenType ? ExperienceType.Vessel : ExperienceType.VesselType,
                IsOnlyCurrrentExperienceRequired = false,
            }, token);


            var rankDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperience(new GetCrewExperienceRequest()
            {
                CrewId = crewId,
                ExperienceType = ExperienceType.Rank,
                IsOnlyCurrrentExperienceRequired = true,
            }, token);

            // To show rank Zero experience record
            if (rankDetails != null && !rankDetails.Any())
            {
                // An empty but non-null rank list gets a single zero-day row, so from here on a
                // non-null rankDetails always has at least one entry.
                rankDetails.Add(new CrewExperienceDetail
                {
                    ExperienceCode = ExperienceType.Rank.ToString(),
                    ExperienceInDays = 0,
                });
            }

            if (rankDetails != null && rankDetails.Any() && vesselExperienceDetail != null && vesselExperienceDetail.Any())
            {
                //Add experience code of respective Exp type
                //First record will be Rank experience
                var crewExperienceDetail = rankDetails.FirstOrDefault();
                if (crewExperienceDetail != null)
                {
                    // Only the first rank row has its code overwritten with the Rank enum name.
                    crewExperienceDetail.ExperienceCode = ExperienceType.Rank.ToString();
                }

                var rankExperience = rankDetails.Select(x => new CrewExperienceInMonthWrapper(x)).ToList();

                // Sorting happens before filtering; rows of zero or fewer months are dropped,
                // while rank rows are never filtered, so an injected zero row survives.
                var vesselExperience = vesselExperienceDetail.Select(x => new CrewExperienceInMonthWrapper(x)).OrderByDescending(x => x.ExperienceInMonths)
                    .Where(x => x.ExperienceInMonths > 0).ToList();

                if (vesselExperience != null && vesselExperience.Any())
                {
                    foreach (var vesExp in vesselExperience)
                    {
                        // A blank short description falls back to the raw experience code so every
                        // vessel row has a label.
                        if (vesExp.Entity != null && string.IsNullOrWhiteSpace(vesExp.Entity.ExperienceCodeShortDescription))
                        {
                            vesExp.Entity.ExperienceCodeShortDescription = vesExp.Entity.ExperienceCode;
                        }
                    }
                }

                ExperienceDetail = rankExperience.Concat(vesselExperience).ToList();
            }

            // Reached when vessel data is null or empty; with rank data present, ExperienceDetail
            // becomes the rank rows alone.
            if (vesselExperienceDetail == null || (vesselExperienceDetail != null && !vesselExperienceDetail.Any()))
            {
                if (rankDetails != null && rankDetails.Any())
                {
                    //Add experience code of respective Exp type
                    //First record will be Rank experience                   
                    var crewExperienceDetail = rankDetails.FirstOrDefault();
                    if (crewExperienceDetail != null)
                    {
                        crewExperienceDetail.ExperienceCode = ExperienceType.Rank.ToString();
                    }

                    var rankExperience = rankDetails.Select(x => new CrewExperienceInMonthWrapper(x)).ToList();
                    ExperienceDetail = rankExperience;
                }
            }

            // Only a null rank list reaches this branch; vessel rows are then used alone, or
            // ExperienceDetail is cleared if there are none.
            if (rankDetails == null)
            {
                if (vesselExperienceDetail != null && vesselExperienceDetail.Any())
                {
                    var vesselExperience = vesselExperienceDetail.Select(x => new CrewExperienceInMonthWrapper(x)).OrderByDescending(x => x.ExperienceInMonths)
                       .Where(x => x.ExperienceInMonths > 0).ToList();


                    if (vesselExperience != null && vesselExperience.Any())
                    {
                        foreach (var vesExp in vesselExperience)
                        {
                            if (vesExp.Entity != null && string.IsNullOrWhiteSpace(vesExp.Entity.ExperienceCodeShortDescription))
                            {
                                vesExp.Entity.ExperienceCodeShortDescription = vesExp.Entity.ExperienceCode;
                            }
                        }
                    }

                    ExperienceDetail = vesselExperience;
                }
                else
                {
                    ExperienceDetail = null;
                }
            }
            // Normalises an empty result to null, for example when rank was null and every vessel
            // row had zero months.
            if (ExperienceDetail != null && !ExperienceDetail.Any())
            {
                ExperienceDetail = null;
            }
        }

        private async Task GetOMExperienceDetail(string crewId, CancellationToken token)
        {
            CrewOilMajorExperience crewoilmajorExperience = null;

            AddIsBusy();
            try
            {
                crewoilmajorExperience = await VMService.DataService.CrewingDataserviceAPI.GetOilMajorExperienceByCrewId(crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // A null or cancelled result leaves the previous OMExperienceDetail in place instead
            // of clearing it.
            if (crewoilmajorExperience != null)
            {
                OMExperienceDetail = crewoilmajorExperience;
            }
        }

        /// <summary>
        /// Broadcasts an Updated message carrying a view model with only CrwId set, scoped to the
        /// current context ID; nothing is sent when _crewId is blank.
        /// </summary>
        private void SendUpdateCrewBiodataMessage()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                var crewSummary = new CrewServiceDetailsEntityViewModel(NavigationContext, false);
                crewSummary.CrwId = _crewId;
                Messenger.Default.Send(new EntityChangedMessage<CrewServiceDetailsEntityViewModel>(crewSummary, ChangeTypes.Updated, NavigationContext.ID));
            }
        }

        /// <summary>
        /// With no back-dated pay summaries the delete may proceed at once. Otherwise a dialog is
        /// opened whose callback writes the captured locals, and the loop polls every 500 ms until
        /// isPopUpClosed is set; a dialog closed after 1.2 seconds is noticed on the check at about
        /// 1.5 seconds. Awaiting Task.Delay keeps the calling thread free while waiting.
        /// </summary>
        private async Task<bool> GetBackDateConfirmationOnDelete()
        {
            bool isPopUpClosed = false, canProceedWithDelete = true;

            var backDateDeleteResponses = await GetBackDatePaySummaryForCrewServiceAsync();
            if (backDateDeleteResponses != null && backDateDeleteResponses.Any())
            {
                canProceedWithDelete = false;

                VMService.ModuleNavigationService.Crew.NavigateToBackDatePaySummaryForCrewServiceDialogView(NavigationContext, backDateDeleteResponses, canProceed =>
                {
                    canProceedWithDelete = canProceed;
                    isPopUpClosed = true;
                });

                while (!isPopUpClosed)
                    await Task.Delay(500);

                return canProceedWithDelete;
            }
            return canProceedWithDelete;
            
        }

        private async Task DeleteServiceDetail()
        {
            var canProceed = await GetBackDateConfirmationOnDelete();
            if (!canProceed)
            {
                return;
            }

            // The old token is released before a new one is created, and that new token is used
            // for every call in this delete, including the training follow-up.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            var isDeleted = false;

            AddIsBusy();
            try
            {
                if (SelectedServiceItem != null && SelectedServiceItem.Entity != null)
                {
                    // The callback returns null to abort when the attachment prompt is cancelled;
                    // otherwise it returns an UpdateResponse whose OperationSuccess reports
                    // whether the cancel-save succeeded.
                    await NavigateBackDateDialog(async () =>
                    {
                        bool? isUnlinkAttachmentConfirmed = null;
                        // A null answer means the prompt was cancelled; true or false is forwarded
                        // as IsUnlinkAttachmentRequested.
                        isUnlinkAttachmentConfirmed = await DisplayDocumentDeleteConfirmationMessage(new List<string> { SelectedServiceItem.Entity.CrewServiceId }, token, "service");

                        if (isUnlinkAttachmentConfirmed == null)
                        {
                            return null;
                        }
                        // Company and non-company records take the same steps: fetch the full
                        // detail, mark it cancelled, set SasId to the cached key of the Cancelled
                        // status and save; success means a non-blank Result string.
                        if (SelectedServiceItem.Entity.IsCompanyRecord)
                        {
                            var crewServiceDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(token, SelectedServiceItem.Entity.CrewServiceId);

                            crewServiceDetail.SetCancelled = true;
                            crewServiceDetail.SasId = EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Cancelled);
                            crewServiceDetail.IsUnlinkAttachmentRequested = isUnlinkAttachmentConfirmed;
                            var result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceDetail(crewServiceDetail, token);

                            isDeleted = result != null && !string.IsNullOrWhiteSpace(result.Result);
                        }
                        else
                        {
                            var crewServiceDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(token, SelectedServiceItem.Entity.CrewServiceId);

                            crewServiceDetail.SetCancelled = true;
                            crewServiceDetail.SasId = EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Cancelled);
                            crewServiceDetail.IsUnlinkAttachmentRequested = isUnlinkAttachmentConfirmed;
                            var result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceDetail(crewServiceDetail, token);

                            isDeleted = result != null && !string.IsNullOrWhiteSpace(result.Result);
                        }

                        return new UpdateResponse<List<PrimaryKeyGuidMapper>>()
                        {
                            OperationSuccess = isDeleted,
                            Result = null
                        };

                    });
                }
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // isDeleted is only set inside the callback, so an abort or cancellation leaves it
            // false and skips the follow-up.
            if (isDeleted)
            {
                string setId = SelectedServiceItem.Entity.CrewServiceId;
                if (!string.IsNullOrWhiteSpace(setId))
                {
                    //linking Crew Schedule
                    var eventsList = await GetLinkedTrainingBookingEventAsync(setId, token);
                    // sceIds collects the event IDs, while serIds collects the linked request IDs
                    // of events that have a request and a non-blank ID.
                    List<string> sceIds = eventsList != null && eventsList.Any()
                                                ? eventsList.Where(x => !string.IsNullOrWhiteSpace(x.Id)).Select(x => x.Id).ToList()
                                                : null;
                    List<string> serIds = eventsList != null && eventsList.Any()
                                                ? eventsList.Where(x => x.Request != null && !string.IsNullOrWhiteSpace(x.Id)).Select(x => x.Request.Id).ToList()
                                                : null;
                    // With linked training the user chooses: Yes deletes the training events,
                    // while No or dismissing unlinks the requests; both run fire-and-forget and
                    // this branch sends no biodata update here.
                    if (sceIds != null && sceIds.Any())
                    {
                        var dialogParameters = new DialogParameters
                        {
                            Content = "The selected service has a linked training record. Would you like to delete this training record too?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (returnValue) =>
                            {
                                if (returnValue == true)
                                {
                                    _ = DeleteCrewTrainingAsync(sceIds, token);
                                }
                                else
                                {
                                    _ = UnlinkServiceFromTrainingAsync(serIds, token);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        SendUpdateCrewBiodataMessage();
                    }
                }
                else
                {
                    SendUpdateCrewBiodataMessage();
                }

                // The dialog above does not block, so this success alert appears right after it
                // opens, whichever answer is later given.
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! This crew service detail has been deleted.");
            }
        }

        #endregion
    }
}
