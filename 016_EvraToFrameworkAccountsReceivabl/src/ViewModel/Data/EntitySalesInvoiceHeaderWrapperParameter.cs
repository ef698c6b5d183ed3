/*
 * Carries company, currency, navigation context, a sales invoice request and display flags
 * together in one object derived from BaseViewModel; every member is a plain auto-property, so
 * assigning one runs no code and nothing here checks the values.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntitySalesInvoiceHeaderWrapperParameter : EvraTo.Framework.Common.ViewModel.BaseViewModel
    {
        public String CoyID { get; set; }

        public String CoyName { get; set; }

        public INavigationContext Context { get; set; }

        public EntitySalesInvoiceRequest Entity { get; set; }

        public String ChartHeaderId { get; set; }

        public String CompanyID { get; set; }

        public String BaseCurr { get; set; }

        public String LocalCurr { get; set; }

        public Boolean MarkIsDirty { get; set; }

        /// <summary>
        /// Nullable, so it stays null until a caller sets it.
        /// </summary>
        public DateTime? FinYearStartDate { get; set; }

        public Boolean IsServiceDateVisible { get; set; }
    }
}
