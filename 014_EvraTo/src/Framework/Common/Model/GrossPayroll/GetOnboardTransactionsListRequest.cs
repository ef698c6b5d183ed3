/*
 * Lists onboard transactions for a chosen payroll menu item and month; SelectedTransactionStatus
 * is nullable, so the status may be left unset.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetOnboardTransactionsListRequest
    {
        public PayrollMenuHierarchyItem SelectedMenuItem { get; set; }

        public DateTime SelectedMonth { get; set; }

        public PayrollOBTransactionStatus? SelectedTransactionStatus { get; set; }
    }
}
