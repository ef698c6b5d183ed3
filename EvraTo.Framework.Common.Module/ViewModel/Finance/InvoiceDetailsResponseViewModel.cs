/*
 * Wraps an invoice details response for views. Six properties read and write fields of the wrapped
 * entity, and six more hold display values (names and ids) in the view model's own fields. The
 * entity-backed setters change the entity only when there is one and the value differs. They then
 * raise the property's change and call AddConditionalIsDirty. The view-model-held properties go
 * through Set and never touch the entity. Nothing in this class fills the display values, so they
 * stay null until the owner sets them.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Finance
{
    /// <summary>
    /// A invoice details response, as its views show and edit it.
    /// </summary>
    public class InvoiceDetailsResponseViewModel : BaseEntityWrapper<InvoiceDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base with isStartMarkingDirty and showDeleteConfirmation, both
        /// true unless the caller says otherwise; the wrapper keeps no other state from them.
        /// </summary>
        public InvoiceDetailsResponseViewModel(InvoiceDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// While Entity is null, as it may be after this constructor, every entity-backed getter
        /// below yields its type's default (null, or 0 for statusId) and every entity-backed setter
        /// does nothing.
        /// </summary>
        public InvoiceDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceDetailsResponse.accountingCompanyID"/>
        /// </summary>
        public string accountingCompanyID
        {
            get { return Entity != null ? Entity.accountingCompanyID : default(string); }
            set
            {
                // Equals compares the boxed values, so writing the same id again raises nothing
                // and leaves the dirty state alone; with a null Entity the value is simply
                // dropped.
                if (Entity != null && !Equals(Entity.accountingCompanyID, value))
                {
                    Entity.accountingCompanyID = value;
                    RaisePropertyChanged(() => accountingCompanyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceDetailsResponse.baseAmount"/>
        /// </summary>
        public decimal? baseAmount
        {
            get { return Entity != null ? Entity.baseAmount : default(decimal?); }
            set
            {
                // Decimal equality goes by value, not by scale: with 1.0 stored, setting 1.00
                // counts as equal, so the entity keeps 1.0 and no change is raised, while setting
                // null over 1.0 does write and mark dirty.
                if (Entity != null && !Equals(Entity.baseAmount, value))
                {
                    Entity.baseAmount = value;
                    RaisePropertyChanged(() => baseAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceDetailsResponse.createdByUserId"/>
        /// </summary>
        public string createdByUserId
        {
            get { return Entity != null ? Entity.createdByUserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.createdByUserId, value))
                {
                    Entity.createdByUserId = value;
                    RaisePropertyChanged(() => createdByUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceDetailsResponse.currencyId"/>
        /// </summary>
        public string currencyId
        {
            get { return Entity != null ? Entity.currencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.currencyId, value))
                {
                    Entity.currencyId = value;
                    RaisePropertyChanged(() => currencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceDetailsResponse.statusId"/>
        /// </summary>
        public int statusId
        {
            get { return Entity != null ? Entity.statusId : default(int); }
            set
            {
                // statusId is a non-nullable int, so a missing Entity reads as 0, the same as a
                // real status 0.
                if (Entity != null && !Equals(Entity.statusId, value))
                {
                    Entity.statusId = value;
                    RaisePropertyChanged(() => statusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceDetailsResponse.supplierId"/>
        /// </summary>
        public string supplierId
        {
            get { return Entity != null ? Entity.supplierId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.supplierId, value))
                {
                    Entity.supplierId = value;
                    RaisePropertyChanged(() => supplierId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// From here on the values live in the view model's own fields: setting them does not write
        /// the entity and does not call AddConditionalIsDirty.
        /// </summary>
        private string _currency;
        /// <summary>
        /// The invoice's currency.
        /// </summary>
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        private string _vesId;
        /// <summary>
        /// The invoice's vessel.
        /// </summary>
        public string VesId
        {
            get { return _vesId; }
            set { Set(() => VesId, ref _vesId, value); }
        }
        #endregion

        private string _vesselName;
        /// <summary>
        /// The invoice's vessel name.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private string _supplierName;
        /// <summary>
        /// The invoice's supplier name.
        /// </summary>
        public string SupplierName
        {
            get { return _supplierName; }
            set { Set(() => SupplierName, ref _supplierName, value); }
        }

        /// <summary>
        /// TechnicalOfficeId and TechnicalOffice are independent fields; setting one does not
        /// update the other.
        /// </summary>
        private string _technicalOfficeId;
        /// <summary>
        /// The id of the invoice vessel's technical office.
        /// </summary>
        public string TechnicalOfficeId
        {
            get { return _technicalOfficeId; }
            set { Set(() => TechnicalOfficeId, ref _technicalOfficeId, value); }
        }

        private string _technicalOffice;
        /// <summary>
        /// The name of the invoice vessel's technical office.
        /// </summary>
        public string TechnicalOffice
        {
            get { return _technicalOffice; }
            set { Set(() => TechnicalOffice, ref _technicalOffice, value); }
        }
    }
}
