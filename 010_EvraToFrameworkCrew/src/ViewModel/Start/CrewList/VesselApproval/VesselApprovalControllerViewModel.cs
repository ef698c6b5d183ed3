/*
 * Backs a vessel approval controller screen by building a list of ranks and a set of management
 * details, with four approval-mode flags that decide whether the rank grid is enabled, whether the
 * ad hoc area is shown and how many ranks are listed. Each assignment to one of the four flags
 * goes through ShowData, which first rebuilds the ranks and details with GetRank and then applies
 * the flags in a fixed order. The constructor fills the data and then sets the no-approval flag,
 * so the screen starts with the grid disabled. Save and Cancel commands are created lazily, and
 * Cleanup releases the list, the details and both commands.
 */
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.VesselApproval
{
    /// <summary>
    /// View Model for VesselApprovalControllerViewModel
    /// </summary>
    public class VesselApprovalControllerViewModel : BaseNavigationViewModel
    {
        #region Variables
        // PROPERTIES
        private ObservableCollection<DummyEntityForVesselApproval> _vesselApproval;
        /// <summary>
        /// Management details shown with the grid; GetRank replaces this object on every call, so
        /// edits made to it are lost whenever an approval flag is assigned.
        /// </summary>
        private DummyEntityForVesselApproval _currentDetails;
        /// <summary>
        /// Set only by ShowData: false in no-approval mode, true in the all, top 4 and ad hoc
        /// modes.
        /// </summary>
        private bool _isGridEnable = default(bool);
        private bool _isNoApproval = default(bool);
        private bool _isAllApproval = default(bool);
        private bool _isTop4Approval = default(bool);
        private bool _isSelectAdhoc = default(bool);
        private bool _isAdhocVisible = default(bool);
        /// <summary>
        /// Goes false while GetRank adds ranks and back to true once all seven are in, so observers
        /// can tell a finished fill from one in progress.
        /// </summary>
        private bool _isInitialLoad = default(bool);

        // Commands
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Properties
        /// <summary>
        /// list for VesselApproval
        /// </summary>
        public ObservableCollection<DummyEntityForVesselApproval> VesselApproval
        {
            get => _vesselApproval;
            // Set raises a change notification only when the reference changes; GetRank and
            // ShowData assign new collections, so bound views are told each time.
            set => Set(() => VesselApproval, ref _vesselApproval, value);
        }
        /// <summary>
        /// Current details
        /// </summary>
        public DummyEntityForVesselApproval CurrentDetails
        {
            get => _currentDetails;
            set => Set(() => CurrentDetails, ref _currentDetails, value);
        }
        /// <summary>
        /// Is Grid enable
        /// </summary>
        public bool IsGridEnable
        {
            get => _isGridEnable;
            set => Set(() => IsGridEnable, ref _isGridEnable, value);
        }
        /// <summary>
        /// Is no approval
        /// </summary>
        public bool IsNoApproval
        {
            get => _isNoApproval;
            set
            {
                // ShowData runs after every assignment, even to the same value or to false,
                // because the result of Set is not checked.
                Set(() => IsNoApproval, ref _isNoApproval, value);
                ShowData();
            }
        }
        /// <summary>
        /// Is All approval
        /// </summary>
        public bool IsAllApproval
        {
            get => _isAllApproval;
            set
            {
                Set(() => IsAllApproval, ref _isAllApproval, value);
                ShowData();
            }
        }
        /// <summary>
        /// Is top 4 approval
        /// </summary>
        public bool IsTop4Approval
        {
            get => _isTop4Approval;
            set
            {
                Set(() => IsTop4Approval, ref _isTop4Approval, value);
                ShowData();
            }
        }
        /// <summary>
        /// Set Adhoc
        /// </summary>
        public bool IsSelectAdhoc
        {
            get => _isSelectAdhoc;
            set
            {
                Set(() => IsSelectAdhoc, ref _isSelectAdhoc, value);
                ShowData();
            }
        }
        /// <summary>
        /// Is Adhoc Visible
        /// </summary>
        public bool IsAdhocVisible
        {
            get => _isAdhocVisible;
            set => Set(() => IsAdhocVisible, ref _isAdhocVisible, value);
        }
        /// <summary>
        /// Is initial load
        /// </summary>
        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            set => Set(() => IsInitialLoad, ref _isInitialLoad, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Get save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // The command is built on first read and reused until Cleanup drops it; CanSave
            // returns true, so it is always enabled.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        /// <summary>
        /// Get cancel command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }
        #endregion

        #region Constructors & Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public VesselApprovalControllerViewModel() : base("VESSEL APPROVAL CONTROLLER", "VESSEL APPROVAL CONTROLLER", new ResourceIcon("RightGeometry"))
        {
            // GetRank fills the data first; setting IsNoApproval then runs ShowData, which calls
            // GetRank a second time and disables the grid.
            GetRank();
            IsNoApproval = true;
        }
      
        private void GetRank()
        {
            IsInitialLoad = false;
            // A new collection is assigned rather than clearing the old one, which also undoes any
            // top 4 trim that ShowData made earlier.
            VesselApproval = new ObservableCollection<DummyEntityForVesselApproval>();
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "Master"});
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "C/0" });
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "2/Off" });
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "3/Off" });
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "ChEng" });
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "Cdt-Deck" });
            VesselApproval.Add(new DummyEntityForVesselApproval() { Rank = "2/Engr" });
            IsInitialLoad = true;

            CurrentDetails = new DummyEntityForVesselApproval();
            CurrentDetails.ManagementType = "Full Management";
            CurrentDetails.FCMOffice = "Glasgow";
            CurrentDetails.FCM = "Jane Doe";
            CurrentDetails.CSMOffice = "Manilla";
            CurrentDetails.CSM = "John Roe";
            CurrentDetails.Superintendent = "Alex Poe";
            CurrentDetails.ThirdPartyCrew = "Sample Crewing Ltd";
        }
         
        private void Cancel()
        {
        }

        private bool CanCancel()
        {
            return true;
        }

        private bool CanSave()
        {
            return true;
        }

        private void Save()
        {
        }

        private void ShowData()
        {
            {
                // The list is rebuilt from all seven ranks before the checks, so each mode starts
                // from the full set and the details are reset as well.
                GetRank();
                // The checks are separate ifs in this order, so when more than one flag is true
                // the last true one decides the grid and ad hoc flags; for example, no approval
                // and ad hoc both true leave the grid enabled and ad hoc visible.
                if (IsNoApproval)
                {
                    IsGridEnable = false;
                    IsAdhocVisible = false;
                }
                if (IsAllApproval)
                {
                    IsGridEnable = true;
                    IsAdhocVisible = false;
                }
                if (IsTop4Approval)
                {
                    IsGridEnable = true;
                    IsAdhocVisible = false;
                    // Keeps the first four of the seven ranks built above: Master, C/0, 2/Off and
                    // 3/Off; the next ShowData call restores all seven.
                    VesselApproval = new ObservableCollection<DummyEntityForVesselApproval>(VesselApproval.Take(4));
                }
                if (IsSelectAdhoc)
                { 
                    IsGridEnable = true;
                    IsAdhocVisible = true;
                }
            }
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // Clearing first lets views still bound to this collection see it emptied before the
            // reference is dropped.
            if (VesselApproval != null)
            {
                VesselApproval.Clear();
                VesselApproval = null;
            }

            if (CurrentDetails != null)
            {
                // The details get their own Cleanup before the reference is released.
                CurrentDetails.Cleanup();
                CurrentDetails = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }          
            
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
