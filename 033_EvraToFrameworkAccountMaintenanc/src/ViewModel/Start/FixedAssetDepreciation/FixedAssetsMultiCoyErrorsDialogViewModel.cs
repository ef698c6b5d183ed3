/*
 * Shows a dialog listing asset errors across companies, with no company id or name of its own.
 * Refresh takes the error responses stored under the AssetErrorList key of a dictionary parameter
 * and wraps each one in a row view model. Cleanup releases the rows and then the collection before
 * the base cleanup runs.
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
    public class FixedAssetsMultiCoyErrorsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        SpecialisedObservableCollection<AssetsErrorListingResponseViewModel> _assetErrorList;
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

        #endregion

        #region Overrides
        /// <summary>
        /// Public constructor for the view model
        /// </summary>
        public FixedAssetsMultiCoyErrorsDialogViewModel() : base("Asset Error List", "Asset Error List", null)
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
                // Only the AssetErrorList key is read; any other entries in the dictionary are
                // ignored.
                Dictionary<string, object> List = parameter as Dictionary<string, object>;
                List<AssetsErrorListingResponse> errorlist = List["AssetErrorList"] as List<AssetsErrorListingResponse>;
                // A null or empty list leaves AssetErrorList unchanged, which is null on a first
                // call.
                if (errorlist != null && errorlist.Any())
                {
                    // Each row receives this dialog's NavigationContext.
                    AssetErrorList = new SpecialisedObservableCollection<AssetsErrorListingResponseViewModel>(errorlist.Select(l => new AssetsErrorListingResponseViewModel(l, NavigationContext)).ToList());
                }
            }
        }

        public override void Cleanup()
        {
            if (_assetErrorList != null)
            {
                // The items are cleaned up before the collection itself, and then the field is
                // cleared so the released rows are not reached again.
                _assetErrorList.CleanupItems();
                _assetErrorList.Cleanup();
                _assetErrorList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
