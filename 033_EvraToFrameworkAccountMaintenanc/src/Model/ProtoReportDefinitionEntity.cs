/*
 * Report definition row holding a name and a type as strings. Both setters go through the base Set
 * helper, so bound views are notified of each change.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoReportDefinitionEntity : BaseViewModel
    {
        private string _reportName;
        public string ReportName
        {
            get { return _reportName; }
            set { Set(() => ReportName, ref _reportName, value); }
        }

        private string _reportType;
        public string ReportType
        {
            get { return _reportType; }
            set { Set(() => ReportType, ref _reportType, value); }
        }
    }
}
