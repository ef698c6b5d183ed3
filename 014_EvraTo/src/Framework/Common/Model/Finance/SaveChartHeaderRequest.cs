/*
 * A ChartHeader to save plus a RefetchAndSaveForEdit flag.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveChartHeaderRequest
    {
        public ChartHeader Chart { get; set; }
        public bool RefetchAndSaveForEdit { get; set; }
    }
}
