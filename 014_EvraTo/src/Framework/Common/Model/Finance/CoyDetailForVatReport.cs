/*
 * Describes one company row for the VAT report: id, currency, name, vessel name, and a combined
 * id-and-vessel text in CoyIdVesNameDesc.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyDetailForVatReport
    {
        public string CoyId { get; set; }
        public string Currency { get; set; }
        public string CoyName { get; set; }
        public string VesselName { get; set; }
        public string CoyIdVesNameDesc { get; set; }
    }
}
