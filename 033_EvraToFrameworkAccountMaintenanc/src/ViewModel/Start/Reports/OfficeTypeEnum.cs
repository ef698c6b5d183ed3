using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// The office types the non-compliance budget report lists offices of, as company types.
    /// </summary>
    public enum OfficeTypeEnum
    {
        BranchOfficeType = (int)CompanyTypeEnum.BranchOffice,
        ShippingCompanyBranchType = (int)CompanyTypeEnum.Branch
    }
}
