/*
 * Holds the counters behind a vetting summary: request totals split into a five-day group and an
 * above-five-day group, the same split for in-progress requests, failed and pending-sign-off
 * counts, and an overdue total with thirty-, sixty- and ninety-day figures. Every property writes
 * its backing field through the base class's Set helper, passing the property expression. The
 * class only stores what callers assign. It derives no value and does not check that the groups
 * add up to their total or stay non-negative.
 */
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class CompanyVettingListCount : BaseViewModel
    {
        /// <summary>
        /// Request counters: the overall count, then the five-day and above-five-day split, the
        /// same three for in-progress requests, then failed and pending sign-off.
        /// </summary>
        private int _totalRequestCount;
        private int _fiveDaysTotalRequestCount;
        private int _aboveFiveDaysTotalRequestCount;
        private int _inProgressRequestCount;
        private int _fiveDaysInProgressRequestCount;
        private int _aboveFiveDaysInProgressRequestCount;
        private int _failedRequestCount;
        private int _pendingSignOffRequestCount;

        /// <summary>
        /// Overdue counters: an overall total and three windows named for thirty, sixty and ninety
        /// days. Whether the windows overlap or are disjoint depends on the code that fills them.
        /// </summary>
        private int _overduesTotalCount;
        private int _overduesWithinThirtyDays;
        private int _overduesWithinSixtyDays;
        private int _overduesWithinNintyDays;


        /// <summary>
        /// Setting this leaves FiveDaysTotalRequestCount and AboveFiveDaysTotalRequestCount
        /// unchanged, and the reverse also holds, so a caller updating the split must assign all
        /// three.
        /// </summary>
        public int TotalRequestCount
        {
            get
            {
                return _totalRequestCount;
            }
            set
            {
                Set(() => TotalRequestCount, ref _totalRequestCount, value);
            }
        }

        public int FiveDaysTotalRequestCount
        {
            get
            {
                return _fiveDaysTotalRequestCount;
            }
            set
            {
                Set(() => FiveDaysTotalRequestCount, ref _fiveDaysTotalRequestCount, value);
            }
        }
        public int AboveFiveDaysTotalRequestCount
        {
            get
            {
                return _aboveFiveDaysTotalRequestCount;
            }
            set
            {
                Set(() => AboveFiveDaysTotalRequestCount, ref _aboveFiveDaysTotalRequestCount, value);
            }
        }

        /// <summary>
        /// Independent of the total counters; a request counted here is not subtracted from or
        /// added to TotalRequestCount by this class.
        /// </summary>
        public int InProgressRequestCount
        {
            get
            {
                return _inProgressRequestCount;
            }
            set
            {
                Set(() => InProgressRequestCount, ref _inProgressRequestCount, value);
            }
        }
        public int FiveDaysInProgressRequestCount
        {
            get
            {
                return _fiveDaysInProgressRequestCount;
            }
            set
            {
                Set(() => FiveDaysInProgressRequestCount, ref _fiveDaysInProgressRequestCount, value);
            }
        }
        public int AboveFiveDaysInProgressRequestCount
        {
            get
            {
                return _aboveFiveDaysInProgressRequestCount;
            }
            set
            {
                Set(() => AboveFiveDaysInProgressRequestCount, ref _aboveFiveDaysInProgressRequestCount, value);
            }
        }
        public int FailedRequestCount
        {
            get
            {
                return _failedRequestCount;
            }
            set
            {
                Set(() => FailedRequestCount, ref _failedRequestCount, value);
            }
        }
        public int PendingSignOffRequestCount
        {
            get
            {
                return _pendingSignOffRequestCount;
            }
            set
            {
                Set(() => PendingSignOffRequestCount, ref _pendingSignOffRequestCount, value);
            }
        }

        /// <summary>
        /// Assigned separately from the three window counts below; changing a window leaves this
        /// total as it was.
        /// </summary>
        public int OverduesTotalCount
        {
            get
            {
                return _overduesTotalCount;
            }
            set
            {
                Set(() => OverduesTotalCount, ref _overduesTotalCount, value);
            }
        }
        public int OverduesWithinThirtyDays
        {
            get
            {
                return _overduesWithinThirtyDays;
            }
            set
            {
                Set(() => OverduesWithinThirtyDays, ref _overduesWithinThirtyDays, value);
            }
        }
        public int OverduesWithinSixtyDays
        {
            get
            {
                return _overduesWithinSixtyDays;
            }
            set
            {
                Set(() => OverduesWithinSixtyDays, ref _overduesWithinSixtyDays, value);
            }
        }
        /// <summary>
        /// Spelled "Ninty" in both the field and the property name, so bindings must use that
        /// spelling.
        /// </summary>
        public int OverduesWithinNintyDays
        {
            get
            {
                return _overduesWithinNintyDays;
            }
            set
            {
                Set(() => OverduesWithinNintyDays, ref _overduesWithinNintyDays, value);
            }
        }

    }
}
