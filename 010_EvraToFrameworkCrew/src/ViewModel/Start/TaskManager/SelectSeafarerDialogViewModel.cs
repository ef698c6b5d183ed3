/*
 * Lets the user find a crew member through a seafarer lookup control and then opens the add/edit
 * crew task dialog for that crew in the parent navigation context. Initialise seeds a placeholder
 * crew with no CrewId and creates the lookup, passing SelectedCrewChanged as its selection
 * callback. Each selection replaces the held crew and re-evaluates AddTaskCommand, which is
 * enabled only when that crew has a CrewId. Changes to IncludeOnlyActiveCrew are forwarded to the
 * lookup once it exists.
 */
using GalaSoft.MvvmLight.Command;


using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Lookups;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class SelectSeafarerDialogViewModel: BaseNavigationViewModel
    {
        #region Members

        private SeafarerLookupControlViewModel _seafarerLookupDetails;

        /// <summary>
        /// The constructor sets this to true while SeafarerLookupDetails is still null, so that
        /// first change is not forwarded to the lookup.
        /// </summary>
        private bool _includeOnlyActiveCrew;

        /// <summary>
        /// Holds the current selection or a placeholder; CanAddTasktoSelectedSeafarer reads its
        /// CrewId.
        /// </summary>
        private CrewSearchResultViewModel _crewDetails;

        private RelayCommand _addTaskCommand;

        #endregion

        #region Properties

        public SeafarerLookupControlViewModel SeafarerLookupDetails
        {
            get => this._seafarerLookupDetails;
            set => Set(() => SeafarerLookupDetails, ref this._seafarerLookupDetails, value);
        }

        public bool IncludeOnlyActiveCrew
        {
            get => this._includeOnlyActiveCrew;
            set
            {
                // Forwards only real changes, and only after Initialise has created the lookup.
                if (Set(() => IncludeOnlyActiveCrew, ref this._includeOnlyActiveCrew, value))
                {
                    if (SeafarerLookupDetails != null)
                    {
                        SeafarerLookupDetails.UpdateParameterIncludeOnlyActiveCrew(value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="RelayCommand" /> command.
        /// </summary>
        public RelayCommand AddTaskCommand => this._addTaskCommand ?? (this._addTaskCommand = new RelayCommand(AddTasktoSelectedSeafarer, CanAddTasktoSelectedSeafarer));

        #endregion

        #region Constructor

        public SelectSeafarerDialogViewModel() : base("Select Crew", "Select Crew")
        {
            IncludeOnlyActiveCrew = true;
        }

        #endregion

        #region Methods

        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            // A selection with an Entity is taken only while _crewDetails is non-null; a null
            // selection or a null Entity falls through to the placeholder.
            if (_crewDetails != null && selectedCrew != null && selectedCrew.Entity != null)
            {
                _crewDetails = selectedCrew.Entity;
            }
            else
            {
                // A fresh placeholder with no CrewId keeps the add command disabled while
                // leaving _crewDetails usable.
                _crewDetails = new CrewSearchResultViewModel(this.NavigationContext, false);
            }

            _crewDetails.ClearIsDirty();

            // Makes AddTaskCommand query CanAddTasktoSelectedSeafarer again, so the button follows
            // the new CrewId.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adds the task to selected seafarer.
        /// </summary>
        private void AddTasktoSelectedSeafarer()
        {
            if(_crewDetails != null)
            {
                // Without a parent context nothing is opened and this dialog stays open.
                if (this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null)
                {
                    // The task dialog opens in the parent context, then this dialog closes.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewTaskDialogView(this.NavigationContext.ParentNavigationContext, _crewDetails.CrewId, null);

                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Determines whether [can add tasks to selected seafarer].
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance [can add tasks to selected seafarer]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAddTasktoSelectedSeafarer()
        {
           return _crewDetails != null && _crewDetails.CrewId != null;
        }

        protected override void Initialise()
        {
            // Seeding a placeholder first lets the non-null check in SelectedCrewChanged pass and
            // keeps the command disabled until a crew with a CrewId is chosen.
            _crewDetails = new CrewSearchResultViewModel(this.NavigationContext, false);

            // SelectedCrewChanged is the callback through which the lookup reports each selection.
            this.SeafarerLookupDetails = new SeafarerLookupControlViewModel(this.NavigationContext, SelectedCrewChanged, true)
            {
                CanCheckClientCrewSearchRestrict = true
            };
        }

        /// <summary>
        /// Called from SelectedCrewChanged; refreshes this dialog's command before the base class
        /// refreshes its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddTaskCommand != null)
            {
                AddTaskCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Drops references only; the AddTaskCommand getter would build a new command if read
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            if(_seafarerLookupDetails != null)
            {
                _seafarerLookupDetails = null;
            }

            if(_crewDetails != null)
            {
                _crewDetails = null;
            }

            if(_addTaskCommand != null)
            {
                _addTaskCommand = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
