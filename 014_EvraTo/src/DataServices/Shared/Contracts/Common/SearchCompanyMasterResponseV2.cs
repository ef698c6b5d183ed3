/*
 * Returns one company from a company master search with its address, contact details, company
 * types, auxiliary and alternate codes, port names and the details of a vetting request.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class SearchCompanyMasterResponseV2
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// A list, so one company can carry several types. PortNames, by contrast, is a single
        /// string.
        /// </summary>
        public List<string> CompanyTypes { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyTelephone { get; set; }
        public string VettingStatus { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime VettingRequestDate { get; set; }
        public string VettingRequestedBy { get; set; }
        public string VettingRequestType { get; set; }
        public string VettingRequestService { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string VettingRequestCanClosRemarks { get; set; }
        public string AuxilaryCode { get; set; }
        public string AlternateCode { get; set; }
        public string PortNames { get; set; }
    }
}
