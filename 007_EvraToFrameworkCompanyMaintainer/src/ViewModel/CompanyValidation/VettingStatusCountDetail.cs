/*
 * Holds five integer tallies for a vetting status summary. Each property's getter returns its
 * backing field, and its setter hands three things to the Set helper in BaseViewModel: the
 * property as an expression, the field by reference, and the new value. Any change-tracking
 * behaviour therefore comes from the base class. The five counts are independent, and nothing here
 * keeps AllCount equal to the sum of the others.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation
{
    public class VettingStatusCountDetail : BaseViewModel
    {
        int _requestCount;
        public int RequestCount
        {
            get
            {
                return _requestCount;
            }
            set
            {
                // Writes must go through the property rather than straight to _requestCount, or
                // the base Set logic does not run; the same holds for each count below.
                Set(() => RequestCount, ref _requestCount, value);
            }
        }
        int _inProgressCount;
        public int InProgressCount
        {
            get
            {
                return _inProgressCount;
            }
            set
            {
                Set(() => InProgressCount, ref _inProgressCount, value);
            }
        }
        int _rejectedCount;
        public int RejectedCount
        {
            get
            {
                return _rejectedCount;
            }
            set
            {
                Set(() => RejectedCount, ref _rejectedCount, value);
            }
        }
        int _allCount;
        public int AllCount
        {
            get
            {
                return _allCount;
            }
            set
            {
                Set(() => AllCount, ref _allCount, value);
            }
        }

        int _pendingSignOffCount;
        public int PendingSignOffCount
        {
            get
            {
                return _pendingSignOffCount;
            }
            set
            {
                Set(() => PendingSignOffCount, ref _pendingSignOffCount, value);
            }
        }
    }

}
