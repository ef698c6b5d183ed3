using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The group that the split wages tab shows its wage scale rows under: one per pay scale
    /// header (the personalised rows share one), with the rank, seniority year and dates of the
    /// header's latest selected row.
    /// </summary>
    public class WageSplitPayScaleGroupHeaderViewModel : ObservableObject
    {
        private string _headerName;
        public string HeaderName
        {
            get { return _headerName; }
            set { Set(() => HeaderName, ref _headerName, value); }
        }

        private string _rankDescription;
        public string RankDescription
        {
            get { return _rankDescription; }
            set { Set(() => RankDescription, ref _rankDescription, value); }
        }

        private int? _seniorityYear;
        public int? SeniorityYear
        {
            get { return _seniorityYear; }
            set { Set(() => SeniorityYear, ref _seniorityYear, value); }
        }

        private DateTime? _seniorityFrom;
        public DateTime? SeniorityFrom
        {
            get { return _seniorityFrom; }
            set { Set(() => SeniorityFrom, ref _seniorityFrom, value); }
        }

        private DateTime? _seniorityTo;
        public DateTime? SeniorityTo
        {
            get { return _seniorityTo; }
            set { Set(() => SeniorityTo, ref _seniorityTo, value); }
        }

        public override string ToString()
        {
            return HeaderName;
        }
    }
}
