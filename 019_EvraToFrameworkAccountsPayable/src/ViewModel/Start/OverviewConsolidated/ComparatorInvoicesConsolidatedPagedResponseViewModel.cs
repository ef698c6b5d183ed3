/*
 * Wraps one ComparatorInvoicesConsolidatedPagedResponse row as a bindable view model that exposes
 * each of its fields as a property. Every getter reads straight from Entity and falls back to the
 * type's default when Entity is null. Every setter does nothing without an Entity. Otherwise it
 * writes through, calls AddConditionalIsDirty only when the value differs, and raises
 * PropertyChanged on every assignment. Apart from the parameterless one, the constructors either
 * wrap an existing row or build a fresh empty one, and they hand isStartMarkingDirty, true when
 * omitted, to the base.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class ComparatorInvoicesConsolidatedPagedResponseViewModel : BaseEntityWrapper<ComparatorInvoicesConsolidatedPagedResponse>
    {
        #region Properties
        /// <summary>
        /// A null Entity reads as null here, while the value-type properties below fall back to 0,
        /// false or default instead.
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // Without an Entity the assignment is dropped and no change notification is
                // raised.
                if (Entity != null)
                {
                    // Equals(object, object) compares string contents, so setting the same text
                    // again does not mark the row dirty.
                    if (!Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        // Only a real change reaches AddConditionalIsDirty, so assigning the same
                        // value again leaves the dirty state alone.
                        AddConditionalIsDirty();
                    }

                    // Raised even when the value is unchanged, so listeners hear about every
                    // assignment.
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AccountingCompanyId, value))
                    {
                        Entity.AccountingCompanyId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }

        public string InvoiceComparatorId
        {
            get { return Entity?.InvoiceComparatorId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.InvoiceComparatorId, value))
                    {
                        Entity.InvoiceComparatorId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceComparatorId);
                }
            }
        }

        public string InvoiceNumber
        {
            get { return Entity?.InvoiceNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.InvoiceNumber, value))
                    {
                        Entity.InvoiceNumber = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceNumber);
                }
            }
        }

        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OrderNumber, value))
                    {
                        Entity.OrderNumber = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => OrderNumber);
                }
            }
        }

        public string SupplierName
        {
            get { return Entity?.SupplierName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.SupplierName, value))
                    {
                        Entity.SupplierName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => SupplierName);
                }
            }
        }

        /// <summary>
        /// With no Entity this reads as DateTime.MinValue, the default of DateTime.
        /// </summary>
        public DateTime SupplierInvoiceDate
        {
            get { return Entity?.SupplierInvoiceDate ?? default; }
            set
            {
                if (Entity != null)
                {
                    // DateTime equality compares ticks and ignores Kind, so the same instant with
                    // a different Kind counts as unchanged.
                    if (!Equals(Entity.SupplierInvoiceDate, value))
                    {
                        Entity.SupplierInvoiceDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => SupplierInvoiceDate);
                }
            }
        }

        /// <summary>
        /// The currency text is stored as given, and no amount is converted when it changes.
        /// </summary>
        public string InvoiceCurrency
        {
            get { return Entity?.InvoiceCurrency; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.InvoiceCurrency, value))
                    {
                        Entity.InvoiceCurrency = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceCurrency);
                }
            }
        }

        /// <summary>
        /// Reads as 0 without an Entity, which cannot be told apart from a real zero amount.
        /// </summary>
        public decimal InvoiceGoodsServiceAmount
        {
            get { return Entity?.InvoiceGoodsServiceAmount ?? 0; }
            set
            {
                if (Entity != null)
                {
                    // Decimal equality ignores scale, so setting 12.50 over a stored 12.5 counts
                    // as unchanged and leaves the dirty state alone.
                    if (!Equals(Entity.InvoiceGoodsServiceAmount, value))
                    {
                        Entity.InvoiceGoodsServiceAmount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceGoodsServiceAmount);
                }
            }
        }

        public decimal InvoiceDeliveryAmount
        {
            get { return Entity?.InvoiceDeliveryAmount ?? 0; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.InvoiceDeliveryAmount, value))
                    {
                        Entity.InvoiceDeliveryAmount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceDeliveryAmount);
                }
            }
        }

        public decimal InvoicePackagingAmount
        {
            get { return Entity?.InvoicePackagingAmount ?? 0; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.InvoicePackagingAmount, value))
                    {
                        Entity.InvoicePackagingAmount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoicePackagingAmount);
                }
            }
        }

        /// <summary>
        /// Each amount setter writes only its own field, and no total is recomputed here when one
        /// of them changes.
        /// </summary>
        public decimal InvoiceTaxAmount
        {
            get { return Entity?.InvoiceTaxAmount ?? 0; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.InvoiceTaxAmount, value))
                    {
                        Entity.InvoiceTaxAmount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => InvoiceTaxAmount);
                }
            }
        }

        /// <summary>
        /// False when there is no Entity, the same reading as a row that is not a part invoice.
        /// </summary>
        public bool IsPartInvoice
        {
            get { return Entity?.IsPartInvoice ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsPartInvoice, value))
                    {
                        Entity.IsPartInvoice = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsPartInvoice);
                }
            }
        }

        /// <summary>
        /// A plain stored flag: setting OrderNumber does not update it, and this setter does not
        /// touch OrderNumber.
        /// </summary>
        public bool IsOrderExists
        {
            get { return Entity?.IsOrderExists ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOrderExists, value))
                    {
                        Entity.IsOrderExists = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOrderExists);
                }
            }
        }

        /// <summary>
        /// Kept apart from the invoice amounts above, because this class neither converts nor sums
        /// them, so LocalAmount changes only when it is set directly.
        /// </summary>
        public decimal LocalAmount
        {
            get { return Entity?.LocalAmount ?? 0; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.LocalAmount, value))
                    {
                        Entity.LocalAmount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => LocalAmount);
                }
            }
        }

        /// <summary>
        /// Without an Entity this is default(JournalType), the enum value 0.
        /// </summary>
        public JournalType JournalType
        {
            get { return Entity?.JournalType ?? default; }
            set
            {
                if (Entity != null)
                {
                    // Equals on two boxed values of the same enum compares their underlying
                    // numbers.
                    if (!Equals(Entity.JournalType, value))
                    {
                        Entity.JournalType = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => JournalType);
                }
            }
        }

        /// <summary>
        /// Like the other DateTime properties, a missing Entity reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return Entity?.CreatedDate ?? default; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CreatedDate, value))
                    {
                        Entity.CreatedDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CreatedDate);
                }
            }
        }

        /// <summary>
        /// AgedDays is held as stored on the row, and nothing here derives it from CreatedDate or
        /// DueDate, so editing those dates leaves it as it was.
        /// </summary>
        public int AgedDays
        {
            get { return Entity?.AgedDays ?? 0; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AgedDays, value))
                    {
                        Entity.AgedDays = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => AgedDays);
                }
            }
        }

        /// <summary>
        /// Stored apart from SupplierInvoiceDate and AgedDays, and no date arithmetic happens in
        /// this class.
        /// </summary>
        public DateTime DueDate
        {
            get { return Entity?.DueDate ?? default; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.DueDate, value))
                    {
                        Entity.DueDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DueDate);
                }
            }
        }

        public bool IsProforma
        {
            get { return Entity?.IsProforma ?? false; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsProforma, value))
                    {
                        Entity.IsProforma = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsProforma);
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Wraps an existing row and defaults isStartMarkingDirty to true.
        /// </summary>
        public ComparatorInvoicesConsolidatedPagedResponseViewModel(ComparatorInvoicesConsolidatedPagedResponse entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// Forwards isStartMarkingDirty to the base and passes false as the third base argument,
        /// where the constructors that build their own row pass true. The last argument is true in
        /// both cases.
        /// </summary>
        public ComparatorInvoicesConsolidatedPagedResponseViewModel(ComparatorInvoicesConsolidatedPagedResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Starts from a new, empty response row, again with isStartMarkingDirty set to true.
        /// </summary>
        public ComparatorInvoicesConsolidatedPagedResponseViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Hands the base a newly created, empty row instead of an existing one.
        /// </summary>
        public ComparatorInvoicesConsolidatedPagedResponseViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new ComparatorInvoicesConsolidatedPagedResponse(), context, true, isStartMarkingDirty, true) { }

        /// <summary>
        /// Calls the base's parameterless constructor and supplies no row or navigation context.
        /// </summary>
        public ComparatorInvoicesConsolidatedPagedResponseViewModel() : base() { }
        #endregion
    }
}
