/*
 * Extends the CompanyType contract class with a settable company short code.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyServiceType : CompanyType
    {
        #region properties

        public string CompanyShortCode { get; set; }

        #endregion
    }
}
