/*
 * Reports a total invoice count for one company, keyed by CmpId, with the company name alongside
 * it for display.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    #region Request Class
    /// <summary>
    /// CmpId and TotalInvoices are serialized by name, so they must match the peer's contract.
    /// TotalInvoices defaults to 0 when it is not set.
    /// </summary>
    [DataContract]
    public class InvoiceSummaryDetails
    {
        #region Properties
        #region CmpDetails
        /// <summary>
        /// Company Name
        /// </summary> 
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// Company Id
        /// </summary> 
        [DataMember]
        public string CmpId { get; set; }

        /// <summary>
        /// Total Invoice
        /// </summary> 
        [DataMember]
        public int TotalInvoices { get; set; }
        #endregion
        #endregion
    }
    #endregion
}
