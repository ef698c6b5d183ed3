/*
 * Builds the permission-gated menu groups for the propose view and carries out the crew actions
 * behind them, each acting on whichever crew the user has selected. Every action branches on
 * IsSearchTabSelected: on the search tab it reads SelectedCrewSearchResultWithPlanning, otherwise
 * SelectedPlannedCrew. The paired Can methods apply the same split, with extra checks for planned
 * rows that are slot records or carry lock flags. Most actions hand the chosen crew and
 * NavigationContext to ModuleNavigationService.Crew to open a view or dialog. The compliance check
 * first assembles a CrewListDetailViewModel with computed sign-on and relief dates. The add-crew
 * and working-list actions start async tasks without awaiting them.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using CrewListDetailViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// Propose Vessel-level crew ViewModel
    /// </summary>
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Returns a container MenuItem whose Items hold the large management buttons the current
        /// user may see. Each button is added only when GetSecurityKey for the "Crew" module grants
        /// Permission, so the container can come back with no items at all. When present, the
        /// buttons always appear in the order add crew, lineup, working list.
        /// </summary>
        private MenuItem CreateManageActions()
        {
            var navItem = new MenuItem();

            #region Add New Crew
            if (VMService.ModuleService.GetSecurityKey(
                                 "Crew",
                                 "3597A7A7-9DE5-4254-BA7D-E0D973BF926D").Permission)
            {
                // The description is passed twice to the MenuItem constructor, and an empty child
                // array is passed because this button has no submenu; the same pattern repeats for
                // every plain button in both builders.
                navItem.Items.Add(new MenuItem(
                                       CrewFunctions.NewCrew.GetCachedDescription(),
                                       CrewFunctions.NewCrew.GetCachedDescription(), "PlusGeometry",
                                       new RelayCommand(ShowAddCrew), new MenuItem[]
                                       {
                                       })
                                   {
                                       DisplaySize = DisplaySize.Large
                                   });
            }

            #endregion

            #region Crew Lineup Page

            if (VMService.ModuleService.GetSecurityKey(
                    "Crew",
                    "E3349B1A-2288-4D92-A86B-38EC4AB4A45C").Permission)
            {
                // Lineup comes from CrewNavigation rather than CrewFunctions and opens through
                // ShowLineUp via a RelayCommand created here.
                var menuItemLineUp = new MenuItem(
                    CrewNavigation.Lineup.GetCachedDescription(),
                    CrewNavigation.Lineup.GetCachedDescription(), "CrewLineupGeometry",
                    new RelayCommand(ShowLineUp), new MenuItem[]
                    {
                    })
                {
                    DisplaySize = DisplaySize.Large
                };

                navItem.Items.Add(menuItemLineUp);
            }

            #endregion

            #region Crew Working List Page

            if (VMService.ModuleService.GetSecurityKey(
                "Crew",
                "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                // Uses the command exposed by WorkingList instead of a RelayCommand built here.
                // Its security key matches the one for Add to Working List in CreateCrewActions,
                // so a user sees either both working-list entries or neither.
                var menuItemCrewWorkingList= new MenuItem(
                    CrewNavigation.WorkingList.GetCachedDescription(),
                    CrewNavigation.WorkingList.GetCachedDescription(), "ClientsGeometry",
                    WorkingList.CrewWorkingListCommand, new MenuItem[]
                    {
                    })
                {
                    DisplaySize = DisplaySize.Large
                };

                navItem.Items.Add(menuItemCrewWorkingList);
            }

            #endregion

            return navItem;
        }

        /// <summary>
        /// Returns a container of medium-sized actions that work on the currently selected crew.
        /// Every entry is gated by its own security key except Crew Task, which is always added, so
        /// the container never comes back empty.
        /// </summary>
        private MenuItem CreateCrewActions()
        {
            var navItem = new MenuItem();

            #region Contact
            if (VMService.ModuleService.GetSecurityKey(
                                "Crew",
                                "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                // Contact is a drop-down: its two entries are collected here and passed as an
                // array to MenuItemDropDownButton, which takes only a label, an icon and the
                // children, with no command of its own.
                List<MenuItem> contactSubMenu = new List<MenuItem>();

                contactSubMenu.Add(new MenuItem(CrewFunctions.Add.GetCachedDescription(),
                                        CrewFunctions.Add.GetCachedDescription(), "PlusGeometry",
                                        AddContactCommand, new MenuItem[]
                                        {
                                        })
                                    {
                                        DisplaySize = DisplaySize.Medium
                                    });

                contactSubMenu.Add(new MenuItem(CrewFunctions.Schedule.GetCachedDescription(),
                                        CrewFunctions.Schedule.GetCachedDescription(), "TelephoneGeometry",
                                        ScheduleContactCommand, new MenuItem[]
                                        {
                                        })
                                    {
                                        DisplaySize = DisplaySize.Medium
                                    });


                // The drop-down is added only as a whole; both sub-entries sit under the same
                // single permission check.
                var menuItemContact = new MenuItemDropDownButton(
                                    CrewFunctions.Contact.GetCachedDescription(),
                                    "TelephoneGeometry",
                                    contactSubMenu.ToArray());

                navItem.Items.Add(menuItemContact);
            }

            #endregion

            #region CV

            if (VMService.ModuleService.GetSecurityKey(
                                "Crew",
                                "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                var menuItemCreateCV = new MenuItem(
                                     CrewFunctions.CreateCV.GetCachedDescription(),
                                     CrewFunctions.CreateCV.GetCachedDescription(), "PlusGeometry",
                                     CreateCvCommand, new MenuItem[]
                                     {
                                     })
                {
                    DisplaySize = DisplaySize.Medium
                };

                navItem.Items.Add(menuItemCreateCV);
            }

            #endregion

            #region Notifications 

            if (VMService.ModuleService.GetSecurityKey(
                "Crew",
                "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                navItem.Items.Add(new MenuItem(CrewFunctions.Notification.GetCachedDescription(),
                                   CrewFunctions.Notification.GetCachedDescription(), "NotificationGeometry",
                                   AddNotificationCommand, new MenuItem[]
                                   {
                                   })
                {
                    DisplaySize = DisplaySize.Medium
                });
            }
            #endregion

            #region Add to Working List

            if (VMService.ModuleService.GetSecurityKey(
                                 "Crew",
                                 "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                navItem.Items.Add(new MenuItem(
                                       CrewFunctions.AddToWorkingList.GetCachedDescription(),
                                       CrewFunctions.AddToWorkingList.GetCachedDescription(), "PlusGeometry",
                                       AddToStandardWorkingListCommand, new MenuItem[]
                                        {
                                        })
                {
                    DisplaySize = DisplaySize.Medium
                });
            }
            #endregion

            #region Crew Task
            // Added with no security key check, unlike every other action in this builder.
            navItem.Items.Add(new MenuItem(
                                    CrewFunctions.CreateTask.GetCachedDescription(),
                                    CrewFunctions.CreateTask.GetCachedDescription(), "PlusGeometry",
                                    AddCrewTaskCommand, new MenuItem[]
                                       {
                                       })
            {
                DisplaySize = DisplaySize.Medium
            });
            #endregion

            #region Centralised Request

            // The last entry, so when permitted it always appears at the end of the crew actions.
            if (VMService.ModuleService.GetSecurityKey(
                                "Crew",
                                "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                navItem.Items.Add(new MenuItem(CrewFunctions.AddToCentralisedRequest.GetCachedDescription(),
                                        CrewFunctions.AddToCentralisedRequest.GetCachedDescription(), "PlusGeometry",
                                        AddToCentralisedRequestCommand, new MenuItem[]
                                        {
                                        })
                {
                    DisplaySize = DisplaySize.Medium
                });
            }

            #endregion

            return navItem;
        }

        #region Create CV
        /// <summary>
        /// On the search tab it navigates only when the result collection is non-null and passes
        /// the selected search result. On the planned tab it passes SelectedPlannedCrew directly,
        /// with no check here; CanCreateCv is where empty, slot and locked selections are turned
        /// away.
        /// </summary>
        private void CreateCv()
        {
            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null)
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(SelectedCrewSearchResultWithPlanning,
                 NavigationContext);
                }
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(SelectedPlannedCrew, 
                                NavigationContext);
            }
        }

        /// <summary>
        /// Returns whether a CV can be created. The search tab needs both the result collection and
        /// a selection. The planned tab also rejects slot records and rows with IsLockVisible or
        /// IsTBALocked set.
        /// </summary>
        private bool CanCreateCv()
        {
            if (IsSearchTabSelected)
            {
                return CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null;
            }
            else
            {
                return SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord && 
                    !SelectedPlannedCrew.IsLockVisible && !SelectedPlannedCrew.IsTBALocked;
            }
        }
        #endregion Create CV

        #region Experience Matrix
        /// <summary>
        /// Reads the search selection on the search tab and the selected planned crew otherwise.
        /// </summary>
        private void AddToExperienceMatrix()
        {
            if (IsSearchTabSelected)
            {
                if (SelectedCrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning.Entity != null)
                {
                    // Only the crew id is passed on; CrewIdentifierCache holds the set of crews
                    // gathered for the matrix.
                    CrewIdentifierCache.AddCrewIdentifier(SelectedCrewSearchResultWithPlanning.Entity.CrewId);
                }
            }
            else if (SelectedPlannedCrew != null)
            {
                CrewIdentifierCache.AddCrewIdentifier(SelectedPlannedCrew.CrewId);
            }
        }
        private bool CanAddToExperienceMatrix()
        {
            // Planned rows qualify unless they are slot records. Unlike CanCreateCv, the lock
            // flags are not checked here, and the search tab does not require the result's Entity.
            return (IsSearchTabSelected && SelectedCrewSearchResultWithPlanning != null)
                || (SelectedPlannedCrew != null && !IsSearchTabSelected && !SelectedPlannedCrew.IsSlotRecord);
        }
        #endregion Experience Matrix

        #region Check Compliance
        /// <summary>
        /// Builds a CrewListDetailViewModel describing the selected crew against the current vessel
        /// and vacancy, then opens the compliance dialog with it. The sign-on and due-relief dates
        /// are set first from the selection and may then be replaced by the slot or by dates
        /// projected from the last planned crew.
        /// </summary>
        private void CheckCompliance()
        {
            // Stays null when nothing suitable is selected, and the null checks further down then
            // skip both the date overrides and the navigation.
            CrewListDetailViewModel crewTemp = null;

            // Planned tab: dates and contract terms come from the planned row, and vessel and rank
            // come from VesselDetails and SelectedVacancy, falling back to empty strings when
            // either is null. A null IsUserTPA becomes false.
            if (SelectedPlannedCrew != null && !IsSearchTabSelected)
            {
                crewTemp = new CrewListDetailViewModel(new CrewListDetail()
                {
                    CrewId = SelectedPlannedCrew.CrewId,
                    CrewLastName = SelectedPlannedCrew.CrewLastName,
                    CrewFirstName = SelectedPlannedCrew.CrewFirstName,
                    VesselId = VesselDetails != null ? VesselDetails.VesselId : string.Empty,
                    VesselName = VesselDetails != null ? VesselDetails.VesselName : string.Empty,
                    RankId = SelectedVacancy != null ? SelectedVacancy.RankId : string.Empty,
                    Rank = SelectedVacancy != null ? SelectedVacancy.Rank : string.Empty,
                    CrewSignOn = SelectedPlannedCrew.StartDate,
                    CrewDueRelief = SelectedPlannedCrew.EndDate,
                    ContractDays = SelectedPlannedCrew.ContractLength,
                    ContractLengthUnits = SelectedPlannedCrew.ContractLengthUnit,
                    CrewServiceId = SelectedPlannedCrew.ServiceId,
                    IsUserTPA = SelectedPlannedCrew.IsUserTPA.HasValue ? SelectedPlannedCrew.IsUserTPA.Value : false
                }, NavigationContext);
            }
            else if (IsSearchTabSelected)
            {
                if (SelectedCrewSearchResultWithPlanning != null)
                {
                    // Search tab: a search result has no planned dates, so sign-on and due relief
                    // both start as today. The contract comes from the vacancy, or 0 and an empty
                    // unit when no vacancy is selected, and IsUserTPA comes from this view model
                    // rather than the crew.
                    crewTemp = new CrewListDetailViewModel(new CrewListDetail()
                    {
                        CrewId = SelectedCrewSearchResultWithPlanning.CrewId,
                        CrewFirstName = SelectedCrewSearchResultWithPlanning.FirstName,
                        CrewLastName = SelectedCrewSearchResultWithPlanning.LastName,
                        VesselId = VesselDetails != null ? VesselDetails.VesselId : string.Empty,
                        VesselName = VesselDetails != null ? VesselDetails.VesselName : string.Empty,
                        RankId = SelectedVacancy != null ? SelectedVacancy.RankId : string.Empty,
                        Rank = SelectedVacancy != null ? SelectedVacancy.Rank : string.Empty,
                        CrewSignOn = DateTime.Today,
                        CrewDueRelief = DateTime.Today,
                        ContractDays = SelectedVacancy != null ? SelectedVacancy.ContractDays : new int?(0),
                        ContractLengthUnits = SelectedVacancy != null ? SelectedVacancy.ContractLengthUnits : string.Empty,
                        IsUserTPA = IsUserTPA
                    }, NavigationContext);
                }
            }

            // In slot planning mode the selected TBA slot's start and end dates replace whatever
            // dates were set above.
            if (NextPlanType == NextPlanType.Slot && crewTemp != null)
            {
                crewTemp.CrewSignOn = SelectedTBASlot.SlotStartDate;
                crewTemp.CrewDueRelief = SelectedTBASlot.SlotEndDate;
            }
            else if (NextPlanType != NextPlanType.Slot && crewTemp != null && SelectedVacancy != null
                && SelectedVacancy.Entity != null && SelectedPlannedCrew != null && PlannedCrewList != null
                && PlannedCrewList.Any())
            {
                // A missing contract length on the vacancy counts as 0 here.
                var days = SelectedVacancy.Entity.ContractDays.GetValueOrDefault();
                var lastcrew = PlannedCrewList.LastOrDefault();
                var lengthUnit = EnumsHelper.TryGetEnumById<ContractLengthUnit>(SelectedVacancy.Entity.ContractLengthUnits);

                // A zero length falls back to five months. That fallback also replaces whatever
                // unit TryGetEnumById returned, including null.
                if (days == 0)
                {
                    days = 5;
                    lengthUnit = ContractLengthUnit.Months;
                }

                if (SelectedVacancy != null && SelectedVacancy.Entity != null && lastcrew != null
                    && crewTemp != null && lengthUnit != null)
                {
                    // With no usable unit, the due-relief date is left as set earlier and only the
                    // sign-on date below changes.
                    switch (lengthUnit)
                    {
                        case ContractLengthUnit.Months:
                            // Months: the relief date is the last crew's end date plus 30 days,
                            // then plus the month count. For example, with the five-month fallback
                            // an end date E becomes E + 30 days + 5 months.
                            crewTemp.CrewDueRelief = lastcrew.Entity.EndDate.Value.AddDays(30).AddMonths(days);
                            break;

                        default:
                            // Other units multiply the length by the unit's underlying integer
                            // value to get days. For example, a length of 3 with a unit whose
                            // value is 7 adds 21 days to the last crew's end date.
                            crewTemp.CrewDueRelief = lastcrew.Entity.EndDate.Value.AddDays(days * (int)lengthUnit.Value);
                            break;
                    }
                }

                // The new crew signs on when the last planned crew's contract ends.
                crewTemp.CrewSignOn = lastcrew.Entity.EndDate;
            }

            if (crewTemp != null)
            {
                this.VMService.ModuleNavigationService.Crew.
                   CrewingNavigateCrewComplianceDialogView(this.NavigationContext, crewTemp);
            }
        }

        /// <summary>
        /// Returns whether the compliance check can run. The search tab needs only a selected
        /// result. The planned tab rejects slot records and rows with IsLockVisible, but unlike the
        /// contact actions it does not check IsTBALocked.
        /// </summary>
        private bool CanCheckCompliance()
        {
            if (IsSearchTabSelected)
            {
                return SelectedCrewSearchResultWithPlanning != null;
            }
            else
            {
                return SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord && 
                    !SelectedPlannedCrew.IsLockVisible;
            }
        }
        #endregion Check Compliance

        #region Add New Crew

        protected void ShowAddCrew()
        {
            // The task is stored in a local and never awaited, so this returns as soon as
            // AddCrewAsync first yields, and any later exception stays on the task.
            Task crewAddNewTask = this.AddCrewAsync();
        }
        #endregion
                
        #region Add Contact
        /// <summary>
        /// Opens the add-contact detail for the selected crew and passes
        /// DetailsView.OnCrewContactUpdate as the callback handed to that view.
        /// </summary>
        private void AddContact()
        {
            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null)
                {
                    // Reads the crew id through Entity; on the search tab CanAddContact requires
                    // that Entity is non-null.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(
                          this.NavigationContext,
                          this.SelectedCrewSearchResultWithPlanning.Entity.CrewId,
                          this.DetailsView.OnCrewContactUpdate);
                }
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(
                          this.NavigationContext,
                          this.SelectedPlannedCrew.CrewId,
                          this.DetailsView.OnCrewContactUpdate);
            }
        }

        /// <summary>
        /// Search tab: needs the result collection, a selection and its Entity. Planned tab: needs
        /// a selection that is not a slot record and has none of the lock flags set.
        /// CanScheduleContact and CanAddNotification apply exactly the same rules.
        /// </summary>
        public bool CanAddContact()
        {
            if (IsSearchTabSelected)
            {
                return CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null
                            && SelectedCrewSearchResultWithPlanning.Entity != null;
            }
            else
            {
                return SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord 
                            && !SelectedPlannedCrew.IsLockVisible && !SelectedPlannedCrew.IsTBALocked;
            }
        }
        #endregion

        #region Schedule 
        /// <summary>
        /// Same selection handling as AddContact, but it opens the add or edit scheduled-contact
        /// view with only the crew id and no callback.
        /// </summary>
        private void ScheduleContact()
        {

            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null)
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(
                         this.NavigationContext,
                         this.SelectedCrewSearchResultWithPlanning.Entity.CrewId);
                }
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(
                         this.NavigationContext,
                         this.SelectedPlannedCrew.CrewId);
            }
        }

        public bool CanScheduleContact()
        {
            if (IsSearchTabSelected)
            {
                return CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null
                            && SelectedCrewSearchResultWithPlanning.Entity != null;
            }
            else
            {
                return SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord
                            && !SelectedPlannedCrew.IsLockVisible && !SelectedPlannedCrew.IsTBALocked;
            }
        }
        #endregion Schedule

        #region Add Notification 
        /// <summary>
        /// Builds a display name in the form "LastName, FirstName" and opens the seafarer
        /// notification dialog for the selected crew, always passing null and false as the third
        /// and fourth arguments.
        /// </summary>
        public void AddNotification()
        {
            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null)
                {
                    // Search tab: names come from the search result's Entity.
                    var crewName = this.SelectedCrewSearchResultWithPlanning.Entity.LastName + ", " +
                                this.SelectedCrewSearchResultWithPlanning.Entity.FirstName;

                    VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(this.NavigationContext,
                    this.SelectedCrewSearchResultWithPlanning.Entity.CrewId, null, false, crewName);
                }
            }
            else
            { 
                 // Planned tab: names come from the planned row's Entity fields CrewLastName and
                 // CrewFirstName, while the id comes from the row itself.
                 var crewName = this.SelectedPlannedCrew.Entity.CrewLastName + ", " +
                              this.SelectedPlannedCrew.Entity.CrewFirstName;

                 VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(this.NavigationContext,
                          this.SelectedPlannedCrew.CrewId, null, false, crewName);
            }
        }

        /// <summary>
        /// The same rules as CanAddContact, written as one conditional expression.
        /// </summary>
        public bool CanAddNotification()
        {
            return IsSearchTabSelected ? 
                CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null
                            && SelectedCrewSearchResultWithPlanning.Entity != null
                            : SelectedPlannedCrew != null && !SelectedPlannedCrew.IsSlotRecord
                            && !SelectedPlannedCrew.IsLockVisible && !SelectedPlannedCrew.IsTBALocked;
        }
        #endregion Notification

        #region Add to Working list
        /// <summary>
        /// Shared by both working-list actions. It adds the condition that _isCrewAdding is false
        /// to the usual selection rules, so neither action is available while that flag is set.
        /// </summary>
        private bool CanAddTotWL()
        {
            if (IsSearchTabSelected)
            {
                return CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null
                            && SelectedCrewSearchResultWithPlanning.Entity != null && !this._isCrewAdding;
            }
            else
            {
                return SelectedPlannedCrew != null && !_isCrewAdding && !SelectedPlannedCrew.IsSlotRecord
                            && !SelectedPlannedCrew.IsLockVisible && !SelectedPlannedCrew.IsTBALocked;
            }
        }


        /// <summary>
        /// Adds the selected crew to the Standard working list. The list type is the only
        /// difference from AddToMobilisationWL; which crew is added is left to
        /// AddCrewToWorkingList.
        /// </summary>
        private void AddToStandardWL()
        {
            CrewWorkingListType? crewWorkingListType = CrewWorkingListType.Standard;

            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null
                    && SelectedCrewSearchResultWithPlanning.Entity != null)
                {
                    // Started without awaiting; the local only holds the returned task.
                    Task addCrewTask = this.AddCrewToWorkingList(crewWorkingListType);
                }
            }
            else
            {
                // The planned tab checks only for a selection here; the slot and lock rules live
                // in CanAddTotWL.
                if (SelectedPlannedCrew != null)
                {
                    Task addCrewTask = this.AddCrewToWorkingList(crewWorkingListType);
                }
            }           
        }

        /// <summary>
        /// Same flow as AddToStandardWL, but it passes the Mobilization list type to
        /// AddCrewToWorkingList.
        /// </summary>
        private void AddToMobilisationWL()
        {
            CrewWorkingListType? crewWorkingListType = CrewWorkingListType.Mobilization;
            if (IsSearchTabSelected)
            {
                if (CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null
                    && SelectedCrewSearchResultWithPlanning.Entity != null)
                {
                    Task addCrewTask = this.AddCrewToWorkingList(crewWorkingListType);
                }
            }
            else
            {
                if (SelectedPlannedCrew != null)
                {
                    Task addCrewTask = this.AddCrewToWorkingList(crewWorkingListType);
                }
            }
        }
        #endregion Working List
    }
}
