/*
 * Confirms a crew member's allotment amounts during mobilisation and keeps a user task for that
 * confirmation up to date. The banking-details checklist item's JSON navigation parameters are
 * checked for a salary account and a payment card with amounts, and the user may be asked to
 * continue. The current payroll values are then fetched from the crewing data service and turned
 * into a summary text. If an existing allotment task already stores the same text, only a
 * notification is resent. Otherwise recipient statuses are reset, a new task detail carrying the
 * summary is saved, the crew member is notified and the checklist item is refreshed. Each data
 * service call is bracketed by AddIsBusy and RemoveIsBusy and swallows OperationCanceledException,
 * so a cancelled call shows up to callers as a null or false result.
 */
using GalaSoft.MvvmLight;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.UserTask.DataTypes;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Entry point of the confirmation flow: it validates the banking details, picks at most
        /// one warning to ask about, and hands off to SaveAfterConfirmation either directly or from
        /// the dialog's Closed callback.
        /// </summary>
        private async Task OnAllotmentAmountConfirmationRequestedAsync()
        {
            // An empty or missing checklist returns silently, with no alert.
            if (CheckListItems == null || !CheckListItems.Any())
            {
                return;
            }
            // The banking item is found by checklist type key, and the first match wins. A null
            // from FirstOrDefault passes through the cast unchanged and is caught by the next
            // check.
            var bankingDetails = (CrewMobilisationCheckListResponseViewModel)CheckListItems.FirstOrDefault(x => x.Item.ChecklistTypeId == MobilisationChecklistType.BankingDetails.GetCachedKey());
            if (bankingDetails == null || string.IsNullOrWhiteSpace(bankingDetails.NavigationParameters))
            {
                VMService.DialogService.Alert("Banking details are missing, Please provide the required details to proceed.");
                return;
            }

            // A payload that deserializes to null gets the same alert as a missing one.
            var bankingNavParam = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(bankingDetails.NavigationParameters);
            if (bankingNavParam == null)
            {
                VMService.DialogService.Alert("Banking details are missing, Please provide the required details to proceed.");
                return;
            }

            // Only the first payment card is inspected. An entry counts as having a missing amount
            // when Amount has no value or Currency is blank.
            bool hasSalaryAccount = bankingNavParam.SalaryAccountDetail != null;
            bool hasPaymentCard = bankingNavParam.PaymentCardDetails != null && bankingNavParam.PaymentCardDetails.Any();
            bool salaryAmountMissing = hasSalaryAccount &&
                (!bankingNavParam.SalaryAccountDetail.Amount.HasValue || string.IsNullOrWhiteSpace(bankingNavParam.SalaryAccountDetail.Currency));
            bool paymentAmountMissing = hasPaymentCard &&
                (!bankingNavParam.PaymentCardDetails.First().Amount.HasValue || string.IsNullOrWhiteSpace(bankingNavParam.PaymentCardDetails.First().Currency));

            // Treat as missing only when BOTH are missing or both have missing amounts.
            if (!(hasSalaryAccount || hasPaymentCard) || (salaryAmountMissing && paymentAmountMissing))
            {
                VMService.DialogService.Alert("Banking details are missing, Please provide the required details to proceed.");
                return;
            }

            // Only one question is asked, and salary problems take priority. Example: salary 500
            // USD complete and no card gives hasPaymentCard false, so the payment-card-missing
            // question appears. Salary with no amount and no card at all passes the earlier check,
            // because paymentAmountMissing is false, and only the salary-amount question is shown.
            // When both are present and complete, message stays empty.
            string message = string.Empty;
            // Pick the message based on which item is actually missing/incomplete.
            if (!hasSalaryAccount || salaryAmountMissing)
                message = salaryAmountMissing
                    ? "Salary Account amount is missing, Do you want to continue?"
                 : "Salary Account is missing, Do you want to continue?";
            else if (!hasPaymentCard || paymentAmountMissing)
                message = paymentAmountMissing
                    ? "Payment Card amount is missing, Do you want to continue?"
                    : "Payment Card is missing, Do you want to continue?";

            if (!string.IsNullOrWhiteSpace(message))
            {
                // Saving runs only when the dialog's returned value equals boolean true. Choosing
                // "No" or closing the dialog saves nothing.
                var dialogParameters = new DialogParameters()
                {
                    Content = message,
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async returnValue =>
                    {
                        if (Equals(returnValue, true))
                        {
                            await SaveAfterConfirmation(bankingNavParam);
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                // Nothing is incomplete, so saving proceeds without asking.
                await SaveAfterConfirmation(bankingNavParam);
            }
        }

        /// <summary>
        /// Builds the payroll summary and decides whether to just renotify an existing task or save
        /// a new one. The bankingNavParam comes from the caller's already validated banking item.
        /// </summary>
        private async Task SaveAfterConfirmation(ActiveCheckListNavParameters bankingNavParam)
        {
            var allotmentAmountDetail = (CrewMobilisationCheckListResponseViewModel)CheckListItems
                  .FirstOrDefault(x => x.Item.ChecklistTypeId == MobilisationChecklistType.AllotmentAmountConfirmation.GetCachedKey());

            // Without the allotment confirmation checklist item there is nothing to attach the
            // task to, so the method returns with no message.
            if (allotmentAmountDetail == null)
                return;

            // The allotment item's parameters can carry the id of a task created earlier. A null
            // taskId means no prior task exists and a new one will be saved.
            var allotmentNavParam = !string.IsNullOrWhiteSpace(allotmentAmountDetail.NavigationParameters)
              ? JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(allotmentAmountDetail.NavigationParameters)
              : null;

            var token = GetCurrentCancellationToken();
            var taskId = allotmentNavParam?.AllotmentDetail != null ? allotmentNavParam.AllotmentDetail.TaskId : null;
            var isBankingDetailChanged = false;
            string json = string.Empty;
            if (bankingNavParam != null)
            {
                var sb = new StringBuilder();
                // IDs come from the first card and the salary account. A null ID makes the fetch
                // helpers return null without calling the service.
                var paymentCardId = bankingNavParam.PaymentCardDetails != null && bankingNavParam.PaymentCardDetails.Any() ? bankingNavParam.PaymentCardDetails.First().CpcId : null;
                var salaryAccountId = bankingNavParam.SalaryAccountDetail != null ? bankingNavParam.SalaryAccountDetail.CalId : null;
                var paymentCardDetail = await GetCrewPaymentCardDetails(paymentCardId, token);
                var salaryAccountDetail = await GetAllotmentDetailsAsync(salaryAccountId, token);
                if (paymentCardDetail != null || salaryAccountDetail != null)
                {
                    sb.Append("The current payroll values configuration:\r\n\r\n");
                    // The card line names one of two providers by comparing BankId with a fixed
                    // code and formats the amount with two decimals. For example, AmountToPay 250
                    // in USD gives "1 - … USD 250.00".
                    sb.Append(paymentCardDetail != null && paymentCardDetail.AmountToPay != null ? $"1 - {(paymentCardDetail.BankId == "BNK00000152" ? "Shipmoney" : "Brightwell")} {paymentCardDetail.AmountCurrencyId} {paymentCardDetail.AmountToPay.GetValueOrDefault().ToString("F2")}\r\n\r\n" : "Payment card is not set up\r\n\r\n");
                    sb.Append(salaryAccountDetail != null && salaryAccountDetail.Amount != null ? $"2 - Bank Account {salaryAccountDetail.CurrencyCode} {salaryAccountDetail.Amount.GetValueOrDefault().ToString("F2")}\r\n\r\n" : "Salary account is not set up\r\n\r\n");
                    sb.Append($"IF YOU REJECT THESE, PLEASE CONTACT YOUR OFFICE TO RECONFIRM");
                }
                // The builder stays empty when neither detail could be fetched. json then remains
                // an empty string, which is what gets saved as task content.
                if (sb.Length > 0)
                {
                    var content = sb.ToString();
                    // The new summary is compared with the text stored on the existing task. A
                    // change is flagged only when stored text exists and differs, so a task with
                    // no stored text counts as unchanged and is just renotified.
                    if (!string.IsNullOrWhiteSpace(taskId) && !string.IsNullOrWhiteSpace(content))
                    {
                        var information = await GetUTAdditionalDataByTaskIdAsync(taskId, token);
                        if (!string.IsNullOrWhiteSpace(information))
                        {
                            isBankingDetailChanged = !information.Equals(content);
                        }
                    }
                    // The summary is wrapped in an Information object. Its Text is what
                    // GetUTAdditionalDataByTaskIdAsync reads back for the comparison above.
                    var information1 = new Information()
                    {
                        Text = content,
                    };
                    json = JsonConvert.SerializeObject(information1);
                }
            }

            // Reached with an existing task whose summary matches, or whose stored text was
            // absent.
            if (!string.IsNullOrWhiteSpace(taskId) && !isBankingDetailChanged)
            {
                await SendNotification(taskId, token);
                // no changes detected, no need to update UserTaskDetail
                return;
            }

            // banking details changed, update recipient reciept status to allow resubmission
            if (!string.IsNullOrWhiteSpace(taskId) & isBankingDetailChanged)
            {
                // Before a replacement task is saved, the existing task's recipient statuses are
                // fetched and reset. An empty or cancelled fetch skips the reset.
                var userTaskReciept = await GetUTRecipientStatusByIdAsync(taskId, token);

                if (userTaskReciept != null && userTaskReciept.Any())
                {
                    await UpdateUTRecipientStatusAsync(userTaskReciept, token);
                }
            }

            // Runs when there is no prior task or the summary changed. The refresh reloads only
            // the allotment checklist item so the new task shows up.
            await SaveUserTaskDetailsAsync(json, token);
            await OnChecklistSingleRefresh(allotmentAmountDetail.ChecklistTypeId);
        }


        /// <summary>
        /// Returns null when the request is cancelled.
        /// </summary>
        private async Task<List<UserTaskRecipientStatus>> GetUTRecipientStatusByIdAsync(string taskId, CancellationToken token)
        {
            List<UserTaskRecipientStatus> userTaskReciepts = null;
            AddIsBusy();
            try
            {
                userTaskReciepts = await VMService.DataService.CrewingDataserviceAPI
                    .GetUTRecipientStatusById(taskId, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            return userTaskReciepts;
        }
        /// <summary>
        /// Sets one fixed status value on every entry, mutating the caller's list objects in place,
        /// then sends the whole list in one update.
        /// </summary>
        private async Task UpdateUTRecipientStatusAsync(List<UserTaskRecipientStatus> userTaskRecipientStatus, CancellationToken token)
        {
            bool response = false;
            userTaskRecipientStatus.ForEach(x => x.RecipientStatusId = 30);
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI
                    .UpdateUTRecipientStatus(userTaskRecipientStatus, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            // response stays false on cancellation, so a cancelled update also shows the error
            // alert.
            if (!response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update task status.");
                return;
            }
        }
        /// <summary>
        /// Saves the task built by SetUserTaskDetailMain and notifies the crew member using the
        /// task id the service returns.
        /// </summary>
        private async Task SaveUserTaskDetailsAsync(string jsonObject, CancellationToken token)
        {
            List<UserTaskDetailMain> userTaskDetails = await SetUserTaskDetailMain(jsonObject, token);

            // Nothing to save
            if (userTaskDetails == null)
            {
                return;
            }

            UpdateResponse<List<UserTaskDetailMain>> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI
                    .SaveUserTaskDetails(userTaskDetails, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled save leaves result null, so the error alert is shown and no notification
            // is sent.
            if (result == null || !result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Crew task details could not be saved.");
                return;
            }

            // Only the first returned task's id is used, because exactly one task is sent.
            var taskId = result.Result != null && result.Result.Any()
                ? result.Result.FirstOrDefault().TaskId
                : null;
            if (!string.IsNullOrWhiteSpace(taskId))
            {
                await SendNotification(taskId, token);
            }

            // Shown after any successful save, even when no task id came back or the notification
            // reported failure through its own alert.
            VMService.DialogService.AlertOnUI(MessageType.Success, "Crew task details saved successfully.");


        }
        /// <summary>
        /// Builds a one-element list holding a task for the current crew and service record with a
        /// single open recipient. It returns null when the task type lookup fails, which makes the
        /// caller skip saving silently.
        /// </summary>
        private async Task<List<UserTaskDetailMain>> SetUserTaskDetailMain(string jsonObject, CancellationToken token)
        {
            UserTaskTypeDetail taskDetail = await GetTaskTypeListAsync(token);

            if (taskDetail == null)
            {
                return null;
            }
            int daysToAdd = taskDetail.ToBeCompletedIn.GetValueOrDefault();

            // The due date is fixed at fourteen days after the current UTC time, and the owner is
            // left null when there is no current user.
            var userTaskDetail = new UserTaskDetailMain()
            {
                AffectedCrewId = _crewId,
                ServiceRecordId = _setId,
                TaskTypeId = taskDetail.TypeId,
                TaskPriorityId = (int)UserTaskPriority.Medium,
                DueDateUtc = DateTime.UtcNow.AddDays(14),
                OutcomeType = taskDetail.OutcomeType,
                TaskTitle = taskDetail.Description,
                TaskCanBeMarkedAsCompleteByUser = taskDetail.CanTaskBeMarkedCompletedByUser,
                TaskOwnerId = _user != null ? _user.UserId : null,
                ResponseDataTypeId = taskDetail.ResponseDataTypeId,
                IsAssignSeaferer = true
            };
            // int.Parse requires the Open status key to be numeric text, or it throws.
            var userTaskRecepient = new UserTaskRecipient()
            {
                TaskRecipientStatusId = int.Parse(EnumsHelper.GetKeyValue(UserTaskStatus.Open)),
                UserTaskNotes = new List<Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipientTypes.UserTaskNote>()
            };
            userTaskDetail.UserTaskRecipients = new List<UserTaskRecipient>() { userTaskRecepient };
            // Type id 10 is also the one GetUTAdditionalDataByTaskIdAsync filters on, so the
            // content saved here is what a later run compares against.
            var additionalData = new UserTaskAdditionalData()
            {
                TaskAdditionalDataTypeId = 10, //Information
                Content = jsonObject
            };
            userTaskDetail.UserTaskAdditionalDatas = new List<UserTaskAdditionalData>() { additionalData };
            return new List<UserTaskDetailMain>() { userTaskDetail   };
        }

        /// <summary>
        /// Returns the Text of the first additional data entry of type 10. It returns null for a
        /// blank id, a cancelled call, no such entry, or an entry without Information.
        /// </summary>
        private async Task<string> GetUTAdditionalDataByTaskIdAsync(string taskId, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(taskId)) return null;
            List<UTAdditionalData> additionalData = null;
            AddIsBusy();
            try
            {
                additionalData = await VMService.DataService.CrewingDataserviceAPI
                    .GetUTAdditionalDataByTaskId(taskId, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            if (additionalData == null) return null;
            var item = additionalData.FirstOrDefault(x => x.AdditionalDataTypeId == 10);
            return item != null && item.Information != null ? item.Information.Text : null;
        }
        /// <summary>
        /// A blank card id returns null without a service call. A cancelled call also returns null,
        /// and the summary then reports the card as not set up.
        /// </summary>
        private async Task<CrewPaymentsCardDetails> GetCrewPaymentCardDetails(string paymentCardId, CancellationToken token)
        {
            CrewPaymentsCardDetails paymentCardDetail = null;
            if (string.IsNullOrWhiteSpace(paymentCardId)) return paymentCardDetail;

            AddIsBusy();
            try
            {
                paymentCardDetail = await VMService.DataService.CrewingDataserviceAPI
                    .GetCrewPaymentCardDetailsById(paymentCardId, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            return paymentCardDetail;
        }

        /// <summary>
        /// Mirrors GetCrewPaymentCardDetails for the salary account: a blank id or a cancelled call
        /// yields null, and the summary reports the account as not set up.
        /// </summary>
        private async Task<CrewAllotmentDetails> GetAllotmentDetailsAsync(string allotmentId, CancellationToken token)
        {
            CrewAllotmentDetails salaryAccountDetail = null;
            if (string.IsNullOrWhiteSpace(allotmentId)) return salaryAccountDetail;
           

            AddIsBusy();
            try
            {
                salaryAccountDetail = await VMService.DataService.CrewingDataserviceAPI
                    .GetAllotmentDetailsById(allotmentId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            return salaryAccountDetail;
        }

        /// <summary>
        /// Requests task types in the crew mobilisation assigned-tasks group and picks the
        /// allotment-confirmation type. A cancelled call or a missing type returns null.
        /// </summary>
        private async Task<UserTaskTypeDetail> GetTaskTypeListAsync(CancellationToken token)
        {
            UserTaskTypeRequest request = new UserTaskTypeRequest()
            {
                GroupTypeIds = new List<int>() { TaskTypeGroup.CrewMobiliAssignedTasks.GetCachedKeyInt() }
            };

            List<UserTaskTypeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetUserTaskTypes(request, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            return (response != null && response.Any())
                ? response.FirstOrDefault(x => x.TypeId == (int)UserTaskTypes.ConfirmAllotmentAmount)
                : null;
        }

        /// <summary>
        /// Always records one notification with delivery order "1". If the crew member is a
        /// registered mobile user, the same object is reused with delivery order "0" and sent
        /// again. isNotificationSend reflects only the last call.
        /// </summary>
        private async Task SendNotification(string taskId, CancellationToken token)
        {
            List<string> crewIdList = new List<string>() { _crewId };
            var crewIds = await GetCrewRegisteredMobileUserIdsAsync(crewIdList, token);
            bool isNotificationSend = false;
            AddIsBusy();

            // Registration is true only if the returned id list contains this crew id. A null or
            // cancelled lookup means only the first notification is sent.
            var isCrewRegisteredMobileUser = crewIds != null && crewIds.Any() && crewIds.Contains(_crewId);

            UpdateCrewSeafarerNotification updateDetails = new UpdateCrewSeafarerNotification()
            {
                CrewId = _crewId,
                Title = "Seafarer Allotment Confirmation",
                Message = "A new task has been assigned to you in the Crew Connect App. Please confirm your allotment information for your upcoming assignment.",
                Data = null,
                Status = "0",
                CategoryId = "VGR400000001",
                Webhook = null,
                AssignedDeliveryOrder = new List<string>() { "1" },
                CreatedBy = _user.UserId,
                CreatedOn = DateTime.Now,
                FkMatchedId = taskId,
                TableName = "UserTaskDetail"
            };

            try
            {
                isNotificationSend = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(updateDetails, token);
                if (isCrewRegisteredMobileUser)
                {
                    updateDetails.AssignedDeliveryOrder = new List<string>() { "0" };
                    isNotificationSend = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(updateDetails, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            // Both a failed and a cancelled send end here with the error alert.
            if (!isNotificationSend)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to send notification.");
                return;
            }
        }

        /// <summary>
        /// Wraps the crew ids in a request and returns the ids the service reports as registered
        /// mobile users, or null when cancelled.
        /// </summary>
        private async Task<List<string>> GetCrewRegisteredMobileUserIdsAsync(List<string> crewIdList, CancellationToken token)
        {
            List<string> crewIds = null;

            AddIsBusy();
            try
            {
                CrewRegisteredMobileUserRequest request = new CrewRegisteredMobileUserRequest()
                {
                    CrewIds = crewIdList,
                };
                crewIds = await VMService.DataService.CrewingDataserviceAPI
                    .GetCrewRegisteredMobileUserIds(request, token);
            }
            catch (OperationCanceledException)
            {
                //Bypass error
            }
            finally
            {
                RemoveIsBusy();
            }
            return crewIds;
        }
        /// <summary>
        /// Changing the gangway only re-evaluates command availability.
        /// </summary>
        private void OnSelectedGangwayChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-derives a checklist item's status display from its navigation parameters. Items
        /// without parameters keep their current status.
        /// </summary>
        private void OnIsValidChanged(CrewMobilisationCheckListResponseViewModel selectedChecklist)
        {
            ActiveCheckListNavParameters navParam = null;
            if (selectedChecklist != null && !string.IsNullOrWhiteSpace(selectedChecklist.NavigationParameters))
            {
                navParam = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(selectedChecklist.NavigationParameters);
            }

            if (navParam != null && selectedChecklist != null)
            {
                UpdateStatus(selectedChecklist, navParam);
            }
        }

        /// <summary>
        /// A valid compliance-check item with a loaded compliance snapshot takes its colour and
        /// text from the snapshot. Any other item uses the status from its navigation parameters
        /// when that description is non-blank.
        /// </summary>
        private void UpdateStatus(CrewMobilisationCheckListResponseViewModel details, ActiveCheckListNavParameters navParam)
        {
            if (details != null && details.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.ComplianceCheckCrew)
                && details.IsValid && _complianceSnapshotDetails != null)
            {
                details.StatusColor = _complianceSnapshotDetails.CrewCompliantStatusColor;
                // Newlines are flattened to spaces for single-line display, so
                // "Compliant\nPending" becomes "Compliant Pending". A null status becomes an empty
                // string.
                details.StatusDesc = (_complianceSnapshotDetails.CrewCompliantStatus ?? string.Empty).Replace("\n", " ");
            }
            else if (navParam != null && !string.IsNullOrWhiteSpace(navParam.StatusDescription))
            {
                details.StatusDesc = navParam.StatusDescription;
                details.StatusColor = navParam.StatusColor;
            }
        }
    }
}
