/*
 * Wraps one paid-invoice row of a pay-run response for data binding. Each settable property reads
 * from or writes to the wrapped entity, marks the wrapper dirty only on a real change, and raises
 * PropertyChanged. Read-only properties derive display values from the entity and the current
 * date: invoice age bands, overdue status and its message text, a customer type description and
 * document-available flags. A cached command takes a row, asks the document API for that invoice's
 * file and opens the returned path. The wrapper holds the busy indicator for the whole call.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PaymentsReceipts
{
    /// <summary>
    /// The setters are guarded the same way, so a wrapper built without an entity returns null or
    /// empty values and ignores writes.
    /// </summary>
    public class PRPaidInvoicesByPayRunNoResponseViewModel : BaseEntityWrapper<PRPaidInvoicesByPayRunNoResponse>
    {
        /// <summary>
        /// Created on first access of DownloadInvoiceDocumentCommand and cleared in Cleanup, so the
        /// getter builds a fresh command if the wrapper is used again.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<PRPaidInvoicesByPayRunNoResponse> _downloadInvoiceDocumentCommand;

        /// <summary>
        /// Pattern shared by every settable property: the getter yields null when there is no
        /// entity, and the setter returns early with no notification when there is no entity.
        /// DocumentId also drives IsDocumentAvailable and DocId, which are not re-notified from
        /// here.
        /// </summary>
        public string DocumentId
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.DocumentId;
            }
            set
            {
                if (this.Entity == null)
                    return;
                // object.Equals handles null on either side and compares boxed nullable values by
                // value, so writing the same value again does not mark the wrapper dirty.
                if (!object.Equals(this.Entity.DocumentId, value))
                {
                    this.Entity.DocumentId = value;
                    this.AddConditionalIsDirty();
                }
                // PropertyChanged is raised on every write to an existing entity, even when the
                // value is unchanged and nothing was marked dirty.
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.DocumentId));
            }
        }

        /// <summary>
        /// CoyId also feeds AccountingCompanyOrderNumber, but this setter does not raise a change
        /// for that derived property.
        /// </summary>
        public string CoyId
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.CoyId;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.CoyId, value))
                {
                    this.Entity.CoyId = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.CoyId));
            }
        }

        public string CustomerId
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.CustomerId;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.CustomerId, value))
                {
                    this.Entity.CustomerId = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.CustomerId));
            }
        }

        public string Customer
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.Customer;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.Customer, value))
                {
                    this.Entity.Customer = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.Customer));
            }
        }

        public string CustomerCoyId
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.CustomerCoyId;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.CustomerCoyId, value))
                {
                    this.Entity.CustomerCoyId = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.CustomerCoyId));
            }
        }

        public string Type
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.Type;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.Type, value))
                {
                    this.Entity.Type = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.Type));
            }
        }

        /// <summary>
        /// Nullable value-type properties return an empty nullable when there is no entity, which
        /// is the same as null for binding.
        /// </summary>
        public DateTime? TravelDate
        {
            get
            {
                return this.Entity == null ? new DateTime?() : this.Entity.TravelDate;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.TravelDate, value))
                {
                    this.Entity.TravelDate = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<DateTime?>((Expression<Func<DateTime?>>)(() => this.TravelDate));
            }
        }

        public string Currency
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.Currency;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.Currency, value))
                {
                    this.Entity.Currency = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.Currency));
            }
        }

        public Decimal? InvoiceAmount
        {
            get
            {
                return this.Entity == null ? new Decimal?() : this.Entity.InvoiceAmount;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.InvoiceAmount, value))
                {
                    this.Entity.InvoiceAmount = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<Decimal?>((Expression<Func<Decimal?>>)(() => this.InvoiceAmount));
            }
        }

        public Decimal? FunctionalAmount
        {
            get
            {
                return this.Entity == null ? new Decimal?() : this.Entity.FunctionalAmount;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.FunctionalAmount, value))
                {
                    this.Entity.FunctionalAmount = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<Decimal?>((Expression<Func<Decimal?>>)(() => this.FunctionalAmount));
            }
        }

        public Decimal? PaidAmount
        {
            get
            {
                return this.Entity == null ? new Decimal?() : this.Entity.PaidAmount;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PaidAmount, value))
                {
                    this.Entity.PaidAmount = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<Decimal?>((Expression<Func<Decimal?>>)(() => this.PaidAmount));
            }
        }

        public Decimal? PaidFunctionalAmount
        {
            get
            {
                return this.Entity == null ? new Decimal?() : this.Entity.PaidFunctionalAmount;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PaidFunctionalAmount, value))
                {
                    this.Entity.PaidFunctionalAmount = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<Decimal?>((Expression<Func<Decimal?>>)(() => this.PaidFunctionalAmount));
            }
        }

        public string AirCoy
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.AirCoy;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.AirCoy, value))
                {
                    this.Entity.AirCoy = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.AirCoy));
            }
        }

        /// <summary>
        /// This voucher number is sent as InhVoucher in the download request, together with the
        /// row's EttId and CoyId.
        /// </summary>
        public string ARVoucherNumber
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.ARVoucherNumber;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.ARVoucherNumber, value))
                {
                    this.Entity.ARVoucherNumber = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.ARVoucherNumber));
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.InvoiceNumber;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.InvoiceNumber, value))
                {
                    this.Entity.InvoiceNumber = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.InvoiceNumber));
            }
        }

        /// <summary>
        /// An empty or null PoNumber makes AccountingCompanyOrderNumber null.
        /// </summary>
        public string PoNumber
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.PoNumber;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PoNumber, value))
                {
                    this.Entity.PoNumber = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.PoNumber));
            }
        }

        /// <summary>
        /// InvoiceAge and AgedDaysStatus read this date, but the setter raises only InvoiceDate, so
        /// bound age columns refresh only when they are re-read.
        /// </summary>
        public DateTime? InvoiceDate
        {
            get
            {
                return this.Entity == null ? new DateTime?() : this.Entity.InvoiceDate;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.InvoiceDate, value))
                {
                    this.Entity.InvoiceDate = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<DateTime?>((Expression<Func<DateTime?>>)(() => this.InvoiceDate));
            }
        }

        /// <summary>
        /// DueDate and PaymentDate together decide OverDueStatus, and the setters raise only their
        /// own names.
        /// </summary>
        public DateTime? DueDate
        {
            get
            {
                return this.Entity == null ? new DateTime?() : this.Entity.DueDate;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.DueDate, value))
                {
                    this.Entity.DueDate = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<DateTime?>((Expression<Func<DateTime?>>)(() => this.DueDate));
            }
        }

        public DateTime? PostedDate
        {
            get
            {
                return this.Entity == null ? new DateTime?() : this.Entity.PostedDate;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PostedDate, value))
                {
                    this.Entity.PostedDate = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<DateTime?>((Expression<Func<DateTime?>>)(() => this.PostedDate));
            }
        }

        public DateTime? PaymentDate
        {
            get
            {
                return this.Entity == null ? new DateTime?() : this.Entity.PaymentDate;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PaymentDate, value))
                {
                    this.Entity.PaymentDate = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<DateTime?>((Expression<Func<DateTime?>>)(() => this.PaymentDate));
            }
        }

        public string PayRunNumber
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.PayRunNumber;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PayRunNumber, value))
                {
                    this.Entity.PayRunNumber = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.PayRunNumber));
            }
        }

        public int? ARInvStatus
        {
            get
            {
                return this.Entity == null ? new int?() : this.Entity.ARInvStatus;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.ARInvStatus, value))
                {
                    this.Entity.ARInvStatus = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<int?>((Expression<Func<int?>>)(() => this.ARInvStatus));
            }
        }

        public string APVoucherNo
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.APVoucherNo;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.APVoucherNo, value))
                {
                    this.Entity.APVoucherNo = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.APVoucherNo));
            }
        }

        public int? ApInvStatus
        {
            get
            {
                return this.Entity == null ? new int?() : this.Entity.ApInvStatus;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.ApInvStatus, value))
                {
                    this.Entity.ApInvStatus = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<int?>((Expression<Func<int?>>)(() => this.ApInvStatus));
            }
        }

        public string CmpIdCode
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.CmpIdCode;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.CmpIdCode, value))
                {
                    this.Entity.CmpIdCode = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.CmpIdCode));
            }
        }

        /// <summary>
        /// Joins the company id and the PO number, so "A1" and "P9" give "A1 - P9". A null CoyId
        /// still gives " - P9" because string concatenation treats null as empty.
        /// </summary>
        public string AccountingCompanyOrderNumber => this.Entity == null || string.IsNullOrEmpty(this.Entity.PoNumber) ? (string)null : this.Entity.CoyId + " - " + this.Entity.PoNumber;

        /// <summary>
        /// Counts whole days from the invoice date to today, comparing date parts only, so the time
        /// of day does not shift the count.
        /// </summary>
        public int? InvoiceAge
        {
            get
            {
                int val = 0;
                if (this.Entity != null)
                {
                    DateTime? invoiceDate = this.Entity.InvoiceDate;
                    if (invoiceDate.HasValue)
                    {
                        DateTime date = DateTime.Now;
                        date = date.Date;
                        invoiceDate = this.Entity.InvoiceDate;
                        DateTime dateTime = invoiceDate.Value.Date;
                        val = date.Subtract(dateTime).Days;
                    }
                }
                // The result is clamped at zero and always has a value. A missing entity or date
                // gives 0, and an invoice dated 3 days ahead gives -3, which becomes 0.
                return new int?(Math.Max(val, 0));
            }
        }

        /// <summary>
        /// Maps the age to a band. Under 30 is YELLOW, 30–60 is AMBER, 61–90 is SALMON and anything
        /// else is RED. For example, 45 gives AMBER and 95 gives RED. Each test reads InvoiceAge
        /// again, so the date is recomputed each time.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                int? ageInvoiceDays = this.InvoiceAge;
                // InvoiceAge never returns null, so the HasValue checks always pass. An invoice
                // with no date therefore has age 0 and lands in YELLOW.
                if (ageInvoiceDays.GetValueOrDefault() < 30 && ageInvoiceDays.HasValue)
                    return KPI.YELLOW;
                ageInvoiceDays = this.InvoiceAge;
                if (ageInvoiceDays.GetValueOrDefault() >= 30 && ageInvoiceDays.HasValue)
                {
                    ageInvoiceDays = this.InvoiceAge;
                    if (ageInvoiceDays.GetValueOrDefault() <= 60 && ageInvoiceDays.HasValue)
                        return KPI.AMBER;
                }
                ageInvoiceDays = this.InvoiceAge;
                if (ageInvoiceDays.GetValueOrDefault() >= 61 && ageInvoiceDays.HasValue)
                {
                    ageInvoiceDays = this.InvoiceAge;
                    if (ageInvoiceDays.GetValueOrDefault() <= 90 && ageInvoiceDays.HasValue)
                        return KPI.SALMON;
                }
                // Reached for any age above 90, because every lower age has matched a band
                // earlier.
                return KPI.RED;
            }
        }

        /// <summary>
        /// Calls AgedDaysStatus up to three times, and the texts follow the same bands, so a change
        /// to the band limits must be mirrored in these strings.
        /// </summary>
        public string AgedDaysDescription => this.AgedDaysStatus == KPI.YELLOW ? "Aged days < 30 days." : (this.AgedDaysStatus == KPI.AMBER ? "Aged days is in range 30 - 60 days." : (this.AgedDaysStatus == KPI.SALMON ? "Aged days is in range 61 - 90 days." : "Aged days > 90 days."));

        /// <summary>
        /// Gives GREEN when there is no entity, no due date or any payment date. It gives RED when
        /// the due date is before today. It gives SALMON when the due date is today or later but no
        /// more than AccountPayableOverdueThreshold days away.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (this.Entity != null)
                {
                    DateTime? dueDate = this.Entity.DueDate;
                    if (dueDate.HasValue)
                    {
                        dueDate = this.Entity.PaymentDate;
                        // A recorded payment date wins over everything else, even if the due date
                        // has already passed.
                        if (dueDate.HasValue)
                            return KPI.GREEN;
                        dueDate = this.Entity.DueDate;
                        DateTime date1 = dueDate.Value.Date;
                        // Days until due, counted from dates only, so a due date of yesterday
                        // gives -1 and RED, while today gives 0.
                        if (date1.Subtract(DateTime.Now.Date).Days < 0)
                            return KPI.RED;
                        // Without GlobalSettings the SALMON band cannot be computed, so any
                        // not-yet-due invoice falls through to GREEN.
                        if (this.VMService.ModuleService.GlobalSettings != null)
                        {
                            dueDate = this.Entity.DueDate;
                            DateTime date2 = dueDate.Value.Date;
                            // With a threshold of 7, a due date 3 days ahead gives 3 ≤ 7 and
                            // SALMON, while 10 days ahead fails this test and ends as GREEN.
                            if (date2.Subtract(DateTime.Now.Date).Days <= this.VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold)
                            {
                                dueDate = this.Entity.DueDate;
                                DateTime date3 = dueDate.Value.Date;
                                if (date3.Subtract(DateTime.Now.Date).Days >= 0)
                                    return KPI.SALMON;
                            }
                        }
                    }
                }
                // Also covers not-yet-due invoices beyond the threshold.
                return KPI.GREEN;
            }
        }

        /// <summary>
        /// Reads DueDate.Value without a null check. This works because RED and SALMON are returned
        /// only when an entity with a due date exists. Any other status gives null.
        /// </summary>
        public string OverDueStatusDescription
        {
            get
            {
                if (this.OverDueStatus == KPI.RED)
                {
                    DateTime date = DateTime.Now;
                    date = date.Date;
                    // Counted as today minus the due date, so an invoice due 5 days ago passes 5
                    // to the message builder.
                    int days1 = date.Subtract(this.Entity.DueDate.Value.Date).Days;
                    // The built message is used as a format string with no arguments, so any
                    // literal brace in the message text has to be doubled or string.Format will
                    // reject it.
                    return string.Format(Messages.AlreadyOverDueMessage(days1), new object[0]);
                }
                if (this.OverDueStatus != KPI.SALMON)
                    return (string)null;
                DateTime date1 = DateTime.Now;
                date1 = date1.Date;
                // Uses the same subtraction order as the RED case, but the due date is not in the
                // past here, so the value passed is zero or negative. For example, a due date 3
                // days ahead passes -3.
                int days2 = date1.Subtract(this.Entity.DueDate.Value.Date).Days;
                return string.Format(Messages.InOverDueRangeMessage(days2), new object[0]);
            }
        }

        /// <summary>
        /// Turns the stored type key into an enum item name through EnumsHelper, parses it into
        /// CustomerTypes and returns that member's description. If the lookup yields a name that is
        /// not a CustomerTypes member, Enum.Parse throws. A blank Type gives null.
        /// </summary>
        public string CustomerTypeDescription => this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.Type) ? EnumsHelper.GetDescription<CustomerTypes>((CustomerTypes)Enum.Parse(typeof(CustomerTypes), EnumsHelper.GetEnumItemFromKeyValue(typeof(CustomerTypes), this.Entity.Type))) : (string)null;

        /// <summary>
        /// Gives "Y" or an empty string. DocId below applies the same test but yields "Yes" or
        /// "No".
        /// </summary>
        public string IsDocumentAvailable
        {
            get
            {
                return this.Entity != null && !string.IsNullOrEmpty(this.Entity.DocumentId) ? "Y" : "";
            }
        }

        public string DocId
        {
            get
            {
                return this.Entity != null && !string.IsNullOrEmpty(this.Entity.DocumentId) ? "Yes" : "No";
            }
        }

        /// <summary>
        /// The command's parameter is the row passed in by the view, which need not be this
        /// wrapper's own Entity.
        /// </summary>
        public RelayCommand<PRPaidInvoicesByPayRunNoResponse> DownloadInvoiceDocumentCommand
        {
            get
            {
                return this._downloadInvoiceDocumentCommand ?? (this._downloadInvoiceDocumentCommand = new RelayCommand<PRPaidInvoicesByPayRunNoResponse>(new Action<PRPaidInvoicesByPayRunNoResponse>(this.DownloadInvoiceDocument)));
            }
        }

        /// <summary>
        /// An existing entity is wrapped with the base's third flag set to false, and dirty marking
        /// starts enabled by default.
        /// </summary>
        public PRPaidInvoicesByPayRunNoResponseViewModel(
          PRPaidInvoicesByPayRunNoResponse entity,
          INavigationContext context)
          : this(entity, context, true)
        {
        }

        public PRPaidInvoicesByPayRunNoResponseViewModel(
          PRPaidInvoicesByPayRunNoResponse entity,
          INavigationContext context,
          bool isStartMarkingDirty)
          : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        public PRPaidInvoicesByPayRunNoResponseViewModel(INavigationContext context)
          : this(context, true)
        {
        }

        /// <summary>
        /// Wraps a newly created empty entity and passes true for the base's third flag, unlike the
        /// entity-taking constructors.
        /// </summary>
        public PRPaidInvoicesByPayRunNoResponseViewModel(
          INavigationContext context,
          bool isStartMarkingDirty)
          : base(new PRPaidInvoicesByPayRunNoResponse(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor, so no entity or context is set and the
        /// property guards return defaults.
        /// </summary>
        public PRPaidInvoicesByPayRunNoResponseViewModel()
        {
        }

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once and the task
        /// runs on its own.
        /// </summary>
        private void DownloadInvoiceDocument(PRPaidInvoicesByPayRunNoResponse selectedDocument)
        {
            Task task = this.GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Wraps the whole download in AddIsBusy and RemoveIsBusy and opens the file the service
        /// returns.
        /// </summary>
        private async Task GetInvoiceDocument(PRPaidInvoicesByPayRunNoResponse selectedDocument)
        {
            // A null row does nothing and never touches the busy count.
            if (selectedDocument != null)
            {
                this.AddIsBusy();
                try
                {
                    // Any earlier token is released before a new one is created, and the new token
                    // is the one handed to the download call.
                    this.ReleaseCurrentCancelationToken();
                    var cancelToken = this.CreateCurrentCancelationToken();
                    var filePath = "";

                    // The request is built from the row passed in, not from this wrapper's entity.
                    DownloadInvoiceDocumentRequest invoiceDownloadRequest = new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.EttId,
                        CoyId = selectedDocument.CoyId,
                        InhVoucher = selectedDocument.ARVoucherNumber
                    };

                    // The service returns a file path, and the awaited result decides whether
                    // anything is opened.
                    filePath = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(invoiceDownloadRequest, (CustomQueueRequest)null, cancelToken);

                    // A null, empty or whitespace path means nothing is opened, and the call ends
                    // quietly.
                    if (!string.IsNullOrWhiteSpace(filePath))
                    {
                        Process.Start(filePath);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                // Placed after the catch, so it runs once the download finishes or is cancelled,
                // balancing the AddIsBusy above.
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Drops the cached command before the base cleanup, so a later access of the command
        /// property builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            this._downloadInvoiceDocumentCommand = (GalaSoft.MvvmLight.Command.RelayCommand<PRPaidInvoicesByPayRunNoResponse>)null;
            base.Cleanup();
        }
    }
}
