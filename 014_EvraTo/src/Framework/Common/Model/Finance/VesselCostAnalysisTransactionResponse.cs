using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselCostAnalysisTransactionResponse
    {
    }
}
