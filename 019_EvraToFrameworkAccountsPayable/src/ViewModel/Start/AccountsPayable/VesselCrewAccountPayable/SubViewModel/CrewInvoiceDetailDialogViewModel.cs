/*
 * Hosts a crew invoice detail view inside a dialog. Refresh takes a dictionary of invoice keys and
 * builds a CrewInvoiceHeader from it. It then fetches the accounting company's additional info to
 * learn whether the company is inactive. Finally it creates and refreshes a child
 * CrewInvoiceDetailViewModel with that flag and the memo permission. Cleanup disposes of the child
 * before running the base cleanup.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewInvoiceDetailDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Invoice Details
        private CrewInvoiceDetailViewModel _invoiceDetailVM;
        public CrewInvoiceDetailViewModel InvoiceDetailVM
        {
            get { return _invoiceDetailVM; }
            set { Set(() => InvoiceDetailVM, ref _invoiceDetailVM, value); }
        }
        #endregion

        #endregion
        #region Constructor
        public CrewInvoiceDetailDialogViewModel()
            : base("Invoice Details", "Invoice Details", new ResourceIcon("CommonGeometry"))
        {
            if (IsInDesignMode)
            {
                Refresh(new InvoiceHeader() { AccountingCompanyID = "TQAH", VoucherNumber = "2854768545" });
            }
        }
        #endregion

        #region Privates
        /// <summary>
        /// Each of the four keys must be present and hold the cast type, or the indexer or cast
        /// throws; because the method is async void, such an exception does not reach the caller.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var dict = parameter as Dictionary<string, object>;
                var invoiceHeader = new CrewInvoiceHeader();
                invoiceHeader.AccountingCompanyID = (string)dict["AccountingCompanyId"];
                invoiceHeader.VoucherNumber = (string)dict["VoucherNo"];
                invoiceHeader.InvoiceHeaderId = (string)dict["InvoiceHeaderId"];
                var allowToCreateOrReplyToMemo = (bool)dict["AllowToCreateOrReplyToMemo"];

                // Example: with the title "Invoice Details" and company "TQAH", the title becomes
                // "Invoice Details - TQAH".
                this.Title = string.Format("{0} - {1}", this.Title, invoiceHeader.AccountingCompanyID);

                var accountingCompanyDetail = await this.GetAccountCompanyAdditionalInfo(invoiceHeader.AccountingCompanyID);
                // A null company detail, as returned on cancellation, is treated as an active
                // company.
                InvoiceDetailVM = new CrewInvoiceDetailViewModel(NavigationContext, allowToCreateOrReplyToMemo, 
                    accountingCompanyDetail != null? accountingCompanyDetail.IsInactive:false);

                InvoiceDetailVM.Refresh(invoiceHeader);
            }

            // Runs for every parameter, including ones that are not a dictionary.
            base.Refresh(parameter);
        }
        public override bool CanClose()
        {
            return true;
        }

        /// <summary>
        /// Returns null when the request is cancelled, and the caller must handle that case.
        /// </summary>
        public async Task<AccountingCompanyDetail> GetAccountCompanyAdditionalInfo(string accountingCompanyId)
        {
            // Releases the previous token before taking the current one for this request.
            ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            this.AddIsBusy();

            AccountingCompanyDetail newEntity = null;
            try
            {
                newEntity = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(accountingCompanyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            return newEntity;
        }
        #endregion

        #region Clean Up
        public override void Cleanup()
        {
            if (InvoiceDetailVM != null)
            {
                // The child is cleaned up first, so its resources are released before this view
                // model's base cleanup.
                InvoiceDetailVM.Cleanup();
                InvoiceDetailVM = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
