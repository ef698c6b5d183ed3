/*
 * Plain settable holder for a company vetting header's status, process date, user role and user
 * name.
 */
using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyVettingHeaderViewModel
    {
        #region Fields   

        public string VettingStatus { get; set; }
        public DateTime? ProcessDate { get; set; }
        public string UserRole { get; set; }
        public string UserName { get; set; }
        #endregion
    }
}
