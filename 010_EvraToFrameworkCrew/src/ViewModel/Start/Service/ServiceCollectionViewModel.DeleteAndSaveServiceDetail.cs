/*
 * Implements deleting a record from the crew service history list, and the permission checks that
 * enable the list's commands. ExecuteDelete lets a deletion go ahead only when the navigation
 * context has no unsaved changes, the service is Historical or Future, leave-management access
 * allows it and payroll has not been paid. It then hands off to SaveServiceDetailAsync, which
 * confirms and calls DeleteServiceDetail for Historical records or opens the planning-status
 * comment view for Future ones. Server calls in one deletion share a single cancellation token and
 * are wrapped in AddIsBusy/RemoveIsBusy, so the IsBusy flag read by the Can* checks stays raised
 * while they run.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using Newtonsoft.Json;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Framework.Common.Model.GrossPayroll;
    using EvraTo.Framework.Common.Module.Helper;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.Framework.Resource.Helpers;
    using EvraTo.Contracts.DtoClasses;

    public partial class ServiceCollectionViewModel
        : BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        #region Command Methods

        /// <summary>
        /// Enables editing only when a service row is selected, the user holds this security key, a
        /// navigation context exists, nothing is busy and the context has no unsaved changes; with
        /// no selection it returns false without reading the key.
        /// </summary>
        private bool CanEditRecord()
        {
            if (SelectedServiceItem != null)
            {
                bool hasPermission = VMService.ModuleService
                    .GetSecurityKey("Crew", "22737DC5-278D-4D16-9495-25648FF87979").Permission;

                return hasPermission && this.NavigationContext != null && !IsBusy &&
                   this.NavigationContext.IsDirty == false;
            }
            return false;
        }

        /// <summary>
        /// Runs the deletion checks in a fixed order, and any failed check stops the deletion with
        /// a message. The order is: unsaved changes, status, leave-management access, payroll, and
        /// finally the linked leave ledger.
        /// </summary>
        protected override async Task ExecuteDelete(CrewServiceHistoryWrapper item)
        {
            // Unsaved changes, or no navigation context at all, block deletion; the user is shown
            // the save/cancel prompt instead.
            if (NavigationContext == null || NavigationContext.IsDirty)
            {
                ShowSaveCancelMessage();
                return;
            }

            if (SelectedServiceItem == null || SelectedServiceItem.Entity == null)
                return;

            // Starts a fresh cancellation token for this deletion; every await below, including
            // the ones in fire-and-forget continuations, uses it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            // The flag is reset first because CrewEmploymentDetails only assigns it for certain
            // statuses; without the reset, a value left over from an earlier deletion could
            // wrongly block or allow this one.
            _isInLeaveManagementProcess = false;
            await CrewEmploymentDetails(_crewId, token);

            // Only Historical and Future services may be deleted; any other status, such as an
            // active or on-leave service, gets the alert below.
            int statusId = SelectedServiceItem.Entity.ServiceActiveStatusId;
            int actualHistorical = EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Historical);
            int future = EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Future);

            if (statusId != actualHistorical && statusId != future)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Alert, "Sorry! Active service record cannot be deleted.");
                return;
            }

            // This check must come after CrewEmploymentDetails, because that call is what sets
            // _isInLeaveManagementProcess.
            bool hasPermission = VMService.ModuleService.GetSecurityKey("Crew", "FBE21EFA-B5B1-4650-A3E5-CF44FC1ED8C1").Permission;
            if (_isInLeaveManagementProcess && !hasPermission)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Alert, "You do not have access to update service details of the active seafarer in leave management.");
                return;
            }

            // New Validation : User should not be able to delete the service record if service record is linked
            // to a Payroll that has been processed and paid
            if (!VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission
                && SelectedServiceItem != null && SelectedServiceItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedServiceItem.Entity.PayId))
            {
                // Pay-period lookups are cached per CrewServiceId for the life of this view model,
                // so repeated delete attempts on the same row do not call the payroll API again.
                if (_payPeriodDetailsCache == null)
                {
                    _payPeriodDetailsCache = new Dictionary<string, PayPeriodDetails>();
                }

                PayPeriodDetails payPeriodDetails = null;
                string serviceId = SelectedServiceItem.Entity.CrewServiceId;

                if (!_payPeriodDetailsCache.TryGetValue(serviceId, out payPeriodDetails))
                {
                    // Fetch from API if not cached
                    payPeriodDetails = await GetPayPeriodDetailAsync(serviceId, token);
                    // Only non-null results are cached, so a failed or cancelled lookup is retried
                    // on the next attempt.
                    if (payPeriodDetails != null)
                    {
                        _payPeriodDetailsCache[serviceId] = payPeriodDetails; // Cache result
                    }
                }

                // Deletion is blocked only for permanent employees whose PaidUptoDate is set; a
                // missing record, a non-permanent employee or a null paid-up date lets the
                // deletion continue.
                if (payPeriodDetails != null && payPeriodDetails.IsPermanentEmployee)
                {
                    if (payPeriodDetails.PaidUptoDate != null)
                    {
                       string message = string.Format("The Service record has already been processed and paid until {0}.\nYou cannot delete this record.", payPeriodDetails.PaidUptoDate.Value.Date.ToString(Constants.ApplicationDateFormat));
                        this.VMService.DialogService.Alert(message);
                        return;
                    }
                }
            }

            if (!_isInLeaveManagementProcess || (_isInLeaveManagementProcess && hasPermission))
            {
                // The leave ledger is not deleted with the service, so the user must agree before
                // continuing when one exists.
                bool isLeaveLedgerPresent = await VMService.DataService.CrewingDataserviceAPI.GetCrewLeavesPresentBySetId(SelectedServiceItem.Entity.CrewServiceId, token);
                if (isLeaveLedgerPresent)
                {
                    VMService.DialogService.Confirm(
                        new DialogParameters
                        {
                            Content = "Selected service has a linked leave ledger. Deletion of the service will not delete the leave ledger. Do you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (returnValue) =>
                            {
                                if (object.Equals(returnValue, true))
                                {
                                    // Passes true so SaveServiceDetailAsync skips its generic
                                    // "about to delete" prompt, since the user has just confirmed
                                    // here; the event and NAN prompts still appear.
                                    _ = SaveServiceDetailAsync(true, token);
                                }
                            }
                        }
                        );
                    // Returns right away so the direct save below does not also run; the deletion
                    // now continues only from the dialog callback.
                    return;
                }

                await SaveServiceDetailAsync(false, token);
            }
        }


        /// <summary>
        /// Asks the gross payroll service for pay-period details of one service id and returns the
        /// first entry. It returns null if the list is empty or null, or if the call was cancelled.
        /// </summary>
        private async Task<PayPeriodDetails> GetPayPeriodDetailAsync(string crewServiceId, CancellationToken token)
        {
            List<PayPeriodDetails> crewPayPeriodDetails = null;
            // Busy state is raised before the call and lowered in finally, so the count stays
            // balanced on success, on cancellation and on any other exception.
            this.AddIsBusy();

            try
            {
                crewPayPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(
                    new PayPeriodDetailRequest
                    {
                        ServiceIds = new List<string>() { crewServiceId }
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally { this.RemoveIsBusy(); }

            // Only one service id is sent, so at most the first entry is relevant.
            return crewPayPeriodDetails?.FirstOrDefault();
        }


        /// <summary>
        /// This method checks whether any record is deletable.
        /// </summary>
        /// <returns>
        /// True or false.
        /// </returns>
        protected override bool CanDelete()
        {
            // Same checks as CanEditRecord but with a different security key, plus the row's own
            // IsEditServiceRecordDetailAllowed flag.
            if (SelectedServiceItem != null)
            {
                bool hasPermission = VMService.ModuleService
                    .GetSecurityKey("Crew", "D36F4310-8093-4BFA-B508-9737AA35B299").Permission;

                return hasPermission && this.NavigationContext != null && !IsBusy &&
                   this.NavigationContext.IsDirty == false
                   && this.SelectedServiceItem.IsEditServiceRecordDetailAllowed;
            }
            return false;
        }

        /// <summary>
        /// This method raises the command changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // Each command is null-checked because it may not have been created yet when this
            // runs; after the class's own commands, base.RaiseCommandChanges refreshes the
            // inherited ones.
            if (this.ServiceStatusTypeChecked != null)
            {
                this.ServiceStatusTypeChecked.RaiseCanExecuteChanged();
            }

          
            if (this.AddOnshoreCommand != null)
            {
                this.AddOnshoreCommand.RaiseCanExecuteChanged();
            }

            if (this.AddPreviousExperienceCommand != null)
            {
                this.AddPreviousExperienceCommand.RaiseCanExecuteChanged();
            }

            if (this.AddCompanyExperienceCommand != null)
            {
                this.AddCompanyExperienceCommand.RaiseCanExecuteChanged();
            }

            if (this.ViewServiceCommand != null)
            {
                this.ViewServiceCommand.RaiseCanExecuteChanged();
            }

            if (this.AssignWagescaleCommand != null)
            {
                this.AssignWagescaleCommand.RaiseCanExecuteChanged();
            }

            if (this.AddDebriefingCommand != null)
            {
                this.AddDebriefingCommand.RaiseCanExecuteChanged();
            }

            if (this.ViewLinkedDetailsCommand != null)
            {
                this.ViewLinkedDetailsCommand.RaiseCanExecuteChanged();
            }

            if (MarkServiceActiveCommand is not null)
            {
                this.MarkServiceActiveCommand.RaiseCanExecuteChanged();
            }

            if (ExportToExcelCommand is not null)
            {
                this.ExportToExcelCommand.RaiseCanExecuteChanged();
            }

            if (AdditionalColumnCheckUncheckedCommand is not null)
            {
                this.AdditionalColumnCheckUncheckedCommand.RaiseCanExecuteChanged();
            }

            if (AddEditBriefingCommand is not null)
            {
                this.AddEditBriefingCommand.RaiseCanExecuteChanged();
            }

            if (ExcludeFromPayrollCommand is not null)
            {
                this.ExcludeFromPayrollCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// This method checks if crew has crew employment details based on the crew id.
        /// </summary>
        private async Task CrewEmploymentDetails(string crewId, CancellationToken token)
        {
            // The call is made when a crew id is given and the service is OnLeave, or whenever the
            // service is Historical; any other status leaves _isInLeaveManagementProcess
            // unchanged.
            if ((!string.IsNullOrWhiteSpace(crewId) && 
               SelectedServiceItem.Entity.ServiceActiveStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.OnLeave))
               || SelectedServiceItem.Entity.ServiceActiveStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Historical))
            {
                List<CrewEmploymentTypeDetail> response = null;
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewEmploymentTypeDetail(new CrewEmploymentTypeDetailRequest { CrewIds = new List<string>() { crewId } }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally { this.RemoveIsBusy(); }

                // Only the first employment record is used: the flag becomes true when its
                // LeaveType is 2 and its LeaveStartDate is today or later, and false otherwise.
                // For example, a leave starting yesterday gives false, and one starting today
                // gives true. A cancelled call leaves response null, which also gives false.
                _isInLeaveManagementProcess = response != null && response.Any() && response.FirstOrDefault().LeaveType == 2 && response.FirstOrDefault().LeaveStartDate.HasValue
                       ? response.FirstOrDefault().LeaveStartDate.Value.Date >= System.DateTime.Today.Date
                       : false;
            }
        }

        /// <summary>
        /// Saves the service detail asynchronous.
        /// </summary>
        private async Task SaveServiceDetailAsync(bool isLeaveLedgerPresent, CancellationToken token)
        {
            // Historical services are checked for a linked event and a NAN before deletion; both
            // checks run under one busy scope and share the token.
            if (SelectedServiceItem.Entity.ServiceActiveStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Historical))
            {
               bool isEventExists = false;
               bool isNANExists = false;
               this.AddIsBusy();
                try
                {
                    isEventExists = await VMService.DataService.CrewingDataserviceAPI.CheckServiceEventExists(SelectedServiceItem.Entity.CrewServiceId, token);
                    isNANExists = await VMService.DataService.CrewingDataserviceAPI.CheckServiceNANExists(SelectedServiceItem.Entity.CrewServiceId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally { this.RemoveIsBusy(); }

                string confirmationMessage = null;
                // The prompt text depends on what is linked: event and NAN, event only, or NAN
                // only. When nothing is linked, the generic prompt is shown only if no leave
                // ledger was already confirmed. For example, isLeaveLedgerPresent true with no
                // event and no NAN leaves the message null, so the record is deleted without a
                // second prompt.
                if (isEventExists && isNANExists)
                {
                    confirmationMessage = "The selected service you are attempting to delete has a linked event record, also NAN is associated with this. Would you like to continue to delete the service and NAN?";
                }
                else if (isEventExists && !isNANExists)
                {
                    confirmationMessage = "The selected service you are attempting to delete has a linked event record. Would you like to continue to delete the service?";
                }
                else if (!isEventExists && isNANExists)
                {
                    confirmationMessage = "The selected service you are attempting to delete has a NAN associated with it. Would you like to continue to delete the service and NAN?";
                }
                else if (!isLeaveLedgerPresent)
                {
                    confirmationMessage = "You are about to delete this record. Would you like to continue?";
                }

                if (!string.IsNullOrWhiteSpace(confirmationMessage))
                {
                    DialogParameters dialogParameters = new()
                    {
                        Content = confirmationMessage,
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = (returnValue) =>
                        {
                            if (object.Equals(returnValue, true))
                            {
                                // Runs as fire-and-forget from the dialog callback; answering No
                                // or closing the dialog leaves the record untouched.
                                _ = DeleteServiceDetail();
                            }
                        }
                    };

                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    await this.DeleteServiceDetail();
                }

                await Task.FromResult<object>(null);
            }
            // Validation on upcoming records deletion
            else if (SelectedServiceItem.Entity.ServiceActiveStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Future))
            {
                // If the back-date confirmation comes back false, the whole deletion stops here.
                bool canProceed = await GetBackDateConfirmationOnDelete();

                if (!canProceed)
                    return;

                CrewPlanningStatus? selectedStatus = null;

                // Maps the current planning status to its closing status: Joining or FlyingToJoin
                // becomes Cancelled, Contracted or Proposed becomes Rejected, and Relieving
                // becomes Release. Any other status leaves selectedStatus null.
                if (SelectedServiceItem.Entity.PlanningStatusId.Equals(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Joining)) ||
                    SelectedServiceItem.Entity.PlanningStatusId.Equals(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.FlyingToJoin)))
                {
                    selectedStatus = CrewPlanningStatus.Cancelled;
                }
                else if (SelectedServiceItem.Entity.PlanningStatusId.Equals(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Contracted)) ||
                    SelectedServiceItem.Entity.PlanningStatusId.Equals(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Proposed)))
                {
                    selectedStatus = CrewPlanningStatus.Rejected;
                }
                else if (SelectedServiceItem.Entity.PlanningStatusId.Equals(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Relieving)))
                {
                    selectedStatus = CrewPlanningStatus.Release;
                }

                GanttViewCrewDetails entity = new GanttViewCrewDetails()
                {
                    CrewId = _crewId,
                    CrewFirstName = _crewForeName,
                    CrewLastName = _crewSurName,
                    CrewSignOn = SelectedServiceItem.Entity.ServiceStartDate,
                    CrewDueRelief = SelectedServiceItem.Entity.ServiceEndDate
                };

                // The planning view model starts from the row's current planning status so the
                // comment view can show it.
                var planningScheduleViewModel = new CrewListPlanningScheduleDetailViewModel(_crewId, entity, NavigationContext, false, null)
                {
                    SelectedPlanningStatusId = SelectedServiceItem.Entity.PlanningStatusId
                };

                // The target view reads these parameters by their string keys. "Action" carries
                // _updatePlanningDetails, and the crew name falls back to an empty string when the
                // view model has no entity.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    { "SelectedStatus", selectedStatus },
                    { "Entity", planningScheduleViewModel },
                    { "Action", _updatePlanningDetails },
                    { "onBoardCrewName", planningScheduleViewModel.Entity != null ? planningScheduleViewModel.Entity.CrewFullName : "" }
                };

                this.VMService.ModuleNavigationService.Crew.CrewingNavigatePlanningStatusCommentView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// update crew service status
        /// </summary>
        /// <param name="obj">obj of type CrewListPlanningScheduleDetailViewModel</param>
        private void UpdateStatusForCrewPlanningDetails(object obj)
        {
            // Does nothing unless a service row with an entity is selected and obj is a
            // CrewListPlanningScheduleDetailViewModel.
            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null && obj != null && obj is CrewListPlanningScheduleDetailViewModel)
            {
                var getStatus = obj as CrewListPlanningScheduleDetailViewModel;
                List<EvraTo.Contracts.DtoClasses.CrewServicePlanned> serviceList = new List<EvraTo.Contracts.DtoClasses.CrewServicePlanned>();
                // Builds one planned-service record from the selected row. Status, sub-status and
                // rejection reason come from the planning view model, and ServiceActiveStatusId is
                // fixed to Future.
                serviceList.Add(new EvraTo.Contracts.DtoClasses.CrewServicePlanned()
                {
                    VesselId = SelectedServiceItem.Entity.VesselId,
                    BerthId = SelectedServiceItem.Entity.SvlId,
                    CrewId = _crewId,
                    CrewServiceId = SelectedServiceItem.Entity.CrewServiceId,
                    PlanningStatusId = getStatus.SelectedPlanningStatusId,
                    SignOffDate = SelectedServiceItem.Entity.ServiceEndDate,
                    SignOnDate = SelectedServiceItem.Entity.ServiceStartDate,
                    RejectionReason = (getStatus.Entity != null) ? getStatus.Entity.Reason : null,
                    SubStatus = getStatus.SelectedPlanningSubStatus,
                    RankId = SelectedServiceItem.Entity.RankId,
                    ServiceActiveStatusId = EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Future),
                    BerthRankId = SelectedServiceItem.Entity.BerthRankId
                });
                // Sent as fire-and-forget with the view model's current token, so this method
                // returns before the update finishes.
                _ = UpdatePlanningStatusForCrewAsync(serviceList, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Warns the user when released, cancelled or rejected assignments still have linked policy
        /// or briefing records.
        /// </summary>
        public async Task DisplayAlertCancelledService(List<EvraTo.Contracts.DtoClasses.CrewServicePlanned> data, CancellationToken token)
        {
            List<CrewPolicyOrBriefingRecordsResponse> response = null;
            List<string> setIds = null;
            List<string> messages = [];
            // setIds keeps only entries whose planning status is Release, Cancelled or Rejected
            // and which have a service id. It decides whether the server is queried at all.
            if (data != null && data.Any())
                setIds = data
                            .Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId)
                                        && ((!string.IsNullOrWhiteSpace(x.PlanningStatusId)
                                             && x.PlanningStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Release))
                                            || x.PlanningStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Cancelled)
                                            || x.PlanningStatusId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Rejected)))
                            .Select(x => x.CrewServiceId)
                            .ToList();

            if (setIds != null && setIds.Any())
            {
                this.AddIsBusy();
                try
                {
                    // The request sends every non-empty service id in data, not just the filtered
                    // ones. For example, one Cancelled entry and one Proposed entry pass the
                    // filter because of the first, and then both ids are queried.
                    response = await VMService.DataService.SSCrewingAPI.GetCrewPolicyOrBriefingRecordExists(
                            data.Where(y => !string.IsNullOrWhiteSpace(y.CrewServiceId))
                            .Select(x => x.CrewServiceId)
                            .ToList(), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally { this.RemoveIsBusy(); }
            }

            if (response != null && response.Any())
            {
                // Each kind of linked record is listed once, however many services have it, giving
                // for example "Policies, Briefing".
                if (response.Any(x => x.IsPolicyRecordExists))
                {
                    messages.Add("Policies");
                }

                if (response.Any(x => x.IsBriefingRecordExists))
                {
                    messages.Add("Briefing");
                }
            }

            if (messages != null && messages.Any())
            {
                await NavigationHelper.ShowAlertAsync($"There are linked {string.Join(", ", messages)} records for your current cancelled/Released/Rejected assignment. You can reassign those records to your next assignment from the Crew Personal Details.");
            }
        }

        /// <summary>
        /// Asks whether to keep attachments on the records being deleted. It returns null if the
        /// dialog was closed without an answer, otherwise the answer to "keep these attachments?".
        /// It returns false without prompting when there are no set ids, no matching documents, or
        /// the count call was cancelled.
        /// </summary>
        public async Task<bool?> DisplayDocumentDeleteConfirmationMessage(List<string> setIds, CancellationToken token, string recordPreText = "service")
        {
            bool isUnlinkAttachmentConfirmed = false;
            int docCount = 0;
            if (setIds != null && setIds.Any())
            {
                this.AddIsBusy();
                try
                {
                    // Counts only documents in the crewing policies/actions category whose
                    // identifiers match the given set ids.
                    docCount = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentCount(new CloudDocumentDetailsSearchRequest()
                    {
                        MatchedIdentifiers = setIds,
                        DocumentCategories = new List<string>()
                                {
                                     EnumsHelper.GetKeyValue( DocumentCategory.CrewingPoliciesActions)
                                }
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally { this.RemoveIsBusy(); }
            }

            bool isAlertForceClosed = false;
            if (docCount > 0)
            {
                // The signal turns the callback-based Confirm into an awaitable one: the method
                // waits until the callback records the answer and signals.
                var asynSignal = new AsyncSignal<bool>();
                // With more than one set id the wording is plural and leaves out the count; with a
                // single id it includes docCount, for example "has 3 attachments linked to it".
                var msg = setIds.Count > 1 ? $"You are about to delete {recordPreText} record(s) that have attachments linked to them.\nDo you want to keep these attachments?" : $"You are about to delete a {recordPreText} record that has {docCount} attachments linked to it.\nDo you want to keep these attachments?";
                VMService.DialogService.Confirm(msg, (prompt) =>
                {
                    // A null prompt means the dialog was closed without Yes or No; that is
                    // reported to the caller as a null result rather than false.
                    if (prompt.HasValue)
                        isUnlinkAttachmentConfirmed = prompt.Value;
                    else
                        isAlertForceClosed = true;
                    asynSignal.Signal(true);
                });

                await asynSignal.WaitAsync();
            }

            if (isAlertForceClosed)
                return null;

            return isUnlinkAttachmentConfirmed;
        }

        #endregion
    }
}
