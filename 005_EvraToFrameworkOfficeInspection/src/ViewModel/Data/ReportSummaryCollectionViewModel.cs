/*
 * Holds a collection of summary rows and can fill it with two placeholder rows, headed TOTAL and
 * AVERAGE in that order.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class ReportSummaryCollectionViewModel : BaseEntityCollection<InspectionReportSummaryDetailViewModel>
    {
        private string _vesselId;
        public ReportSummaryCollectionViewModel(INavigationContext context, string vesselId) : base(context)
        {
            _vesselId = vesselId;
        }

        public void AddDummyData()
        {
            // Only Header is set on either row; no totals or averages are computed here.
            this.Add(new InspectionReportSummaryDetailViewModel(new InspectionReportSummaryDetail()
            {
                Header = "TOTAL"

            }, NavigationContext));

            this.Add(new InspectionReportSummaryDetailViewModel(new InspectionReportSummaryDetail()
            {
                Header = "AVERAGE"               

            }, NavigationContext));

           
        }
    }
}
