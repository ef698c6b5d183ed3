/*
 * A list of other crew cost detail rows plus one WatId shared by the whole request.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveOtherCrewCostAssumpDetailRequest
    {
        public List<OtherCrewCostDetailResponse> OtherCrewCostDetails { get; set; }
        public string WatId { get; set; }
    }
}
