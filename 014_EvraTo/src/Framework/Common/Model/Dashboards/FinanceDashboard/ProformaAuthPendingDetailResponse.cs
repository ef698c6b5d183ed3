/*
 * Describes one order pending proforma authorisation, with its stage, status, port, dates, auth
 * level, total and currency, plus a combined CoyId and order number key.
 */
using System;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class ProformaAuthPendingDetailResponse
    {
        public string AccId { get; set; }

        public string CoyId { get; set; }

        public string OrdOrderNumber { get; set; }

        public string OrderStage { get; set; }

        public string OrdOrderStatus { get; set; }

        public string OrderName { get; set; }

        public string Description { get; set; }

        public string PortName { get; set; }

        public string OrderType { get; set; }

        public string OrderStatus { get; set; }

        /// <summary>
        /// Both dates are nullable, so a missing entry or delivery date stays null.
        /// </summary>
        public DateTime? DateEntered { get; set; }

        public DateTime? DateExpectedDelivery { get; set; }

        public int AuthLevel { get; set; }

        /// <summary>
        /// A byte, so it holds 0 to 255 rather than a bool.
        /// </summary>
        public byte OwnerAuthorise { get; set; }

        public bool IsProformaRequested { get; set; }

        public decimal OrderTotalAmount { get; set; }

        public string CurrencyId { get; set; }

        /// <summary>
        /// Rebuilt on each read, e.g. CoyId "A1" and OrdOrderNumber "1001" give "A1 - 1001"; C#
        /// treats a null part as empty, so a null order number yields "A1 - ".
        /// </summary>
        public string CoyIdAndOrderNumber
        {
            get
            {
                return CoyId + " - " + OrdOrderNumber;
            }
        }
    }
}
