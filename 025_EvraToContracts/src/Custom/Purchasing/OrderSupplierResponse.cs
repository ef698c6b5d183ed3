/*
 * Supplier entry on a purchase order. Enum and override values arrive in properties that JSON
 * leaves out, and three methods turn them into serialized fields. SetEnumFields fills
 * SupplierOrderStatus from RspStatus. SetTitle replaces SupplierName with CompanyTitle when a
 * title is present. SetRating maps SupRating to a number. The methods do not depend on each other,
 * and each must run after its source property is set.
 */
using System;
using System.Web.Script.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderSupplierResponse
    {
        public string OrderId { get; set; }

        public string SupplierId { get; set; }
        public string SupplierOrderStatus { get; set; }
        public string CountryCode { get; set; }

        public string SupplierName { get; set; }
        /// <summary>
        /// Device specific value that may opt to use alternative value
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DataServices.Shared.Enumerations.Common.SupplierRating SupRating { get; set; }
        /// <summary>
        /// Filled by SetRating; stays 0 until that method is called.
        /// </summary>
        public int Rating { get; set; }
        public bool BelvitoSupplier { get; set; }
        public bool IsPreferredSupplier { get; set; }
        public bool Complete { get; set; }
        /// <summary>
        /// Nullable totals serialize as null when unset, which keeps them distinct from zero.
        /// </summary>
        public decimal? BaseTotal { get; set; }
        public decimal? LocalTotal { get; set; }
        public string SupplierCurrencyCode { get; set; }
        public string AccountingCompanyCurrencyCode { get; set; }
        /// <summary>
        /// These three dates are not nullable, so unset values become DateTime.MinValue.
        /// </summary>
        public DateTime DateRfqIssued { get; set; }
        public DateTime QuoteReceivedDate { get; set; }
        public DateTime ValidUntilDate { get; set; }
        /// <summary>
        /// Device specific value that may opt to use alternative value
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string CompanyTitle { get; set; }
        /// <summary>
        /// Device specific value that may opt to use alternative value
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [ScriptIgnore]
        public DateTime? PurchaseOrderDate { get; set; }
        /// <summary>
        /// Device specific value that may opt to use alternative value
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [ScriptIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus RspStatus { get; set; }
        /// <summary>
        /// Device specific value that may opt to use alternative value
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [ScriptIgnore]
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage OrderStage { get; set; }
        public string SupplierOrderId { get; set; }
        /// <summary>
        /// Uses GetKeyValue, so the text is the status key rather than its description.
        /// </summary>
        public void SetEnumFields()
        {
            SupplierOrderStatus = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(RspStatus);
        }
        /// <summary>
        /// A null or empty CompanyTitle leaves SupplierName as it is, so calling this without a
        /// title, or calling it twice, changes nothing further.
        /// </summary>
        public void SetTitle()
        {
            if (!string.IsNullOrEmpty(CompanyTitle))
            {
                SupplierName = CompanyTitle;
            }
        }
        /// <summary>
        /// Maps each named rating to its number; for example, SupplierRating.Three gives 3. Any
        /// other value, including an undefined value cast to the enum, gives 0, so after the call
        /// Rating is always between 0 and 5.
        /// </summary>
        public void SetRating()
        {
            switch (SupRating)
            {
                case EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating.One:
                    Rating = 1;
                    break;
                case EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating.Two:
                    Rating = 2;
                    break;
                case EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating.Three:
                    Rating = 3;
                    break;
                case EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating.Four:
                    Rating = 4;
                    break;
                case EvraTo.DataServices.Shared.Enumerations.Common.SupplierRating.Five:
                    Rating = 5;
                    break;
                default:
                    Rating = 0;
                    break;
            }
        }
    }
}
