using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading;

using EvraToDataContracts = EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// VesselManagementBasicInfoDetailWrapper inherits from VesselManagementBasicInfoDetailViewModel
    /// </summary>
    public class VesselManagementBasicInfoDetailWrapper : VesselManagementBasicInfoDetailViewModel
    {
        #region Data


        /// <summary>
        /// Supplier CompanyEntityDetails Entity Model
        /// </summary>
        private CompanyEntityDetailsViewModel _supplierDetail;
        /// <summary>
        /// Created lazily by GetSupplierCommand and dropped in Cleanup, so the next read of the
        /// property builds a new one.
        /// </summary>
        private RelayCommand<string> _getSupplierDetailCommand;


        #endregion

        #region Public properties

        /// <summary>
        /// Supplier Details
        /// </summary>
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get
            {
                return _supplierDetail;
            }
            set
            {
                Set(() => SupplierDetail, ref _supplierDetail, value);
            }
        }

        #endregion

        #region Command Properties

        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity"> as VesselManagementBasicInfoDetail entity</param>
        /// <param name="context"> as NavigationContext</param>
        public VesselManagementBasicInfoDetailWrapper(EvraToDataContracts.Accounts.VesselManagementBasicInfoDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// async void because it runs as a command handler; exceptions from the lookup are
        /// caught here so they do not reach the caller's context.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            // The previous supplier is cleaned up and cleared before any lookup, so a null id or
            // an empty result leaves SupplierDetail null rather than showing stale details.
            if (SupplierDetail != null)
            {
                SupplierDetail.Cleanup();
                SupplierDetail = null;
            }

            if (selectedSupplierId != null)
            {
                // Releasing the old token before creating a new one lets a newer selection
                // supersede a lookup still in flight.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                CompanyEntityDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, cancelToken);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }
                finally
                {
                    // Runs after a cancelled or failed call as well, so the busy count is
                    // always lowered again.
                    RemoveIsBusy();
                }

                // A cancelled or failed call leaves result null, so nothing is shown.
                if (result != null)
                {
                    // A supplier with no address, phone, fax, email or web entry is treated as
                    // having no contact details, keeping SupplierDetail null instead of showing an
                    // empty panel.
                    if (string.IsNullOrEmpty(result.CmpAddr) &&
                        string.IsNullOrEmpty(result.CmpTown)
                        && string.IsNullOrEmpty(result.CmpState)
                        && string.IsNullOrEmpty(result.CmpPostCode)
                        && string.IsNullOrEmpty(result.CmpTelephone)
                        && string.IsNullOrEmpty(result.CmpMobile)
                        && string.IsNullOrEmpty(result.CmpFax)
                        && string.IsNullOrEmpty(result.CmpEmail)
                        && string.IsNullOrEmpty(result.CmpWww)
                        )
                    {
                        SupplierDetail = null;

                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Clean up RelayCommand events, timers and other references to instances if any
        /// </summary>
        public override void Cleanup()
        {

            // Cleans up the child view model before releasing it, then lets the base class clean
            // up last.
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            _getSupplierDetailCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
