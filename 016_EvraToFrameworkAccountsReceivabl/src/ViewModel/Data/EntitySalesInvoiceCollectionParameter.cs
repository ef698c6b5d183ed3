/*
 * Groups the data passed around when working with a customer's sales invoice lines: company and
 * account IDs, the detail lines and their table attributes, currency codes, invoice and
 * transaction dates, currency history, deferred income accounts and a callback.
 */
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntitySalesInvoiceCollectionParameter : BaseViewModel
    {
        public string CoyID { get; set; }
        public string CustomerAccountID { get; set; }
        public INavigationContext Context { get; set; }
        public List<EntitySalesInvoiceDetailLine> SalesInvoiceDetailList { get; set; }
        public EntitySalesInvoiceDetailLine Entity { get; set; }
        public List<TableAttribute> InvoiceDetailAttributesList { get; set; }
        public string ChartHeaderId { get; set; }
        public string CompanyID { get; set; }
        public bool IsStartMarkDirty { get; set; }
        public string BaseCurr { get; set; }
        public string HeaderCurr { get; set; }
        public string LocalCurr { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime TransDate { get; set; }
        public bool IsCustTypeVessel { get; set; }
        /// <summary>
        /// A public field rather than a property, unlike the other members.
        /// </summary>
        public List<CurrencyHistoryEntity> CurrHistoryList;
        public List<DefferedMappedAccount> DeferredIncomeAccount { get; set; }
        /// <summary>
        /// Action supplied by the creator, for a consumer to call when a service date is required.
        /// </summary>
        public Action ShowServiceDateMandatoryRequired { get; set; }
    }
}
