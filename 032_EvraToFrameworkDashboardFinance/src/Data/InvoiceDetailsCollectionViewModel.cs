/*
 * Wraps an invoice overview record and adds values derived for the dashboard: a display due date,
 * an overdue KPI, the days since supply and an aged-days KPI with its message. The constructor
 * copies the source record's fields into the inherited properties. After that, every derived value
 * is worked out again on each read from those properties and the current local date. Results
 * therefore shift as days pass, with no refresh call needed.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Dashboard.Finance.Data
{
    public class InvoiceDetailsCollectionViewModel : InvoiceDetailsOverviewModel
    {
        /// <summary>
        /// Falls back to the supply date when no due date is set. It is null only when both dates
        /// are null, and in that case OverDueStatus reports Normal.
        /// </summary>
        public DateTime? InvoiceDueDateDisplay => InvoiceDueDate ?? InvoiceSupplyDate;

        public KPI OverDueStatus
        {
            get
            {
                if (InvoiceDueDateDisplay.HasValue)
                {
                    // Counts whole days from today to the display date. For example, an invoice
                    // due yesterday gives -1, so it is Critical.
                    if (InvoiceDueDateDisplay.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                        return KPI.Critical;
                    // An invoice due today or up to the configured threshold ahead is a Warning.
                    // With a threshold of 7, an invoice due in 3 days is a Warning and one due in
                    // 10 days falls through to Normal.
                    if (InvoiceDueDateDisplay.Value.Date.Subtract(DateTime.Now.Date).Days <=
                        VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold &&
                        InvoiceDueDateDisplay.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                        return KPI.Warning;
                }

                return KPI.Normal;
            }
        }

        public int InvoiceAgedDays
        {
            get
            {
                // Only a supply date strictly before today counts. No date, today's date or a
                // future date all give 0 aged days.
                if (InvoiceSupplyDate.HasValue && InvoiceSupplyDate.HasValue && InvoiceSupplyDate.Value.Date < DateTime.Now.Date)
                    return DateTime.Now.Date.Subtract(InvoiceSupplyDate.Value.Date).Days;

                return 0;
            }
        }

        public string AgedDaysDescription {
            get {
                // Any status not matched here can, coming from AgedDaysStatus, only be Critical,
                // and it gets the critical message.
                if (AgedDaysStatus == KPI.Good) {
                    return Messages.LeastAgedDaysMessage;
                }else if (AgedDaysStatus == KPI.Opportunity) {
                    return Messages.AgedDaysNormalRangeMessage;
                }else if (AgedDaysStatus == KPI.Warning) {
                    return Messages.AgedDaysWarningRangeMessage;
                }else {
                    return Messages.AgedDaysCriticalRangeMessage;
                }
            }
        }

        public KPI AgedDaysStatus
        {
            get
            {
                // The bands are under 30 Good, 30–60 Opportunity, 61–90 Warning and above 90
                // Critical. For example, 45 days is Opportunity and 91 days is Critical; the texts
                // in Messages repeat these bounds.
                if (InvoiceAgedDays < 30)
                {
                    return KPI.Good;
                }
                else if (InvoiceAgedDays >= 30 && InvoiceAgedDays <= 60)
                {
                    return KPI.Opportunity;
                }
                else if (InvoiceAgedDays >= 61 && InvoiceAgedDays <= 90)
                {
                    return KPI.Warning;
                } else
                {
                    return KPI.Critical;
                }
            }
        }

        /// <summary>
        /// Turns the value of InhStatus into a string, asks EnumsHelper for the matching
        /// InvoiceStatus item and parses that back into the enum on every read. Enum.Parse throws
        /// ArgumentException if the text names no InvoiceStatus member.
        /// </summary>
        public InvoiceStatus InvStatus => (InvoiceStatus)Enum.Parse(typeof(InvoiceStatus), EnumsHelper
            .GetEnumItemFromKeyValue(typeof(InvoiceStatus), InhStatus.Value.ToString()));

        public InvoiceDetailsCollectionViewModel(InvoiceDetailsOverviewModel entity)
        {
            // A null entity leaves every property at its default. Only the assignments below are
            // copied, so a field added to the source type needs its own line here to carry over.
            if (entity != null)
            {
                CoyId = entity.CoyId;
                CmpId = entity.CmpId;
                SupplierCompanyName = entity.SupplierCompanyName;
                InhStatus = entity.InhStatus;
                InhId = entity.InhId;
                InvoiceSupplyDate = entity.InvoiceSupplyDate;
                InvoiceDueDate = entity.InvoiceDueDate;
                InvoiceCurId = entity.InvoiceCurId;
                InvoiceAmount = entity.InvoiceAmount;
                InvoiceAmountUsd = entity.InvoiceAmountUsd;
                InvoiceAmountGrpCurrency = entity.InvoiceAmountGrpCurrency;
                InvoiceVoucherNumber = entity.InvoiceVoucherNumber;
                InvoiceSupplierRefNumber = entity.InvoiceSupplierRefNumber;
                InvoicePayType = entity.InvoicePayType;
                InvoicePayMethod = entity.InvoicePayMethod;
                InvoicePayRunNumber = entity.InvoicePayRunNumber;
                InvoicePayNoteNumber = entity.InvoicePayNoteNumber;
                AstId = entity.AstId;
                InvoicePostDate = entity.InvoicePostDate;
                DiscountedPaymentAmount = entity.DiscountedPaymentAmount;
                DiscountedBankAmount = entity.DiscountedBankAmount;
                BankAmount = entity.BankAmount;
                BankCurrency = entity.BankCurrency;
                InvoiceDatePaymentSelected = entity.InvoiceDatePaymentSelected;
                IsMultiCurrency = entity.IsMultiCurrency;
            }
        }
    }
}
