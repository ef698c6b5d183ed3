/*
 * Pairs an IMS component id with its counter reading, which may be null.
 */
namespace EvraTo.Framework.Common.Model.MarineEngineLogBookAPI.IMSIntegration
{
    public class ImsCounterReadingDetail
    {
        public string ImsComponentId { get; set; }
        public int? CounterReading { get; set; }
    }
}
