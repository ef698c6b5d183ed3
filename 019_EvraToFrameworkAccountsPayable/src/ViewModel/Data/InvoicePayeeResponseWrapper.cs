/*
 * Extends the payee response view model with a bindable payee type description and key, plus a
 * supplier detail callout. Cleanup releases the callout before the base view model's cleanup.
 */
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class InvoicePayeeResponseWrapper:InvoicePayeeResponseViewModel
    {
        #region Private Fields
        private string _payeeTypeDescription;
        private string _payeeTypeKey;
        #endregion

        #region Public Properties Field
        /// <summary>
        /// Only this class can assign the callout; Cleanup releases it and sets it to null.
        /// </summary>
        public CalloutViewModel<string, CompanyEntityDetails> SupplierDetail { get; private set; }
        public string PayeeTypeDescription
        {
            get { return _payeeTypeDescription; }
            set { Set(() => PayeeTypeDescription, ref _payeeTypeDescription, value); }
        }

        public string PayeeTypeKey
        {
            get { return _payeeTypeKey; }
            set { Set(() => PayeeTypeKey, ref _payeeTypeKey, value); }
        }

        #endregion

        #region  Constructors and Cleanup

        /// <summary>
        /// Leaves all base state at its defaults; no entity or navigation context is attached.
        /// </summary>
        public InvoicePayeeResponseWrapper()
        {

        }

        /// <summary>
        /// Both arguments are passed straight to the base view model.
        /// </summary>
        public InvoicePayeeResponseWrapper(EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayeeResponse entity, EvraTo.Framework.Common.Services.INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
        }


        public override void Cleanup()
        {
            // The null check lets Cleanup run when no callout was assigned, and also on a repeated
            // Cleanup.
            if (SupplierDetail != null)
            {
                SupplierDetail.Cleanup();
                SupplierDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
