namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangeEntityAccrualRequest
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// The goods and services amount still outstanding on the order after the change.
        /// </summary>
        public decimal GoodsServiceBalance { get; set; }

        /// <summary>
        /// The delivery (freight) amount still outstanding on the order after the change.
        /// </summary>
        public decimal FreightBalance { get; set; }
    }
}
