/*
 * Holds the search criteria the project code analysis tabs read: a project id and an optional
 * from/to date range. Each setter goes through the base Set helper, which raises change
 * notification. The tabs start a load only once both dates are non-null.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis
{
    public class ProjectCodeSearchParameterViewModel : BaseViewModel
    {
        private string _prjId;
        /// <summary>
        /// Nullable, so an unset date keeps the tabs from loading.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;

        public string PrjId
        {
            get
            {
                return _prjId;
            }

            set
            {
                Set(() => PrjId, ref _prjId, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public ProjectCodeSearchParameterViewModel()
        {

        }
    }
}
