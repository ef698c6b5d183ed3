/*
 * Holds five whole-number counts for the compliance tabs (pending, in-process, failed, completed
 * and my-responsibility). Each count is a bindable property whose setter goes through the
 * inherited Set helper, so views bound to it see changes.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class ComplianceTabCountDetail : BaseViewModel
    {
        /// <summary>
        /// Every count starts at zero and only changes when a caller sets it. The class neither
        /// derives nor checks the values, so any int, including a negative one, is stored as given.
        /// </summary>
        private int _pendingCount;
        private int _inProcessCount;
        private int _failedCount;
        private int _completedCount;
        private int _myResponsibilityCount;

        public int PendingCount
        {
            get => _pendingCount;
            set => Set(() => PendingCount, ref _pendingCount, value);
        }

        public int InProcessCount
        {
            get => _inProcessCount;
            set => Set(() => InProcessCount, ref _inProcessCount, value);
        }

        public int FailedCount
        {
            get => _failedCount;
            set => Set(() => FailedCount, ref _failedCount, value);
        }

        public int CompletedCount
        {
            get => _completedCount;
            set => Set(() => CompletedCount, ref _completedCount, value);
        }

        public int MyResponsibilityCount
        {
            get => _myResponsibilityCount;
            set => Set(() => MyResponsibilityCount, ref _myResponsibilityCount, value);
        }

    }
}
