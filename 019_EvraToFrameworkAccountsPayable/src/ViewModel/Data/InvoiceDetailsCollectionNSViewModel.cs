/*
 * Extends the invoice overview record with read-only status values for a list: a display due date,
 * an overdue KPI, the age in days since supply, and an ageing KPI with its text. Each value is
 * recomputed on every read from the copied fields and the current date, so nothing is cached and
 * results change as days pass. The constructor copies the fields from an existing overview record.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class InvoiceDetailsCollectionNSViewModel : InvoiceDetailsOverviewModel
    {
        /// <summary>
        /// Uses the due date, or the supply date when no due date is set; the result is null only
        /// when both are null.
        /// </summary>
        public Nullable<DateTime> InvoiceDueDateDisplay
        {
            get
            {
                return InvoiceDueDate ?? InvoiceSupplyDate;
            }
        }

        /// <summary>
        /// Compares whole dates and ignores the time of day. A display date before today gives
        /// INVALID_ITEM, and one from today up to the module's AccountPayableOverdueThreshold days
        /// ahead gives WARNING. For example, with a threshold of 5, a date 3 days out is WARNING
        /// and one 6 days out falls through.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (InvoiceDueDateDisplay != null)
                {

                    if (InvoiceDueDateDisplay.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                    {
                        return KPI.INVALID_ITEM;
                    }
                    else if (InvoiceDueDateDisplay.Value.Date.Subtract(DateTime.Now.Date).Days <= base.VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && InvoiceDueDateDisplay.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.WARNING;
                    }

                }
                // Reached when there is no display date or the date lies beyond the threshold.
                return default(KPI);

            }
        }

        /// <summary>
        /// Counts whole days from the supply date to today, so a supply date 45 days back gives 45.
        /// A missing, today's or future supply date gives 0.
        /// </summary>
        public int InvoiceAgedDays
        {
            get
            {
                if (InvoiceSupplyDate.HasValue && InvoiceSupplyDate.HasValue && InvoiceSupplyDate.Value.Date < DateTime.Now.Date)
                {
                    return DateTime.Now.Date.Subtract(InvoiceSupplyDate.Value.Date).Days;
                }
                return 0;
            }
        }
        /// <summary>
        /// The texts follow the ranges in AgedDaysStatus, so the two must be changed together.
        /// </summary>
        public string AgedDaysDescription
        {
            get
            {
                if (AgedDaysStatus == KPI.NORMAL)
                {
                    return "Aged days < 30 days.";
                }
                else if (AgedDaysStatus == KPI.ALERT)
                {
                    return "Aged days is in range 30 - 60 days.";
                }
                else if (AgedDaysStatus == KPI.WARNING)
                {
                    return "Aged days is in range 61 - 90 days.";
                }
                else
                {
                    return "Aged days > 90 days.";
                }
            }
        }
        /// <summary>
        /// Ranges on InvoiceAgedDays are: under 30 NORMAL, 30 to 60 ALERT, 61 to 90 WARNING, above
        /// 90 INVALID_ITEM. For example, 45 days gives ALERT.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                if (InvoiceAgedDays < 30)
                {
                    return KPI.NORMAL;
                }
                else if (InvoiceAgedDays >= 30 && InvoiceAgedDays <= 60)
                {
                    return KPI.ALERT;
                }
                else if (InvoiceAgedDays >= 61 && InvoiceAgedDays <= 90)
                {
                    return KPI.WARNING;
                }
                else
                {
                    return KPI.INVALID_ITEM;
                }
            }
        }

        /// <summary>
        /// Turns the numeric InhStatus key into an InvoiceStatus member by looking up the matching
        /// item name with EnumsHelper and parsing it. InhStatus must have a value, because reading
        /// Value on an empty nullable throws.
        /// </summary>
        public InvoiceStatus InvStatus => (InvoiceStatus)Enum.Parse(typeof(InvoiceStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(InvoiceStatus), this.InhStatus.Value.ToString()));

        /// <summary>
        /// Copies each field from the given record into this one; with a null record every field
        /// keeps its default.
        /// </summary>
        public InvoiceDetailsCollectionNSViewModel(InvoiceDetailsOverviewModel entity) : base()
        {
            if (entity != null)
            {
                this.CoyId = entity.CoyId;
                this.CmpId = entity.CmpId;
                this.SupplierCompanyName = entity.SupplierCompanyName;
                this.InhStatus = entity.InhStatus;
                this.InhId = entity.InhId;
                this.InvoiceSupplyDate = entity.InvoiceSupplyDate;
                this.InvoiceDueDate = entity.InvoiceDueDate;
                this.InvoiceCurId = entity.InvoiceCurId;
                this.InvoiceAmount = entity.InvoiceAmount;
                this.InvoiceAmountUsd = entity.InvoiceAmountUsd;
                this.InvoiceAmountGrpCurrency = entity.InvoiceAmountGrpCurrency;
                this.InvoiceVoucherNumber = entity.InvoiceVoucherNumber;
                this.InvoiceSupplierRefNumber = entity.InvoiceSupplierRefNumber;
                this.InvoicePayType = entity.InvoicePayType;
                this.InvoicePayMethod = entity.InvoicePayMethod;
                this.InvoicePayRunNumber = entity.InvoicePayRunNumber;
                this.InvoicePayNoteNumber = entity.InvoicePayNoteNumber;
                this.AstId = entity.AstId;
                this.InvoicePostDate = entity.InvoicePostDate;
                this.DiscountedPaymentAmount = entity.DiscountedPaymentAmount;
                this.DiscountedBankAmount = entity.DiscountedBankAmount;
                this.BankAmount = entity.BankAmount;
                this.BankCurrency = entity.BankCurrency;
                this.InvoiceDatePaymentSelected = entity.InvoiceDatePaymentSelected;
                IsMultiCurrency = entity.IsMultiCurrency;
            }

        }

    }
}
