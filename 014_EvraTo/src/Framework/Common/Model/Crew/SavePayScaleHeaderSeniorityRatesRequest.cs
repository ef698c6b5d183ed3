/*
 * Saves a list of PayScaleSeniorityRatesDetails rows against the payscale header named by PhaId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SavePayScaleHeaderSeniorityRatesRequest
    {
        public string PhaId { get; set; }
        public List<PayScaleSeniorityRatesDetails> PayScaleSeniorityRates { get; set; }
    }
}
