/*
 * Senior management entity figures: the count and USD total of sales orders awaiting approval, the
 * same for sales invoices, and the rejected journal count. Every value is non-nullable, so each
 * starts at zero.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class SeniorMgmtEntityInvoiceCountResponse : ViewModelBase
    {
        public int AwaitingApprovalSalesOrderCount { get; set; }
        public decimal AwaitingApprovalSalesOrderTotalAmountUSD { get; set; }
        public int SalesInvoiceAwaitingApprovalCnt { get; set; }
        public decimal SalesInvoiceAwaitingApprovalAmtUSD { get; set; }
        public int JournalRejectedCnt { get; set; }
    }
}
