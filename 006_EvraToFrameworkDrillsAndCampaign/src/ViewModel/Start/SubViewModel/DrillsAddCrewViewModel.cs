/*
 * Lets the user pick onboard crew for a drill or campaign and send them back, each stamped with
 * one attendee completion date. Refresh reads a parameter dictionary holding the crew already
 * chosen, the vessel, category, edit flag and the report-progress start and end dates. The two
 * dates are kept as bounds. It then builds a DrillsSelectCrewCollectionViewModel that searches
 * that vessel's onboard crew, passing RaiseCommandChanges as a callback so selection changes
 * re-query AddCommand. When IsCrewAttendee is true, the dates must lie inside the report-progress
 * window and be at most 24 hours apart. AddCommand validates, builds one
 * DrillCampaignCrewDetailViewModel for each selected and enabled row, sends them under the
 * "SelectedCrewMembers" token when there are any, and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    /// <summary>
    /// Represents the view model for add crew.
    /// </summary>
    public class DrillsAddCrewViewModel : BaseNavigationViewModel
    {
        #region Fields

        //local fields
        private string _categoryId;

        /// <summary>
        /// Lower bound for FromDate, copied once at refresh; later edits to FromDate do not move
        /// it.
        /// </summary>
        private DateTime? _reportProgressFromDate;

        /// <summary>
        /// Upper bound for AttendeeCompletionDate, copied once at refresh from the "ToDate" entry.
        /// </summary>
        private DateTime? _reportProgressToDate;

        /// <summary>
        /// Derived by CalculateTotalHours from FromDate and AttendeeCompletionDate.
        /// </summary>
        private decimal? _totalHours;

        private DateTime? _fromDate;

        /// <summary>
        /// Value copied into every crew entity created by AddCrewMember.
        /// </summary>
        private DateTime? _attendeeCompletionDate;

        /// <summary>
        /// Set from the "IsEditMode" entry; turns on every date rule and makes a completion date
        /// necessary before adding.
        /// </summary>
        private bool _isCrewAttendee;

        private DrillsSelectCrewCollectionViewModel _crewMemberList;

        private bool _isTestType;

        /// <summary>
        /// Crew already chosen, passed to the crew list; it must be non-null by the time Refresh
        /// builds the list.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _selectedCrewMemberList = null;

        /// <summary>
        /// Rebuilt on every add, so it holds only the rows from the latest send.
        /// </summary>
        private SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel> _finalCrewMemberList = null;

        private Dictionary<string, object> _refreshParameter = null;


        /// <summary>
        /// Vessel whose onboard crew is searched.
        /// </summary>
        private string _vesselId = null;

        /// <summary>
        /// The add drill command.
        /// </summary>
        private RelayCommand _addCommand;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the total hours.
        /// </summary>
        public decimal? TotalHours
        {
            get
            {
                return _totalHours;
            }

            set
            {
                Set(() => TotalHours, ref _totalHours, value);
            }
        }

        /// <summary>
        /// Gets or sets the actual start date and time.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                // Recalculates only when the value changes, because Set reports whether it
                // changed.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    OnFromDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the attendee completion date and time.
        /// </summary>
        public DateTime? AttendeeCompletionDate
        {
            get
            {
                return _attendeeCompletionDate;
            }

            // Unlike FromDate, this setter recalculates hours and refreshes commands on every
            // assignment, including unchanged values.
            set
            {
                Set(() => AttendeeCompletionDate, ref _attendeeCompletionDate, value);
                this.RaiseCommandChanges();
                this.CalculateTotalHours();
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether it is a crew attendee.
        /// </summary>
        public bool IsCrewAttendee
        {
            get
            {
                return _isCrewAttendee;
            }

            set
            {
                Set(() => IsCrewAttendee, ref _isCrewAttendee, value);
            }
        }

        /// <summary>
        /// Gets or sets the search crew member list.
        /// </summary>
        public DrillsSelectCrewCollectionViewModel CrewMemberList
        {
            get
            {
                return _crewMemberList;
            }

            set
            {
                Set(() => CrewMemberList, ref _crewMemberList, value);
            }
        }

        public bool IsTestType
        {
            get { return _isTestType; }
            set { Set(() => IsTestType, ref _isTestType, value); }
        }

        /// <summary>
        /// Gets the add crew member command.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                // CanAddCrewMember is the can-execute check, so the button follows selection and
                // date state whenever RaiseCommandChanges runs.
                return this._addCommand ?? (this._addCommand = new RelayCommand(this.AddCrewMember, CanAddCrewMember));
            }
        }
        #endregion Properties

        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAddCrewViewModel"/> class.
        /// </summary>
        public DrillsAddCrewViewModel()
            : base("Add Crew", "Add Crew")
        {
            this.CreateValidations();
        }

        #endregion Constructors and Destructor

        #region method override

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // For a non-dictionary parameter the fields keep their earlier values, but the crew
            // list below is still rebuilt.
            _refreshParameter = parameter as Dictionary<string, object>;
            if (_refreshParameter != null)
            {
                // Title and selected crew update only when the entry has the expected collection
                // type; the indexer throws if the key is absent.
                if (_refreshParameter["SelectedCrew"] is SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>)
                {
                    this._selectedCrewMemberList = _refreshParameter["SelectedCrew"] as SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>;
                    this.Title = "Add Crew";
                }
                _vesselId = _refreshParameter["VesselId"] as string;
                _categoryId = _refreshParameter["CategoryId"] as string;
                // These casts throw when the entries are missing, null or not bool.
                IsCrewAttendee = (bool)_refreshParameter["IsEditMode"];
                IsTestType = (bool)_refreshParameter["IsTestType"];
                // The FromDate setter runs first and recalculates hours against the old completion
                // date; the same value is then stored as the lower bound. The next line's setter
                // recalculates again with both new dates.
                this._reportProgressFromDate = FromDate = (DateTime?)_refreshParameter["FromDate"];
                this._reportProgressToDate = AttendeeCompletionDate = (DateTime?)_refreshParameter["ToDate"];
            }

            // ToList throws if no earlier or current refresh has supplied the selected crew. A new
            // list is created on every refresh.
            CrewMemberList = new DrillsSelectCrewCollectionViewModel(this.NavigationContext, new OnboardCrewSearchRequest { VesselId = _vesselId }, _selectedCrewMemberList.ToList(), this.RaiseCommandChanges);
            // Subscribed before Refresh is called so the completion callback is not missed.
            this.CrewMemberList.OnRefreshComplete += this.OnRefreshCrew;
            this.CrewMemberList.Refresh();
        }

        /// <summary>
        /// Publish when refresh completes.
        /// </summary>
        private void OnRefreshCrew()
        {
            // Selection stays disabled when no row allows crew selection.
            this.CrewMemberList.IsSelectEnable = this.CrewMemberList != null && this.CrewMemberList.Any(x => x.IsCrewSelectionEnable == true);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-queries CanAddCrewMember before the base class handles its own commands.
            if (this.AddCommand != null)
            {
                this.AddCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion method override

        #region Private Methods

        /// <summary>
        /// Create Validation for form controls.
        /// </summary>
        private void CreateValidations()
        {
            // Applies only in attendee mode: the start date is required and may not precede the
            // report-progress start. Example: with a report start at 09:00, a start of 08:30
            // fails.
            this.AddPropertyValidation(() => this.FromDate, () => (IsCrewAttendee == true && !_fromDate.HasValue) ? "Start date cannot be blank." : (IsCrewAttendee == true && _fromDate.HasValue && _reportProgressFromDate.HasValue && _fromDate<_reportProgressFromDate) ? "Start date cannot be lesser than Report Progress start date." : null);
            // In attendee mode, checks run in order: blank, before start, after the
            // report-progress end, then over 24 hours apart. Example: with a report end at 18:00,
            // a completion at 19:00 gets the third message even if the span is short.
            this.AddPropertyValidation(() => this.AttendeeCompletionDate, () => (IsCrewAttendee == true && !this.AttendeeCompletionDate.HasValue) ? "Completion date cannot be blank." : (IsCrewAttendee == true && this.AttendeeCompletionDate.HasValue && this.FromDate.HasValue && this.AttendeeCompletionDate.Value < this.FromDate.Value) ? "Completion date cannot be less than start date." : (IsCrewAttendee == true && this.AttendeeCompletionDate.HasValue && _reportProgressToDate.HasValue && this.AttendeeCompletionDate.Value > _reportProgressToDate.Value) ? "Completion date cannot be greater than Report Progresst completion date." : (IsCrewAttendee == true && this.TotalHours.HasValue && this.TotalHours.Value > 24) ? "Completion Date cannot be more than 24 hours apart from Start Date." : null);
        }

        /// <summary>
        /// Selection changed event.
        /// </summary>
        /// <param name="IsSelected">Is selected parameter.</param>
        private void SelectionChanged(bool IsSelected)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Enables the add button when crew members are selected
        /// </summary>
        /// <returns>true or false</returns>
        private bool CanAddCrewMember()
        {
            // Needs at least one row that is both selected and enabled. In attendee mode a
            // completion date is also needed; otherwise the date is ignored.
            return this.CrewMemberList != null && this.CrewMemberList.Any(x => x.IsSelected && x.IsCrewSelectionEnable) && (IsCrewAttendee ? this.AttendeeCompletionDate.HasValue : true);
        }

        /// <summary>
        /// Adds the crew member.
        /// </summary>
        private void AddCrewMember()
        {
            // When validation fails, nothing is built or sent and the view stays open.
            if (this.Validate())
            {
                // A fresh collection each time keeps rows from earlier adds out of this message.
                _finalCrewMemberList = new SpecialisedObservableCollection<DrillCampaignCrewDetailViewModel>(NavigationContext);
                // Rows that are selected but not enabled are skipped; ToList takes a snapshot
                // before entities are added.
                CrewMemberList.Where(x => x.IsCrewSelectionEnable && x.IsSelected).ToList().ForEach(y =>
                {
                    this.AddCrewEntity(y);

                });

                // With no qualifying rows, nothing is sent, but the view still closes.
                if (_finalCrewMemberList != null && _finalCrewMemberList.Any())
                {
                    Messenger.Default.Send(_finalCrewMemberList, "SelectedCrewMembers");
                }
                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Adds the new crew member entity.
        /// </summary>
        /// <param name="addCrew">The add crew entity.</param>
        private void AddCrewEntity(OnboardCrewSearchResponseViewModel addCrew)
        {
            // Copies identity, department and rank fields from the search row; every entity gets
            // the same AttendeeCompletionDate, which comes from the "ToDate" entry unless the user
            // changed it.
            DrillCampaignCrewDetail newEntity = new DrillCampaignCrewDetail()
            {
                CrwId = addCrew.CrewId,
                CrwIdTp = addCrew.CrewTempId,
                DepartmentDescription = addCrew.DepartmentDescription,
                DepartmentShortCode = addCrew.DepartmentShortCode,
                DepId = addCrew.DepId,
                CrewFirstName = addCrew.FirstName,
                CrewSurname = addCrew.LastName,
                CrewMiddleName = addCrew.MiddleName,
                RankDescription = addCrew.RankShortCode,
                RnkId = addCrew.RankId,
                RankShortCode = addCrew.RankShortCode,
                AttendeeCompletionDate = AttendeeCompletionDate,
            };

            _finalCrewMemberList.Add(new DrillCampaignCrewDetailViewModel(newEntity, NavigationContext, false));
        }

        /// <summary>
        /// Raises when from date changed.
        /// </summary>
        private void OnFromDateChanged()
        {
            this.RaiseCommandChanges();
            this.CalculateTotalHours();
        }

        /// <summary>
        /// calculates base working hours
        /// </summary>
        private void CalculateTotalHours()
        {
            // Reset first so TotalHours is null whenever either date is missing.
            this.TotalHours = null;

            if (_fromDate.HasValue && _attendeeCompletionDate.HasValue)
            {
                // Both dates pass through the calculator's adjustments before the hour difference
                // is taken.
                var completedDate = WorkAndRestDateCalculator.GetCompletedDate(_attendeeCompletionDate.Value);
                var startDate = WorkAndRestDateCalculator.GetStartDate(_fromDate.Value);
                this.TotalHours = WorkAndRestDateCalculator.GetTotalHours(startDate, completedDate);
            }
        }

        /// <summary>
        /// cleanup memory of the class.
        /// </summary>
        public override void Cleanup()
        {
            // Removes bool message registrations for this instance under the "SelectionChanged"
            // token.
            Messenger.Default.Unregister<bool>(this, "SelectionChanged");
            if (this._addCommand != null)
            {
                this._addCommand = null;
            }

            if (this._selectedCrewMemberList != null)
            {
                this._selectedCrewMemberList = null;
            }

            if (this.CrewMemberList != null)
            {
                // The child list is cleaned up before the reference is dropped, so its own
                // resources are released first.
                this.CrewMemberList.Cleanup();
                this.CrewMemberList = null;
            }

            base.Cleanup();
        }

        #endregion Private Methods
    }
}
