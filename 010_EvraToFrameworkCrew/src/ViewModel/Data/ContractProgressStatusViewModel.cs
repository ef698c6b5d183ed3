using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Holds where the crew is in his/her contract progress
    /// </summary>
    public class ContractProgressStatusViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Private field indicating whether the contract has already completed
        /// </summary>
        private bool _isCompleted;

        /// <summary>
        /// Private field storing the crew's contract status
        /// </summary>
        private String _contractStatus;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets whether the contract has already completed
        /// </summary>
        public bool IsCompleted
        {
            // Both properties notify only on a real change, so the view updates as the contract
            // progresses.
            get { return _isCompleted; }
            set { Set(() => IsCompleted, ref _isCompleted, value); }
        }

        /// <summary>
        /// Gets or sets where the crew is in his/her contract progress
        /// </summary>
        public string ContractStatus
        {
            get { return _contractStatus; }
            set { Set(() => ContractStatus, ref _contractStatus, value); }
        }
        #endregion
    }
}
