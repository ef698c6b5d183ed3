using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    /// <summary>
    /// Tab that shows one vessel's next-assignment notification history; the vessel comes from the
    /// parameter passed to Refresh.
    /// </summary>
    public class NANManagerHistoryTabViewModel : TabItemViewModel
    {
        #region Events
        public Action<bool> CloseAction;
        #endregion

        #region Variable Decleration
        private string _vesselId;

        private CrewOnboardParameters _parameter;
        private NANManagerHistoryCollectionViewModel _nanHistory;
        private RelayCommand _closeCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Get or set the next assignment notification history of the vessel
        /// </summary>
        public NANManagerHistoryCollectionViewModel NANHistory
        {
            get
            {
                return _nanHistory;
            }

            set
            {
                this.Set(() => NANHistory, ref _nanHistory, value);
            }
        }

        /// <summary>
        /// Get CloseCommand
        /// </summary>
        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new RelayCommand(CloseDetails));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Parameterised Constructor of NANManagerHistoryTabViewModel
        /// </summary>
        public NANManagerHistoryTabViewModel(INavigationContext context) : base(context, "HISTORY", true, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the NANManagerHistoryTabViewModel class.
        /// </summary>
        public NANManagerHistoryTabViewModel()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refresh the next assignment notification history based on the selected vessel
        /// </summary>
        /// <param name="parameter">Specified Parameter</param>
        public override void Refresh(object parameter)
        {
            // A null parameter leaves the previous history in place. A non-null parameter that is
            // not CrewOnboardParameters makes _parameter null, and the next line then throws.
            if (parameter != null)
            {
                _parameter = parameter as CrewOnboardParameters;
                _vesselId = _parameter.VesselId;
                // A new collection is built on every refresh, so the history never carries rows
                // over from an earlier vessel.
                NANHistory = new NANManagerHistoryCollectionViewModel(this.NavigationContext, _vesselId);
                NANHistory.Refresh();
            }
        }
        /// <summary>
        /// To Remove Crew Management Tab
        /// </summary>
        private void CloseDetails()
        {
            // The owner may not have set CloseAction, so closing with no handler does nothing.
            if(CloseAction != null)
            {
                CloseAction(false);
            }
            
        }

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The history is cleaned up before it is dropped, so its own resources are released as
            // well.
            if (this.NANHistory != null)
            {
                this.NANHistory.Cleanup();
                this.NANHistory = null;
            }

            if (CloseAction != null)
            {
                CloseAction = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            _closeCommand = null;
        }
        #endregion
    }
}
