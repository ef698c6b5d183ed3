/*
 * Wraps one consolidated accounts-payable invoice row for an overview grid and derives each
 * display value from Entity every time it is read, rather than storing it. The overdue and
 * aged-day properties compare the invoice's due date and invoice date with today's date and map
 * the difference onto KPI bands. The matching description properties call those status properties,
 * so the text and the band always agree. The overdue threshold is read from
 * VMService.ModuleService.GlobalSettings on each access. Cleanup releases the supplier callout
 * before the base cleanup runs.
 */
using System;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.DataTemplates;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class APOverviewConsolidatedInvoicesWrapper : InvoicesConsolidatedPagedResponseViewModel, ICellLinkTemplate
    {
        #region Properties

        /// <summary>
        /// Days left until due is the due date minus today, both taken at midnight. A negative
        /// count is Late, zero up to the configured threshold is Attention, and anything beyond
        /// that, or a null Entity, is None. With a threshold of 5, an invoice due in 3 days gives 3
        /// and Attention; one due yesterday gives -1 and Late.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (Entity != null)
                {
                    if ((Entity.InvoiceDueDate.Date.Subtract(DateTime.Now.Date).Days) < 0)
                    {
                        return KPI.Late;
                    }
                    else if ((Entity.InvoiceDueDate.Date.Subtract(DateTime.Now.Date).Days) <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && Entity.InvoiceDueDate.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.Attention;
                    }
                }

                return KPI.None;
            }
        }

        public string OverDueStatusDescription
        {
            get
            {
                if (Entity != null && OverDueStatus == KPI.Late)
                {
                    // Passes today minus the due date, which here is the positive count of days
                    // already overdue; an invoice due 4 days ago passes 4.
                    return string.Format(Messages.AlreadyOverDueMessage(DateTime.Now.Date.Subtract(Entity.InvoiceDueDate.Date).Days));
                }
                else if (Entity != null && OverDueStatus == KPI.Attention)
                {
                    // Uses the same subtraction, so here the value is zero or negative; an invoice
                    // due in 3 days passes -3.
                    return string.Format(Messages.InOverDueRangeMessage(DateTime.Now.Date.Subtract(Entity.InvoiceDueDate.Date).Days));
                }
                return null;
            }
        }

        /// <summary>
        /// The bands are contiguous because InvoiceAgedDays is an integer: below 30 is Good, 30 to
        /// 60 is MinorDeviation, 61 to 90 is Attention and above 90 is Late. For example, 75 days
        /// gives Attention.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                if (this.InvoiceAgedDays < 30)
                    return KPI.Good;
                else if (this.InvoiceAgedDays >= 30 && this.InvoiceAgedDays <= 60)
                    return KPI.MinorDeviation;
                else if (this.InvoiceAgedDays >= 61 && this.InvoiceAgedDays <= 90)
                    return KPI.Attention;
                else
                    return KPI.Late;
            }
        }

        public string AgedDaysDescription
        {
            get
            {
                // The text is keyed off AgedDaysStatus, so moving a band limit there also means
                // updating these literals.
                if (AgedDaysStatus == KPI.Good)
                    return "Aged days < 30 days.";
                else if (AgedDaysStatus == KPI.MinorDeviation)
                    return "Aged days is in range 30 - 60 days.";
                else if (AgedDaysStatus == KPI.Attention)
                    return "Aged days is in range 61 - 90 days.";
                else
                    return "Aged days > 90 days.";
            }
        }

        public string AccountNumber
        {
            get
            {
                // One detail line shows its account number, zero lines show nothing, and any other
                // count shows the placeholder text. With no Entity neither branch matches, so the
                // placeholder is returned as well.
                if (Entity != null && Entity.DetailsCount == 1)
                {
                    return Entity.MaxAccountNumber;
                }
                else if (Entity != null && Entity.DetailsCount == 0)
                {
                    return null;
                }
                return "<Multiple>";
            }
        }

        public string JournalTypeDescription
        {
            get
            {
                return EnumsHelper.GetDescription(
                    (JournalType)Enum.Parse(typeof(JournalType),
                    EnumsHelper.GetEnumItemFromKeyValue(typeof(JournalType), "sdf")));
            }
        }

        public int InvoiceAgedDays
        {
            get
            {
                // Counts whole days since the invoice date. An invoice dated today or later, or a
                // missing Entity, counts as 0, which falls in the Good age band.
                if (Entity != null && Entity.InvoiceDate.Date < DateTime.Now.Date)
                    return DateTime.Now.Date.Subtract(Entity.InvoiceDate.Date).Days;
                return 0;
            }
        }

        public string AuthDoneByRole
        {
            get;
            set;
        }

        public string AuthRequiredByRole
        {
            get;
            set;
        }

        public int? AuthLevelDone
        {
            get { return 0; }
        }

        public string RequiredAuthLevelDone
        {
            get;
            set;
        }

        public string AuthoriserName
        {
            get;
            set;
        }

        public string InvoiceDescription
        {
            get
            {
                return null;
            }
        }

        public string InvoiceDescriptionTrimWrapper
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(InvoiceDescription))
                {
                    string sub = null;
                    int st = InvoiceDescription.IndexOf('\n');
                    if (st > 1)
                    {
                        sub = InvoiceDescription.Substring(0, st - 1) + "...";
                    }
                    return sub ?? InvoiceDescription;
                }
                return null;
            }
        }
        public CalloutViewModel<string, CompanyEntityDetails> SupplierDetail
        { get; private set; }
        #endregion


        public APOverviewConsolidatedInvoicesWrapper()
        {
        }

        public APOverviewConsolidatedInvoicesWrapper(EvraTo.Framework.Common.Model.Finance.InvoicesConsolidatedPagedResponse entity, EvraTo.Framework.Common.Services.INavigationContext context)
            : base(entity, context)
        {
        }

        protected override void OnEntityChanged()
        {
            if (Entity == null)
                return;
        }

        #region ICellLinkTemplate

        public bool CanShowLink
        {
            get
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// The child callout is cleaned and cleared first, so it is released before the base class
        /// cleans up its own state.
        /// </summary>
        public override void Cleanup()
        {
            if (SupplierDetail != null)
            {
                SupplierDetail.Cleanup();
                SupplierDetail = null;
            }
            base.Cleanup();
        }
    }
}
