/*
 * Shows a dialog listing asset errors for one accounting company. Refresh unpacks a dictionary
 * parameter into the company id, the company name and a list of error responses. It wraps each
 * response in a row view model that shares this view model's NavigationContext. The bound list is
 * replaced only when the incoming list has items, and Cleanup releases it before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetDepreciation
{
    public class FixedAssetsErrorListingDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Holds the rows bound to the dialog; it is null until a non-empty error list arrives, and
        /// null again after Cleanup.
        /// </summary>
        SpecialisedObservableCollection<AssetsErrorListingResponseViewModel> _assetErrorList;
        string _accountingCompanyId;
        string _accountDescription;
        #endregion

        #region Property
        public SpecialisedObservableCollection<AssetsErrorListingResponseViewModel> AssetErrorList
        {
            get
            {
                return _assetErrorList;
            }
            set
            {
                Set(() => AssetErrorList, ref _assetErrorList, value);
            }
        }

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public string AccountDescription
        {
            get
            {
                return _accountDescription;
            }
            set
            {
                Set(() => AccountDescription, ref _accountDescription, value);
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Public constructor for the view model
        /// </summary>
        public FixedAssetsErrorListingDialogViewModel() : base("Asset Error List", "Asset Error List", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Load the request data.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is expected to be a dictionary with the keys AssetErrorList,
                // AccountingCompanyId and AccountingCompanyName; the last one is shown through
                // AccountDescription.
                Dictionary<string, object> List = parameter as Dictionary<string, object>;
                List<AssetsErrorListingResponse> errorlist = List["AssetErrorList"] as List<AssetsErrorListingResponse>;
                AccountingCompanyId = List["AccountingCompanyId"].ToString();
                AccountDescription = List["AccountingCompanyName"].ToString();
                // An empty or missing error list leaves AssetErrorList as it was, so a first call
                // with no errors keeps it null while the id and name are still set.
                if (errorlist != null && errorlist.Any())
                {
                    AssetErrorList = new SpecialisedObservableCollection<AssetsErrorListingResponseViewModel>(errorlist.Select(l => new AssetsErrorListingResponseViewModel(l, NavigationContext)).ToList());

                }
            }
        }

        public override void Cleanup()
        {
            // Cleans up the collection through the field and nulls the field directly, so no
            // property change is raised during teardown.
            if (_assetErrorList != null)
            {
                _assetErrorList.Cleanup();
                _assetErrorList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
