/*
 * Start screen pairing a side list of vessel accounting companies with a bank detail pane.
 * CreateSideList builds the company list under the "Vessel Company Bank" title and icon.
 * CreateDetail builds the detail with VesselEntityType.Company, which the detail maps to IsVessel
 * = true. As a result, a detail Refresh given a wrapper with a company id loads that company's
 * additional info.
 */
#region NameSpaces

using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail
{
    /// <summary>
    /// The generic argument is the wrapper type that the detail's Refresh and NavigateVessel read.
    /// </summary>
    public class VesselCompanyBankDetailStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region  Constructors and Destructors

        public VesselCompanyBankDetailStartViewModel():base("Vessel Company Bank", "Vessel Company Bank", new ResourceIcon("DisplayBankDetailGeometry"))
        {
            //  Nothing to do here
        }

        #endregion

        protected override INavigationChild CreateDetail()
        {


            var detail = new VesselCompanyBankDetailItemViewModel(NavigationContext, VesselEntityType.Company);
            return detail;
        }

        protected override INavigationChildCollection CreateSideList()
        {
           

            var collection = new VesselAccountingCompanyStartItemsViewModel(NavigationContext,"Vessel Company Bank", "DisplayBankDetailGeometry");
            return collection;
        }
    }
}
