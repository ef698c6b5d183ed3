/*
 * Wraps an EntityEditInvoiceDetail entity with a smaller set of invoice fields than
 * EditInvoiceDetailViewModel: journal type, supplier id and name, currency, document identifier
 * and tax descriptor. Each getter returns null when there is no entity. Each setter writes only a
 * changed value, raises PropertyChanged, then calls AddConditionalIsDirty. Unlike
 * EditInvoiceDetailViewModel, this class registers no validation rule.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity edit invoice detail, as its views show and edit it.
    /// </summary>
    public class EntityEditInvoiceDetailViewModel : BaseEntityWrapper<EntityEditInvoiceDetail>
    {
        #region Constructors

        /// <summary>
        /// Sets no entity. While Entity is null, every getter returns null and every setter does
        /// nothing.
        /// </summary>
        public EntityEditInvoiceDetailViewModel()
        {
        }

        /// <summary>
        /// The third base argument is fixed at false. This class adds no rule like the
        /// SupplierInvoiceDate check, so blank fields produce no validation message from here.
        /// </summary>
        public EntityEditInvoiceDetailViewModel(EntityEditInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityEditInvoiceDetail.JournalType"/>
        /// </summary>
        public string JournalType
        {
            // The null-conditional read gives null when Entity is null, the same result as the
            // ternary form used for Currency. JournalType here is plain text, not the nullable
            // enum in EditInvoiceDetailViewModel, so values must be converted to move between the
            // two.
            get { return Entity?.JournalType; }
            set
            {
                // Strings compare ordinally and case-sensitively, so "ap" over "AP" is a change,
                // while null over null returns early.
                if (Entity != null && !Equals(Entity.JournalType, value))
                {
                    Entity.JournalType = value;
                    RaisePropertyChanged(() => JournalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityEditInvoiceDetail.InvoiceSupplierName"/>
        /// </summary>
        public string InvoiceSupplierName
        {
            get { return Entity?.InvoiceSupplierName; }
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
        /// <see cref="EntityEditInvoiceDetail.InvoiceSupplierId"/>
        /// </summary>
        public string InvoiceSupplierId
        {
            get { return Entity?.InvoiceSupplierId; }
            set
            {
                // The supplier id is stored separately from InvoiceSupplierName, and setting it
                // leaves the name unchanged.
                if (Entity != null && !Equals(Entity.InvoiceSupplierId, value))
                {
                    Entity.InvoiceSupplierId = value;
                    RaisePropertyChanged(() => InvoiceSupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="EntityEditInvoiceDetail.Currency"/>
        /// </summary>
        public string Currency
        {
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
        /// <see cref="EntityEditInvoiceDetail.InvoiceDocumentIdentifier"/>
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
        /// <see cref="EntityEditInvoiceDetail.TaxDescriptor"/>
        /// </summary>
        public EntityInvoiceTaxDescriptor TaxDescriptor
        {
            // EntityInvoiceTaxDescriptor is a different type from the InvoiceTaxDescriptor in
            // EditInvoiceDetailViewModel. This property returns null when there is no entity.
            get { return Entity != null ? Entity.TaxDescriptor : default(EntityInvoiceTaxDescriptor); }
            set
            {
                // Compared with that type's own Equals. The setter replaces the whole descriptor,
                // so edits made inside the current instance do not pass through here and raise no
                // event.
                if (Entity != null && !Equals(Entity.TaxDescriptor, value))
                {
                    Entity.TaxDescriptor = value;
                    RaisePropertyChanged(() => TaxDescriptor);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
