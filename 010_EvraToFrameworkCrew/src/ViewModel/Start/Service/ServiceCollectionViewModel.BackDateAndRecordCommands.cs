/*
 * This part of the crew service view model decides whether saving a service needs a backdate-pay
 * popup first. It also finds, unlinks and deletes training bookings linked to a service, and holds
 * the can-execute and execute pairs for the service grid's commands. Every server call follows one
 * pattern: AddIsBusy, await the call with a cancellation token, swallow
 * OperationCanceledException, and call RemoveIsBusy in finally. A cancelled call therefore leaves
 * its result at the default value rather than throwing. The members share SelectedServiceItem,
 * NavigationContext, _crewId and _crewPersonalDetailEntity, so a command's result depends on what
 * is selected or cached when it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        #region Methods

        /// <summary>
        /// Wraps a save delegate. With a selected service and the security permission granted, it
        /// asks the payroll API for backdate details of that service, sent with IsCancelled set. If
        /// any details come back, the popup is given the save delegate and runs it itself. In every
        /// other case, including a denied permission, no selection, a cancelled call or an empty
        /// list, the delegate is awaited directly here.
        /// </summary>
        private async Task NavigateBackDateDialog(Func<Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<EvraTo.Framework.Common.Model.Crew.PrimaryKeyGuidMapper>>>> saveServiceDetails)
        {
            //Check security key
            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission)
            {
                // Stays null if the request is cancelled, which sends control to the direct-save
                // branch below.
                BackDateDetailsResponse backDateDetails = null;
                // The request always carries a single entry built from the selected service's crew
                // id, set id, dates and status.
                BackDateDetailsRequest request = new BackDateDetailsRequest()
                {
                    ServiceList = new List<BackDateServiceDetails>()
                    {
                        new BackDateServiceDetails()
                        {
                            CrewId = SelectedServiceItem.Entity.CRWId,
                            SetId = SelectedServiceItem.Entity.CrewServiceId,
                            ServiceStartDate = SelectedServiceItem.Entity.ServiceStartDate,
                            ServiceEndDate = SelectedServiceItem.Entity.ServiceEndDate,
                            StsId = SelectedServiceItem.Entity.StsId,
                            IsCancelled = true
                        }
                    }
                };
                //add busy indicator
                AddIsBusy();
                try
                {
                    // OperationCanceledException is swallowed, but any other exception from the
                    // API propagates out before the save delegate runs.
                    backDateDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetBackDateDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    //remove busy indicator
                    RemoveIsBusy();
                }
                // Details must be non-null and non-empty for the popup; for example, a response
                // with zero CrewBackDateDetails saves straight away.
                if (backDateDetails != null && backDateDetails.CrewBackDateDetails != null &&
                    backDateDetails.CrewBackDateDetails.Any())
                {
                    //change type to set for cancel/sign off popup
                    backDateDetails.CrewBackDateDetails.ForEach(x => x.BackDatePayServiceType = BackDatePayServiceType.CrewService);
                    //Setup action for closing popup
                    bool isPopUpClosed = false;
                    // Runs when the popup closes; it flips the local flag that the polling loop
                    // below reads.
                    Action oncloseExecuted = () =>
                    {
                        isPopUpClosed = true;
                    };
                    // Open Popup
                    CrewBackDateNavParam param = new CrewBackDateNavParam
                    {
                        HideColumns = true,
                        BackDateDetails = backDateDetails,
                        SaveExecuted = saveServiceDetails,
                        OncloseExecuted = oncloseExecuted,
                        PayrollClosedTillDate = backDateDetails.PayrollClosedTillDate,
                        ServiceDetails = new List<SaveBackDateDetailsRequest>()
                        {
                            new SaveBackDateDetailsRequest()
                            {
                                // This save request mirrors the selected service's status, start
                                // and end dates and set id, so the popup saves against the same
                                // record it was opened for.
                                StsId = SelectedServiceItem.Entity.StsId,
                                SetStartDate = SelectedServiceItem.Entity.ServiceStartDate,
                                SetEndDate = SelectedServiceItem.Entity.ServiceEndDate,
                                SetId = SelectedServiceItem.Entity.CrewServiceId,
                            }
                        }
                    };
                    // After navigating, the method polls the flag every 500 ms, so the returned
                    // task completes only once the popup calls OncloseExecuted.
                    VMService.ModuleNavigationService.Crew.NavigateToCrewBackDatePayDetailsDialogView(NavigationContext, param);
                    // Wait until Backdate popup user action
                    while (!isPopUpClosed) await Task.Delay(500);
                }
                else
                {
                    //Step 2: Save crew information
                    await saveServiceDetails();
                }
            }
            else
            {
                //Step 2: Save crew information
                await saveServiceDetails();
            }
        }

        /// <summary>
        /// Returns null without a server call when nothing is selected or either the crew id or the
        /// service id is blank or whitespace; a cancelled call also yields null.
        /// </summary>
        private async Task<List<BackDatePaySummaryForCrewServiceResponse>> GetBackDatePaySummaryForCrewServiceAsync()
        {
            if (SelectedServiceItem == null || SelectedServiceItem.Entity == null ||
                string.IsNullOrWhiteSpace(SelectedServiceItem.Entity.CrewServiceId) ||
                string.IsNullOrWhiteSpace(SelectedServiceItem.Entity.CRWId))
            {
                return null;
            }
            // Left null unless the API call completes, so callers must treat null as no summary.
            List<BackDatePaySummaryForCrewServiceResponse> response = null;
            BackDatePaySummaryForCrewServiceRequest request = new BackDatePaySummaryForCrewServiceRequest()
            {
                CrewId = SelectedServiceItem.Entity.CRWId,
                SetId = SelectedServiceItem.Entity.CrewServiceId,
            };
            //add busy indicator
            AddIsBusy();
            try
            {
                response = await VMService.DataService.GrossPayrollServiceCoreAPI.GetBackDatePaySummaryForCrewService(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                //remove busy indicator
                RemoveIsBusy();
            }
            return response;
        }

        /// <summary>
        /// Fetches the training calendar events linked to one set id. It shows a single alert if
        /// any of them come from another source, then returns only the events whose SourceId equals
        /// the cached key of SeafererSourceType.Shipsure.
        /// </summary>
        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetLinkedTrainingBookingEventAsync(string setId, CancellationToken token)
        {
            List<SeafarerCalenderEventDetailsResponse> result = null;
            TrainingBookingSearchRequest request = new TrainingBookingSearchRequest()
            {
                SetIds = new List<string>() { setId },
            };
            //add busy indicator
            AddIsBusy();
            try
            {
                // This service takes the token first and the request second, unlike the payroll
                // calls above.
                result = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(token, request);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //remove busy indicator
                RemoveIsBusy();
            }
            // The alert appears at most once per call, however many outside records there are, and
            // it does not stop the method from returning.
            if (result != null && result.Any(x => x.SourceId != SeafererSourceType.Shipsure.GetCachedKeyInt()))
            {
                VMService.DialogService.Alert(new DialogParameters()
                {
                    Content = "The selected service has some linked training records created outside application. " +
                    "This records will continue to remain active.",
                    OkButtonContent = "OK"
                });
            }
            // Null stays null after a cancellation; otherwise, for example, events with sources
            // [kept, other, kept] give the alert and return the two kept events.
            return result?.Where(x => x.SourceId == SeafererSourceType.Shipsure.GetCachedKeyInt()).ToList();
        }

        /// <summary>
        /// Asks the notification service to unlink the given service ids from their training
        /// bookings.
        /// </summary>
        protected async Task UnlinkServiceFromTrainingAsync(List<string> serIds, CancellationToken token)
        {
            var request = new UnlinkCrewServiceFromTrainingBookingRequest()
            {
                SerIds = serIds
            };

            bool response = false;
            //add busy indicator
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewNotificationService.UnlinkCrewServiceFromTrainingBooking(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //remove busy indicator
                RemoveIsBusy();
            }
            // The biodata update message goes out whether the unlink succeeded, failed or was
            // cancelled.
            SendUpdateCrewBiodataMessage();
        }
        /// <summary>
        /// Deletes the given training calendar events and reports success or failure in a UI alert.
        /// </summary>
        protected async Task DeleteCrewTrainingAsync(List<string> sceIds, CancellationToken token)
        {
            // A null or empty list skips the server call and both alerts, but still reaches the
            // biodata message below.
            if (sceIds != null && sceIds.Any())
            {
                var request = new DeleteCrewTrainingBookingRequest()
                {
                    SceIds = sceIds
                };

                bool response = false;
                //add busy indicator
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewNotificationService.DeleteCrewTrainingBookingsEvents(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    //remove busy indicator
                    RemoveIsBusy();
                }
                // A cancelled call leaves response false, so cancellation is reported with the
                // error alert.
                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Training booking detail deleted successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to delete training booking details.");
                }
            }
            // Sent in every path so listeners reload the crew's biodata after any attempt.
            SendUpdateCrewBiodataMessage();
        }

        #region UI Commands

        /// <summary>
        /// Adding is blocked while busy, without a navigation context, or while the context has
        /// unsaved edits.
        /// </summary>
        private bool CanAddRecord()
        {
            return NavigationContext != null && !IsBusy && !NavigationContext.IsDirty;
        }
        /// <summary>
        /// Until the personal header is loaded this matches CanAddRecord. Once it is loaded, the
        /// only extra block is a crew member who is both Onshore and NTBR. An Onshore member with
        /// any other CrsId, or an NTBR member with any other status, can still be added.
        /// </summary>
        private bool CanAddOnshoreRecord()
        {
            if (_crewPersonalDetailEntity == null)
            {
                return NavigationContext != null && !IsBusy && !NavigationContext.IsDirty;
            }
            return NavigationContext != null && !IsBusy && !NavigationContext.IsDirty &&
                (_crewPersonalDetailEntity.STSId != CrewStatus.Onshore.GetCachedKey()
                || _crewPersonalDetailEntity.CrsId != CrewNTBR.NTBR.GetCachedKey());
        }

        /// <summary>
        /// Needs a selected row and a granted security key; it does not check Entity for null.
        /// </summary>
        private bool CanViewServiceHistory()
        {
            return SelectedServiceItem != null &&
                VMService.ModuleService.GetSecurityKey("Crew", "5641ADC0-4371-432D-A81E-1BB741E4A4A9").Permission;
        }

        /// <summary>
        /// Opens the selected service through EditServiceRecords with true as the argument.
        /// </summary>
        private void ViewServiceHistory()
        {
            if (SelectedServiceItem != null)
            {
                EditServiceRecords(true);
            }
        }

        /// <summary>
        /// Enabled only for an editable company record whose status is Active or Advanced, and
        /// whose ContractCount is null or exactly 1; for example, a ContractCount of 2 disables it.
        /// </summary>
        private bool CanAssignWageScale()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                   SelectedServiceItem.IsEditServiceRecordDetailAllowed &&
                   (SelectedServiceItem.Entity.StsId == CrewStatus.Active.GetCachedKey() ||
                   SelectedServiceItem.Entity.StsId == CrewStatus.Advanced.GetCachedKey()) &&
                   SelectedServiceItem.Entity.IsCompanyRecord &&
                   (!SelectedServiceItem.Entity.ContractCount.HasValue
                   || (SelectedServiceItem.Entity.ContractCount.HasValue
                   && SelectedServiceItem.Entity.ContractCount.Value == 1));
        }

        /// <summary>
        /// When the contract is already referenced in a payroll transaction header, the user must
        /// confirm with Yes first; No or closing the dialog leaves the wage scale dialog unopened.
        /// </summary>
        private void AssignWageScale()
        {
            if (SelectedServiceItem.Entity.IsContractExistsInPolicyPeriodTransHeader)
            {
                var dialogContext = new DialogParameters
                {
                    Content = "The selected contract has already been used in the payroll." +
                    " Do you still wish to edit the wage scale?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (returnValue) =>
                    {
                        if (returnValue.Equals(true))
                        {
                            OpenWageScaleDialog();
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogContext);
            }
            else
            {
                OpenWageScaleDialog();
            }
        }

        /// <summary>
        /// Builds the planned-detail model for the wage dialog from the selected service. A null
        /// ServiceSeaDays becomes a length of 0, and the unit is always Months.
        /// </summary>
        private void OpenWageScaleDialog()
        {
            CrewServicePlannedDetail crewServicePlannedDetail = new CrewServicePlannedDetail
            {
                VesselId = SelectedServiceItem.Entity.VesselId,
                CrewId = _crewId,
                ServiceId = SelectedServiceItem.Entity.CrewServiceId,
                CrewContractId = SelectedServiceItem.Entity.ContractId,
                StartDate = SelectedServiceItem.Entity.ServiceStartDate,
                ServiceActiveStatusId = SelectedServiceItem.Entity.ServiceActiveStatusId,
                ContractLength = SelectedServiceItem.Entity.ServiceSeaDays ?? 0,
                ContractLengthUnit = ContractLengthUnit.Months.GetCachedKey(),
                IsPermanentContract = SelectedServiceItem.Entity.IsPermanentContract
            };

            // The view model is built here and handed to the navigation service, so the dialog
            // edits this instance and not the grid row.
            CrewServicePlannedDetailViewModel crewServicePlannedDetailViewModel = new CrewServicePlannedDetailViewModel(crewServicePlannedDetail, NavigationContext);

            VMService.ModuleNavigationService.Crew.NavigateCrewContractWagesDialogView(NavigationContext, crewServicePlannedDetailViewModel);
        }

        /// <summary>
        /// Reacts only to edit messages for this crew's contracts; adds, deletes and other crews'
        /// messages are ignored.
        /// </summary>
        private void RefreshServiceHistoryOnContractUpdate(EntityChangedMessage<CrewContractDetails> message)
        {
            if (message != null &&
                NavigationContext != null &&
                message.ChangeType == ChangeTypes.Edit &&
                message.Entity != null && message.Entity.CrewId == _crewId)
            {
                // The dirty flag is cleared before reloading, so the context no longer reports
                // unsaved changes when the refreshed list appears.
                NavigationContext.ClearIsDirty();
                Refresh();
            }
        }

        /// <summary>
        /// Caches the updated personal header only when the edit came from this navigation context,
        /// matched by ID.
        /// </summary>
        private void CrewPersonalDetailUpdated(EntityChangedMessage<CrewPersonalHeaderDetaislResponse> message)
        {
            if (message != null && message.Entity != null &&
                message.ChangeType == ChangeTypes.Edit && NavigationContext != null &&
                NavigationContext.ID == message.ContextId)
            {
                _crewPersonalDetailEntity = message.Entity;
            }
            // Raised even when the message was ignored, so the onshore button always re-evaluates
            // after any such message.
            AddOnshoreCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Enabled only for an editable company record shown outside the upcoming and future-flown
        /// filters. Its status short code must equal the Active enum name regardless of case, its
        /// ServiceActiveStatusId must not be 3, and the security key must be granted.
        /// </summary>
        private bool CanAddDebriefing()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                   SelectedServiceItem.IsEditServiceRecordDetailAllowed &&
                   VMService.ModuleService.GetSecurityKey("Crew", "49A1178F-DD19-4E34-97B2-EC0087F1030D").Permission &&
                   SelectedServiceStatusType != CrewServiceStatusFilter.UpcomingService &&
                   SelectedServiceStatusType != CrewServiceStatusFilter.FutureFlown &&
                   SelectedServiceItem.Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Active.ToString().ToUpper()) &&
                   SelectedServiceItem.Entity.ServiceActiveStatusId != 3 &&
                   SelectedServiceItem.Entity.IsCompanyRecord;
        }
        /// <summary>
        /// Opens the debriefing view in add mode, with no debriefing id, for the selected service.
        /// </summary>
        private void AddDebriefing()
        {
            var debreifingParameter = new DebriefingParameter()
            {
                CrewId = _crewId,
                ServiceId = SelectedServiceItem.Entity.CrewServiceId,
                PromotionHeaderId = _promotionHeaderId
            };
            VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debreifingParameter, NavigationContext);
        }

        /// <summary>
        /// Same checks as CanAddDebriefing under a different security key, plus DebriefingCount
        /// must be exactly 1; a null count counts as 0 and disables the command.
        /// </summary>
        private bool CanEditDebriefing()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                   SelectedServiceItem.IsEditServiceRecordDetailAllowed &&
                   VMService.ModuleService.GetSecurityKey("Crew", "6534793C-0368-4293-BC6A-770CAB27BF7F").Permission &&
                   SelectedServiceStatusType != CrewServiceStatusFilter.UpcomingService &&
                   SelectedServiceStatusType != CrewServiceStatusFilter.FutureFlown &&
                   SelectedServiceItem.Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Active.ToString().ToUpper()) &&
                   SelectedServiceItem.Entity.ServiceActiveStatusId != 3 &&
                   SelectedServiceItem.Entity.IsCompanyRecord &&
                   SelectedServiceItem.Entity.DebriefingCount.GetValueOrDefault() == 1;
        }

        /// <summary>
        /// Opens the same view as AddDebriefing but passes the selected service's CDBId, so the
        /// view loads the existing debriefing.
        /// </summary>
        private void EditDebriefing()
        {
            var debreifingParameter = new DebriefingParameter()
            {
                CrewId = _crewId,
                CdbId = SelectedServiceItem?.Entity.CDBId,
                ServiceId = SelectedServiceItem?.Entity.CrewServiceId,
                PromotionHeaderId = _promotionHeaderId
            };

            VMService.ModuleNavigationService.Crew.NavigateToAddEditDeBriefingView(debreifingParameter, NavigationContext);
        }

        /// <summary>
        /// Enabled for company records whose status is Active or Advanced; unlike the wage scale
        /// check, it does not look at edit rights or contract count.
        /// </summary>
        private bool CanLinkedDetails()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                   (SelectedServiceItem.Entity.StsId == CrewStatus.Active.GetCachedKey() ||
                   SelectedServiceItem.Entity.StsId == CrewStatus.Advanced.GetCachedKey()) &&
                   SelectedServiceItem.Entity.IsCompanyRecord;
        }

        /// <summary>
        /// Hands the whole selected row, not just its id, to the linked-details view.
        /// </summary>
        private void ViewLinkedDetails()
        {
            VMService.ModuleNavigationService.Crew.NavigateToLinkedServiceDetailsView(NavigationContext, _crewId, SelectedServiceItem);
        }

        /// <summary>
        /// Needs an editable company record; it does not depend on the current active status,
        /// because MarkActive toggles either way.
        /// </summary>
        private bool CanMarkActive()
        {
            return SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                SelectedServiceItem.Entity.IsCompanyRecord && SelectedServiceItem.IsEditServiceRecordDetailAllowed;
        }

        /// <summary>
        /// Toggles the active flag. A service whose ServiceActiveStatusId equals the Active key is
        /// offered Inactive (false); any other value, including no selection, is offered Active
        /// (true).
        /// </summary>
        private void MarkActive()
        {
            bool markAsActive = true;
            var content = "Are you sure you want to mark this service Active?";
            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null &&
                SelectedServiceItem.Entity.ServiceActiveStatusId == CrewServiceActiveStatus.Active.GetCachedKeyInt())
            {
                markAsActive = false;
                content = "Are you sure you want to mark this service Inactive?";
            }
            
            // The server call runs from the Closed callback, and only when the user answers Yes.
            var dialogContext = new DialogParameters
            {
                Content = content,
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    if (returnValue.Equals(true))
                    {
                        await MarkServiceActiveInactiveAsync(markAsActive);
                    }
                }
            };

            VMService.DialogService.Confirm(dialogContext);
        }

        /// <summary>
        /// Sends the chosen flag for the selected service id; a cancelled call leaves res false and
        /// shows the failure alert.
        /// </summary>
        private async Task MarkServiceActiveInactiveAsync(bool markAsActive)
        {
            bool res = false;
            var token = GetCurrentCancellationToken();
            //add busy indicator
            AddIsBusy();
            try
            {
                res = await VMService.DataService.CrewingDataserviceAPI.MarkServiceActiveInactive(SelectedServiceItem.Entity.CrewServiceId, markAsActive, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //remove busy indicator
                RemoveIsBusy();
            }

            if (res)
            {
                var content = markAsActive ? "Service marked active successfully." : "Service marked inactive successfully.";
                VMService.DialogService.AlertOnUI(MessageType.Information, content);
                // The edit message carries this context's ID so other views can update the same
                // service before this list reloads itself.
                Messenger.Default.Send(new EntityChangedMessage<CrewServiceHistory>(SelectedServiceItem.Entity, ChangeTypes.Edit, NavigationContext.ID));
                Refresh();
            }
            else
            {
                var content = markAsActive ? "Failed to mark service active." : "Failed to mark service inactive.";
                VMService.DialogService.AlertOnUI(MessageType.Error, content);
            }
        }

        /// <summary>
        /// The view model is itself the row collection, so export is enabled only when at least one
        /// service row is loaded.
        /// </summary>
        private bool CanExportToExcel()
        {
            return this.Any();
        }

        /// <summary>
        /// Loads the crew's personal header into the cache that CanAddOnshoreRecord reads.
        /// </summary>
        private async Task GetCrewPersonalDetailById()
        {
            //add busy indicator
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                _crewPersonalDetailEntity = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalHeaderDetails(_crewId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                //remove busy indicator
                RemoveIsBusy();
            }
            
            // Raised after the load, or after a cancellation that leaves the cache unchanged, so
            // the onshore button reflects the latest header.
            AddOnshoreCommand?.RaiseCanExecuteChanged();
        }
        #endregion UI Commands
        #endregion
    }
}
