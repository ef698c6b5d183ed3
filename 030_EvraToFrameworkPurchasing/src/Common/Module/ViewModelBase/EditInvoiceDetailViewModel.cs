/*
 * Wraps an EditInvoiceDetail entity so views can bind to its fields. Every property except
 * IsFreightOrder reads from the wrapped entity and writes back to it. Each setter takes the same
 * steps: it skips when there is no entity or the value equals the current one, writes the entity,
 * raises PropertyChanged under the wrapper's own property name, then calls AddConditionalIsDirty.
 * The full constructor also registers a rule that reports a message while SupplierInvoiceDate has
 * no value. IsFreightOrder is a plain auto-property held only on the wrapper, so setting it
 * neither touches the entity nor raises PropertyChanged nor calls AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A edit invoice detail, as its views show and edit it.
    /// </summary>
    public class EditInvoiceDetailViewModel : BaseEntityWrapper<EditInvoiceDetail>
    {
        #region Constructors

        /// <summary>
        /// This constructor sets no entity and registers no validation rule, so the
        /// SupplierInvoiceDate check does not exist on this path. Whenever Entity is null, every
        /// getter here returns null and every setter does nothing.
        /// </summary>
        public EditInvoiceDetailViewModel()
        {
        }

        /// <summary>
        /// Passes the entity, navigation context and both flags to the base, with the third base
        /// argument fixed at false so callers cannot change it through this constructor. If
        /// omitted, isStartMarkingDirty and showDeleteConfirmation are both true.
        /// </summary>
        public EditInvoiceDetailViewModel(EditInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The first lambda names the property the rule is attached to. The second returns the
            // message while SupplierInvoiceDate is null and an empty string once a date is set.
            // Because SupplierInvoiceDate reads Entity.InvoiceDate, assigning either one changes
            // what the rule returns, and so does a null Entity.
            AddPropertyValidation(() => SupplierInvoiceDate, () => !SupplierInvoiceDate.HasValue ? "Supplier invoice date cannot be blank." : string.Empty);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EditInvoiceDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // When Entity is null this returns null rather than throwing, so a view bound at that
            // point shows an empty field.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Equals here is the static object.Equals, which treats two nulls as equal and
                // otherwise compares the strings ordinally. Assigning "ab" over "AB" counts as a
                // change, while assigning the same text or null over null returns early with no
                // event.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    // The entity is written before the event is raised because the getter reads
                    // back from Entity. Listeners that query the property when the event fires
                    // must see the new value.
                    Entity.AccountingCompanyId = value;
                    // The expression names this wrapper property, so bindings on
                    // AccountingCompanyId hear the change.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    // Reached only after a real change. An equal value or a missing entity never
                    // gets here, so those assignments leave the dirty state as it was.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                // Null and the empty string are not equal under Equals, so setting OrderNumber
                // from null to "" still writes the entity, raises the event and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.InvoiceIdentifier"/>
        /// </summary>
        public string InvoiceIdentifier
        {
            get { return Entity != null ? Entity.InvoiceIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceIdentifier, value))
                {
                    Entity.InvoiceIdentifier = value;
                    RaisePropertyChanged(() => InvoiceIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.ReferenceNumber"/>
        /// </summary>
        public string ReferenceNumber
        {
            get { return Entity != null ? Entity.ReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReferenceNumber, value))
                {
                    Entity.ReferenceNumber = value;
                    RaisePropertyChanged(() => ReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.InvoiceSupplierId"/>
        /// </summary>
        public string InvoiceSupplierId
        {
            // The supplier id and the supplier name below are stored separately; setting one never
            // updates or checks the other.
            get { return Entity != null ? Entity.InvoiceSupplierId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceSupplierId, value))
                {
                    Entity.InvoiceSupplierId = value;
                    RaisePropertyChanged(() => InvoiceSupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.InvoiceSupplierName"/>
        /// </summary>
        public string InvoiceSupplierName
        {
            get { return Entity != null ? Entity.InvoiceSupplierName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceSupplierName, value))
                {
                    Entity.InvoiceSupplierName = value;
                    RaisePropertyChanged(() => InvoiceSupplierName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.Currency"/>
        /// </summary>
        public string Currency
        {
            // Currency is kept as whatever text is assigned, and nothing in this class checks it
            // against any set of codes.
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.InvoiceDocumentIdentifier"/>
        /// </summary>
        public string InvoiceDocumentIdentifier
        {
            get { return Entity != null ? Entity.InvoiceDocumentIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceDocumentIdentifier, value))
                {
                    Entity.InvoiceDocumentIdentifier = value;
                    RaisePropertyChanged(() => InvoiceDocumentIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.InvoiceDocEttId"/>
        /// </summary>
        public string InvoiceDocEttId
        {
            get { return Entity != null ? Entity.InvoiceDocEttId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceDocEttId, value))
                {
                    Entity.InvoiceDocEttId = value;
                    RaisePropertyChanged(() => InvoiceDocEttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.IsProformaInv"/>
        /// </summary>
        public bool? IsProformaInv
        {
            // Has three states, but null comes back both when the entity's value is null and when
            // there is no entity at all. A view cannot tell those two cases apart from this
            // property.
            get { return Entity != null ? Entity.IsProformaInv : default(bool?); }
            set
            {
                // Boxed nullable bools compare by value, so false over false returns early, while
                // false over null is a change.
                if (Entity != null && !Equals(Entity.IsProformaInv, value))
                {
                    Entity.IsProformaInv = value;
                    RaisePropertyChanged(() => IsProformaInv);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.JournalType"/>
        /// </summary>
        public JournalType? JournalType
        {
            get { return Entity != null ? Entity.JournalType : default(JournalType?); }
            set
            {
                // Boxed enum values compare by value, so assigning the journal type already held
                // raises nothing.
                if (Entity != null && !Equals(Entity.JournalType, value))
                {
                    Entity.JournalType = value;
                    RaisePropertyChanged(() => JournalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.GoodsAmount"/>
        /// </summary>
        public decimal? GoodsAmount
        {
            get { return Entity != null ? Entity.GoodsAmount : default(decimal?); }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 10.5m while the entity
                // holds 10.50m counts as equal. Nothing is written, and the entity keeps 10.50.
                if (Entity != null && !Equals(Entity.GoodsAmount, value))
                {
                    Entity.GoodsAmount = value;
                    RaisePropertyChanged(() => GoodsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.FreightAmount"/>
        /// </summary>
        public decimal? FreightAmount
        {
            get { return Entity != null ? Entity.FreightAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FreightAmount, value))
                {
                    Entity.FreightAmount = value;
                    RaisePropertyChanged(() => FreightAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.PackagingAmount"/>
        /// </summary>
        public decimal? PackagingAmount
        {
            get { return Entity != null ? Entity.PackagingAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PackagingAmount, value))
                {
                    Entity.PackagingAmount = value;
                    RaisePropertyChanged(() => PackagingAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.Tax2Amount"/>
        /// </summary>
        public decimal? Tax2Amount
        {
            get { return Entity != null ? Entity.Tax2Amount : default(decimal?); }
            set
            {
                // Null and zero differ here, so replacing a null Tax2Amount with 0m is a change
                // that writes the entity and raises the event. The same holds for Tax3Amount and
                // Tax4Amount.
                if (Entity != null && !Equals(Entity.Tax2Amount, value))
                {
                    Entity.Tax2Amount = value;
                    RaisePropertyChanged(() => Tax2Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.Tax3Amount"/>
        /// </summary>
        public decimal? Tax3Amount
        {
            get { return Entity != null ? Entity.Tax3Amount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Tax3Amount, value))
                {
                    Entity.Tax3Amount = value;
                    RaisePropertyChanged(() => Tax3Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.Tax4Amount"/>
        /// </summary>
        public decimal? Tax4Amount
        {
            get { return Entity != null ? Entity.Tax4Amount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Tax4Amount, value))
                {
                    Entity.Tax4Amount = value;
                    RaisePropertyChanged(() => Tax4Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.TotalAmount"/>
        /// </summary>
        public decimal? TotalAmount
        {
            get { return Entity != null ? Entity.TotalAmount : default(decimal?); }
            set
            {
                // TotalAmount is stored exactly as given. Nothing in this class adds the goods,
                // freight, packaging and tax amounts into it, and setting those amounts raises no
                // event for TotalAmount.
                if (Entity != null && !Equals(Entity.TotalAmount, value))
                {
                    Entity.TotalAmount = value;
                    RaisePropertyChanged(() => TotalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.TaxDescriptor"/>
        /// </summary>
        public InvoiceTaxDescriptor TaxDescriptor
        {
            get { return Entity != null ? Entity.TaxDescriptor : default(InvoiceTaxDescriptor); }
            set
            {
                // InvoiceTaxDescriptor is compared with that type's own Equals. Unless that type
                // overrides it, a different instance with the same contents counts as a change.
                // Edits made inside the current instance never pass through this setter and raise
                // nothing here.
                if (Entity != null && !Equals(Entity.TaxDescriptor, value))
                {
                    Entity.TaxDescriptor = value;
                    RaisePropertyChanged(() => TaxDescriptor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EditInvoiceDetail.InvoiceDate"/>
        /// </summary>
        public DateTime? SupplierInvoiceDate
        {
            // Exposes the entity's InvoiceDate under the name SupplierInvoiceDate, so the
            // validation rule and any binding must use SupplierInvoiceDate.
            get { return Entity != null ? Entity.InvoiceDate : default(DateTime?); }
            set
            {
                // Setting null over an existing date is an ordinary change that is written
                // through, and it leaves the constructor's rule returning its message.
                if (Entity != null && !Equals(Entity.InvoiceDate, value))
                {
                    Entity.InvoiceDate = value;
                    RaisePropertyChanged(() => SupplierInvoiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the invoice is of a freight order (set by the dialog that shows it).
        /// </summary>
        public bool IsFreightOrder { get; set; }

        #endregion
    }
}
