/*
 * Adds a supplier contact lookup to an inter-company settlement validation error row.
 * GetSupplierCommand, created on first read, runs GetSupplierDetail with the chosen supplier id.
 * That method cleans up any earlier detail, starts a new cancellation token, fetches the company
 * details while the row is marked busy, and sets SupplierDetail from the result. Cleanup releases
 * the detail and drops the command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class SettlementValidationErrorsResponseWrapperViewModel : InterCompanySettlementValidationErrorsResponseViewModel
    {
        /// <summary>
        /// Null until a lookup returns, and again whenever the company found has no contact data at
        /// all.
        /// </summary>
        private CompanyEntityDetailsViewModel _supplierDetail;
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get
            {
                return _supplierDetail;
            }

            set
            {
                Set(() => this.SupplierDetail, ref _supplierDetail, value);
            }
        }

        private RelayCommand<string> _getSupplierDetailCommand;
        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                // Cached after the first read; Cleanup nulls the field, so a read after Cleanup
                // builds a new command.
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        public SettlementValidationErrorsResponseWrapperViewModel() { }
        public SettlementValidationErrorsResponseWrapperViewModel(InterCompanySettlementValidationErrorsResponse entity, INavigationContext navigationContext) : base(entity, navigationContext) { }

        /// <summary>
        /// This is async void because it runs from a command. Any exception other than cancellation
        /// is shown here, as no caller observes it.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            // A null id does nothing: no request is made and the current detail stays.
            if (selectedSupplierId != null)
            {
                if (SupplierDetail != null)
                {
                    SupplierDetail.Cleanup();
                }
                // The previous token is released before a new one is made, so this request runs
                // with its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                CompanyEntityDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }
                // The busy count is decreased after success, cancellation and any other
                // exception.
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or failed call leaves result null, so SupplierDetail is not
                // reassigned.
                if (result != null)
                {
                    // Only when all nine contact fields are null or empty is the detail cleared; a
                    // company with just CmpEmail set still gets a view model.
                    if (string.IsNullOrEmpty(result.CmpAddr)
                        && string.IsNullOrEmpty(result.CmpTown)
                        && string.IsNullOrEmpty(result.CmpState)
                        && string.IsNullOrEmpty(result.CmpPostCode)
                        && string.IsNullOrEmpty(result.CmpTelephone)
                        && string.IsNullOrEmpty(result.CmpMobile)
                        && string.IsNullOrEmpty(result.CmpFax)
                        && string.IsNullOrEmpty(result.CmpEmail)
                        && string.IsNullOrEmpty(result.CmpWww))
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

        public override void Cleanup()
        {
            // Works on the field so no change notice is raised during teardown; the detail is
            // cleaned up before the base Cleanup runs.
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            _getSupplierDetailCommand = null;
            base.Cleanup();
        }
    }
}
