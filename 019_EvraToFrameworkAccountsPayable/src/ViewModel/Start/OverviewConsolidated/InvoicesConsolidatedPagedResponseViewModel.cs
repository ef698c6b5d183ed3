using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    /// <summary>
    /// Wraps one consolidated invoice row so the view can bind to it. Each setter writes through to
    /// the entity, flags the wrapper dirty only on a real change, and raises change notification
    /// either way.
    /// </summary>
    public class InvoicesConsolidatedPagedResponseViewModel : BaseEntityWrapper<InvoicesConsolidatedPagedResponse>
    {
        /// <summary>
        /// Gets or sets the AccountingCompanyId property value.
        /// </summary>
        public String AccountingCompanyId
        {
            // Returns null while no entity is wrapped, so bindings show an empty cell instead of
            // throwing.
            get { return (Entity == null) ? null : Entity.AccountingCompanyId; }
            set
            {
                // With no entity the assignment is dropped silently and no notification is raised.
                if (Entity != null)
                {
                    // Object.Equals treats two nulls as equal, so clearing an already empty value
                    // does not mark the row dirty.
                    if (!Object.Equals(Entity.AccountingCompanyId, value))
                    {
                        Entity.AccountingCompanyId = value;

                        // Dirty marking is confined to actual changes so that rebinding the same
                        // value leaves the row clean.
                        AddConditionalIsDirty();
                    }

                    // This is raised even when the value is unchanged, so the view refreshes after
                    // it writes a value back.
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AccountingCompanyName property value.
        /// </summary>
        public String AccountingCompanyName
        {
            get { return (Entity == null) ? null : Entity.AccountingCompanyName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.AccountingCompanyName, value))
                    {
                        Entity.AccountingCompanyName = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AccountingCompanyName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceVoucherNumber property value.
        /// </summary>
        public String InvoiceVoucherNumber
        {
            get { return (Entity == null) ? null : Entity.InvoiceVoucherNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceVoucherNumber, value))
                    {
                        Entity.InvoiceVoucherNumber = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceVoucherNumber);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SupplierName property value.
        /// </summary>
        public String SupplierName
        {
            get { return (Entity == null) ? null : Entity.SupplierName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.SupplierName, value))
                    {
                        Entity.SupplierName = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => SupplierName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SupplierId property value.
        /// </summary>
        public String SupplierId
        {
            get { return (Entity == null) ? null : Entity.SupplierId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.SupplierId, value))
                    {
                        Entity.SupplierId = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => SupplierId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceNumber property value.
        /// </summary>
        public String InvoiceNumber
        {
            get { return (Entity == null) ? null : Entity.InvoiceNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceNumber, value))
                    {
                        Entity.InvoiceNumber = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceNumber);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceDueDate property value.
        /// </summary>
        public DateTime InvoiceDueDate
        {
            // Without an entity this reports DateTime.MinValue, which a date column will show as
            // that date rather than as blank.
            get { return (Entity == null) ? default(DateTime) : Entity.InvoiceDueDate; }
            set
            {
                if (Entity != null)
                {
                    // The value is boxed for Object.Equals, which still compares the DateTime
                    // values, so an identical date is not counted as a change.
                    if (!Object.Equals(Entity.InvoiceDueDate, value))
                    {
                        Entity.InvoiceDueDate = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceDueDate);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceCurrency property value.
        /// </summary>
        public String InvoiceCurrency
        {
            get { return (Entity == null) ? null : Entity.InvoiceCurrency; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceCurrency, value))
                    {
                        Entity.InvoiceCurrency = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceCurrency);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceAmountUSD property value.
        /// </summary>
        public Decimal InvoiceAmountUSD
        {
            // Reports zero with no entity, which a total over rows cannot tell apart from a real
            // zero amount.
            get { return (Entity == null) ? Decimal.Zero : Entity.InvoiceAmountUSD; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceAmountUSD, value))
                    {
                        Entity.InvoiceAmountUSD = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceAmountUSD);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DepartmentName property value.
        /// </summary>
        public String DepartmentName
        {
            get { return (Entity == null) ? null : Entity.DepartmentName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.DepartmentName, value))
                    {
                        Entity.DepartmentName = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DepartmentName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DepartmentId property value.
        /// </summary>
        public String DepartmentId
        {
            get { return (Entity == null) ? null : Entity.DepartmentId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.DepartmentId, value))
                    {
                        Entity.DepartmentId = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DepartmentId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the MaxAccountNumber property value.
        /// </summary>
        public String MaxAccountNumber
        {
            get { return (Entity == null) ? null : Entity.MaxAccountNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.MaxAccountNumber, value))
                    {
                        Entity.MaxAccountNumber = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => MaxAccountNumber);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DetailsCount property value.
        /// </summary>
        public Int32 DetailsCount
        {
            // A missing entity reads as zero details.
            get { return (Entity == null) ? 0 : Entity.DetailsCount; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.DetailsCount, value))
                    {
                        Entity.DetailsCount = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DetailsCount);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceHeaderStatus property value.
        /// </summary>
        public InvoiceStatus InvoiceHeaderStatus
        {
            // Without an entity the row reads as Open instead of empty, so a status filter will
            // count it as open.
            get { return (Entity == null) ? InvoiceStatus.Open : Entity.InvoiceHeaderStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceHeaderStatus, value))
                    {
                        Entity.InvoiceHeaderStatus = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceHeaderStatus);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceDate property value.
        /// </summary>
        public DateTime InvoiceDate
        {
            get { return (Entity == null) ? default(DateTime) : Entity.InvoiceDate; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceDate, value))
                    {
                        Entity.InvoiceDate = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceDate);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Attribute property value.
        /// </summary>
        public Int32 Attribute
        {
            // Reported raw as the entity holds it; the view gives it meaning.
            get { return (Entity == null) ? 0 : Entity.Attribute; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.Attribute, value))
                    {
                        Entity.Attribute = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Attribute);
                }
            }
        }

        /// <summary>
        /// Gets or sets the JournalTypeShortDescription property value.
        /// </summary>
        public String JournalTypeShortDescription
        {
            get { return (Entity == null) ? null : Entity.JournalTypeShortDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.JournalTypeShortDescription, value))
                    {
                        Entity.JournalTypeShortDescription = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => JournalTypeShortDescription);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ApprovalStatus property value.
        /// </summary>
        public InvoiceApprovalStatus ApprovalStatus
        {
            // Without an entity the row reads as NotApproved.
            get { return (Entity == null) ? InvoiceApprovalStatus.NotApproved : Entity.ApprovalStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ApprovalStatus, value))
                    {
                        Entity.ApprovalStatus = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ApprovalStatus);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceAmount property value.
        /// </summary>
        public Decimal InvoiceAmount
        {
            get { return (Entity == null) ? Decimal.Zero : Entity.InvoiceAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceAmount, value))
                    {
                        Entity.InvoiceAmount = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceAmount);
                }
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceAmountGrpCurr property value.
        /// </summary>
        public Decimal InvoiceAmountGrpCurr
        {
            // Held separately from InvoiceAmount and InvoiceAmountUSD; no conversion is done here,
            // and each amount is set on its own.
            get { return (Entity == null) ? Decimal.Zero : Entity.InvoiceAmountGrpCurr; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.InvoiceAmountGrpCurr, value))
                    {
                        Entity.InvoiceAmountGrpCurr = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceAmountGrpCurr);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ParentInvoiceHeaderId property value.
        /// </summary>
        public String ParentInvoiceHeaderId
        {
            get { return (Entity == null) ? null : Entity.ParentInvoiceHeaderId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.ParentInvoiceHeaderId, value))
                    {
                        Entity.ParentInvoiceHeaderId = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ParentInvoiceHeaderId);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the InvoicesConsolidatedPagedResponseViewModel class.
        /// </summary>
        /// <param name="entity">Entity instance to be encapsulated by this View Model instance.</param>
        /// <param name="context">The NavigationContext instance to be associated with this View Model instance.</param>
        public InvoicesConsolidatedPagedResponseViewModel(InvoicesConsolidatedPagedResponse entity, INavigationContext context)
            : this(entity, context, true) { }

        /// <summary>
        /// Initializes a new instance of the InvoicesConsolidatedPagedResponseViewModel class.
        /// </summary>
        /// <param name="entity">Entity instance to be encapsulated by this View Model instance.</param>
        /// <param name="context">The NavigationContext instance to be associated with this View Model instance.</param>
        /// <param name="isStartMarkingDirty">The value indicating whether the added entity should start off being marked IsDirty.</param>
        public InvoicesConsolidatedPagedResponseViewModel(InvoicesConsolidatedPagedResponse entity, INavigationContext context, Boolean isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true) { }

        /// <summary>
        /// Initializes a new instance of the InvoicesConsolidatedPagedResponseViewModel class initializing a new
        /// encapsulated entity instance.
        /// </summary>
        /// <param name="context">The NavigationContext instance to be associated with this View Model instance.</param>
        public InvoicesConsolidatedPagedResponseViewModel(INavigationContext context)
            : this(context, true) { }

        /// <summary>
        /// Initializes a new instance of the InvoicesConsolidatedPagedResponseViewModel class initializing a new
        /// encapsulated entity instance.
        /// </summary>
        /// <param name="context">The NavigationContext instance to be associated with this View Model instance.</param>
        /// <param name="isStartMarkingDirty">The value indicating whether the added entity should start off being marked IsDirty.</param>
        public InvoicesConsolidatedPagedResponseViewModel(INavigationContext context, Boolean isStartMarkingDirty)
            : base(new InvoicesConsolidatedPagedResponse(), context, true, isStartMarkingDirty, true) { }

        /// <summary>
        /// Leaves Entity null, so every getter returns its default and every setter does nothing.
        /// </summary>
        public InvoicesConsolidatedPagedResponseViewModel() { }
    }
}
