/*
 * Two data shapes: one contact row of string identifiers, a user name and email and a deletion
 * flag, and a request that sends a list of APILookup contacts with one FltId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FundRequestContactDetails
    {
        public string FrcId { get; set; }
        public string FctId { get; set; }
        public string FctDescription { get; set; }
        public string UsrId { get; set; }
        public string FltId { get; set; }
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        /// <summary>
        /// Plain bool, so false until set.
        /// </summary>
        public bool IsFrcDeleted { get; set; }
        public string FlnDescription { get; set; }
        public string FlnId { get; set; }
    }
    public class FundRequestContactRequest
    {
        public List<APILookup> ContactList { get; set; }
        public string FltId { get; set; }
    }
}
