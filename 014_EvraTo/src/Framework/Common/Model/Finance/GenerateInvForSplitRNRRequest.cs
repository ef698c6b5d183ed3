/*
 * Request to generate invoices for a source CoyId. It lists customer data and typed RNR and HOB
 * ids, with two flags for creating all of each kind.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GenerateInvForSplitRNRRequest
    {
        public string SRC_CoyID { get; set; }
       
        public List<CustomerData> CustomerData { get; set; }

        public List<RNRAndHOBIdWithType> RNRAndHOBIdWithTypes { get; set; }
        
        /// <summary>
        /// The two flags are separate booleans, so all HOB and all RNR can each be requested on
        /// their own.
        /// </summary>
        public bool IsCreateAllHOB { get; set; }
        
        public bool IsCreateAllRNR { get; set; }
        
    }

    public class CustomerData
    {
        public string CmpId { get; set; }
        public string CustCoyId { get; set; }
        public string HBSID { get; set; }
    }
    
    /// <summary>
    /// Pairs one RNR or HOB id with a Type string that names which of the two it is.
    /// </summary>
    public class RNRAndHOBIdWithType
    {
        public string RNRAndHOBId { get; set; }
        
        public string Type { get; set; }
    }
}
