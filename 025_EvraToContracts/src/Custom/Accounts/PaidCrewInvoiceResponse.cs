/*
 * Returns the currency and name parts for one crew member found by a paid-invoice lookup. Only the
 * properties marked DataMember go over the wire.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PaidCrewInvoiceResponse
    {
        [System.Runtime.Serialization.DataMember()]
        public string Crw_Id { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CrewFisrtName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CrewMiddleName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CrewLastName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string InvoiceCurId { get; set; }
        /// <summary>
        /// CrewFullName has no DataMember attribute, so DataContractSerializer does not write it. A
        /// receiver of this object over WCF sees it as null unless it is set again locally.
        /// </summary>
        public string CrewFullName { get; set; }
    }
}
