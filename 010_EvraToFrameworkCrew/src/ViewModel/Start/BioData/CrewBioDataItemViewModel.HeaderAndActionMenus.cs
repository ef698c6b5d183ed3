/*
 * Builds the crew bio-data detail's header state and its action menus, and carries out the CV and
 * planning actions those menus expose. The next-of-kin and crew-image loaders take a cancellation
 * token and treat cancellation as an empty result, so the foreground-colour and image-size steps
 * still run. Each menu builder asks the module service for one permission key per entry and adds
 * only the allowed entries, so a user without rights gets an empty container. PlanCrew runs status
 * checks, then an optimiser lock check, before opening the planning editor, and passes
 * UpdateCrewHeaderDetails as the callback that refreshes the header afterwards.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Helper;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using PermissionResponse = EvraTo.Framework.Common.Model.SharedAPI.ControlPermission;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

    public partial class CrewBioDataItemViewModel : DetailViewModel
    {

        /// <summary>
        /// Makes bound controls re-query each command's CanExecute, for example after _crewDetails
        /// changes, since CanCreateCv and CanPlanCrew read that field. A command field that is
        /// still null is skipped rather than dereferenced, so this is safe to call before any
        /// command has been built.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addContactCommand != null)
            {
                this._addContactCommand.RaiseCanExecuteChanged();
            }

            if (this._scheduleContactCommand != null)
            {
                this._scheduleContactCommand.RaiseCanExecuteChanged();
            }

            if (this._addToStandardWorkingListCommand != null)
            {
                this._addToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }

            if (this._createCvCommand != null)
            {
                this._createCvCommand.RaiseCanExecuteChanged();
            }

            if (this._planCrewCommand != null)
            {
                this._planCrewCommand.RaiseCanExecuteChanged();
            }

            if (this._copyDetailToClipboardCommand != null)
            {
                this._copyDetailToClipboardCommand.RaiseCanExecuteChanged();
            }

            if (this._copyContactInfoToClipboardCommand != null)
            {
                this._copyContactInfoToClipboardCommand.RaiseCanExecuteChanged();
            }

            if (this._addCrewTaskCommand != null)
            {
                this._addCrewTaskCommand.RaiseCanExecuteChanged();
            }

            if (this._refreshCommand != null)
            {
                this._refreshCommand.RaiseCanExecuteChanged();
            }

            if (this._copyAddresssDetailsCommand != null)
            {
                this._copyAddresssDetailsCommand.RaiseCanExecuteChanged();
            }

            if (this._addNotificationCommand != null)
            {
                this._addNotificationCommand.RaiseCanExecuteChanged();
            }

            if (this._addCentralisedRequestCommand != null)
            {
                this._addCentralisedRequestCommand.RaiseCanExecuteChanged();
            }

            if (this._copyCrewIdToClipBoardCommand != null)
            {
                this._copyCrewIdToClipBoardCommand.RaiseCanExecuteChanged();
            }

            if (_registerMobileAppAccountCommand != null)
            {
                _registerMobileAppAccountCommand.RaiseCanExecuteChanged();
            }

            if (_navigateManageCrewMobileAccountCommand != null)
            {
                _navigateManageCrewMobileAccountCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Is async void so it can be handed to navigation as a plain callback, as PlanCrew does.
        /// The caller cannot await it or observe its exceptions. ReleaseCurrentCancelationToken is
        /// called before the awaited update starts.
        /// </summary>
        private async void UpdateCrewHeaderDetails()
        {
            this.ReleaseCurrentCancelationToken();

            await UpdateCrewHeaderDetailsAsync();
        }

        /// <summary>
        /// Loads the crew member's primary next-of-kin and derives the ICE mobile and email strings
        /// from that contact's communication entries.
        /// </summary>
        private async Task GetPrimaryNextOfKin(CancellationToken token)
        {
            // Clears earlier values first, so a missing crew, a null response or a cancelled call
            // leaves the next-of-kin fields empty rather than showing a previous crew member's
            // data.
            this.ResetNextOfKinDetails();

            if (this._crewDetails != null && this._crewDetails.Entity != null)
            {
                CrewNextOfKinDetailsResponse response = null;

                try
                {
                    // Cancellation is swallowed, so response stays null and the method falls
                    // through to the colour setters with the fields already reset.
                    response = await this.VMService.DataService.CrewingDataserviceAPI.GetPrimaryNextOfKinByCrewId(token, this._crewDetails.Entity.CrewId);
                }
                catch (OperationCanceledException)
                {
                }

                if (response != null)
                {
                    this.PrimaryNextOfKin = new CrewNextOfKinDetailsResponseViewModel(response, this.NavigationContext, false);

                    // Only an entry that is both primary and of the mobile communication type
                    // counts. Any is checked first so First cannot throw, and if several entries
                    // match, the first one wins.
                    if (response.CrewContactDetails != null && response.CrewContactDetails.Any(
                            x => x.CcnPrimary && x.CctId == CrewContactCommunicationType.MOBILE.GetCachedKey<CrewContactCommunicationType>()))
                    {
                        NextOfKinContactDetails primaryMobileContact = response.CrewContactDetails.First(
                            x => x.CcnPrimary && x.CctId == CrewContactCommunicationType.MOBILE.GetCachedKey<CrewContactCommunicationType>());

                        var mobileNumber = primaryMobileContact.CcnValue;
                        // A contact with no country gives a null prefix, which interpolates as
                        // empty text.
                        var telexPrefix = primaryMobileContact.Country != null ? primaryMobileContact.Country.CntTelexPrefix : null;

                        // For example, prefix 44 and value 7700 give "(+44) 7700". With no country
                        // the same value gives "(+) 7700".
                        this.NokIceMobile = $"(+{telexPrefix}) {mobileNumber}";
                    }

                    // Uses the same primary-entry rule as the mobile lookup, but for the email
                    // communication type, and takes the raw value with no formatting.
                    if (response.CrewContactDetails != null && response.CrewContactDetails.Any(
                            x => x.CcnPrimary && x.CctId == CrewContactCommunicationType.EMAIL.GetCachedKey<CrewContactCommunicationType>()))
                    {
                        NextOfKinContactDetails crewContactDetailEntity = response.CrewContactDetails.First(
                            x => x.CcnPrimary && x.CctId == CrewContactCommunicationType.EMAIL.GetCachedKey<CrewContactCommunicationType>());

                        this.NokIceEmail = crewContactDetailEntity.CcnValue;
                    }
                }

                // These run whether or not a response arrived, so the colours always reflect the
                // current, possibly cleared, mobile, email and next-of-kin state.
                this.SetMobileForegroundColor();
                this.SetEmailForegroundColor();
                this.SetNokIceIconForegroundColor();
            }
        }

        private void ResetNextOfKinDetails()
        {
            this.PrimaryNextOfKin = null;
            this.NokIceEmail = null;
            this.NokIceMobile = null;
        }

        /// <summary>
        /// Fetches the crew photo and sizes its display width from the fixed ImageHeight so the
        /// aspect ratio is kept.
        /// </summary>
        private async Task SetCrewImage(CancellationToken token)
        {
            if (this._crewDetails != null && this._crewDetails.Entity != null)
            {
                try
                {
                    // If the call is cancelled, the assignment never happens, so CrewImage keeps
                    // whatever value it held before this call.
                    this.CrewImage = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(this._crewDetails.Entity.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                }

                if (this.CrewImage != null)
                {
                    // The ratio is height over width. For example, a 400-high, 200-wide image
                    // gives 2, so with ImageHeight 120 the width becomes 60.
                    double dimensionalRatio = this.CrewImage.Height / this.CrewImage.Width;

                    // Banker's rounding sends an exact .5 to the even neighbour, so 60.5 becomes
                    // 60 and 61.5 becomes 62.
                    this.ImageWidth = Convert.ToInt32(Math.Round(this.ImageHeight / dimensionalRatio, MidpointRounding.ToEven));
                }
                else
                {
                    // With no image, the default height and width are applied instead of a
                    // computed width.
                    this.SetDefaultImageHeightAndWidth();
                }
            }
            else
            {
                // With no crew entity loaded, the image is cleared and the size is left unchanged.
                this.CrewImage = null;
            }
        }

        /// <summary>
        /// Returns an untitled container whose only possible child is the large Plan Crew entry.
        /// Without the permission, the container comes back empty.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItem CreatePlanningActions()
        {
            MenuItem planningMenuItem = new MenuItem();

            PermissionResponse permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA");

            if (permissionResponse.Permission)
            {
                // The navigation description is passed in both of the first two arguments, unlike
                // the PD actions, which pass the key and then the description.
                MenuItem planCrew = new MenuItem(
                    CrewNavigation.PlanCrew.GetCachedDescription<CrewNavigation>(), 
                    CrewNavigation.PlanCrew.GetCachedDescription<CrewNavigation>(), 
                    "ProposeGeometry", 
                    this.PlanCrewCommand) { DisplaySize = DisplaySize.Large };

                planningMenuItem.Items.Add(planCrew);
            }

            return planningMenuItem;
        }

        /// <summary>
        /// Builds the compact personal-details group in the order copy, email, copy contact info,
        /// copy address. Each entry is gated by its own GetSecurityKey call.
        /// </summary>
        private MenuItem GetCrewPDActions()
        {
            MenuItem menuItem = new MenuItem();

            PermissionResponse permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19");

            if (permissionResponse.Permission)
            {
                menuItem.Items.Add(new MenuItem(
                                       CrewNavigation.CopyPD.GetCachedKey<CrewNavigation>(),
                                       CrewNavigation.CopyPD.GetCachedDescription<CrewNavigation>(),
                                       "CopyGeometry",
                                       this.CopyDetailToClipboardCommand) { DisplaySize = DisplaySize.Compact });
            }

            // Reuses the same variable for each check, so each if tests only the most recent
            // lookup.
            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "BA8E1284-7ABF-4E32-BB11-96F6DE4BEA92");

            if (permissionResponse.Permission)
            {
                menuItem.Items.Add(new MenuItem(
                                       CrewNavigation.EmailPD.GetCachedKey<CrewNavigation>(),
                                       CrewNavigation.EmailPD.GetCachedDescription<CrewNavigation>(),
                                       "EMailGeometry",
                                       this.SendEmailCommand) { DisplaySize = DisplaySize.Compact });
            }

            // Checks the same key as the copy-PD entry, so the three copy entries appear or
            // disappear together.
            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19");

            if (permissionResponse.Permission)
            {
                menuItem.Items.Add(new MenuItem(
                                       CrewNavigation.CopyContactInfo.GetCachedKey<CrewNavigation>(),
                                       CrewNavigation.CopyContactInfo.GetCachedDescription<CrewNavigation>(),
                                       "CopyGeometry",
                                       this.CopyContactInfoToClipboardCommand) { DisplaySize = DisplaySize.Compact });
            }

            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "95CD0FFD-9C61-4925-9906-C80EC52F7C19");

            if (permissionResponse.Permission)
            {
                menuItem.Items.Add(new MenuItem(
                                       CrewNavigation.CopyAddress.GetCachedKey<CrewNavigation>(),
                                       CrewNavigation.CopyAddress.GetCachedDescription<CrewNavigation>(),
                                       "CopyGeometry",
                                       this.CopyAddressDetailsCommand) { DisplaySize = DisplaySize.Compact });
            }

            return menuItem;
        }

        /// <summary>
        /// Builds the crew action group in order: a Contact drop-down holding Add and Schedule,
        /// then Create CV, Notification, Add to Working List, Create Task and Centralised Request.
        /// Each part is shown only when its permission is granted.
        /// </summary>
        protected MenuItem CreateCrewActions()
        {
            MenuItem menuItem = new MenuItem();

            PermissionResponse permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4");

            if (permissionResponse.Permission)
            {
                // The Add and Schedule entries are collected first because the drop-down button
                // takes its children as an array when it is constructed.
                List<MenuItem> contactMenuItem = new List<MenuItem>();
                contactMenuItem.Add(new MenuItem(
                                                 CrewFunctions.Add.GetCachedDescription(),
                                                 CrewFunctions.Add.GetCachedDescription(),
                                                 "PlusGeometry",
                                                 this.AddContactCommand) { DisplaySize = DisplaySize.Compact });

                contactMenuItem.Add(new MenuItem(
                                                 CrewFunctions.Schedule.GetCachedDescription(),
                                                 CrewFunctions.Schedule.GetCachedDescription(),
                                                 "TelephoneGeometry",
                                                 this.ScheduleContactCommand) { DisplaySize = DisplaySize.Compact });

                MenuItemDropDownButton contactMenuItemDropDown = new MenuItemDropDownButton(
                    CrewFunctions.Contact.GetCachedDescription(), "TelephoneGeometry", contactMenuItem.ToArray());

                menuItem.Items.Add(contactMenuItemDropDown);
            }

            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98");

            if (permissionResponse.Permission)
            {
                MenuItem crewCV = new MenuItem(CrewFunctions.CreateCV.GetCachedDescription(), CrewFunctions.CreateCV.GetCachedDescription(), "PlusGeometry", this.CreateCvCommand) { DisplaySize = DisplaySize.Compact };
                menuItem.Items.Add(crewCV);
            }

            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1");

            if (permissionResponse.Permission)
            {
                MenuItem notification = new MenuItem(
                    CrewFunctions.Notification.GetCachedDescription(),
                    CrewFunctions.Notification.GetCachedDescription(),
                    "NotificationGeometry",
                    this.AddNotificationCommand) { DisplaySize = DisplaySize.Compact };
                menuItem.Items.Add(notification);
            }

            // When this detail is already shown for a working list, the Add to Working List entry
            // is left out whatever the permission says.
            if (!this._isDetailForWorkingList)
            {
                permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223");

                if (permissionResponse.Permission)
                {
                    MenuItem addToWorkingList = new MenuItem(
                        CrewFunctions.AddToWorkingList.GetCachedDescription(),
                        CrewFunctions.AddToWorkingList.GetCachedDescription(),
                        "PlusGeometry",
                        this.AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.Compact };
                    menuItem.Items.Add(addToWorkingList);
                }
            }

            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "85F56128-AD02-4B09-89C8-43749103D548");

            if (permissionResponse.Permission)
            {
                MenuItem addToCrewTask = new MenuItem(
                    CrewFunctions.CreateTask.GetCachedDescription(),
                    CrewFunctions.CreateTask.GetCachedDescription(),
                    "PlusGeometry",
                    this.AddCrewTaskCommand) { DisplaySize = DisplaySize.Compact };
                menuItem.Items.Add(addToCrewTask);
            }

            permissionResponse = this.VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6");

            if (permissionResponse.Permission)
            {
                MenuItem addToCentralisedRequest = new MenuItem(
                    CrewFunctions.AddToCentralisedRequest.GetCachedDescription(),
                    CrewFunctions.AddToCentralisedRequest.GetCachedDescription(),
                    "PlusGeometry",
                    this.AddCentralisedRequestCommand) { DisplaySize = DisplaySize.Compact };

                menuItem.Items.Add(addToCentralisedRequest);
            }

            return menuItem;
        }

        /// <summary>
        /// Enabled as soon as any crew details object is present. The entity inside it is not
        /// checked.
        /// </summary>
        private bool CanCreateCv()
        {
            return this._crewDetails != null;
        }

        private void CreateCv()
        {
            // Hands the whole crew details object and the current navigation context to the CV
            // view navigation.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(this._crewDetails, this.NavigationContext);
        }

        /// <summary>
        /// Only guards on _crewDetails. The status and lock rules are applied later, inside
        /// PlanCrew.
        /// </summary>
        private bool CanPlanCrew()
        {
            return this._crewDetails != null;
        }

        /// <summary>
        /// Async void because it runs as a command handler. Each early return shows an
        /// informational alert and does not navigate.
        /// </summary>
        private async void PlanCrew()
        {
            // The status checks run only when header details with an entity are loaded. Otherwise
            // the method goes straight to the lock check.
            if (this.CrewPersonalHeaderDetails != null && this.CrewPersonalHeaderDetails.Entity != null)
            {
                // Compares MovementTypeDesc against the cached descriptions of the training,
                // resigned and terminated statuses, so the match depends on description text
                // rather than an id.
                if (this.CrewPersonalHeaderDetails.Entity.MovementTypeDesc.Equals(CrewStatus.TRAINING.GetCachedDescription<CrewStatus>()) || this.CrewPersonalHeaderDetails.Entity.MovementTypeDesc.Equals(CrewStatus.RESIGNED.GetCachedDescription<CrewStatus>()) || this.CrewPersonalHeaderDetails.Entity.MovementTypeDesc.Equals(CrewStatus.TERMINATED.GetCachedDescription<CrewStatus>()))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Cannot plan crew as crew is inactive.");
                    return;
                }

                // A status outside those three can still block planning through the
                // IsPlanningApplicable flag.
                if (!this.CrewPersonalHeaderDetails.Entity.IsPlanningApplicable)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
                    return;
                }
            }

            // Awaited before _optimisedRecordLockResponse is read, so the decision below uses the
            // result of this check.
            await this.CheckRecordIslocked();

            // A null lock response means nothing holds the record, so the planning editor opens,
            // with UpdateCrewHeaderDetails as the callback that refreshes the header after
            // editing.
            if (this._optimisedRecordLockResponse == null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditPlanningDetails(this.NavigationContext, null, null, this._crewDetails, this.UpdateCrewHeaderDetails);
            }
            else
            {
                // For a LOCKED status, the message names the planning cell and its manager and is
                // worded by lock type: slot, berth or seafarer.
                if (this._optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.LOCKED)
                {
                    string displayAlertMessage = null;

                    if (this._optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.SLOT_LOCK)
                    {
                        displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", this._optimisedRecordLockResponse.PlanningCell, this._optimisedRecordLockResponse.PlanningCellManager);
                    }
                    else if (this._optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.BERTH_LOCK)
                    {
                        displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", this._optimisedRecordLockResponse.PlanningCell, this._optimisedRecordLockResponse.PlanningCellManager);
                    }
                    else if (this._optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.SEAFARER_LOCK)
                    {
                        displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", this._optimisedRecordLockResponse.PlanningCell, this._optimisedRecordLockResponse.PlanningCellManager);
                    }

                    // A record type other than the three handled leaves displayAlertMessage null,
                    // and Alert is still called with that value.
                    this.VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    // Any status other than LOCKED gets the generic try-again-later message, and
                    // navigation does not happen.
                    this.VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }
            }
        }
    }
}
