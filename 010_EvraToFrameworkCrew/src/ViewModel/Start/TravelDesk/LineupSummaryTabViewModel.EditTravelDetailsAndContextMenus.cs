/*
 * Handles the travel and lineup actions of the travel-desk lineup summary tab, and builds the grid
 * context menus that expose them. Each action first checks a security key permission and a Can*
 * predicate over the crew or lineup grid collections. It then opens a dialog through the crew
 * navigation service, passing a callback. That callback re-queries data or refreshes counts once
 * the dialog calls it. The context menus are assembled from action containers whose entries are
 * added only when the user holds the matching permission.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using Telerik.Windows.Data;
using FileDialogParameters = EvraTo.Framework.Common.Model.FileDialogParameters;
using Telerik.Windows.Controls.Docking;
using CrewNavigation = EvraTo.Framework.Crew.ViewModel.Data.Enumerations.CrewNavigation;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
          

        #region Edit CrewTravelDetails
        /// <summary>
        /// Opens the add/edit travel dialog for the selected crew row's existing travel, passing
        /// its TravelId and CrewServiceId, with SingleRefreshAfterTravelEdit as the callback. If
        /// the permission or CanEditCrewTravelDetails fails, the command does nothing and shows no
        /// message.
        /// </summary>
        private void EditCrewTravelDetails()
        {
            if (VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission &&
                CanEditCrewTravelDetails())
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext,
                    GetTravelParameter(CrewListDetailsCollection.SelectedItem.Entity),
                    CrewListDetailsCollection.SelectedItem.Entity.TravelId, false, false,
                    CrewListDetailsCollection.SelectedItem.Entity.CrewServiceId, SingleRefreshAfterTravelEdit);
            }
        }
        #endregion Edit CrewTravelDetails

        #region Delete CrewTravelDetails

        /// <summary>
        /// Delete needs a single-row selection (per CheckForSingleRowSelection) whose entity
        /// already has a non-blank TravelId. It is blocked only when TravelStatus is 10 and
        /// TravelProvider is 30 together; for example, status 10 with provider 20 is still
        /// deletable.
        /// </summary>
        private bool CanDeleteCrewTravelDetails()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CheckForSingleRowSelection() &&
                   !String.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.Entity.TravelId) &&
                   (!(CrewListDetailsCollection.SelectedItem.TravelStatus == 10 &&
                      CrewListDetailsCollection.SelectedItem.TravelProvider == 30));
        }

        #endregion Delete CrewTravelDetails


         
        #region Edit LineupDetails
        /// <summary>
        /// A lineup can be edited only when one is selected, its LineupId is non-blank and it is
        /// not flagged IsLineupHistorical, so historical lineups never open for editing from this
        /// tab.
        /// </summary>
        private bool CanEditLineup()
        {
            return LineupListDetailsCollection != null && LineupListDetailsCollection.Any() &&
                   LineupListDetailsCollection.SelectedItem != null &&
                   !String.IsNullOrWhiteSpace(LineupListDetailsCollection.SelectedItem.Entity.LineupId) &&
                   !LineupListDetailsCollection.SelectedItem.Entity.IsLineupHistorical;
        }
        private void EditLineup()
        {
            // Only the selected LineupId is passed; RefreshAfterEditLineUp is the callback that
            // reloads the edited lineup's name afterwards.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLineUp(NavigationContext, null, null,
                LineupListDetailsCollection.SelectedItem.Entity.LineupId, RefreshAfterEditLineUp);
        }
        /// <summary>
        /// Re-fetches the lineup that was edited and copies its LineupDescription into LineupName
        /// on the matching rows, then reselects it. Because this is async void, exceptions other
        /// than OperationCanceledException are not caught here.
        /// </summary>
        private async void RefreshAfterEditLineUp()
        {
            var token = GetCurrentCancellationToken();
            // Read before the await, so the request targets the lineup selected when the callback
            // ran, even if the selection changes during the call.
            var crewDetails = LineupListDetailsCollection.SelectedItem.Entity;

            var request = new CrewLineupRequest
            {
                LineupIds = new List<string>() { crewDetails.LineupId }
            };

            // Paired with RemoveIsBusy in the finally block so the busy indicator is cleared
            // whether the call succeeds, throws or is cancelled.
            if (LineupListDetailsCollection != null)
                LineupListDetailsCollection.AddIsBusy();

            try
            {
                // The result is kept in the shared field _lineupDetailsResponses; if the call is
                // cancelled, the assignment is skipped and the field keeps whatever value it held
                // before.
                _lineupDetailsResponses =
                    await VMService.DataService.CrewPlanningAPI.GetCrewLineup(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (LineupListDetailsCollection != null)
                    LineupListDetailsCollection.RemoveIsBusy();
            }

            if (_lineupDetailsResponses != null && _lineupDetailsResponses.Any())
            {
                // The request carries a single lineup id, so only the first response is used.
                var crewLineup = _lineupDetailsResponses.FirstOrDefault();

                // Every row with the same LineupId is updated; if two rows both hold lineup L1,
                // both get the new description.
                LineupListDetailsCollection.ForEach(x =>
                {
                    if (crewLineup != null && crewLineup.LineupId == x.Entity.LineupId)
                    {
                        x.LineupName = crewLineup.LineupDescription;
                    }
                });
   
                // The edited lineup is reselected only if it is still in the collection; a reload
                // may have removed it.
                var editedLineup = LineupListDetailsCollection.Where(x => x.LineupId == crewLineup.LineupId).FirstOrDefault();
                if (editedLineup != null)
                    LineupListDetailsCollection.SelectedItem = editedLineup;
            }
        }
        #endregion Edit LineupDetails   
        #region Delete CrewTravelDetails
        /// <summary>
        /// Deletion starts only on a true answer; a null result from the confirm dialog counts as
        /// false through GetValueOrDefault.
        /// </summary>
        private void DeleteCrewTravelDetails()
        {
            VMService.DialogService.Confirm("You are about to delete this record. Would you like to continue?",
                (isConfirmed) =>
                {
                    if (isConfirmed.GetValueOrDefault())
                    {
                        var token = GetCurrentCancellationToken();
                        // The task is started but not awaited, and the TravelId is read at
                        // confirmation time, not when the menu was opened.
                        var task = DeleteCrewTravelDetailsAsync(CrewListDetailsCollection.SelectedItem.Entity.TravelId,
                            token);
                    }
                });
        }
        #endregion Delete CrewTravelDetails
        #region Add TravelDetails

        /// <summary>
        /// Adding travel needs at least one selected crew row, and every selected row must still
        /// have a blank TravelId; a selection mixing rows with and without travel blocks it.
        /// </summary>
        private bool CanAddTravelDetails()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any() &&
                   CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any() &&
                   CrewListDetailsCollection.SelectedItems.All(x =>
                       string.IsNullOrWhiteSpace(x.Entity.TravelId));
        }

        /// <summary>
        /// Creates one travel record for all selected crew, who must share the LineupId of the
        /// first selected row. For example, rows in L1 and L1 proceed, while rows in L1 and L2 show
        /// the information alert instead.
        /// </summary>
        private void AddTravelDetails()
        {
            if (VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission &&
                CanAddTravelDetails())
            {
                if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any() &&
                    CrewListDetailsCollection != null && CrewListDetailsCollection.SelectedItems.Any() &&
                    CrewListDetailsCollection.SelectedItems.All(x =>
                        x.Entity.LineupId == CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId))
                {
                    // Only the first selected row supplies the travel and crew service ids. Since
                    // CanAddTravelDetails requires a blank TravelId on every selected row, the
                    // dialog receives a blank id and opens for a new record.
                    string travelId = CrewListDetailsCollection.SelectedItems != null
                        ? CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.TravelId
                        : null;
                    string crewId = CrewListDetailsCollection.SelectedItems != null
                        ? CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.CrewServiceId
                        : null;
                    // Unlike the edit path, GetTravelParameter gets null here, and
                    // RefreshAfterSave runs as the callback.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditTravelDialogView(NavigationContext,
                        GetTravelParameter(null), travelId, false, false, crewId, RefreshAfterSave);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Some lineup are diffrent for selected crew(s).");
                }
            }
        }
        #endregion Add TravelDetails
        #region AddCrewTravelAttachment
        /// <summary>
        /// Attachments are added only for a single-row selection in a non-empty crew grid.
        /// </summary>
        private bool CanAddCrewTravelAttachment()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && CheckForSingleRowSelection();
        }

        private void AddCrewTravelAttachment()
        {
            // Continues only when the dialog callback's flag is true and at least one file name
            // was returned.
            VMService.DialogService.OpenFileDialog(DocumentUploadHelper.GetDialogParameters(), (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    // RefreshCrewAttachmentCount is handed over as the callback so the attachment
                    // count can be reloaded.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddAttachmentEditableDialogView(NavigationContext, result.FileNames,
                        CrewListDetailsCollection.SelectedItem.CrewId, null,
                        GetAttachmentParameter(CrewListDetailsCollection.SelectedItems.FirstOrDefault()), RefreshCrewAttachmentCount);
                }
            });
        }
        #endregion AddCrewTravelAttachment

        /// <summary>
        /// Callback after adding travel: it refreshes the selected lineup's travel count, then
        /// re-runs the lineup selection handler. If the first selected crew row shows no TravelId,
        /// it raises _onTravelRecordCreated. It returns early when no lineup is selected.
        /// </summary>
        private async void RefreshAfterSave()
        {
            if (LineupListDetailsCollection == null || LineupListDetailsCollection.SelectedItem == null)
                return;

            var selectedLineup = LineupListDetailsCollection.SelectedItem;

            if (selectedLineup != null)
            {
                // Awaited so the count is refreshed before OnSelectedLineupChanged runs.
                await SingleRefreshLineupTravelCount(selectedLineup);
                OnSelectedLineupChanged(selectedLineup);
            }

            // True only when the first selected crew row has an entity with a non-blank TravelId.
            var isTravelRecordExistsBeforeSave = CrewListDetailsCollection != null &&
                                                 CrewListDetailsCollection.SelectedItems != null &&
                                                 CrewListDetailsCollection.SelectedItems.Any() &&
                                                 CrewListDetailsCollection.SelectedItems.First().Entity != null &&
                                                 !String.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItems
                                                     .First().Entity.TravelId);


            if (selectedLineup != null && !isTravelRecordExistsBeforeSave)
            {
                // Raised with a null sender and the value 1.
                _onTravelRecordCreated?.Invoke(null, 1);
            }
        }

        /// <summary>
        /// Adapts the parameterless dialog callback to SingleRefreshAfterCrewAttachmentChange by
        /// passing null for both of its arguments.
        /// </summary>
        private void RefreshCrewAttachmentCount()
        {
            SingleRefreshAfterCrewAttachmentChange(null, null);
        }
        /// <summary>
        /// Builds the attachment context for a crew row. It files the attachment as a travel
        /// document under a fixed category id and the off-signer travel scanned group.
        /// CrewServiceId is the foreign key and the crew full name the linked description. The
        /// nested lineup detail repeats the crew id, the row's LineupId and CrewServiceId as SetId.
        /// </summary>
        private AttachmentParameter GetAttachmentParameter(CrewTravelDeskDetailsViewModel selectedItem)
        {
            return new AttachmentParameter()
            {
                CrewId = selectedItem.CrewId,
                DocumentCategoryType = DocumentCategory.TravelDocument,
                DocumentCategoryId = "GLAS00000096",
                DocumentScannedGroup = CrewDocumentScannedGroup.OffSignerTravelDocument,
                ForeignKeyMatchedId = selectedItem.CrewServiceId,
                IsAttachmentAllowed = true,
                LinkedDescription = selectedItem.CrewFullName,
                CrewLineupDetail = new CrewCloudDocumentForLineupDetail
                {
                    CrwId = selectedItem.CrewId,
                    LineupId = selectedItem.Entity.LineupId,
                    SetId = selectedItem.CrewServiceId
                }
            };
        }

        #region InitializeGridContextMenu
        /// <summary>
        /// Returns a container MenuItem whose Items hold the edit-lineup entry only when its
        /// permission is granted; otherwise the container is empty.
        /// </summary>
        private MenuItem CreateLineupGridAction()
        {
            MenuItem item = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "0B31B83D-4F5B-4415-8F3E-A428679E811E").Permission)
                item.Items.Add(new MenuItem(CrewFunctions.EditLineup.GetDescription(), CrewFunctions.EditLineup.GetDescription(),
                        "EditGeometry", EditLineupCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            return item;
        }

        /// <summary>
        /// Each entry is added only when its own security key grants permission, and the order of
        /// these checks fixes the order of the menu entries.
        /// </summary>
        private MenuItem CreateCrewGridAction()
        {
            MenuItem item = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "CA33E73B-DB6F-46C3-9184-3FA83387BEB3").Permission)
                item.Items.Add(new MenuItem("Crew Attachment", CrewFunctions.AddCrewAttachment.GetDescription(), "PlusGeometry",
                        AddCrewLineUpAttachmentCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            if (VMService.ModuleService.GetSecurityKey("Crew", "0774040E-E216-476F-91D3-9388800DC0DC").Permission)
                item.Items.Add(new MenuItem(CrewFunctions.Travel.GetDescription(), CrewFunctions.Travel.GetDescription(), "PlusGeometry",
                        AddEditTravelDetailsCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            // Uses the same key that EditCrewTravelDetails re-checks when the command runs.
            if (VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission)
                item.Items.Add(new MenuItem(CrewFunctions.Travel.GetDescription(), CrewFunctions.Travel.GetDescription(), "EditGeometry",
                        EditCrewTravelDetailsCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            if (VMService.ModuleService.GetSecurityKey("Crew", "B7909D5B-A169-4BB6-B56D-41FC3909AAA5").Permission)
                item.Items.Add(new MenuItem(CrewFunctions.Travel.GetDescription(), CrewFunctions.Travel.GetDescription(), "DeleteGeometry",
                        DeleteCrewTravelDetailsCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            if (VMService.ModuleService.GetSecurityKey("Crew", "20358D3D-B6FC-4D09-A63B-61C16B1B3FA9").Permission)
            {
                // The two booking entries leave DisplaySize unset, so they keep MenuItem's default
                // instead of IconAndLabel.
                MenuItem m = new MenuItem("Book Flight Tickets",
                    "Book Flight Tickets", "FOGeometry",
                    BookTicketsCommand);
                item.Items.Add(m);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "2BCAF281-4795-45BA-9F1B-8D9B2E2903FA").Permission)
            {
                MenuItem m = new MenuItem("Cancel Flight Booking",
                    "Cancel Flight Booking", "RejectOptimisedRelieverGeometry",
                    CancelBookTicketCommand);

                item.Items.Add(m);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "EB3A02BE-A5B9-46A0-896C-E5A95B31E973").Permission)
                item.Items.Add(new MenuItem(CrewFunctions.CrewChange.GetDescription(), CrewFunctions.CrewChange.GetDescription(), "CrewChangeGeometry",
                        CrewChangeCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            if (VMService.ModuleService.GetSecurityKey("Crew", "73F54C01-D0A5-4357-9DE0-0187E6475853").Permission)
                item.Items.Add(new MenuItem(CrewFunctions.CrewInfo.GetDescription(), CrewFunctions.CrewInfo.GetDescription(), "EMailGeometry",
                        CrewInfoCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            // Copy PD and copy contact info are gated by one key, so both appear or neither does.
            if (VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
                item.Items.Add(new MenuItem("Copy PD",
                    "Copy PD", "CopyGeometry",
                    CopyDetailToClipboardCommand)
                { DisplaySize = DisplaySize.IconAndLabel });
            if (VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
                item.Items.Add(new MenuItem(CrewNavigation.CopyContactInfo.GetKeyValue(), CrewNavigation.CopyContactInfo.GetDescription(), "CopyGeometry",
                        CopyContactInfoToClipboardCommand)
                { DisplaySize = DisplaySize.IconAndLabel });

            return item;
        }
        /// <summary>
        /// Fills the crew grid menu from the crew action items plus DetailsView.ShowDetailsMenu,
        /// and the lineup grid menu from the lineup action items. The crew items are appended to
        /// the existing CrewListContextMenu, so calling this twice duplicates them, while
        /// LineUpContextMenu is replaced outright.
        /// </summary>
        private void CreateContextMenuItem()
        {
            List<MenuItem> items = new List<MenuItem>();
            RaisePropertyChanged(() => CrewGridAction);
             items.AddRange(CrewGridAction.Items);
            items.AddRange(DetailsView.ShowDetailsMenu);
            CrewListContextMenu.AddRange(items);

            // A fresh list keeps the lineup menu from sharing entries with the crew list built
            // above.
            items = new List<MenuItem>();
            RaisePropertyChanged(() => LineupGridAction);
            items.AddRange(LineupGridAction.Items);
            LineUpContextMenu = items;
        }
        #endregion InitializeGridContextMenu
    }
}
