/*
 * Backs the "PARTICIPANTS" tab of a drill or campaign report, keeping three lists: crew attendees,
 * crew non-attendees and other attendees. The constructor builds the lists and fills them from the
 * detail's crew list, split by participant type, and wires each item's change notifications to its
 * list. The two add commands record which list they target in _isCrewSelected and navigate to the
 * add-crew view; a "SelectedCrewMembers" message is then handled by appending the received crew to
 * that list. Validate and GetParticipationDetails read the lists back, and Cleanup unregisters the
 * message and tears the lists down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
    {
        public class ReportWorkDoneParticipantsViewModel : TabItemViewModel<DrillCampaignHistoryDetailViewModel>
        {
            #region Variables

            /// <summary>
            /// Vessel id from the constructor, passed on to the add-crew navigation by both add
            /// commands.
            /// </summary>
            private string _vesselId;
            /// <summary>
            /// Set to true by Add and false by AddNonAttendee; CrewAdded uses it to route an
            /// incoming selection into CrewAttendees or NonAttendees. It starts false, so a message
            /// handled before any command runs goes to NonAttendees.
            /// </summary>
            private bool _isCrewSelected;

            #endregion

            #region Properties

            /// <summary>
            /// Attendees from outside the crew lists; built with a true flag, their items are
            /// marked IsOtherAttendee and are saved with ParticipantType.None.
            /// </summary>
            private DrillsOtherAttendeesCollectionViewModel _otherAttendees;

            public DrillsOtherAttendeesCollectionViewModel OtherAttendees
            {
                get { return _otherAttendees; }
                set {Set(() => OtherAttendees, ref _otherAttendees, value);}
            }

            /// <summary>
            /// Crew who took part; GetParticipationDetails saves these with
            /// ParticipantType.Participant.
            /// </summary>
            private DrillsOtherAttendeesCollectionViewModel _crewAttendees;

            public DrillsOtherAttendeesCollectionViewModel CrewAttendees
            {
                get { return _crewAttendees; }
                set { Set(() => CrewAttendees, ref _crewAttendees, value); }
            }

            /// <summary>
            /// Crew who did not take part; GetParticipationDetails saves these with
            /// ParticipantType.Observer.
            /// </summary>
            private DrillsCrewCollectionViewModel _nonAttendees;

            public DrillsCrewCollectionViewModel NonAttendees
            {
                get { return _nonAttendees; }
                set { Set(() => NonAttendees, ref _nonAttendees, value); }
            }

            /// <summary>
            /// True only when the drill's category key equals the Test category key; only Add
            /// passes it to the crew navigation.
            /// </summary>
            private bool _isTestType;

            public bool IsTestType
            {
                get { return _isTestType; }
                set { Set(() => IsTestType, ref _isTestType, value); }
            }

            private RelayCommand _addCrewAttendeeCommand;
           
            /// <summary>
            /// Gets the AddCrewAttendeeCommand.
            /// </summary>
            public RelayCommand AddCrewAttendeeCommand
            {
                // Created on first read and reused afterwards; it has no can-execute check, so it
                // is always enabled.
                get {return _addCrewAttendeeCommand ?? (_addCrewAttendeeCommand = new RelayCommand(Add));}
            }


            private RelayCommand _addNonAttendeeCommand;
           
            /// <summary>
            /// Gets the AddNonAttendeeCommand.
            /// </summary>
            public RelayCommand AddNonAttendeeCommand
            {
                // Created on first read and reused; opens the same add-crew navigation in
                // non-attendee mode.
                get {return _addNonAttendeeCommand ?? (_addNonAttendeeCommand = new RelayCommand(AddNonAttendee));}
            }
            #endregion

            #region Constructor

            public ReportWorkDoneParticipantsViewModel(INavigationContext context, string vesselId, DrillCampaignHistoryDetailViewModel drillDetails, Action RaiseChanges) : base(context, "PARTICIPANTS")
            {
               
                // Incoming crew selections carrying this token reach CrewAdded until Cleanup
                // unregisters them.
                Messenger.Default.Register<SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>>(this, "SelectedCrewMembers", CrewAdded);
                _vesselId = vesselId;

                // Each list gets the RaiseChanges callback so edits inside it notify the owner;
                // NonAttendees takes it through its constructor instead.
                OtherAttendees = new DrillsOtherAttendeesCollectionViewModel(NavigationContext, true);
                OtherAttendees.ExternalChanges = RaiseChanges;
                CrewAttendees = new DrillsOtherAttendeesCollectionViewModel(NavigationContext, false);
                CrewAttendees.ExternalChanges = RaiseChanges;
                NonAttendees = new DrillsCrewCollectionViewModel(NavigationContext, vesselId, null, RaiseChanges);
              
                // Must run after the three lists are created, because it adds directly into them.
                GetParticipantsDetails(drillDetails);

                // A null drillDetails or a blank category gives false; the null-conditional in
                // GetParticipantsDetails covers the same null case.
                IsTestType = drillDetails != null && !string.IsNullOrWhiteSpace(drillDetails.CategoryId) && drillDetails.CategoryId == DrillCampaignCategory.Test.GetKeyValue();
            }

            #endregion

            #region Overriden Methods
            /// <summary>
            /// Requires at least one non-deleted crew or other attendee, and non-attendees do not
            /// count toward this. If none exist it alerts and returns false at once; otherwise
            /// every non-deleted attendee is validated, and "x.Validate() &amp;&amp; IsTabValid"
            /// calls Validate before reading the flag so every item still runs its checks after an
            /// earlier failure.
            /// </summary>
            public override bool Validate()
            {
                IsTabValid = base.Validate();

                // && binds tighter than ||, so this reads as (crew list non-null and has a live
                // item) or (other list non-null and has a live item).
                var hasAttendees = CrewAttendees != null && CrewAttendees.Any(x => !x.IsDeleted) || OtherAttendees != null && OtherAttendees.Any(x => !x.IsDeleted);
                if (!hasAttendees)
                {
                    IsTabValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one crew attendee or other attendee required to save report.");
                    return IsTabValid;
                }

                if (CrewAttendees != null && CrewAttendees.Any(x => !x.IsDeleted))
                CrewAttendees.Where(y=>!y.IsDeleted).ToList().ForEach(x =>
                {
                    IsTabValid = x.Validate() && IsTabValid;
                });
                // Every other attendee, deleted or not, is stamped with the report's
                // CompletedDate; only non-deleted ones are validated.
                if (OtherAttendees != null && OtherAttendees.Any(x => !x.IsDeleted))
                    OtherAttendees.ForEach(x =>
                    {
                        x.ReportProgressToDate = Parameter.CompletedDate;
                        
                        if (!x.IsDeleted)
                            IsTabValid = x.Validate() && IsTabValid;
                });
               

                return IsTabValid;
            }

            #endregion

            #region Private Methods
            /// <summary>
            /// Splits the crew list by DclIdParticipantType: Participant goes to CrewAttendees,
            /// Observer to NonAttendees and None to OtherAttendees; entries with any other value
            /// are dropped. For example, two Participant entries and one Observer give
            /// CrewAttendees 2 items, NonAttendees 1 and leave OtherAttendees empty.
            /// </summary>
            private void GetParticipantsDetails(DrillCampaignHistoryDetailViewModel drillDetails)
            {
                if (drillDetails?.Entity != null && drillDetails.Entity.CrewList != null && drillDetails.Entity.CrewList.Any())
                {
                    if (drillDetails.Entity.CrewList != null && drillDetails.Entity.CrewList.Any(x => x.DclIdParticipantType == ParticipantType.Participant.GetKeyValue()))
                    {
                        this.CrewAttendees.AddRange(drillDetails.Entity.CrewList.Where(x => x.DclIdParticipantType == ParticipantType.Participant.GetKeyValue()).Select(y => new DrillCampaignCrewDetailViewModel(y,NavigationContext,false)));
                        // Wires every item currently in the list after the bulk add, iterating a
                        // ToList snapshot; SetStartMarkDirty is called on each loaded item.
                        this.CrewAttendees.ToList().ForEach(x =>
                        {
                            x.PropertyChanged += CrewAttendees.RaiseExternalChanged;
                            x.SetStartMarkDirty();
                            x.ExternalChanges = new Action(CrewAttendees.RaiseExternalChanges);
                            x.OnSelected = new Action(CrewAttendees.RaiseChanges);
                        });

                        // Counts are refreshed once after all items are added and wired.
                        CrewAttendees.UpdateAttendeesCounts();
                    }
                    if (drillDetails.Entity.CrewList != null && drillDetails.Entity.CrewList.Any(x => x.DclIdParticipantType == ParticipantType.Observer.GetKeyValue()))
                    {
                        this.NonAttendees.AddRange(drillDetails.Entity.CrewList.Where(x => x.DclIdParticipantType == ParticipantType.Observer.GetKeyValue()).Select(y => new DrillCampaignCrewDetailViewModel(y, NavigationContext,false)));
                        this.NonAttendees.ToList().ForEach(x =>
                        {
                            // Non-attendee items get no OnSelected callback, unlike the two
                            // attendee lists.
                            x.PropertyChanged += NonAttendees.RaiseExternalChanged;
                            x.SetStartMarkDirty();
                            x.ExternalChanges = new Action(NonAttendees.RaiseExternalChange);
                        });

                        NonAttendees.UpdateCounts();
                    }
                    if (drillDetails.Entity.CrewList != null && drillDetails.Entity.CrewList.Any(x => x.DclIdParticipantType == ParticipantType.None.GetKeyValue()))
                    {
                        this.OtherAttendees.AddRange(drillDetails.Entity.CrewList.Where(x => x.DclIdParticipantType == ParticipantType.None.GetKeyValue()).Select(y => new DrillCampaignCrewDetailViewModel(y, NavigationContext,false){IsOtherAttendee= true}));
                        this.OtherAttendees.ToList().ForEach(x =>
                        {
                            x.PropertyChanged += OtherAttendees.RaiseExternalChanged;
                            x.SetStartMarkDirty();
                            x.ExternalChanges = new Action(OtherAttendees.RaiseExternalChanges);
                            x.OnSelected = new Action(OtherAttendees.RaiseChanges);
                        });

                        OtherAttendees.UpdateAttendeesCounts();
                    }
                }
            }

            /// <summary>
            /// A null or empty selection is ignored. Since _isCrewSelected is a single bool, at
            /// most one of the two branches runs per message.
            /// </summary>
            private void CrewAdded(SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> selectedCrew)
            {
                if (selectedCrew != null && selectedCrew.Any())
                {
                    if (CrewAttendees != null && _isCrewSelected)
                    {
                        // Items are wired before AddRange here, whereas loaded items are wired
                        // after being added.
                        selectedCrew.ToList().ForEach(x =>
                        {
                            x.PropertyChanged += CrewAttendees.RaiseExternalChanged;
                            x.ExternalChanges = new Action(CrewAttendees.RaiseExternalChanges);
                            x.SetStartMarkDirty();
                            x.OnSelected = new Action(CrewAttendees.RaiseChanges);
                        });
                        CrewAttendees.AddRange(selectedCrew);
                        // Refreshes the list's commands after the new items are added.
                        CrewAttendees.RaiseCommandChanged();
                    }
                    if (NonAttendees != null && !_isCrewSelected)
                    {
                        selectedCrew.ToList().ForEach(x =>
                        {
                            x.PropertyChanged += NonAttendees.RaiseExternalChanged;
                            x.ExternalChanges = new Action(NonAttendees.RaiseExternalChange);
                            x.SetStartMarkDirty();
                        });
                        NonAttendees.AddRange(selectedCrew);
                        NonAttendees.RaiseCommandChanged();
                    }
                }
            }

            #endregion

            #region Commands
            private bool CanAdd()
            {
                return true;
            }

            private void Add()
            {
                _isCrewSelected = true;
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillAddCrew(NavigationContext, _vesselId, GetSelectedCrews(), true, IsTestType, Parameter.FromDate, Parameter.CompletedDate, Parameter.CategoryId);
            }

            /// <summary>
            /// Combines non-deleted crew attendees and non-attendees, so both commands pass the
            /// whole current crew selection to the navigation; other attendees are left out. For
            /// example, 3 crew attendees with 1 deleted plus 2 non-attendees gives 4 items.
            /// </summary>
            private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> GetSelectedCrews()
            {
                var selectedCrew = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>();
                if(CrewAttendees != null && CrewAttendees.Any(x=>!x.IsDeleted))
                    selectedCrew.AddRange(CrewAttendees.Where(x => !x.IsDeleted).ToList());
                if (NonAttendees != null && NonAttendees.Any(x => !x.IsDeleted))
                    selectedCrew.AddRange(NonAttendees.Where(x => !x.IsDeleted).ToList());
                return selectedCrew;
            }

            /// <summary>
            /// Flattens all three lists into entities in the order crew, non-attendees, other
            /// attendees. An item is kept if it has a non-blank VclId or is not deleted, so a
            /// deleted item with a VclId is still returned while a deleted item without one is
            /// dropped.
            /// </summary>
            public List<DrillCampaignCrewDetail> GetParticipationDetails()
            {
                List<DrillCampaignCrewDetail> crewList = new List<DrillCampaignCrewDetail>();
                if (CrewAttendees != null && CrewAttendees.Any(x => !string.IsNullOrWhiteSpace(x.VclId) || !x.IsDeleted))
                {
                    CrewAttendees.Where(x => !string.IsNullOrWhiteSpace(x.VclId) || !x.IsDeleted).ToList().ForEach(x =>
                    {
                        // The participant type is written on the view model before its Entity is
                        // added, so each entity carries the type of the list it is in, whatever
                        // its loaded value was.
                        x.DclIdParticipantType = ParticipantType.Participant.GetKeyValue();
                        crewList.Add(x.Entity);
                    });
                }
                if (NonAttendees != null && NonAttendees.Any(x => !string.IsNullOrWhiteSpace(x.VclId) || !x.IsDeleted))
                {
                    NonAttendees.Where(x => !string.IsNullOrWhiteSpace(x.VclId) || !x.IsDeleted).ToList().ForEach(x =>
                    {
                        x.DclIdParticipantType = ParticipantType.Observer.GetKeyValue();
                        crewList.Add(x.Entity);
                    });
                }
                if (OtherAttendees != null && OtherAttendees.Any(x => !string.IsNullOrWhiteSpace(x.VclId) || !x.IsDeleted))
                {
                    OtherAttendees.Where(x => !string.IsNullOrWhiteSpace(x.VclId) || !x.IsDeleted).ToList().ForEach(x =>
                    {
                        x.DclIdParticipantType = ParticipantType.None.GetKeyValue();
                        crewList.Add(x.Entity);
                    });
                }
                return crewList;
            }

            private void AddNonAttendee()
            {
                _isCrewSelected = false;
                // Non-attendee mode passes false for the test flag and null for the dates and
                // category.
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateDrillAddCrew(NavigationContext, _vesselId, GetSelectedCrews(), false, false, null, null, null);
            }

            #endregion
            #region Cleanup

            /// <summary>
            /// Unregisters first so no selection message reaches CrewAdded after the lists are
            /// cleared; each list is cleaned up and then set to null, and the null checks skip
            /// lists that are already gone.
            /// </summary>
            public override void Cleanup()
            {
                Messenger.Default.Unregister<SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>>(this, "SelectedCrewMembers", CrewAdded);

                if (CrewAttendees != null)
                {
                    CrewAttendees.Cleanup();
                    CrewAttendees = null;
                }
                if (NonAttendees != null)
                {
                    NonAttendees.Cleanup();
                    NonAttendees = null;
                }
                if (OtherAttendees != null)
                {
                    OtherAttendees.Cleanup();
                    OtherAttendees = null;
                }
                // The base cleanup runs last, after this view model's own lists are released.
                base.Cleanup();
            }
            #endregion
        }
    }
