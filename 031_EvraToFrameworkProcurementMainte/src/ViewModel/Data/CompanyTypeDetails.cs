/*
 * Plain holder for a company-type request's date, requester, request type and service.
 */
using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyTypeDetails
    {

        #region properties
        public DateTime? RequestedDate { get; set; }
        public string RequestedBy { get; set; }
        public string RequestType { get; set; }
        public Boolean IsRequestTypeRenewal
        {
            // Exact, case-sensitive match, so null or "renewal" gives false.
            get { return string.Equals(RequestType, "Renewal"); }
        }
        public string Service { get; set; }

        #endregion
    }
}
