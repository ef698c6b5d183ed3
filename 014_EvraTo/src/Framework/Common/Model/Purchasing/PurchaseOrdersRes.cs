/*
 * Returns one purchase order row in which every field, including the dates and OrderAmount, is a
 * string, so parsing and formatting are left to the reader. It carries both OrderStatus and
 * OrdOrderStatus, and three separate date fields.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchaseOrdersRes
    {
        public string OrderDateExpectDelivery { get; set; }
        public string AccountCompanyId { get; set; }
        public string OrderLineOrderNo { get; set; }
        public string OrderDeliveryId { get; set; }
        public string OrderNotes { get; set; }
        public string OrderAmount { get; set; }
        public string CompanyId { get; set; }
        public string CurrencyId { get; set; }

        public string OrderStatus { get; set; }

        public string OrderName { get; set; }

        public string OrderType { get; set; }

        public string OrdOrderStatus { get; set; }
        public string OrderDateEntered { get; set; }

        /// <summary>
        /// The expected-delivery, entered and ordered dates arrive as text, so comparing them needs
        /// parsing first.
        /// </summary>
        public string OrderedDate { get; set; }
    }
}
