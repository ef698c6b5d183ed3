/*
 * Filter input for a company rate history query, carrying several CoyIds, one ARHId and a nullable
 * SelectedYear.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyRateHistoryRequest
    {
        public List<string> CoyIds { get; set; }
        public string ARHId { get; set; }

        public DateTime? SelectedYear { get; set; }
    }
}
