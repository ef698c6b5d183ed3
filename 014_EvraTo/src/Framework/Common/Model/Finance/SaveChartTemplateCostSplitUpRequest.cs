/*
 * A list of ChartTemplateCostSplitUp rows to save and a RefetchAfterSave flag, false unless set.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveChartTemplateCostSplitUpRequest
    {
        public List<ChartTemplateCostSplitUp> ListChartTemplateCostSplitUp { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
