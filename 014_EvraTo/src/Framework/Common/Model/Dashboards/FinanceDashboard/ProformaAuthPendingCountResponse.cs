/*
 * Holds a pending proforma authorisation count for a CoyId, identifier and vessel name.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class ProformaAuthPendingCountResponse : BaseViewModel
    {
        public string CoyId { get; set; }

        public string Identifier { get; set; }

        public string VesselName { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when unset.
        /// </summary>
        public int ProformaAuthCount { get; set; }
    }
}
