/*
 * Builds the crew list tab's action menu from per-action security permissions and implements the
 * book-tickets, cancel-booking and TORVALIX actions that act on the selected berths or the
 * selected crew detail row. CreateCrewListActions wires each menu item to a command, the Can
 * methods here decide whether the booking and TORVALIX actions may run, and the shown action
 * methods check them again before doing any work. Booking sorts SelectedBerths into offsigner and
 * onsigner service ids and resolves one shared lineup id before opening the preview dialog.
 * Cancelling asks for confirmation and then starts an asynchronous delete under a freshly created
 * cancellation token.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Returns a new parent MenuItem whose Items hold only the actions the current user may
        /// use. Each block asks the module service for the Crew permission behind a key and adds
        /// its item only when that permission is granted, so items appear in the order the blocks
        /// run. Labels come from the enums' cached descriptions or from fixed short texts.
        /// </summary>
        private MenuItem CreateCrewListActions()
        {
            MenuItem res = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "79C24622-33B7-4BC5-8312-86BACA532DAA").Permission)
            {
                // Large display size is set on most items; the Planning, RR, reliever-required,
                // recruitment, transfer, TORVALIX and flight booking items keep the MenuItem
                // default size.
                MenuItem menu = new MenuItem(CrewListSummary.CrewSummary.GetCachedDescription(), CrewListSummary.CrewSummary.GetCachedDescription(), "ViewGeometry", CrewSummaryCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "9803E9CB-22F1-4E5B-BAE9-741A42E712B7").Permission)
            {
                MenuItem menu = new MenuItem(CrewListSummary.RelieverSummary.GetCachedDescription(), CrewListSummary.RelieverSummary.GetCachedDescription(), "ViewGeometry", RelieverSummaryCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission)
            {
                MenuItem menu = new MenuItem(CrewListSummary.PlanReliever.GetCachedDescription(), CrewListSummary.PlanReliever.GetCachedDescription(), "ProposeGeometry", PlanRelieverCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
           
            if (VMService.ModuleService.GetSecurityKey("Crew", "0C5E2D8D-3E14-4396-969B-3C7B84D1FBD4").Permission)
            {
                // The visible label is the short fixed text, while the second argument carries the
                // enum's longer cached description.
                MenuItem menu = new MenuItem("OB Record", CrewListSummary.UpdateOnboardRecord.GetCachedDescription(), "EditGeometry", UpdateOnboardRecordCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "25109941-5404-4550-85E3-D1BEB7E0F04F").Permission)
            {
                MenuItem menu = new MenuItem("Prev. OB", CrewListSummary.PreviouslyOnBoard.GetCachedDescription(), "OnBoardGeometry", PreviouslyOnBoardCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8CA3385A-C957-4E02-876F-4AFD0415C191").Permission)
            {
                MenuItem menu = new MenuItem("Planning", CrewListSummary.PlanningDetails.GetCachedDescription(), "ProposeGeometry", PlanningDetailsCommand);
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "448D5483-F5B2-4E55-85C9-1373AFC2643C").Permission)
            {
                MenuItem menu = new MenuItem(CrewFunctions.AddContact.GetCachedDescription(), CrewFunctions.AddContact.GetCachedDescription(), "PlusGeometry", AddContactCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "95373731-0B52-4911-A1AC-845431FDA020").Permission)
            {
                MenuItem menu = new MenuItem(CrewFunctions.ScheduleContact.GetCachedDescription(), CrewFunctions.ScheduleContact.GetCachedDescription(), "TelephoneGeometry", ScheduleContactCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                MenuItem menu = new MenuItem(CrewFunctions.CreateCV.GetCachedDescription(), CrewFunctions.CreateCV.GetCachedDescription(), "PlusGeometry", CreateCvCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
            }
            // One permission controls both working-list items, so a user holding this key gets the
            // onboard and the reliever variants together.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                MenuItem menu = new MenuItem(CrewFunctions.AddOnboardToWorkingList.GetCachedDescription(), CrewFunctions.AddOnboardToWorkingList.GetCachedDescription(), "PlusGeometry", AddToWorkingListCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu);
                MenuItem menu1 = new MenuItem(CrewFunctions.AddRelieverToWorkingList.GetCachedDescription(), CrewFunctions.AddRelieverToWorkingList.GetCachedDescription(), "PlusGeometry", AddRelieverToWorkingListCommand)
                {
                    DisplaySize = DisplaySize.Large
                };
                res.Items.Add(menu1);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "BDF58C90-8DC8-45CC-8EC4-ACCACCA24EE9").Permission)
            {
                MenuItem menu = new MenuItem("RR", CrewListSummary.RecruitmentRequest.GetCachedDescription(), "RecruitmentGeometry", RecruitmentCommand);
                res.Items.Add(menu);
            }

            // The label is assigned before the permission check, so the property follows the
            // selected row even when the item is not added; with no selected row it reads
            // "Reliever Not Required".
            RelieverNotRequiredButtonContent = (CrewListDetailViewModelSelected != null && CrewListDetailViewModelSelected.IsRelieverNotRequired) ? "Reliever Required" : "Reliever Not Required";
            if (VMService.ModuleService.GetSecurityKey("Crew", "3F304CDB-8AD8-4679-8A8E-205697752019").Permission)
            {
                MenuItem menu = new MenuItem(RelieverNotRequiredButtonContent, RelieverNotRequiredButtonContent, "ProposeGeometry", RelieverNotRequiredCommand);
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "562B6873-561F-4F38-BF36-603A43DB8502").Permission)
            {
                // Toggle label: a selected row already marked for external recruitment offers the
                // internal option, while no selection or an internal row offers the external one.
                string buttonContent = (CrewListDetailViewModelSelected != null && CrewListDetailViewModelSelected.IsExternalRecruitement) ? "Internal Recruitment" : "External Recruitment";
                MenuItem menu = new MenuItem(buttonContent, buttonContent, "ExternalContractorRequiredGeometry", ExternalRecruitmentCommand);
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "EB3A02BE-A5B9-46A0-896C-E5A95B31E973").Permission)
            {
                MenuItem menu = new MenuItem("Transfer", "Transfer Crew", "CrewChangeGeometry", PromoteOrTransferCommand);
                res.Items.Add(menu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "9980B5AF-98AB-481B-8C68-2E9073DB8BC5").Permission)
            {
                MenuItem menu = new MenuItem("TORVALIX", "Create TORVALIX", "JobSafetyAnalysisGeometry", AddTORVALIXCommand);
                res.Items.Add(menu);
            }
           
            // The booking items are gated by the CanShowBookTickets and CanShowCancelBookTickets
            // properties rather than by a security key lookup in this method.
            if (CanShowBookTickets)
            {
                MenuItem menu = new MenuItem("Book Flight Tickets", "Book Flight Tickets", "FOGeometry", BookTicketsCommand);
                res.Items.Add(menu);
            }
            if (CanShowCancelBookTickets)
            {
                // A single flag adds both cancel items; whether each one actually runs is decided
                // by CanCancelBookTicket or CanCancelRelieverBookTicket.
                res.Items.Add(new MenuItem("Cancel Onboard Flight Booking", "Cancel Flight Booking", "RejectOptimisedRelieverGeometry", CancelBookTicketCommand));
                res.Items.Add(new MenuItem("Cancel Reliever Flight Booking", "Cancel Reliever Flight Booking", "RejectOptimisedRelieverGeometry", CancelRelieverBookTicketCommand));
            }

            return res;
        }


        /// <summary>
        /// An empty selection disables creating an TORVALIX, the same way as a null one.
        /// </summary>
        private bool CanCreateTORVALIX()
        {
            return SelectedBerths != null && SelectedBerths.Any();
        }
        /// <summary>
        /// Opens the TORVALIX creation wizard for the relievers of the selected berths. Every
        /// selected berth must have a reliever service id and no TORVALIX status id; a single
        /// failing berth blocks the whole selection with a warning.
        /// </summary>
        private void CreateTORVALIX()
        {
            if (CanCreateTORVALIX())
            {
                // Check if any selected Reliever is not available.
                if (SelectedBerths != null &&
                    SelectedBerths.Any(x => string.IsNullOrWhiteSpace(x.RelieverServiceId) || !string.IsNullOrWhiteSpace(x.TORVALIXStatusId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select valid Relievers");
                    return;
                }

                // IsInEditMode false starts a new entry; ServiceIds keeps the selection order,
                // with one reliever service id per berth.
                TorvalixNavigationParameter torvalixNavigationParameter = new TorvalixNavigationParameter()
                {
                    IsInEditMode = false,
                    VesselId = _vesselId,
                    VesselName = _vesselName,
                    ServiceIds = SelectedBerths?.Select(x => x.RelieverServiceId).ToList()
                };
                VMService.ModuleNavigationService.CrewRiskAssessment.NavigateCreateTORVALIXWizardView(NavigationContext, torvalixNavigationParameter);
            }
        }
        /// <summary>
        /// Same non-empty selection test as CanCreateTORVALIX; whether each berth can be booked is
        /// decided later in BookTickets.
        /// </summary>
        private bool CanBookTickets()
        {
            return SelectedBerths != null && SelectedBerths.Any();
        }
        private void BookTickets()
        {
            if (CanBookTickets())
            {
                // Offsigners are onboard crew with a service id and a crew id but no onboard
                // travel id yet; onsigners apply the same test to the reliever fields. Example: a
                // berth whose crew already has an OnboardTravelId, but whose reliever has both ids
                // and no RelieverTravelId, contributes only its RelieverServiceId.
                List<string> offsignerServiceIds = SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.CrewServiceId) && !string.IsNullOrWhiteSpace(x.CrewId) && string.IsNullOrWhiteSpace(x.OnboardTravelId)).Select(x => x.CrewServiceId).ToList();
                List<string> onsignerServiceIds = SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.RelieverServiceId) && !string.IsNullOrWhiteSpace(x.RelieverId) && string.IsNullOrWhiteSpace(x.RelieverTravelId)).Select(x => x.RelieverServiceId).ToList();
                // The warning appears only when both lists are empty, meaning no selected crew
                // member or reliever is both fully identified and still unbooked.
                if (!((offsignerServiceIds?.Any() ?? false) || (onsignerServiceIds?.Any() ?? false)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The selected seafarers already have travel details. To proceed, please cancel the current travel booking and try again.");
                    return;
                }

                VMService.ModuleNavigationService.Crew.NavigateToFly2cBookTicketsPreviewDialog(NavigationContext, new CrewNavParam
                    {
                        VesselId = _vesselId,
                        OffsignerSetIds = offsignerServiceIds,
                        OnsignerSetIds = onsignerServiceIds,
                        LineupId = GetLineupIdForBookTicket(),
                    }
                );
            }
        }
        /// <summary>
        /// Collects distinct non-blank LineupId and OnboardCrewLineupId values from the selected
        /// berths and returns a value only when exactly one distinct id remains across both fields;
        /// otherwise it returns null. Example: LineupId "L1" on one berth and OnboardCrewLineupId
        /// "L1" on another give ["L1","L1"], one distinct value, so the result is "L1". Adding "L2"
        /// anywhere gives null, as does a selection with no lineup ids. SelectedBerths is not
        /// null-checked here, so callers reach this only after CanBookTickets has passed.
        /// </summary>
        private string GetLineupIdForBookTicket()
        {
            string lineupId = null;

            List<string> lineupIds = new List<string>();
            if (!SelectedBerths.All(x => string.IsNullOrWhiteSpace(x.LineupId)))
            {
                lineupIds.AddRange(SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.LineupId)).Select(x => x.LineupId).Distinct().ToList());
            }
            if (!SelectedBerths.All(x => string.IsNullOrWhiteSpace(x.OnboardCrewLineupId)))
            {
                lineupIds.AddRange(SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.OnboardCrewLineupId)).Select(x => x.OnboardCrewLineupId).Distinct().ToList());
            }

            if (lineupIds.Distinct().Count() == 1)
            {
                lineupId = lineupIds.FirstOrDefault();
            }

            return lineupId;
        }


        /// <summary>
        /// The onboard booking can be cancelled only for the selected detail row. That row needs a
        /// crew service id and an onboard travel id, a travel status equal to Confirmed, and the
        /// one ETravelProvider value compared here.
        /// </summary>
        private bool CanCancelBookTicket()
        {
            return CrewListDetailViewModelSelected != null &&
                !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewServiceId) &&
                !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.OnboardTravelId) &&
                CrewListDetailViewModelSelected.OnboardTravelStatusId == (int)ECrewTravelStatus.Confirmed && 
                CrewListDetailViewModelSelected.OnboardTravelProvider == (int)ETravelProvider.Fly2C;
        }
        private void CancelBookTicket()
        {
            if (CanCancelBookTicket())
            {
                // The current cancellation token is released before the confirmation appears, and
                // a new token is created only if the user confirms.
                ReleaseCurrentCancelationToken();
                DialogParameters confirmationDialogParameters = new DialogParameters
                {
                    Content = "Are you sure you want to cancel a booking?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = delegate (bool? isConfirmed)
                    {
                        // A null result, as from a dismissed dialog, counts as No through
                        // GetValueOrDefault.
                        if (isConfirmed.GetValueOrDefault())
                        {
                            // The delete runs fire-and-forget with its task discarded, and the
                            // travel id is read from the selected row when the dialog closes, not
                            // when it opened.
                            _ = DeleteTravelDetailAsync(CrewListDetailViewModelSelected.OnboardTravelId, CreateCurrentCancelationToken());
                        }
                    }
                };
                VMService.DialogService.Confirm(confirmationDialogParameters);
            }
        }

        /// <summary>
        /// Mirrors CanCancelBookTicket for the reliever side, testing the reliever service id,
        /// travel id, travel status and provider instead of the onboard fields.
        /// </summary>
        private bool CanCancelRelieverBookTicket()
        {
            return CrewListDetailViewModelSelected != null &&
                !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.RelieverServiceId) &&
                !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.RelieverTravelId) &&
                CrewListDetailViewModelSelected.RelieverTravelStatusId == (int)ECrewTravelStatus.Confirmed &&
                CrewListDetailViewModelSelected.RelieverTravelProvider == (int)ETravelProvider.Fly2C;
        }
    }
}
