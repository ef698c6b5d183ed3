/*
 * Supplies the enable checks and actions behind the lineup crew grid's commands. Most checks read
 * the current selection in LineupCrewRecords through shared helpers (IsAnyLineupCrewSelected,
 * IsSingleCrewSelected, GetSelectedLineupCrew), and the actions open travel, crew summary,
 * centralised request, attachment, lineup edit and TORVALIX dialogs through
 * VMService.ModuleNavigationService. GetTravelParameter builds one travel payload from
 * CrewLineupDetails plus either one given row or the whole selection. Entity-changed message
 * handlers refresh the grid by re-querying crew details for a list of service ids, routed by
 * _lineUpCrewType. SaveLineup may send the user to a plan-to-join dialog or ask about a
 * notification before it calls Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.TreeListView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region Command Methods

        /// <summary>
        /// This function checks whether travel details can be added/edited
        /// </summary>
        /// <returns>Returns a boolean value</returns>
        private bool CanAddEditTravelDetails()
        {
            // The command stays disabled when nothing is selected.
            if (IsAnyLineupCrewSelected())
            {
                // Enabled only when no selected row has travel yet. With one row, its TravelId
                // must be blank. With several rows, every TravelId must be blank. Any selected row
                // with the onboard lock visible disables the command. Example: two rows with
                // TravelId "" and "T1" fail All, so the result is false.
                return (LineupCrewRecords.SelectedItemCount == 1 && LineupCrewRecords.SelectedItems.Select(x => string.IsNullOrWhiteSpace(x.TravelId)).FirstOrDefault() ||
                    LineupCrewRecords.SelectedItemCount > 1 && LineupCrewRecords.SelectedItems.All(x => string.IsNullOrWhiteSpace(x.TravelId))) &&
                    !LineupCrewRecords.SelectedItems.Any(x => x.IsCrewOnboardLockVisible);
            }
            return false;
        }

        /// <summary>
        /// This function provides edit/add travel view
        /// </summary>
        private void AddEditTravelDetails()
        {
            // Unsaved edits block the dialog. The user gets an alert and nothing navigates.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "The current record has un-saved changes! Please Save or Cancel to proceed.");
                return;
            }
            // GetSelectedLineupCrew returns null unless exactly one row is selected. With a
            // multi-selection, travelId and serviceId are therefore null.
            var selectedItem = GetSelectedLineupCrew();
            var travelId = selectedItem?.TravelId;
            var serviceId = selectedItem?.CrewServiceId;
            // Passing null to GetTravelParameter makes every selected row a passenger, not just
            // one.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, GetTravelParameter(null), travelId, isOpenedFromTravelTab: false, isInViewMode: false, serviceId: serviceId);
        }

        /// <summary>
        /// This function checks travel details can be navigated or not
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns>Returns a boolean value</returns>
        private bool CanNavigateToTravelDetails(LineupCrewDetailViewModel selectedItem)
        {
            // This check always returns true, so the guard in NavigateToTravelDetails always
            // passes.
            return true;
        }

        /// <summary>
        /// This function provides travel details view
        /// </summary>
        /// <param name="selectedItem"></param>
        private void NavigateToTravelDetails(LineupCrewDetailViewModel selectedItem)
        {
            // Unlike AddEditTravelDetails, this path does not check NavigationContext.IsDirty.
            if (CanNavigateToTravelDetails(selectedItem))
            {
                // The row passed in becomes the only passenger, whatever else is selected.
                var parameter = GetTravelParameter(selectedItem);
                // The service id is passed only when exactly one grid row is selected. Otherwise
                // it is null, even though the passenger comes from selectedItem.
                var serviceId = IsSingleCrewSelected() ? selectedItem?.CrewServiceId : null;
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, parameter, selectedItem.TravelId, isOpenedFromTravelTab: false, isInViewMode: false, serviceId: serviceId);
            }
        }

        private bool CanNavigateToChecklistDetails(LineupCrewDetailViewModel selectedItem)
        {
            // A row without a reliever checklist id disables the checklist link.
            return !string.IsNullOrWhiteSpace(selectedItem.RelieverChecklistId);
        }

        private void NavigateToChecklistDetails(LineupCrewDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // The crew's id and names, plus a tab selector value, are handed to the crew
                // summary navigation.
                var parameter = new Dictionary<string, object>
                {
                    { "CrewId", selectedItem.CrewId },
                    { "CrewForeName", selectedItem.CrewFirstName },
                    { "CrewLastName", selectedItem.CrewLastName },
                    { "NavigateSelectedTab", "SelectMobilisationTab" },
                };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(parameter, selectedItem.CrewId);
            }
        }

        private bool CanAddToCentralisedRequest()
        {
            var selectedItem = GetSelectedLineupCrew();
            // Requires exactly one selected row that has a crew id and no visible onboard lock.
            return selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.CrewId) && !selectedItem.IsCrewOnboardLockVisible;
        }

        private void AddToCentralisedRequest()
        {
            // The guard is checked again, so the selected row read next is not null.
            if (CanAddToCentralisedRequest())
            {
                var selectedItem = GetSelectedLineupCrew();
                // SetId receives the crew's service id.
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext, new CrewNavParam
                {
                    CrewId = selectedItem.CrewId,
                    SetId = selectedItem.CrewServiceId
                });
            }
        }

        /// <summary>
        /// Builds the travel dialog payload. Lineup header fields go at the top level, and each
        /// crew becomes a nested CrewTravelParameter in PassengerList.
        /// </summary>
        private CrewTravelParameter GetTravelParameter(LineupCrewDetailViewModel currentRow)
        {
            var parameter = new CrewTravelParameter();
            // The vessel, port and date fields are copied only when lineup details are loaded.
            // Otherwise they keep their defaults.
            if (CrewLineupDetails != null)
            {
                parameter.LineupId = CrewLineupDetails.LineupId;
                parameter.VesselId = CrewLineupDetails.VesselId;
                parameter.VesselName = CrewLineupDetails.VesselName;
                parameter.ArrivalDate = CrewLineupDetails.ArrivalDate;
                parameter.DepartureDate = CrewLineupDetails.DepartureDate;
                parameter.PortName = CrewLineupDetails.PortName;
            }
            parameter.PassengerList = new SpecialisedObservableCollection<CrewTravelParameter>();
            SpecialisedObservableCollection<CrewListDetailViewModel> crews = new SpecialisedObservableCollection<CrewListDetailViewModel>();
            // A given row yields exactly one passenger. A null row means the passengers come from
            // every selected row.
            if (currentRow != null)
            {
                crews.Add(new CrewListDetailViewModel(currentRow.Entity.MapToCrewListDetailContract(), NavigationContext));
            }
            else
            {
                // GetSelectedCrews returns null when nothing is selected.
                crews.AddRangeNullSafe(GetSelectedCrews());
            }
            if (crews != null && crews.Any())
            {
                string travelType;
                string travelTypeValue;
                // Every passenger gets the same travel type, chosen by IsCrewOnsigner: the
                // onsigner or the offsigner union-to-union transport. Its description goes into
                // CrewType and its key value into CrewTypeId.
                if (IsCrewOnsigner)
                {
                    travelType = TravelType.OnSignerTransportUnionToUnion.GetDescription();
                    travelTypeValue = TravelType.OnSignerTransportUnionToUnion.GetKeyValue();
                }
                else
                {
                    travelType = TravelType.OffSignerTransportUnionToUnion.GetDescription();
                    travelTypeValue = TravelType.OffSignerTransportUnionToUnion.GetKeyValue();
                }
                foreach (var crew in crews)
                {
                    // Each passenger carries the crew's ids, names, rank and nationality.
                    parameter.PassengerList.Add(new CrewTravelParameter
                    {
                        CrewId = crew.CrewId,
                        CrewServiceId = crew.CrewServiceId,
                        CrewFirstName = crew.CrewFirstName,
                        CrewMiddleName = crew.CrewMiddleName,
                        CrewLastName = crew.CrewLastName,
                        CrewType = travelType,
                        CrewTypeId = travelTypeValue,
                        Rank = crew.Rank,
                        Nationality = crew.Nationality
                    });
                }
            }
            // With no crews, PassengerList is empty, but the header fields are still filled when
            // details exist.
            return parameter;
        }

        public List<CrewListDetailViewModel> GetSelectedCrews()
        {
            // Returns null rather than an empty list when nothing is selected, so callers must
            // handle null.
            if (!IsAnyLineupCrewSelected()) return null;
            // Each call creates new view models, mapped from each selected row's entity contract.
            return LineupCrewRecords.SelectedItems.Select(x => new CrewListDetailViewModel(x.Entity.MapToCrewListDetailContract(), NavigationContext, false)).ToList();
        }

        public bool IsAnyLineupCrewSelected()
        {
            // Returns false for a null grid, an empty grid, or a null or empty selection.
            if (LineupCrewRecords == null || !LineupCrewRecords.Any() || LineupCrewRecords.SelectedItems == null || !LineupCrewRecords.SelectedItems.Any())
                return false;
            return true;
        }

        public CrewListDetailViewModel GetSelectedLineupCrewDetails()
        {
            // IsSingleCrewSelected guarantees exactly one selected item, so GetSelectedCrews
            // returns one element and First takes it.
            return IsSingleCrewSelected() ? GetSelectedCrews().First() : null;
        }

        public LineupCrewDetailViewModel GetSelectedLineupCrew()
        {
            // Returns null for both no selection and a multi-selection, so callers cannot tell
            // those cases apart.
            return IsSingleCrewSelected() ? LineupCrewRecords.SelectedItems.First() : null;
        }

        public bool IsSingleCrewSelected()
        {
            return IsAnyLineupCrewSelected() && LineupCrewRecords.SelectedItems.Count == 1;
        }

        /// <summary>
        /// This function refreshes lineup detail.
        /// </summary>
        /// <param name="message">Lineup travel detail entity</param>
        private void RefreshLineupDetails(EntityChangedMessage<CrewTravelDetailMainViewModel> message)
        {
            // Only messages whose ContextId matches this view's navigation context are handled.
            // Others are ignored.
            if (NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                // With no selection, nothing is refreshed.
                if (IsAnyLineupCrewSelected())
                {
                    UpdateOnlySelectedCrewLineupDetails();
                }
            }
        }

        /// <summary>
        /// This function updates only the crew data of lineup that are currently selected.
        /// It should only update lineup crews that are selected whenever there are changes done related to crew data
        /// so far in context of LineUp
        /// for example : any crew updates, document updates, travel updates, medical updates, etc.
        /// This will do a call to update off signers lineup details for given individual selected crew ids only.
        /// </summary>
        private void UpdateOnlySelectedCrewLineupDetails()
        {
            // No request is made until a vessel id is known.
            if (IsAnyLineupCrewSelected() && !string.IsNullOrWhiteSpace(_vesselId))
            {
                // The query is limited to the service ids of the selected rows, so other rows keep
                // their current data.
                var request = new CrewSearchRequestForLineup
                {
                    LineupId = _lineupId,
                    VesselId = _vesselId,
                    ServiceIds = LineupCrewRecords.SelectedItems.Select(x => x.CrewServiceId).ToList()
                };
                // The update task is discarded, so this method returns before the update finishes
                // and does not observe its exceptions. Crew types other than onsigner and
                // offsigner trigger nothing.
                switch (_lineUpCrewType)
                {
                    case CrewType.OnSigner:
                        _ = UpdateLineupSelectedOnsignerCrewDetailsAsync(request);
                        break;
                    case CrewType.OffSigner:
                        _ = UpdateLineupSelectedOffSignerCrewDetailsAsync(request);
                        break;
                }
            }
        }

        /// <summary>
        /// This function refreshes lineup detail.
        /// </summary>
        private void RefreshCrews()
        {
            // Same query as UpdateOnlySelectedCrewLineupDetails, but it covers every row in the
            // grid, selected or not.
            if (LineupCrewRecords != null && LineupCrewRecords.Any() && !string.IsNullOrWhiteSpace(_vesselId))
            {
                var request = new CrewSearchRequestForLineup
                {
                    LineupId = _lineupId,
                    VesselId = _vesselId,
                    ServiceIds = LineupCrewRecords.Select(x => x.CrewServiceId).ToList()
                };
                switch (_lineUpCrewType)
                {
                    case CrewType.OnSigner:
                        _ = UpdateLineupSelectedOnsignerCrewDetailsAsync(request);
                        break;
                    case CrewType.OffSigner:
                        _ = UpdateLineupSelectedOffSignerCrewDetailsAsync(request);
                        break;
                }
            }
        }

        /// <summary>
        /// This function refreshes mobile emergency contacts list.
        /// </summary>
        /// <param name="message">Mobile emergency contact entity</param>
        private void RefreshContactDetails(EntityChangedMessage<CrewAgentDetailMain> message)
        {
            // Only Add changes trigger a full Refresh with _currentParameter. The message's
            // context id is not compared here.
            if (message != null && message.ChangeType == ChangeTypes.Add && NavigationContext != null)
            {
                Refresh(_currentParameter);
            }
        }

        /// <summary>
        /// This function prepares values to edit lineup crew travel details.
        /// </summary>
        private void EditCrewTravelDetails()
        {
            // Same unsaved-changes block as in AddEditTravelDetails.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "The current record has un-saved changes! Please Save or Cancel to proceed.");
                return;
            }
            // Editing needs exactly one selected row. That row supplies both the passenger and the
            // TravelId.
            LineupCrewDetailViewModel travel = GetSelectedLineupCrew();
            if (travel == null) return;
            var serviceId = travel?.CrewServiceId;
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext, GetTravelParameter(travel), travel?.TravelId, isOpenedFromTravelTab: false, isInViewMode: false, serviceId: serviceId); ;
        }

        /// <summary>
        /// This function checks the conditions for enabling Lineup Crew Travel Details edit mode. 
        /// </summary>
        /// <returns>Returns a boolean value</returns>
        private bool CanEditCrewTravelDetails()
        {
            // Enabled only for a single selected row that already has a TravelId and no visible
            // onboard lock. This is the opposite of the add check in CanAddEditTravelDetails.
            var travel = GetSelectedLineupCrew();
            if (travel == null)
            {
                return false;
            }
            return travel != null && !string.IsNullOrWhiteSpace(travel.TravelId) && !travel.IsCrewOnboardLockVisible;
        }

        /// <summary>
        /// This function checks the conditions for enabling Lineup edit mode. 
        /// </summary>
        /// <returns>Returns a boolean value</returns>
        private bool CanEditLineup()
        {
            // Requires a clean navigation context and loaded lineup details with a non-blank
            // LineupId and the LineupActive flag set.
            return NavigationContext != null && !NavigationContext.IsDirty && CrewLineupDetails != null && !string.IsNullOrWhiteSpace(CrewLineupDetails.LineupId) && CrewLineupDetails.LineupActive;
        }

        // This function prepares values to edit a Lineup.
        private void EditLineup()
        {
            // In a clean context this navigates and returns. A null or dirty context falls through
            // to ShowSaveCancelMessage instead.
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLineUp(NavigationContext, _vesselId, _vesselName, CrewLineupDetails?.LineupId);
                return;
            }
            ShowSaveCancelMessage();
        }

        /// <summary>
        /// This function enables/disables AddEmergencyContact button
        /// </summary>
        /// <returns>Returns a boolean value</returns>
        private bool CanAddAgentEmergencyContact()
        {
            // Enablement depends only on the permission returned for this security key.
            return VMService.ModuleService.GetSecurityKey(
                    "Crew",
                    "4A3032D6-4D61-48FB-B773-74FD87B70D02")
                    .Permission;
        }

        /// <summary>
        /// This function adds emergency contact 
        /// </summary>
        private void AddAgentEmergencyContact()
        {
            if (NavigationContext != null)
            {
                // The popup is closed before the add-contact dialog opens.
                IsAddEmergencyContactPopupOpen = false;
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddAgentEmergencyContact(NavigationContext, SelectedAgent.Entity.CompanyId, null);
            }
        }

        private void TaskDetailUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            // Only Edit changes for this view's context cause a refresh, and that refresh uses
            // _refreshParameter rather than _currentParameter.
            if (NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Edit && message.ContextId == NavigationContext.ID)
            {
                Refresh(_refreshParameter);
            }
        }

        private async void SaveLineup()
        {
            // Before saving, any onsigner that has a LineupId and a sign-on date before arrival or
            // after departure sends the user to the plan-to-join dialog instead. Date parts only
            // are compared, so sign-on 10th 23:00 with arrival 10th 08:00 counts as inside.
            // An onsigner without a sign-on date does not count here.
            if (CrewLineupDetails != null && CrewLineupDetails.ArrivalDate != null && CrewLineupDetails.DepartureDate != null &&
                CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any() &&
                 CrewLineupDetails.OnsignerList.Any(x => !string.IsNullOrWhiteSpace(x.LineupId) &&
                (x.CrewSignOn?.Date < CrewLineupDetails.ArrivalDate.Value.Date || x.CrewSignOn?.Date > CrewLineupDetails.DepartureDate.Value.Date)))
            {
                // If validation fails, nothing is saved and no dialog opens. Otherwise
                // UpdateOnsignersPlanToJoinDate is passed as the dialog's callback.
                if (CrewLineupDetails.Validate())
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateUpdateOnsignersPlanToJoinDialogView(NavigationContext, CrewLineupDetails.ArrivalDate, CrewLineupDetails.DepartureDate, UpdateOnsignersPlanToJoinDate);
                }
                // The method returns whether or not validation passed, so Save is not reached on
                // this path.
                return;
            }
            // When crew dates changed and any onsigner or offsigner has IsCrewDigitalPresent set,
            // the user is asked about a mobile app notification before saving.
            if (CrewLineupDetails.IsCrewDateChanges && (CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any(x => x.IsCrewDigitalPresent) ||
                    CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any(x => x.IsCrewDigitalPresent)))
            {
                var dialogParameters = new DialogParameters
                {
                    Content = "Do you want to send notification to seafarer Mobile App ?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Closed = async (returnValue) =>
                    {
                        // "Yes" stores true. Any other result, including null, stores false
                        // through GetValueOrDefault. Save runs after either answer.
                        _sendSeafarerNotification = returnValue.GetValueOrDefault();
                        await Save();
                    }
                };
                // Returns at once. Saving happens later, in the dialog's Closed callback.
                VMService.DialogService.Confirm(dialogParameters);
                return;
            }
            else
            {
                // This path leaves _sendSeafarerNotification unchanged before saving.
                await Save();
            }
        }

        /// <summary>
        /// This function checks whether crew lineup attachment can be added or not
        /// </summary>
        /// <returns>Returns a boolean value</returns>
        private bool CanAddCrewLineUpAttachment()
        {
            var selectedItem = GetSelectedLineupCrew();
            // Requires the security key permission, a clean context, and exactly one selected row
            // without a visible onboard lock.
            return VMService.ModuleService.GetSecurityKey(
                  "Crew",
                  "CA33E73B-DB6F-46C3-9184-3FA83387BEB3")
                  .Permission
                  && NavigationContext != null && !NavigationContext.IsDirty && selectedItem != null && !selectedItem.IsCrewOnboardLockVisible;
        }

        /// <summary>
        /// This function adds attachment for crews
        /// </summary>
        private void AddCrewLineUpAttachment()
        {
            if (CanAddCrewLineUpAttachment())
            {
                // The guard requires a single selection, so this is the same row that
                // GetSelectedLineupCrew returns. It is captured before the file dialog opens.
                var selectedItem = LineupCrewRecords.SelectedItems.First();
                VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (b, result) =>
                {
                    // Only a confirmed file dialog with at least one chosen file opens the
                    // attachment dialog.
                    if (b == true && result.FileNames != null && result.FileNames.Any())
                    {
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, result.FileNames, selectedItem.CrewId, null, attachmentParameter: GetAttachmentParameter(selectedItem));
                    }
                });
            }
        }

        private AttachmentParameter GetAttachmentParameter(LineupCrewDetailViewModel selectedItem)
        {
            // The attachment is filed as a document with a fixed category id and an undetermined
            // scanned group. It is matched to the crew service id and linked to the lineup through
            // crew, lineup and service ids.
            var parameters = new AttachmentParameter
            {
                CrewId = selectedItem.CrewId,
                DocumentCategoryType = DocumentCategory.Document,
                DocumentCategoryId = "GLAS00000096",
                DocumentScannedGroup = CrewDocumentScannedGroup.Undetermined,
                ForeignKeyMatchedId = selectedItem.CrewServiceId,
                IsAttachmentAllowed = true,
                LinkedDescription = selectedItem.CrewFullName,
                CrewLineupDetail = new CrewCloudDocumentForLineupDetail
                {
                    CrwId = selectedItem.CrewId,
                    LineupId = selectedItem.LineupId,
                    SetId = selectedItem.CrewServiceId,
                }
            };
            return parameters;
        }

        private bool CanCreateTORVALIX()
        {
            // LineupId is tested only against null. The command also needs an onsigner lineup and
            // at least one selected row.
            return NavigationContext != null && !NavigationContext.IsDirty && CrewLineupDetails != null && CrewLineupDetails.LineupId != null &&
                IsCrewOnsigner && LineupCrewRecords != null && LineupCrewRecords.Any() && LineupCrewRecords.SelectedItems != null && LineupCrewRecords.SelectedItems.Any();
        }

        private void CreateTORVALIX()
        {
            if (CanCreateTORVALIX())
            {
                // If any selected onsigner already has an TORVALIX status, the whole request is
                // refused, not only that person.
                if (LineupCrewRecords.SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.TORVALIXStatusId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Please select valid OnSigners");
                    return;
                }
                // Starts a new wizard, not an edit. The vessel and lineup ids come from fields,
                // the port and dates from the lineup details, and the service ids from the
                // selection.
                TorvalixNavigationParameter parameters = new TorvalixNavigationParameter
                {
                    IsInEditMode = false,
                    VesselId = _vesselId,
                    VesselName = _vesselName,
                    LineUpId = _lineupId,
                    LineUpPortName = CrewLineupDetails.PortName,
                    LineUpPortId = CrewLineupDetails.PortId,
                    DateOfJoining = CrewLineupDetails.ArrivalDate,
                    DepartureDate = CrewLineupDetails.DepartureDate,
                    ServiceIds = LineupCrewRecords.SelectedItems.Select(x => x.CrewServiceId).ToList(),
                };
                VMService.ModuleNavigationService.CrewRiskAssessment.NavigateCreateTORVALIXWizardView(NavigationContext, parameters);
            }
        }

        private bool CanBookTickets()
        {
            // Same conditions as CanCreateTORVALIX, except that it does not require an onsigner
            // lineup.
            return NavigationContext != null && !NavigationContext.IsDirty && CrewLineupDetails != null && CrewLineupDetails.LineupId != null &&
                LineupCrewRecords != null && LineupCrewRecords.Any() && LineupCrewRecords.SelectedItems != null && LineupCrewRecords.SelectedItems.Any();
        }

        #endregion
    }
}
