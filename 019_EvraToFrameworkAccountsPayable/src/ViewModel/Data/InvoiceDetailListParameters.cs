/*
 * Carries the company ID, visibility and fetch flags, payment type and a row-refresh callback as
 * public fields for configuring an invoice detail list.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class InvoiceDetailListParameters
    {
        public string CoyId;
        public bool IsFetchAccounts = false;
        public bool IsDetailVisible = false;
        public bool IsConfirmPaymentControlVisible = false;
        public bool IsRollbackGroupControlVisible = false;
        public bool IsCoyInactive = false;

        public InvoicePaymentTypeEnum InvoicePaymentType;
        public Action<CrewInvoiceBeneficiaryDetailViewModel> RefreshItems;
    }
}
