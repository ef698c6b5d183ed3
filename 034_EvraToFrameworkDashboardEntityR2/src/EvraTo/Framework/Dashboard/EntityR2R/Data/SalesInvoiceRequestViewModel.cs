using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.EntityR2R.Data
{
    /// <summary>
    /// The sales invoice search the dashboard hands to the invoice operations view: the accounting
    /// company, the invoice date range and status, and the invoice to open.
    /// </summary>
    public class SalesInvoiceRequestViewModel : BaseEntityWrapper<SalesInvoiceRequest>
    {
        #region Constructors

        public SalesInvoiceRequestViewModel(INavigationContext context, bool isNew)
            : base(new SalesInvoiceRequest(), context, isNew)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SalesInvoiceRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity == null ? default(string) : Entity.AccountingCompanyId; }
            set { if (Entity != null) { Entity.AccountingCompanyId = value; RaisePropertyChanged(() => AccountingCompanyId); } }
        }

        /// <summary>
        /// <see cref="SalesInvoiceRequest.FromInvoiceDate"/>
        /// </summary>
        public DateTime? FromInvoiceDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.FromInvoiceDate; }
            set { if (Entity != null) { Entity.FromInvoiceDate = value; RaisePropertyChanged(() => FromInvoiceDate); } }
        }

        /// <summary>
        /// <see cref="SalesInvoiceRequest.ToInvoiceDate"/>
        /// </summary>
        public DateTime? ToInvoiceDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.ToInvoiceDate; }
            set { if (Entity != null) { Entity.ToInvoiceDate = value; RaisePropertyChanged(() => ToInvoiceDate); } }
        }

        /// <summary>
        /// <see cref="SalesInvoiceRequest.Status"/>
        /// </summary>
        public SalesInvoiceStatus Status
        {
            get { return Entity == null ? default(SalesInvoiceStatus) : Entity.Status; }
            set { if (Entity != null) { Entity.Status = value; RaisePropertyChanged(() => Status); } }
        }

        private string _invoiceId;

        /// <summary>
        /// The invoice the operations view selects once it has loaded the search.
        /// </summary>
        public string InvoiceId
        {
            get { return _invoiceId; }
            set { Set(() => InvoiceId, ref _invoiceId, value); }
        }

        #endregion
    }
}
