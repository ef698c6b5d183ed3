/*
 * Output of GetImsCounterReading: a list of per-component readings, a single nullable reading, and
 * an error text field.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.MarineEngineLogBookAPI.IMSIntegration
{
    public class ImsCounterReadingResponse
    {
        public List<ImsCounterReadingDetail> ImsCounterReadings { get; set; }
        public int? CounterReading { get; set; }
        public string ErrorInfo { get; set; }

    }
}
