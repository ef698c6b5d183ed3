/*
 * Shows one crew member's scheduled contacts, filtered by an overdue status chosen through three
 * flags. Setting any flag to true stores the matching status key and starts a reload.
 * GetScheduledContactsAsync defaults the filter to all open and past-due contacts, fetches
 * contacts for the crew through the crewing data service, marks those dated before today as
 * overdue and publishes them sorted by date. A command raises NavigateToCrewContactHistoryTabEvent
 * with the crew id, and it is enabled only when two security keys both grant permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ScheduleContactWrapperViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the status key as an int. Null means no filter has been chosen yet, and
        /// GetScheduledContactsAsync then falls back to all open and past-due.
        /// </summary>
        public int? SelectedScheduledOverDueType;
        /// <summary>
        /// The event argument is the crew id given to the constructor.
        /// </summary>
        public event EventHandler<string> NavigateToCrewContactHistoryTabEvent;
        private string _crewId;
        public ScheduleContactWrapperViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
        }
        private bool _isDueSelected = false;
        public bool IsDueSelected
        {
            get { return _isDueSelected; }
            set
            {
                // Only a change to true stores a filter and reloads. Switching a flag off changes
                // nothing, and this setter does not clear the other two flags.
                if (Set(() => IsDueSelected, ref _isDueSelected, value))
                {
                    if (value)
                    {
                        SelectedScheduledOverDueType = Convert.ToInt32(MobilisationScheduledContractOverDueStatus.AllOpenAndPastDue.GetKeyValue());
                        // The returned task is not awaited, so the setter returns before the data
                        // arrives.
                        var result = GetScheduledContactsAsync(_crewId);
                    }
                }
            }
        }

        private bool _isDueTodaySelected = false;
        public bool IsDueTodaySelected
        {
            get { return _isDueTodaySelected; }
            set
            {
                if (Set(() => IsDueTodaySelected, ref _isDueTodaySelected, value))
                {
                    if (value)
                    {
                        SelectedScheduledOverDueType = Convert.ToInt32(MobilisationScheduledContractOverDueStatus.DueToday.GetKeyValue());
                        var result = GetScheduledContactsAsync(_crewId);
                    }
                }
            }
        }

        private bool _isOverDueSelected = false;
        public bool IsOverDueSelected
        {
            get { return _isOverDueSelected; }
            set
            {
                if (Set(() => IsOverDueSelected, ref _isOverDueSelected, value))
                {
                    if (value)
                    {
                        SelectedScheduledOverDueType = Convert.ToInt32(MobilisationScheduledContractOverDueStatus.Overdue.GetKeyValue());
                        var result = GetScheduledContactsAsync(_crewId);
                    }
                }
            }
        }



        private List<CrewScheduledContactResponse> _scheduledContactsList;
        /// <summary>
        /// The whole list is replaced on each load, so change notification fires on replacement
        /// rather than on item changes.
        /// </summary>
        public List<CrewScheduledContactResponse> ScheduledContactsList
        {
            get { return _scheduledContactsList; }
            set { Set(() => ScheduledContactsList, ref _scheduledContactsList, value); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _navigateCrewContactTabCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand NavigateCrewContactTabCommand
        {
            get
            {
                // Created once on first access. Cleanup nulls it, so a later access builds a new
                // command.
                return _navigateCrewContactTabCommand ?? (_navigateCrewContactTabCommand
                  = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateToCrewContactTabView, CanNavigateToCrewContactTabView));
            }
        }
        private bool CanNavigateToCrewContactTabView()
        {
            // Both keys must grant permission in the Crew module; otherwise the command is
            // disabled.
            return VMService.ModuleService.GetSecurityKey("Crew", "633F8232-61E0-4B56-95EF-254BDC59BB7D").Permission
                && VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission;
        }
        
        private void NavigateToCrewContactTabView()
        {
            // Checked again when the command runs, so the event is raised only while both
            // permissions hold.
            if (CanNavigateToCrewContactTabView())
            {
                NavigateToCrewContactHistoryTabEvent?.Invoke(this, _crewId);
            }
        }

        /// <summary>
        /// Uses the crewId argument rather than _crewId. The setters above pass _crewId.
        /// </summary>
        public async Task GetScheduledContactsAsync(string crewId)
        {
            try
            {
                if (SelectedScheduledOverDueType == null)
                {
                    SelectedScheduledOverDueType = Convert.ToInt32(MobilisationScheduledContractOverDueStatus.AllOpenAndPastDue.GetKeyValue());
                }
                // Added after the filter default is set, and removed in finally even when the call
                // is cancelled.
                AddIsBusy();
                if (!string.IsNullOrWhiteSpace(crewId))
                {
                    // Cancellation is swallowed by the catch below and leaves the previous list in
                    // place.
                    var result = await VMService.DataService.CrewingDataserviceAPI.GetScheduledContactByCrewId(GetCurrentCancellationToken(), crewId, SelectedScheduledOverDueType);
                    // A null result also leaves the existing list unchanged.
                    if (result != null)
                    {
                        if (ScheduledContactsList == null)
                        {
                            ScheduledContactsList = new List<CrewScheduledContactResponse>();
                        }
                        // Compares calendar dates only. A contact dated yesterday at 23:00 is
                        // marked overdue, while one dated today at 00:01 is not.
                        result.Where(x => x.CckDate.Date < DateTime.Now.Date).ToList().ForEach(y => { y.IsScheduledOverdue = true; });

                        // Sorted ascending by CckDate, so the earliest contact comes first.
                        ScheduledContactsList = result.OrderBy(x => x.CckDate).ToList();
                    }
                }
                else
                {
                    // A blank crew id yields an empty list rather than null.
                    ScheduledContactsList = new List<CrewScheduledContactResponse>();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // The list is emptied before the reference is released.
            if (_scheduledContactsList != null)
            {
                _scheduledContactsList.Clear();
                _scheduledContactsList = null;
            }
            _navigateCrewContactTabCommand = null;
            base.Cleanup();
        }
    }
}
