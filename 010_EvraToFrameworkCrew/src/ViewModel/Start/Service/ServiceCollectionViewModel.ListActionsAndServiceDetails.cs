/*
 * Manages one crew member's service-history list: saving planned status changes, building the row
 * options menu, opening add, edit and view panels, reloading data and switching payroll exclusion.
 * Loading runs through GetServiceDetails, which swaps the cancellation token, awaits the column
 * settings, then runs four fetches side by side. AddEditServiceDetailsExpander holds either a
 * ServiceAndSummaryDialogViewModel for company records or a PreviousServiceAddEditViewModel for
 * other records, and the code picks the cast from its runtime type name. _isExpanderOpen and
 * _isSaveAddAnother track that panel, and every AddIsBusy is paired with a RemoveIsBusy in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Request;
using System.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        /// <summary>
        /// Updates the planning status of the crew.
        /// </summary>
        /// <param name="data">The list of planned crew services containing updated planning status details.</param>
        /// <param name="token">The cancellation token to support operation cancellation.</param>
        /// <returns>
        /// A <see cref="Task"/> representing the asynchronous operation.
        /// </returns>
        private async Task UpdatePlanningStatusForCrewAsync(List<CrewServicePlanned> data, CancellationToken token)
        {
            // Runs before the null and empty check, so it receives the list even when it is null
            // or empty.
            await DisplayAlertCancelledService(data, token);

            // Three states. False is the default for empty input and is also sent to the save,
            // true or false come from the user's answer, and null means the user backed out and
            // nothing is saved.
            bool? isUnlinkAttachmentConfirmed = false;

            if (data != null && data.Any())
            {
                // Keeps only the ids of services moving to Disembarked, OnLeave or Canceled,
                // skipping rows with a blank id or status. For example, rows set to Disembarked,
                // OnLeave and a fourth status yield two ids.
                var setIds = data.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId) && !string.IsNullOrWhiteSpace(x.PlanningStatusId) &&
                                                (x.PlanningStatusId == CrewPlanningStatus.Disembarked.GetCachedKey()
                                                || x.PlanningStatusId == CrewPlanningStatus.OnLeave.GetCachedKey()
                                                || x.PlanningStatusId == CrewPlanningStatus.Canceled.GetCachedKey())
                                            ).Select(x => x.CrewServiceId).ToList();

                // The "planning" text is the context passed to the prompt. A null answer ends the
                // method before any busy state is taken.
                isUnlinkAttachmentConfirmed = await DisplayDocumentDeleteConfirmationMessage(setIds, token, "planning");
                if (isUnlinkAttachmentConfirmed == null)
                {
                    return;
                }
            }

            // Stays false when the save is cancelled, so the success branch below is skipped.
            bool saveSuccess = false;

            // Filled inside the delegate below and read after it, which is why it lives outside
            // the lambda.
            List<SaveCrewServicePlannedResponse> listSavedRecords = null;
            SaveCrewServicePlannedResponse firstItemFromResponse = null;

            AddIsBusy();
            try
            {
                // The delegate reports success only when the save returns at least one record. It
                // carries no key mapping as its result.
                await NavigateBackDateDialog(async () =>
                {
                    listSavedRecords = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServicePlannedDetail(data, null, isUnlinkAttachmentConfirmed, token);

                    return new UpdateResponse<List<PrimaryKeyGuidMapper>>()
                    {
                        OperationSuccess = listSavedRecords != null && listSavedRecords.Any(),
                        Result = null
                    };
                });

                // Recomputed from the captured list. If the delegate never assigned it, or the
                // save returned nothing, this stays false.
                saveSuccess = listSavedRecords != null && listSavedRecords.Any();

                if (saveSuccess)
                {
                    // Only the first response item is used from here on.
                    firstItemFromResponse = listSavedRecords.First();
                }

                // Runway cancellation uses the set ids that the first response item reports as
                // deleted, and only when there are any.
                if (firstItemFromResponse?.DeletedSetIds != null && firstItemFromResponse.DeletedSetIds.Any())
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(firstItemFromResponse.DeletedSetIds, token);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                // Balances the AddIsBusy above, including when cancellation or the dialog ends the
                // try early.
                RemoveIsBusy();
            }

            if (saveSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! This crew service detail has been deleted.");
                // Drops the selected row locally rather than reloading, then refreshes the grid
                // view so it reflects the removal.
                Items.Remove(SelectedServiceItem);
                View.Refresh();
                // Moves the selection to the first remaining row. When nothing is left, the
                // selection is not changed here.
                if (Items != null && Items.Any())
                {
                    SelectedServiceItem = Items.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Create context menu for Options
        /// </summary>
        private MenuItem CreateServiceHistoryListActions()
        {
            // A new menu is built on each call. Each entry is added only when its "Crew" security
            // key grants permission, and the order of the adds is the order shown.
            MenuItem _menu = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey(
                 "Crew", "22737DC5-278D-4D16-9495-25648FF87979"
                 ).Permission)
            {
                _menu.Items.Add(
                new MenuItem()
                    {
                        Label = "Edit",
                        Command = EditCommand,
                        Icon = new ResourceIcon("EditGeometry"),
                        EllipseSize = 15
                    });
            }

            if (VMService.ModuleService.GetSecurityKey(
                 "Crew", "5641ADC0-4371-432D-A81E-1BB741E4A4A9"
                 ).Permission)
            {
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = "View",
                    Command = ViewServiceCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey(
                 "Crew", "AC34BF99-C53B-42F8-8248-0112A9E91802"
                 ).Permission)
            {
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey(
                 "Crew", "6A2B4D46-768D-4B86-8D85-35A7E21608CB"
                 ).Permission)
            {
                // The label comes from a property rather than a fixed string, so its text follows
                // that property's current value.
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = AssignWageScaleButtonContent,
                    Command = AssignWagescaleCommand,
                    Icon = new ResourceIcon("BudgetCommitBudgetGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey(
                  "Crew", "49A1178F-DD19-4E34-97B2-EC0087F1030D"
                  ).Permission)
            {
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = "Add Debriefing",
                    Command = AddDebriefingCommand,
                    Icon = new ResourceIcon("PlusGeometry"),
                    EllipseSize = 17,
                });
            }


            if (VMService.ModuleService.GetSecurityKey(
                  "Crew", "0D731E1E-1A1F-4F2F-B7A0-4B74D9B42907"
                  ).Permission)
            {
                // The label is read from ExcludePayrollContect, so it follows that property rather
                // than fixed text.
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = ExcludePayrollContect,
                    Command = ExcludeFromPayrollCommand,
                    Icon = new ResourceIcon("CrewEarningDeductionGeometry"),
                    EllipseSize = 17,
                });
            }

            if (VMService.ModuleService.GetSecurityKey(
                 "Crew", "6534793C-0368-4293-BC6A-770CAB27BF7F"
                 ).Permission)
            {
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = "Edit Debriefing",
                    Command = EditDebriefingCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            //another security key for Brief but used Add Debriefing permission as BE done that way
            if (VMService.ModuleService.GetSecurityKey(
                 "Crew", "49A1178F-DD19-4E34-97B2-EC0087F1030D"
                 ).Permission)
            {
                _menu.Items.Add(
                new MenuItem()
                {
                    Label = "Briefing",
                    Command = AddEditBriefingCommand,
                    Icon = new ResourceIcon("PlusGeometry"),
                    EllipseSize = 17,
                });
            }
            if (VMService.ModuleService.GetSecurityKey(
                  "Crew", "C79A3690-C00E-440D-BC8A-1127F9329C94"
                  ).Permission)
            {
                // The label and icon reflect the selection at the moment the menu is built. An
                // Active row gives "Mark As Inactive" with the block icon, and any other status,
                // or no selection, gives "Mark As Active".
                string markServiceLabel = String.Empty;
                ResourceIcon iconName = new ResourceIcon("AuthorisedGeometry");

                if (SelectedServiceItem != null && SelectedServiceItem.Entity != null && SelectedServiceItem.Entity.ServiceActiveStatusId == CrewServiceActiveStatus.Active.GetCachedKeyInt())
                {
                    markServiceLabel = "Mark As Inactive";
                    iconName = new ResourceIcon("BlockGeometry");
                }
                else
                {
                    markServiceLabel = "Mark As Active";
                    iconName = new ResourceIcon("AuthorisedGeometry");
                }

                _menu.Items.Add(
                new MenuItem()
                {
                    Label = markServiceLabel,
                    Command = MarkServiceActiveCommand,
                    Icon = iconName,
                    EllipseSize = 15
                });
            }

            // The entry is added only when a details view exists, and only the first entry of its
            // details menu is taken.
            if (DetailsView != null &&
                 VMService.ModuleService.GetSecurityKey(
                 "Crew", "E4B9FE3A-C2A3-4F92-A6BE-838EA86FE3C9"
                 ).Permission)
            {
                _menu.Items.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }

            return _menu;
        }

        /// <summary>
        /// Selected Item Changed event call
        /// </summary>
        private void SelectedItemChanged()
        {
            // Only warns about unsaved changes. Nothing else happens on a selection change here.
            if (NavigationContext != null)
            {
                if (NavigationContext.IsDirty)
                {
                    ShowSaveCancelMessage();
                    return;
                }
            }
        }

        /// <summary>
        /// Edit the service with the crew details
        /// </summary>
        private void EditServiceRecords(bool isView)
        {
            // The runtime type name of the current panel decides which of the two panel types it
            // is cast to below.
            string controlName = string.Empty;
            if (AddEditServiceDetailsExpander != null)
            {
                controlName = AddEditServiceDetailsExpander.GetType().Name;
            }

            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null)
            {
                // Forces view-only mode when editing is not allowed, and otherwise keeps the
                // caller's value. For example, Edit with a locked record opens read-only.
                if (!SelectedServiceItem.IsEditServiceRecordDetailAllowed)
                {
                    isView = !SelectedServiceItem.IsEditServiceRecordDetailAllowed;
                }

                // With unsaved changes, no panel is opened and the user is asked to save or cancel
                // instead.
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    // Company records open ServiceAndSummaryDialogViewModel, and other records
                    // open PreviousServiceAddEditViewModel.
                    if (SelectedServiceItem.Entity.IsCompanyRecord)
                    {
                        if (AddEditServiceDetailsExpander != null)
                        {
                            // The open panel is the other kind, so it is collapsed and replaced
                            // rather than reused.
                            if (!string.IsNullOrWhiteSpace(controlName) && controlName.Equals(nameof(PreviousServiceAddEditViewModel)))
                            {
                                if (AddEditServiceDetailsExpander != null && ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded)
                                {
                                    ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = false;
                                }
                                // The fourth argument is true when the status short code matches
                                // the OnBoard or OnLeave description, ignoring case. The service
                                // id is passed twice, as the record id and as the last argument.
                                AddEditServiceDetailsExpander = new ServiceAndSummaryDialogViewModel(
                                            NavigationContext, _crewId, SelectedServiceItem.Entity.CrewServiceId,
                                            SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnBoard.GetCachedDescription().ToLower()) ||
                                            SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnLeave.GetCachedDescription().ToLower()),
                                            isView, SelectedServiceItem.Entity.CrewServiceId);

                                ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                            }
                            else if (AddEditServiceDetailsExpander != null && ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded)
                            {
                                ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).InitialCompanyRecord(
                               _crewId, SelectedServiceItem.Entity.CrewServiceId, SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnBoard.GetCachedDescription().ToLower()) ||
                                SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnLeave.GetCachedDescription().ToLower()),
                               isView, SelectedServiceItem.Entity.CrewServiceId);
                            }
                            else
                            {
                                // Reached when the company panel exists but is collapsed. An
                                // expanded panel of the same kind is reloaded in place through
                                // InitialCompanyRecord instead, keeping that instance.
                                AddEditServiceDetailsExpander = new ServiceAndSummaryDialogViewModel(
                                    NavigationContext, _crewId, SelectedServiceItem.Entity.CrewServiceId,
                                    SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnBoard.GetCachedDescription().ToLower()) ||
                                    SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnLeave.GetCachedDescription().ToLower()),
                                    isView, SelectedServiceItem.Entity.CrewServiceId);
                                ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                            }
                        }
                        else
                        {
                            // No panel exists yet, so a new expanded company panel is created.
                            AddEditServiceDetailsExpander = new ServiceAndSummaryDialogViewModel(
                                NavigationContext, _crewId, SelectedServiceItem.Entity.CrewServiceId,
                                SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnBoard.GetCachedDescription().ToLower()) ||
                                SelectedServiceItem.Entity.StatusShortCode.ToLower().Equals(CrewStatus.OnLeave.GetCachedDescription().ToLower()),
                                isView, SelectedServiceItem.Entity.CrewServiceId);
                            ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                        }

                        // Marks the panel open and clears the save-and-add-another flag that an
                        // earlier save may have set.
                        _isExpanderOpen = true;
                        _isSaveAddAnother = false;
                    }
                    else
                    {

                        if (AddEditServiceDetailsExpander != null)
                        {
                            // Same switch in reverse: an open company panel is collapsed before
                            // the previous-experience panel replaces it.
                            if (!string.IsNullOrWhiteSpace(controlName) && controlName.Equals(nameof(ServiceAndSummaryDialogViewModel)))
                            {
                                if (AddEditServiceDetailsExpander != null && ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded)
                                {
                                    ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = false;
                                }
                                // The true argument and isView go to the previous-experience panel
                                // together with the service and crew ids.
                                AddEditServiceDetailsExpander = new PreviousServiceAddEditViewModel(NavigationContext, SelectedServiceItem.Entity.CrewServiceId, _crewId, true, isView);

                                ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                            }
                            else if (((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded)
                            {
                                ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).InitialPreviousRecord(SelectedServiceItem.Entity.CrewServiceId, _crewId, true, isView);
                            }
                            else
                            {
                                // A collapsed previous-experience panel is replaced by a new one,
                                // while an expanded one is reloaded through InitialPreviousRecord.
                                AddEditServiceDetailsExpander = new PreviousServiceAddEditViewModel(NavigationContext, SelectedServiceItem.Entity.CrewServiceId, _crewId, true, isView);

                                ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                            }
                        }
                        else
                        {
                            AddEditServiceDetailsExpander = new PreviousServiceAddEditViewModel(NavigationContext, SelectedServiceItem.Entity.CrewServiceId, _crewId, true, isView);

                            ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                        }

                        _isExpanderOpen = true;
                        _isSaveAddAnother = false;
                    }

                    // Closes the dropdown once a panel has been opened or reloaded.
                    IsDropDownOpen = false;
                }
                else
                {
                    ShowSaveCancelMessage();
                }
            }
            else
            {
                // With no selected record, whichever panel is expanded is collapsed and the open
                // flag is cleared.
                if (AddEditServiceDetailsExpander != null)
                {
                    if (!string.IsNullOrWhiteSpace(controlName) && controlName.Equals(nameof(PreviousServiceAddEditViewModel)))
                    {
                        if (AddEditServiceDetailsExpander != null && ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded)
                        {
                            ((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded = false;
                            _isExpanderOpen = false;
                        }
                    }
                    else
                    {
                        // Any panel whose type name is not PreviousServiceAddEditViewModel is
                        // treated as ServiceAndSummaryDialogViewModel here.
                        if (AddEditServiceDetailsExpander != null && ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded)
                        {
                            ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = false;
                            _isExpanderOpen = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check expander content
        /// </summary>
        private void CheckExpanderState()
        {
            // Only ever clears _isExpanderOpen, when the panel was collapsed, and never sets it.
            // It acts only with a selection and no unsaved changes.
            string controlName = string.Empty;
            if (AddEditServiceDetailsExpander != null)
            {
                controlName = AddEditServiceDetailsExpander.GetType().Name;
            }

            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null)
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    if (AddEditServiceDetailsExpander != null)
                    {
                        if (!string.IsNullOrWhiteSpace(controlName) && controlName.Equals(nameof(PreviousServiceAddEditViewModel)))
                        {
                            if (AddEditServiceDetailsExpander != null && !((PreviousServiceAddEditViewModel)AddEditServiceDetailsExpander).IsExpanded)
                            {
                                _isExpanderOpen = false;
                            }
                        }
                        else
                        {
                            if (AddEditServiceDetailsExpander != null && !((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded)
                            {
                                _isExpanderOpen = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// update service details
        /// </summary>
        private void UpdateCrewDetailsOnServiceDetailsChange(EntityChangedMessage<CrewServiceDetailsEntityViewModel> message)
        {
            // Reacts only to Update messages for this crew member. Messages about other crews, or
            // other change types, are ignored.
            if (message != null && NavigationContext != null && message.ChangeType == ChangeTypes.Update && message.Entity != null
                 && (message.Entity.CrwId == _crewId))
            {
                if (message.Entity != null)
                {
                    // Stored before Refresh so the reload can use them. A blank SetId is stored as
                    // null.
                    _isSaveAddAnother = message.Entity.IsSaveAddAnother;
                    _selectedItemServiceId = !string.IsNullOrWhiteSpace(message.Entity.SetId) ? message.Entity.SetId : null;
                }

                Refresh();
            }
        }

        /// <summary>
        /// updates crew details on previous experience change
        /// </summary>
        private void UpdateCrewDetailsOnPreviousExperienceChange(EntityChangedMessage<CrewPreviousExperienceServiceDetailsViewModel> message)
        {
            // Counterpart for previous-experience saves. It keeps _selectedItemServiceId unchanged
            // and only copies the save-and-add-another flag.
            if (message != null && NavigationContext != null && message.ChangeType == ChangeTypes.Update && message.Entity != null
                  && (message.Entity.CrwId == _crewId))
            {
                if (message.Entity != null)
                {
                    _isSaveAddAnother = message.Entity.IsSaveAddAnother;
                }

                Refresh();
            }
        }

        /// <summary>
        ///  Gets the service details
        /// </summary>
        private async void GetServiceDetails()
        {
            AddIsBusy();
            // The previous token is released before a new one is created, so each load runs under
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Column settings are awaited first, before the four fetches start.
                await GetCrewScreenFieldColumnAsync(token);

                var crewExperienceTask = GetCrewExperienceDetail(_crewId, token);
                var crewServiceTask = GetAllServiceDetails(_crewId, token);
                var omExperienceTask = GetOMExperienceDetail(_crewId, token);
                // This fetch takes no token, so cancellation does not reach it.
                var crewPersonalTask = GetCrewPersonalDetailById();

                // Waits for all four. A cancellation from any of them is swallowed by the catch
                // below.
                await Task.WhenAll(crewExperienceTask, crewServiceTask, omExperienceTask, crewPersonalTask);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Get crew column width details
        /// </summary>
        /// <returns>
        /// A <see cref="Task"/> that represents the asynchronous operation.
        /// </returns>
        public async Task GetCrewScreenFieldColumnAsync(CancellationToken token)
        {
            // Adds its own busy count even when called from GetServiceDetails, and the finally
            // block balances it.
            AddIsBusy();
            try
            {

                // Requests only the crew service details table. On cancellation the field keeps
                // its previous value.
                _crewScreenColumn = await VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(
                                                new CrewScreenFieldColumnRequest
                                                {
                                                    TableNames = new List<string> { CrewSourceTable.CrewServiceDetails.GetCachedKey() }
                                                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Records the selected service id before reloading. Without a selected record and service
        /// id, nothing is reloaded.
        /// </summary>
        private void RefreshSelectedCrewService()
        {
            if (SelectedServiceItem != null && SelectedServiceItem.Entity != null && SelectedServiceItem.Entity.CrewServiceId != null)
            {
                _selectedItemServiceId = SelectedServiceItem.Entity.CrewServiceId;
                GetServiceDetails();
            }
        }

        /// <summary>
        /// Update the Servie History details
        /// </summary>
        public void UpdateServiceDetails()
        {
            // Reloads everything through the same path, including the token swap and the column
            // fetch.
            GetServiceDetails();
        }

        /// <summary>
        /// Adding the company experience for the crew
        /// </summary>
        private void AddCompanyExperience()
        {
            // Opens the add panel with the flag set to true, which is the isOnBoard parameter of
            // AddServiceDetails.
            AddServiceDetails(true);
        }

        /// <summary>
        /// Exclude Crew Service from Payroll
        /// </summary>
        private async Task ExcludeCrewServiceFromPayrollAsync(bool isExcluded)
        {
            // Reuses the current token rather than creating a new one, so this does not cancel an
            // earlier load.
            var token = GetCurrentCancellationToken();
            // Read without a null check, so a selected record with an entity is required before
            // calling.
            string serviceId = SelectedServiceItem.Entity.CrewServiceId;
            // The cache is created lazily and keyed by service id. Null results are not stored, so
            // they are fetched again next time.
            if (_payPeriodDetailsCache == null)
            {
                _payPeriodDetailsCache = new Dictionary<string, PayPeriodDetails>();
            }
            PayPeriodDetails payPeriodDetails = null;
            if (!_payPeriodDetailsCache.TryGetValue(serviceId, out payPeriodDetails))
            {
                payPeriodDetails = await GetPayPeriodDetailAsync(serviceId, token);
                if (payPeriodDetails != null)
                {
                    _payPeriodDetailsCache[serviceId] = payPeriodDetails;
                }
            }
            // Without pay period details, both checks are skipped and the request goes ahead.
            if (payPeriodDetails != null)
            {
                // isExcluded describes the record's current state, so true here means the user is
                // asking to include it. Inclusion is refused only when nothing has been paid on
                // the service and its pay period is already closed.
                if (isExcluded && !payPeriodDetails.PaidUptoDate.HasValue && PayrollStatus.Closed.GetCachedKey().Equals(payPeriodDetails.PayPeriodStatusId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! The crew service record cannot be included as payroll is already closed.");
                    return;
                }
                // Any paid-up date blocks the change in either direction. IsServicePaiUpFully only
                // picks the wording, "fully paid" or "partially paid".
                if (payPeriodDetails.PaidUptoDate != null)
                {
                    string paymentType = payPeriodDetails.IsServicePaiUpFully ? "fully paid" : "partially paid";
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Sorry! The crew service record cannot be excluded from payroll as it is {0}.", paymentType));
                    return;
                }
            }
            AddIsBusy();
            try
            {
                // The request flag is the inverse of the current state. A record that is excluded
                // now (true) sends false, which includes it.
                var request = new ExcludeServiceFromPayrollRequest
                {
                    ServiceIds = new List<string> { serviceId },
                    ExcludeFromPayroll = !isExcluded
                };

                var response = await VMService.DataService.CrewingDataserviceAPI.ExcludeCrewServiceFromPayroll(request, token);

                // The wording follows the current state, so an excluded record reports inclusion.
                string successMessage = isExcluded ? "Success! The crew service record has been successfully included in payroll." : "Success! The crew service record has been successfully excluded from the payroll.";
                string failureMessage = isExcluded ? "Failed to include service record in payroll." : "Failed to exclude service record from payroll.";

                VMService.DialogService.AlertOnUI(response ? MessageType.Success : MessageType.Error, response ? successMessage : failureMessage);

                if (response)
                {
                    Refresh();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after success, failure or cancellation, but not after the early warning returns
            // above.
            RaiseCommandChanges();
        }


        /// <summary>
        /// Adding the Crew service details
        /// </summary>
        private void AddServiceDetails(bool isOnBoard = false)
        {
            // With no unsaved changes, the panel is always replaced by a new company panel with an
            // empty service id, which starts a new record.
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddEditServiceDetailsExpander = new ServiceAndSummaryDialogViewModel(
                    NavigationContext, _crewId, "", isOnBoard);
                ((ServiceAndSummaryDialogViewModel)AddEditServiceDetailsExpander).IsExpanded = true;
                IsDropDownOpen = false;
            }
            else
            {
                ShowSaveCancelMessage();
            }
        }
    }
}
