using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    /// <summary>
    /// Plain data holder with no change notification; any property set after binding is not pushed
    /// to the view.
    /// </summary>
    public class SupplierOrderViewModel 
    {
        #region Fields
        private bool _isSelectSupplier;
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets and sets the currency
        /// </summary>
        public string CurId { get; set; }

        /// <summary>
        /// Gets and sets the total amount due in the supplier currency
        /// </summary>
        public decimal RspTotalCost { get; set; }

        /// <summary>
        /// Gets and sets to specify if this supplier is the selected supplier
        /// </summary>
        public bool IsSelectSupplier { get { return _isSelectSupplier; } set { _isSelectSupplier = value; } }

        /// <summary>
        /// Gets and sets the date the quote request was sent to the supplier
        /// </summary>
        public DateTime RspDateEnqSent { get; set; }

        /// <summary>
        /// Gets and sets the valid date of the order
        /// </summary>
        public DateTime RspOrderValidTill { get; set; }

        /// <summary>
        /// Gets and sets the date the quote response was received from the supplier.
        /// </summary>
        public DateTime RspDateEnqResp { get; set; }

        /// <summary>
        /// Gets and sets if the response's status
        /// </summary>
        public string RspStatus { get; set; }

        /// <summary>
        /// Gets and sets to specify if this is a product full response, must be specified if Single line response is False.
        /// </summary>
        public bool RspFull { get; set; }

        /// <summary>
        /// Gets and sets EX Works
        /// </summary>
        public string RspExWorks { get; set; }

        /// <summary>
        /// Gets and sets the identifier for the response
        /// </summary>
        public string RspId { get; set; }

        /// <summary>
        /// Gets and sets the IsPreferredSupplier
        /// </summary>
        public string IsPreferredSupplier { get; set; }

         /// <summary>
        /// Gets and sets the actual cost of the product on the supplier’s quote response
        /// </summary>
        public string BaseAmount { get; set; }

         #endregion
    }
}
