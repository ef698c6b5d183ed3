/*
 * Backs a dialog for adding or editing one employment-status record of a crew member. Each
 * constructor that takes a navigation context fills the two lookup lists from fixed entries. The
 * edit constructor then keeps the passed record and presets its status and event fields to
 * identifiers from those lists. IsExpanded carries the dialog's open state: the owning collection
 * sets it to true after construction, and CancelCommand sets it back to false. The crew id stored
 * at construction is what ShowOnBoardServiceCommand hands to the crew navigation service.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
   public class AddEditEmploymentStatusDialogViewModel: BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Set only by the two navigation constructors; the parameterless constructor leaves it
        /// null, and ShowOnBoard then passes null on.
        /// </summary>
        private string _crewId;
        private bool _isExpanded;
        private List<Lookup> _ntbrReasonList;
        private List<Lookup> _employmentStatusList;
        private Lookup _selectedNTBRReason;
        private Lookup _selectedEmploymentStatus;
        private DummyEntityEmploymentStatus _employmentStatusDetails;
        #endregion

        #region Properties
        /// <summary>
        /// True while the dialog is shown. The owning collection sets it right after construction,
        /// and Cancel resets it.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }
        public List<Lookup> NTBRReasonList
        {
            get
            {
                return _ntbrReasonList;
            }
            set
            {
                Set(() => NTBRReasonList, ref _ntbrReasonList, value);
            }
        }
        public List<Lookup> EmploymentStatusList
        {
            get
            {
                return _employmentStatusList;
            }
            set
            {
                Set(() => EmploymentStatusList, ref _employmentStatusList, value);
            }
        }
        /// <summary>
        /// Holds whichever NTBRReasonList entry the view selects; nothing in this class assigns it.
        /// </summary>
        public Lookup SelectedNTBRReasonn
        {
            get
            {
                return _selectedNTBRReason;
            }
            set
            {
                Set(() => SelectedNTBRReasonn, ref _selectedNTBRReason, value);
            }
        }
        public Lookup SelectedEmploymentStatus
        {
            get
            {
                return _selectedEmploymentStatus;
            }
            set
            {
                Set(() => SelectedEmploymentStatus, ref _selectedEmploymentStatus, value);
            }
        }
        public DummyEntityEmploymentStatus EmploymentStatusDetails
        {
            get
            {
                return _employmentStatusDetails;
            }
            set
            {
                Set(() => EmploymentStatusDetails, ref _employmentStatusDetails, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Built on first read and cached, so every binding gets the same command; Cleanup nulls
        /// the field, and a read after that builds a new one.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }
        private RelayCommand _showOnBoardServiceCommand;
        public RelayCommand ShowOnBoardServiceCommand
        {
            get
            {
                return _showOnBoardServiceCommand ?? (_showOnBoardServiceCommand = new RelayCommand(ShowOnBoard));
            }
        }
        #endregion
        /// <summary>
        /// Runs the base without a navigation context and never calls GetDropDownData, so both
        /// lookup lists stay null.
        /// </summary>
        public AddEditEmploymentStatusDialogViewModel()
            :base("Employment Status", "Employment Status")
        {

        }
        /// <summary>
        /// Add path: the lists are filled, but EmploymentStatusDetails stays null.
        /// </summary>
        public AddEditEmploymentStatusDialogViewModel(INavigationContext navigationContext, string crewId)
            : base("Employment Status","Employment Status",navigationContext, null)
        {
            _crewId = crewId;
            GetDropDownData();
        }
        public AddEditEmploymentStatusDialogViewModel(INavigationContext navigationContext, DummyEntityEmploymentStatus selectedEmploymentStatus, string crewId)
          : base("Employment Status", "Employment Status",navigationContext, null)
        {
            _crewId = crewId;
            GetDropDownData();
            // The reference passed in is stored, so the next two assignments change the caller's
            // record itself, e.g. the collection's SelectedItem; a null record throws at the next
            // line.
            EmploymentStatusDetails = selectedEmploymentStatus;
            // These values equal the Identifier of the first entry in EmploymentStatusList and in
            // NTBRReasonList, so the preset values match lookup entries.
            EmploymentStatusDetails.EmploymentStatus = "VSHP00000001";
            EmploymentStatusDetails.EventDescription = "VSHP01";
        }

        #region Private Methods
        private void ShowOnBoard()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId);
        }
        /// <summary>
        /// Each call replaces both lists with new instances; neither builder reads the other, so
        /// their order does not matter.
        /// </summary>
        private void GetDropDownData()
        {
            GetNTBRReasonList();
           GetEmploymentStatus();
        }
        private void Cancel()
        {
            // Only collapses the dialog; values written into the record by the edit constructor
            // stay in place.
            IsExpanded = false; 
        }
        private void Save()
        {
        }
        #endregion
        #region Service Calls
        private void GetNTBRReasonList()
        {
            NTBRReasonList = new List<Lookup>()
            {
                new Lookup(){ Description = "Gross misconduct/failure to comply with VMS & Marpol",Identifier = "VSHP01"},
                  new Lookup(){ Description = "Pre-mature sign-off without any valid reason in defiance of authority.",Identifier = "VSHP02"},
                    new Lookup(){ Description = "Misdeclaration of previous medical history",Identifier = "VSHP03"},
            };
        }
        private void GetEmploymentStatus()
        {
            EmploymentStatusList = new List<Lookup>()
            {
                new Lookup(){ Description = "Not To Be Re-Employed",Identifier = "VSHP00000001"},
                  new Lookup(){ Description = "Must not Lose",Identifier = "VSHP00000002"},
                    new Lookup(){ Description = "Pending Not To Be Re-Employed",Identifier = "VSHP00000003"},
            };
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Each list is cleared before it is dropped, which also empties it for anything else
        /// holding the same List instance. Fields are written directly rather than through the
        /// setters, so no change notification is raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_ntbrReasonList != null)
            {
                _ntbrReasonList.Clear();
                _ntbrReasonList = null;
            }
            if (_employmentStatusList != null)
            {
                _employmentStatusList.Clear();
                _employmentStatusList = null;
            }
            _selectedNTBRReason = null;
            _selectedEmploymentStatus = null;
            _employmentStatusDetails = null;
            // Nulling the cached commands makes any later getter call build a fresh RelayCommand.
            _showOnBoardServiceCommand = null;
            _cancelCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
