/*
 * Builds the permission-filtered menu groups for a lineup start item and saves the user's choice
 * of additional lineup columns. Each Create…Actions or Create…Items method starts from an empty
 * container MenuItem and adds a child entry for each security key in the "Crew" module whose
 * Permission is granted, so the same methods yield different menus per user. Children are added in
 * code order, which sets their display order. SetSelectedColumnsNumber runs separately: it
 * recounts the selected columns, stores them as a lineup user preference and then updates column
 * visibility.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using GalaSoft.MvvmLight.Command;

    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region Actions

        /// <summary>
        /// Builds the function group: a Create CV entry gated by a security key, followed by Export
        /// and Reports. With no permission the container holds two items; with it, three, with
        /// Create CV first.
        /// </summary>
        private MenuItem CreateFunctionItems()
        {
            MenuItem itemCollection = new MenuItem();
            
            // The label and tooltip are both the enum's description text, a pattern every entry in
            // this file repeats.
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission) {
                var exportContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CreateCV), EnumsHelper.GetDescription(CrewFunctions.CreateCV), "PlusGeometry", CreateCvCommand) { DisplaySize = DisplaySize.Medium };
                itemCollection.Items.Add(exportContract);
            }

            // Export and Reports are added regardless of any security key.
            var receivedContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Export), EnumsHelper.GetDescription(CrewFunctions.Export), "RunReportGeometry") { DisplaySize = DisplaySize.Medium };
            itemCollection.Items.Add(receivedContract);

            var formatContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Reports), EnumsHelper.GetDescription(CrewFunctions.Reports), "ManifestGeometry") { DisplaySize = DisplaySize.Medium };
            itemCollection.Items.Add(formatContract);

            return itemCollection;
        }

        /// <summary>
        /// Builds the crew action group with Small display size. Each entry is checked
        /// independently, so any subset can appear, and an empty container results when no key
        /// grants permission.
        /// </summary>
        private MenuItem CreateCrewActions()
        {
            MenuItem itemCollection = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission) {
                List<MenuItem> itemItems = new List<MenuItem>();
                itemItems.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Add), EnumsHelper.GetDescription(CrewFunctions.Add), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.Small });
                itemItems.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Schedule), EnumsHelper.GetDescription(CrewFunctions.Schedule), "TelephoneGeometry", ScheduleContactCommand) { DisplaySize = DisplaySize.Small });
                // The dropdown groups Add and Schedule under a Contact heading, and both children
                // share the single security key checked above.
                var itemButton = new MenuItemDropDownButton(EnumsHelper.GetDescription(CrewFunctions.Contact), "TelephoneGeometry", itemItems.ToArray());
                itemCollection.Items.Add(itemButton);
            }

            // Uses the same key as the Create CV entry in CreateFunctionItems, so one permission
            // controls the entry in both groups, here at Small size instead of Medium.
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission) {
                var exportContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CreateCV), EnumsHelper.GetDescription(CrewFunctions.CreateCV), "PlusGeometry", CreateCvCommand) { DisplaySize = DisplaySize.Small };
                itemCollection.Items.Add(exportContract);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Notification), EnumsHelper.GetDescription(CrewFunctions.Notification), "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.Small });
            }

            // This key also gates the Working List entry in CreateManageActions, so both appear or
            // neither does.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), "PlusGeometry", AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.Small });
            }

            // The entry for adding to a centralised request is added last, so when permitted it
            // appears after the working list entry.
            if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission) {
                var exportContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequest), EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequest), "PlusGeometry", AddToCentralisedRequestCommand) { DisplaySize = DisplaySize.Small };
                itemCollection.Items.Add(exportContract);
            }

            return itemCollection;
        }

        /// <summary>
        /// Builds the crew list group from two independently gated entries, Contract and Check
        /// Compliance, in that order, at Medium size.
        /// </summary>
        private MenuItem CreateCrewListActions()
        {
            MenuItem itemCollection = new MenuItem();
            
            if (VMService.ModuleService.GetSecurityKey("Crew", "D898523E-6125-4D79-83B2-75AF261A4CB5").Permission) {
                var exportContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Contract), EnumsHelper.GetDescription(CrewFunctions.Contract), "ContractGeometry", ShowPortageContractCommand) { DisplaySize = DisplaySize.Medium };
                itemCollection.Items.Add(exportContract);
            }
            
            if (VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission) {
                var exportContract = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), "ReportWorkDoneGeometry", CheckComplianceCommand) { DisplaySize = DisplaySize.Medium };
                itemCollection.Items.Add(exportContract);
            }

            return itemCollection;
        }

        /// <summary>
        /// Builds a group with at most one entry, which binds CopyDetailToClipboardCommand; its
        /// text comes from CrewNavigation rather than CrewFunctions.
        /// </summary>
        private MenuItem CreateCrewPDActions()
        {
            MenuItem itemCollection = new MenuItem();

            if(VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewNavigation.CopyPD), EnumsHelper.GetDescription(CrewNavigation.CopyPD), "CopyGeometry",
                                                    CopyDetailToClipboardCommand) { DisplaySize = DisplaySize.Medium });
            }

            return itemCollection;
        }


        /// <summary>
        /// Builds the manage group of New Crew, Working List and Crew List entries, each gated by
        /// its own key.
        /// </summary>
        private MenuItem CreateManageActions()
        {
            MenuItem itemCollection = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "3597A7A7-9DE5-4254-BA7D-E0D973BF926D").Permission) {
                // This entry wraps ShowAddCrew in a RelayCommand built here, so each call to this
                // method creates a new command instance.
                var crew = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.NewCrew), EnumsHelper.GetDescription(CrewFunctions.NewCrew), "PlusGeometry",
                                                    new RelayCommand(ShowAddCrew)) { DisplaySize = DisplaySize.Medium };
                itemCollection.Items.Add(crew);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission) {
                // The command comes from the WorkingList object, not from this view model, so it
                // runs whatever that object exposes.
                var crew = new MenuItem(EnumsHelper.GetDescription(CrewNavigation.WorkingList), EnumsHelper.GetDescription(CrewNavigation.WorkingList), "ClientsGeometry",
                                                    WorkingList.CrewWorkingListCommand) { DisplaySize = DisplaySize.Medium };
                itemCollection.Items.Add(crew);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "9D30B9D7-3FD4-4B06-ADD7-351878A57FB0").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewList), EnumsHelper.GetDescription(CrewFunctions.CrewList), "CrewListGeometry",
                                                    CrewListCommand) { DisplaySize = DisplaySize.Medium });
            }

            return itemCollection;
        }


        /// <summary>
        /// Builds the lineup group. The last two entries also depend on LineUpType, so the menu
        /// must be rebuilt when that value changes to show the right toggle.
        /// </summary>
        private MenuItem CreateLineupActions()
        {
            MenuItem itemCollection = new MenuItem();

            // Create and Edit Lineup are gated by the same key, so they always appear or disappear
            // together.
            if(VMService.ModuleService.GetSecurityKey("Crew", "0B31B83D-4F5B-4415-8F3E-A428679E811E").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CreateLineup), EnumsHelper.GetDescription(CrewFunctions.CreateLineup), "CreateLineupGeometry",
                                                    CreateLineupCommand) { DisplaySize = DisplaySize.Medium });
            }

            if(VMService.ModuleService.GetSecurityKey("Crew", "0B31B83D-4F5B-4415-8F3E-A428679E811E").Permission) {
                // Edit Lineup is the only entry in this file that also sets EllipseSize.
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.EditLineup), EnumsHelper.GetDescription(CrewFunctions.EditLineup), "EditGeometry",
                                                    EditLineupCommand) { DisplaySize = DisplaySize.Medium, EllipseSize = 16 });
            }

            if(VMService.ModuleService.GetSecurityKey("Crew", "EB3A02BE-A5B9-46A0-896C-E5A95B31E973").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewChange), EnumsHelper.GetDescription(CrewFunctions.CrewChange),
                                                     "CrewChangeGeometry ",
                                                    ProcessLineupCommand) { DisplaySize = DisplaySize.Medium });
            }

            if(VMService.ModuleService.GetSecurityKey("Crew", "5C687B05-69FC-4484-98FC-DC69A3D9141D").Permission) {
                itemCollection.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CancelLineup), EnumsHelper.GetDescription(CrewFunctions.CancelLineup), "CloseGeometry",
                                                    CancelLineupCommand) { DisplaySize = DisplaySize.Medium });
            }


            // LineUpType is compared with the enum member's name through Equals, so it must hold
            // exactly "Active" for this entry to show. For example, LineUpType "Active" with
            // permission adds "Historical Lineup", whose text is a literal string, not an enum
            // description.
            if(VMService.ModuleService.GetSecurityKey("Crew", "C8654B41-F669-4AA1-81C7-5D7E6D75D2B3").Permission && Equals(LineUpType, StatusFilter.Active.ToString())) {
                itemCollection.Items.Add(new MenuItem("Historical Lineup", "Historical Lineup", "RemoveGeometry",
                                                    HistoricalLineUpCommand) { DisplaySize = DisplaySize.Medium });
            }

            // The mirror case: "Historical" adds "Active Lineup". Because LineUpType cannot equal
            // both names, at most one of these two toggle entries appears.
            if(VMService.ModuleService.GetSecurityKey("Crew", "B380CEF1-3E3E-4F45-902F-14EBC57EA3B2").Permission && Equals(LineUpType, StatusFilter.Historical.ToString())) {
                itemCollection.Items.Add(new MenuItem("Active Lineup", "Active Lineup", "PlusGeometry",
                                                    ActiveLineUpCommand) { DisplaySize = DisplaySize.Medium });
            }

            return itemCollection;
        }

        /// <summary>
        /// Being async void, callers cannot await this method, and control returns to them at the
        /// delay below.
        /// </summary>
        public async void SetSelectedColumnsNumber()
        {
            // When the wrapper is null, nothing is counted, saved or refreshed.
            if (AdditionalColumnsWrapper is not null)
            {
                // The count covers every wrapper item whose IsSelected is true; for example, 3
                // ticked out of 8 columns sets 3.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // The count above updates at once, but the preference save and visibility update
                // run about 100 ms later, after this await.
                await Task.Delay(100);
                CrewLineupUserPreference userPreferenceDetail = new();
                // Each selected AdditionalColumn is cast to CrewLineUpAdditionalColumns, and the
                // selection is read again here, after the delay, so the saved list reflects any
                // ticks changed during the wait.
                userPreferenceDetail.AddtionalColumns = AdditionalColumnsWrapper.Where(x => x.IsSelected).Select(y => (CrewLineUpAdditionalColumns)y.AdditionalColumn).ToList();
                // The preference object is freshly created and carries only the column list, so
                // the user's lineup preference is written from this selection each time.
                UserPreferenceFactory.CrewLineup.AddOrUpdate(userPreferenceDetail);

                // Visibility is applied after the preference is stored, so the grid and the saved
                // preference follow the same selection.
                SetColumnsVisibility();
            }
        }
    
        #endregion
    }
}
