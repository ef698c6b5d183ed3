/*
 * One line of a purchase order, with its part, drawing position and unit, and the quantity at each
 * stage: requested, enquired, ordered, received and remaining on board.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderLineResponse
    {
        public string OrderLineId { get; set; }

        public string PartId { get; set; }

        public string PartDescription { get; set; }

        public string DrawingPosition { get; set; }

        public int LineNo { get; set; }

        public string MakersReference { get; set; }

        public string UnitOfMeasurement { get; set; }

        /// <summary>
        /// All quantities are whole numbers, so fractional amounts cannot be carried here.
        /// </summary>
        public int QuantityRequested { get; set; }

        /// <summary>
        /// Equal to SQE_OQTY
        /// </summary>
        public int QuantityEnquired { get; set; }

        /// <summary>
        /// Equal to SQP_OQTY
        /// </summary>
        public int QuantityOrdered { get; set; }

        public int QuantityReceived { get; set; }
        public int RemainingOnBoard { get; set; }
    }
}
