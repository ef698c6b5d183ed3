/*
 * Builds the permission-filtered action menus for the crew search view and implements the
 * add-contact and schedule-contact actions with their enablement checks. Each Create method starts
 * from an empty root MenuItem and appends child items in a fixed order. Each child is guarded by a
 * "Crew" security key whose Permission flag decides whether it is added, and each binds to a
 * command property of this view model. The contact methods act on the single selected row of
 * CrewSearchList and hand its CrewId to the crew navigation service.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region █▬████ PUBLIC PROPERTIES ████▬█













        #endregion █▬████ PUBLIC PROPERTIES ████▬█

        #region █▬████ PRIVATE METHODS ████▬█

        /// <summary>
        /// Returns a flat menu with up to six items in this order: add contact, schedule contact,
        /// create CV, add to working list, add to operational working list, add task. For example,
        /// a user holding only the CV key gets two items, create CV and add task.
        /// </summary>
        private MenuItem CreateActions()
        {
            MenuItem result = new MenuItem();

            // One key gates both contact items, and the same key guards the contact dropdown in
            // CreateCrewActions, so both menus change together if it is edited.
            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                // Uses the cached enum description as both the first and second constructor
                // arguments, so the two texts shown for the item always match.
                MenuItem contactItem = new MenuItem(CrewFunctions.AddContact.GetCachedDescription(),
                    CrewFunctions.AddContact.GetCachedDescription(), "PlusGeometry", AddContactCommand)
                {
                    DisplaySize = DisplaySize.Normal
                };
                result.Items.Add(contactItem);

                MenuItem scheduleContactItem = new MenuItem(CrewFunctions.ScheduleContact.GetCachedDescription(),
                CrewFunctions.ScheduleContact.GetCachedDescription(), "TelephoneGeometry", ScheduleContactCommand)
                {
                    DisplaySize = DisplaySize.Normal
                };
                result.Items.Add(scheduleContactItem);

            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                MenuItem createCvItem =
                    new MenuItem(CrewFunctions.CreateCV.GetCachedDescription(),
                        CrewFunctions.CreateCV.GetCachedDescription(),
                        "PlusGeometry",
                        CreateCvCommand) { DisplaySize = DisplaySize.Normal };
                result.Items.Add(createCvItem);
            }

            // Both this key and the operational key below are checked separately, so a user may
            // see either working-list item without the other.
            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                MenuItem addToWorkingListItem =
                    new MenuItem(CrewFunctions.AddToWorkingList.GetCachedDescription(),
                        CrewFunctions.AddToWorkingList.GetCachedDescription(), "PlusGeometry",
                        AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.Normal };
                result.Items.Add(addToWorkingListItem);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "407FB7B3-D3BD-4E86-9D89-6F48612DF5E7").Permission)
            {
                MenuItem addToOperationalWorkingListItem =
                    new MenuItem(CrewFunctions.AddToOperationalWorkingList.GetCachedDescription(),
                        CrewFunctions.AddToOperationalWorkingList.GetCachedDescription(), "PlusGeometry",
                        AddToOperationalWorkingListCommand) { DisplaySize = DisplaySize.Normal };
                result.Items.Add(addToOperationalWorkingListItem);
            }
            // Added with no security check, so every user gets at least this item, and the
            // returned menu is never empty.
            MenuItem taskItem = new MenuItem(CrewFunctions.AddTask.GetCachedDescription(),
                CrewFunctions.AddTask.GetCachedDescription(), "PlusGeometry", AddCrewTaskCommand)
            {
                DisplaySize = DisplaySize.Normal
            };
            result.Items.Add(taskItem);

            return result;
        }

        /// <summary>
        /// Unlike CreateActions, groups add and schedule under one contact dropdown and adds the
        /// notification and centralised-request items. It has no unconditional item, so a user
        /// holding none of the keys gets a root with no children.
        /// </summary>
        private MenuItem CreateCrewActions()
        {
            MenuItem result = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                // These children use the short Add and Schedule descriptions, because the parent
                // dropdown already supplies the Contact label.
                var contactActions = new List<MenuItem>
                {
                    new MenuItem(CrewFunctions.Add.GetCachedDescription(), CrewFunctions.Add.GetCachedDescription(), "PlusGeometry", AddContactCommand)
                        {DisplaySize = DisplaySize.Normal},
                    new MenuItem(CrewFunctions.Schedule.GetCachedDescription(), CrewFunctions.Schedule.GetCachedDescription(),
                        "TelephoneGeometry", ScheduleContactCommand) {DisplaySize = DisplaySize.Normal}
                };

                // The dropdown takes its children as an array, so the list is copied with ToArray
                // before the button is built.
                var contactMenu = new MenuItemDropDownButton(
                    CrewFunctions.Contact.GetCachedDescription(),
                    "TelephoneGeometry", contactActions.ToArray());

                result.Items.Add(contactMenu);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                MenuItem createCvItem =
                    new MenuItem(CrewFunctions.CreateCV.GetCachedDescription(),
                        CrewFunctions.CreateCV.GetCachedDescription(),
                        "PlusGeometry", CreateCvCommand)
                    {
                        DisplaySize = DisplaySize.Normal
                    };
                result.Items.Add(createCvItem);
            }

            // The notification item is added inline, without a local variable, and uses its own
            // icon geometry.
            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                result.Items.Add(new MenuItem(CrewFunctions.Notification.GetCachedDescription(),
                    CrewFunctions.Notification.GetCachedDescription(),
                    "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.Normal });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                MenuItem addToWorkingListItem =
                    new MenuItem(CrewFunctions.AddToWorkingList.GetCachedDescription(),
                        CrewFunctions.AddToWorkingList.GetCachedDescription(), "PlusGeometry",
                        AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.Normal };
                result.Items.Add(addToWorkingListItem);
            }

            // The centralised-request item has its own key, not shared with the working-list items
            // around it.
            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                result.Items.Add(new MenuItem(CrewFunctions.AddToCentralisedRequest.GetCachedDescription(),
                    CrewFunctions.AddToCentralisedRequest.GetCachedDescription(), "PlusGeometry",
                    AddToCentralisedRequestCommand)
                { DisplaySize = DisplaySize.Normal });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "407FB7B3-D3BD-4E86-9D89-6F48612DF5E7").Permission)
            {
                MenuItem addToOperationalWorkingListItem =
                    new MenuItem(CrewFunctions.AddToOperationalWorkingList.GetCachedDescription(),
                        CrewFunctions.AddToOperationalWorkingList.GetCachedDescription(), "PlusGeometry",
                        AddToOperationalWorkingListCommand) { DisplaySize = DisplaySize.Normal };
                result.Items.Add(addToOperationalWorkingListItem);
            }

            return result;
        }

        /// <summary>
        /// Builds the larger-sized management menu. New crew, lineup and working list are each
        /// gated, and the create-task item is always appended last.
        /// </summary>
        private MenuItem CreateManageActions()
        {
            MenuItem result = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "3597A7A7-9DE5-4254-BA7D-E0D973BF926D").Permission)
            {
                // The new-crew entry is bound to the validation command rather than to a plain
                // create command.
                result.Items.Add(new MenuItem(CrewFunctions.NewCrew.GetCachedDescription(),
                    CrewFunctions.NewCrew.GetCachedDescription(),
                    "PlusGeometry",
                    NewCrewMemberValidationCommand)
                { DisplaySize = DisplaySize.Large });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "E3349B1A-2288-4D92-A86B-38EC4AB4A45C").Permission)
            {
                // Wraps ShowLineUp in a new RelayCommand each time the menu is built. That command
                // has no can-execute predicate, so it is always enabled.
                MenuItem crewLineUpItem =
                    new MenuItem(CrewNavigation.Lineup.GetCachedDescription(),
                        CrewNavigation.Lineup.GetCachedDescription(),
                        "CrewLineupGeometry", new RelayCommand(ShowLineUp))
                    { DisplaySize = DisplaySize.Large };
                result.Items.Add(crewLineUpItem);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew",
                    "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                // The permission alone is not enough. If WorkingList is still null when the menu
                // is built, the item is skipped and is not added later by this method.
                if (WorkingList != null)
                {
                    // Binds to the command exposed by the WorkingList object itself, which is why
                    // that object must exist before this line runs.
                    MenuItem workingListItem = new MenuItem(CrewNavigation.WorkingList.GetCachedDescription(),
                        CrewNavigation.WorkingList.GetCachedDescription(), "ClientsGeometry",
                        WorkingList.CrewWorkingListCommand) { DisplaySize = DisplaySize.Large };
                    result.Items.Add(workingListItem);
                }
            }


            // Reuses AddCrewTaskCommand, the same command as the add-task item in CreateActions,
            // under the CreateTask description.
            MenuItem createTaskItem = new MenuItem(CrewFunctions.CreateTask.GetCachedDescription(),
                CrewFunctions.CreateTask.GetCachedDescription(), "PlusGeometry", AddCrewTaskCommand)
            { DisplaySize = DisplaySize.Large };
            result.Items.Add(createTaskItem);

            return result;
        }

        #endregion █▬████ PRIVATE METHODS ████▬█

        #region █▬██ METHODS ███▬█

        /// <summary>
        /// Opens the add-contact detail for the one selected crew member.
        /// DetailsView.OnCrewContactUpdate is passed as the callback for when the contact is saved.
        /// With zero or several rows selected, or a selected row without an Entity, it does
        /// nothing.
        /// </summary>
        private void AddContact()
        {
            // The Entity check keeps the CrewId read below from dereferencing null. It is
            // evaluated after the count test, so FirstOrDefault runs only when exactly one item is
            // selected.
            if (CrewSearchList != null &&
                CrewSearchList.SelectedItems != null &&
                CrewSearchList.SelectedItemCount == 1 &&
                CrewSearchList.SelectedItems.FirstOrDefault()?.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext,
                    CrewSearchList.SelectedItems.FirstOrDefault().Entity.CrewId, DetailsView.OnCrewContactUpdate);
            }
        }
        /// <summary>
        /// Enables add contact only when the list exists, has at least one row, and exactly one row
        /// is selected. Unlike AddContact, it does not inspect the selected Entity, so the command
        /// can be enabled while the action itself still does nothing.
        /// </summary>
        public bool CanAddContact()
        {
            return CrewSearchList != null &&
                   CrewSearchList.Any() &&
                   CrewSearchList.SelectedItems != null &&
                   CrewSearchList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Opens the add/edit scheduled-contact screen for the single selected crew member. The
        /// null and false arguments select the add path with no existing scheduled contact and no
        /// callback.
        /// </summary>
        private void ScheduleContact()
        {
            // This guard checks that the list has rows instead of testing SelectedItems for null.
            // The single-selection and Entity tests match AddContact.
            if (CrewSearchList != null &&
                CrewSearchList.Any() &&
                CrewSearchList.SelectedItemCount == 1 &&
                CrewSearchList.SelectedItems.FirstOrDefault()?.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext,
                    CrewSearchList.SelectedItems.FirstOrDefault().Entity.CrewId, null, false, null);
            }
        }

        /// <summary>
        /// Requires a non-empty list and a non-null, non-empty selection of exactly one item. For
        /// example, with three rows and two selected, SelectedItemCount is 2 and the result is
        /// false.
        /// </summary>
        public bool CanScheduleContact()
        {
            return CrewSearchList != null &&
                   CrewSearchList.Any() && CrewSearchList.SelectedItems != null &&
                   CrewSearchList.SelectedItems.Any() &&
                   CrewSearchList.SelectedItemCount == 1;
        }
        #endregion █▬██ METHODS ███▬█
    }
}
