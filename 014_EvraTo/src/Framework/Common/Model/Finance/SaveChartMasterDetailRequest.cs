/*
 * A chart master detail to save and a flag for making its parent accounts active.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveChartMasterDetailRequest
    {
        public ChartMasterDetailMain ChartMasterDetail { get; set; }
        public bool MakeParentAccountsActive { get; set; }
    }
}
