/*
 * Builds the permission-filtered menus for the crew list start view's action area and report menu,
 * and loads the current user's role and id. Each menu builder creates an untitled MenuItem as a
 * container and checks a module security key through VMService.ModuleService before adding each
 * entry, so the menus can come back partly or wholly empty. Labels and tooltips come from enum
 * descriptions, and each entry binds to a command defined elsewhere in the class. GetUserRoleAndId
 * fetches the session user while the view is marked busy, then stores the role description and
 * user id in fields.
 */
using System;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region ActionItems
        /// <summary>
        /// Builds the crew action container in a fixed order: Contact dropdown, Create CV button,
        /// Notification button, Add to Working List dropdown, then Centralised Request dropdown. A
        /// user who holds none of the keys gets a container with no items.
        /// </summary>
        private MenuItem CreateCrewAction()
        {
            var crewAction = new MenuItem();

            // The Contact dropdown and both of its children, Add and Schedule, depend on this
            // single key, so they appear together or not at all.
            if (VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                var childItems = new List<MenuItem>()
                {
                    new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Add), EnumsHelper.GetDescription(CrewFunctions.Add), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.Wide },
                    new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Schedule), EnumsHelper.GetDescription(CrewFunctions.Schedule), "TelephoneGeometry", ScheduleContactCommand) { DisplaySize = DisplaySize.Wide },
                };
                // The dropdown takes only a label and an icon; each child carries its own label,
                // which is also passed as its tooltip text.
                var crew = new MenuItemDropDownButton(EnumsHelper.GetDescription(CrewFunctions.Contact), "TelephoneGeometry", childItems.ToArray());
                crewAction.Items.Add(crew);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                // Create CV is a single Wide button rather than a dropdown, and it has its own
                // key.
                var addCV = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CreateCV), EnumsHelper.GetDescription(CrewFunctions.CreateCV), "PlusGeometry", CreateCvCommand) { DisplaySize = DisplaySize.Wide };
                crewAction.Items.Add(addCV);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                // Notification is also a direct button, added after Create CV, so the item order
                // follows the order of these checks.
                crewAction.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Notification), EnumsHelper.GetDescription(CrewFunctions.Notification), "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.Wide });
            }
            // Children are collected first, so the dropdown is created only if at least one entry
            // passes its permission check.
            var addToWorkingListItems = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                var crew = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddOnboardToWorkingList), EnumsHelper.GetDescription(CrewFunctions.AddOnboardToWorkingList), "PlusGeometry", AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.Wide };
                addToWorkingListItems.Add(crew);
            }
            // This checks the same key as the onboard entry above, so the onboard and reliever
            // entries always appear together or are both left out.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                var crewReliever = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddRelieverToWorkingList), EnumsHelper.GetDescription(CrewFunctions.AddRelieverToWorkingList), "PlusGeometry", AddRelieverToWorkingListCommand) { DisplaySize = DisplaySize.Wide };
                addToWorkingListItems.Add(crewReliever);
            }
            // If the list is empty, no Add to Working List dropdown is added, so the user never
            // sees a dropdown with nothing to pick.
            if (addToWorkingListItems.Any())
            {
                var addToCrewList = new MenuItemDropDownButton(EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), "PlusGeometry", addToWorkingListItems.ToArray());
                crewAction.Items.Add(addToCrewList);
            }
            // The same collect-then-wrap pattern is used here; both centralised request entries
            // also share one key, so the dropdown holds either two entries or is not created.
            var addToCentralisedRequestItems = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                var crewOnboard = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequestOnboardCrew), EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequestOnboardCrew), "PlusGeometry", AddCentralsiedRequestCommand) { DisplaySize = DisplaySize.Wide };
                addToCentralisedRequestItems.Add(crewOnboard);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                var crewReliever = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequestRelieverCrew), EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequestRelieverCrew), "PlusGeometry", AddRelieverCentralisedRequestCommand) { DisplaySize = DisplaySize.Wide };
                addToCentralisedRequestItems.Add(crewReliever);
            }
            if (addToCentralisedRequestItems.Any())
            {
                var addToCentralisedRequest = new MenuItemDropDownButton(EnumsHelper.GetDescription(CrewFunctions.AddToCentralisedRequest), "PlusGeometry", addToCentralisedRequestItems.ToArray());
                crewAction.Items.Add(addToCentralisedRequest);
            }
            // The returned container holds between zero and five top-level entries.
            return crewAction;
        }

        /// <summary>
        /// Builds one Reports dropdown that can hold up to nine report and compliance entries, each
        /// with its own key. Unlike the crew actions, the dropdown is created first and filled in
        /// place.
        /// </summary>
        private MenuItem CreatePrintReportsAction()
        {
            var printReportsMenuItem = new MenuItem();
            // Uses Regular size, while the crew action entries use Wide.
            var childItems = new MenuItemDropDownButton(EnumsHelper.GetDescription(CrewFunctions.Reports), "ManifestGeometry") { DisplaySize = DisplaySize.Regular };
            if (VMService.ModuleService.GetSecurityKey("Crew", "244F12BE-76CD-449D-AA93-30E9AD2D581E").Permission)
            {
                // Entries appear in the order of these checks, and a denied key just leaves that
                // entry out of the list.
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.F11Report), EnumsHelper.GetDescription(CrewFunctions.F11Report), "ManifestGeometry", PrintF11ReportCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "B7AC5D03-46FA-436E-85D8-89A3A1844477").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewListReport), EnumsHelper.GetDescription(CrewFunctions.CrewListReport), "ManifestGeometry", PrintCrewReportCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "F5DC4164-9E66-4637-A69A-D70597C3ACD7").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.RelieverReport), EnumsHelper.GetDescription(CrewFunctions.RelieverReport), "ManifestGeometry", PrintRelieverReportCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "2ABDEE3B-4BDE-4653-B45B-01FBFA5A0C12").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.VesselDetailsReport), EnumsHelper.GetDescription(CrewFunctions.VesselDetailsReport), "ManifestGeometry", PrintVesselDetailsReportCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "723D33DC-A9BF-4756-B89B-2C88D0D96284").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewListWithRelievers), EnumsHelper.GetDescription(CrewFunctions.CrewListWithRelievers), "ManifestGeometry", PrintCrewListReportCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "082CA951-400B-474D-A6E0-BDF544E8C01E").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), "ManifestGeometry", CheckComplianceCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "64766010-64A6-4FA7-9B77-CAC692CEF824").Permission) 
            {
                // This label comes from RPTReport rather than CrewFunctions, unlike the other
                // entries.
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(RPTReport.IMOCrewList), EnumsHelper.GetDescription(RPTReport.IMOCrewList), "ManifestGeometry", GenerateIMOCrewListCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "AA013477-B1AA-4F0A-9548-8C91FDEB80AD").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CrewListWithDocumentsReport), EnumsHelper.GetDescription(CrewFunctions.CrewListWithDocumentsReport), "ManifestGeometry", CrewListWithDocumentsReportCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "37D2E2A3-CE37-4F43-9FB1-2C79E81B52D3").Permission)
            {
                childItems.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.PrimaryNOKReport), EnumsHelper.GetDescription(CrewFunctions.PrimaryNOKReport), "ManifestGeometry", CrewListPrimaryNOKReportCommand));
            }
            // The dropdown is added to the container only when at least one report is permitted.
            // Otherwise the caller receives an empty container.
            if (childItems?.Items != null && childItems.Items.Any())
            {
                printReportsMenuItem.Items.Add(childItems);
            }
            return printReportsMenuItem;
        }

        /// <summary>
        /// Builds the copy container, which holds one Regular entry for copying details to the
        /// clipboard when the key grants permission and is empty otherwise.
        /// </summary>
        private MenuItem CreateCrewPDActions()
        {
            var copyAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19").Permission)
            {
                copyAction.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewNavigation.CopyPD), EnumsHelper.GetDescription(CrewNavigation.CopyPD), "CopyGeometry", CopyDetailToClipboardCommand) { DisplaySize = DisplaySize.Regular });
            }
            return copyAction;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Function to get user role and Id and put it in local variable. 
        /// </summary>
        private async Task GetUserRoleAndId()
        {
            // Any earlier token is released before a new one is created, so each call replaces the
            // previous token rather than adding another.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The busy mark raised here is removed in finally, so the busy state clears whether
            // the fetch succeeds, is cancelled or throws.
            AddIsBusy();
            // This is declared outside the try so the fields are set only after the busy state has
            // been cleared.
            EvraTo.DataServices.Shared.Contracts.Common.User currentUser = null;
            // A cancellation is swallowed and leaves currentUser null. Any other exception reaches
            // the caller after the finally block runs, and the fields are not updated.
            try
            {
                var user = await VMService.UserSessionData.GetCurrentUser();
                currentUser = user;
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation or a null user, _userRole and _userId keep whatever values they held
            // before.
            if (currentUser != null)
            {
                // Only the primary role's description string is kept, not the role object or any
                // other roles.
                _userRole = currentUser.PrimaryRole.RoleDescription;
                _userId = currentUser.UserId;
            }
        }
        #endregion
    }
}
