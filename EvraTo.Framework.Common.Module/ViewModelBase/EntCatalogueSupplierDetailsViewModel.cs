/*
 * Wraps EntCatalogueSupplierDetails for editing a supplier entry on an entity catalogue. Two
 * picker properties, SelectedCurrency and SelectedSparePartType, keep the chosen objects on the
 * wrapper and copy their ids into the entity. CheckSupplierExistsForCatalogueAsync sends the
 * current ids to the purchasing data service and stores the answer in IsSupplierExists, so the ids
 * and pickers should be set before it runs. The other properties pass through to the entity,
 * notifying and calling AddConditionalIsDirty on a real change. OnIsDirtyChanged calls
 * RaiseCommandChange so the owning screen can refresh its commands.
 */
using EvraTo.Contracts.Custom.Accounts;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier of an entity catalogue.
    /// </summary>
    public class EntCatalogueSupplierDetailsViewModel : BaseEntityWrapper<EntCatalogueSupplierDetails>
    {
        #region Fields

        /// <summary>
        /// Backing field for SelectedCurrency; it lives on the wrapper only and is not part of the
        /// entity.
        /// </summary>
        private CmpCurrDetail _selectedCurrency;

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps an existing supplier entry and passes false for the base's third flag. The
        /// constructor that creates a new EntCatalogueSupplierDetails passes true there and always
        /// shows delete confirmation.
        /// </summary>
        public EntCatalogueSupplierDetailsViewModel(EntCatalogueSupplierDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntCatalogueSupplierDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntCatalogueSupplierDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The supplier's currency picked from the company's currencies; it sets the entity's
        /// Currency (its id).
        /// </summary>
        public CmpCurrDetail SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                // Entity is checked only after Set. With no entity, the selection is still stored
                // and notified, but no id is copied.
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value) && Entity != null)
                {
                    // Writes the entity field directly rather than through Currency. This path
                    // raises no change notice for Currency and does not call
                    // AddConditionalIsDirty. Clearing the selection to null also clears the id.
                    Entity.Currency = value?.CurId;
                }
            }
        }

        /// <summary>
        /// Backing field for SelectedSparePartType, held on the wrapper only.
        /// </summary>
        private EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType _selectedSparePartType;

        /// <summary>
        /// The spare part type picked; it sets SparePartTypeID (its id).
        /// </summary>
        public EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            set
            {
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    // Unlike SelectedCurrency, this goes through the SparePartTypeID property, so
                    // a new type's id notifies SparePartTypeID and marks the record dirty. A null
                    // selection clears the id, and with no entity that setter drops it.
                    SparePartTypeID = value?.SptId;
                }
            }
        }

        /// <summary>
        /// Asks the server whether this supplier is already on the catalogue; the answer goes to
        /// IsSupplierExists.
        /// </summary>
        public async Task CheckSupplierExistsForCatalogueAsync()
        {
            // The request is built from the current property values, so Currency and
            // SparePartTypeID reflect the latest picks only once SelectedCurrency and
            // SelectedSparePartType are set. Country and the dates are not sent. IsSupplierExists
            // is assigned only after the call completes; if the call throws, the previous value
            // stays and the exception reaches the caller. The call uses the token from
            // GetCurrentCancellationToken.
            IsSupplierExists = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsForEntCatalog(new EntAttachCatalogueSupplier
            {
                EntCatSupplierId = EcsId,
                CatalogueId = CatalogueId,
                CompanyId = CompanyId,
                CurrencyId = Currency,
                SparePartId = SparePartTypeID,
                PatIdQuality = PatIdQuality
            }, GetCurrentCancellationToken());
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity?.Currency; }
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
        /// <see cref="EntCatalogueSupplierDetails.SparePartTypeID"/>
        /// </summary>
        public string SparePartTypeID
        {
            get { return Entity?.SparePartTypeID; }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeID, value))
                {
                    Entity.SparePartTypeID = value;
                    RaisePropertyChanged(() => SparePartTypeID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                // Equals compares the nullable dates by value: two nulls are equal, and writing
                // the same date and time again does nothing.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
            set
            {
                // Nothing here checks EndDate against StartDate; each date is stored as given.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.Country"/>
        /// </summary>
        public string Country
        {
            get { return Entity?.Country; }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.PatIdQuality"/>
        /// </summary>
        public string PatIdQuality
        {
            get { return Entity?.PatIdQuality; }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdQuality, value))
                {
                    Entity.PatIdQuality = value;
                    RaisePropertyChanged(() => PatIdQuality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.EcsId"/>
        /// </summary>
        public string EcsId
        {
            // Uses the ternary form where the other getters here use ?.; both give null when there
            // is no entity.
            get { return Entity != null ? Entity.EcsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EcsId, value))
                {
                    Entity.EcsId = value;
                    RaisePropertyChanged(() => EcsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueSupplierDetails.CatalogueId"/>
        /// </summary>
        public string CatalogueId
        {
            get { return Entity != null ? Entity.CatalogueId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueId, value))
                {
                    Entity.CatalogueId = value;
                    RaisePropertyChanged(() => CatalogueId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Holds only the last server answer. It is not part of the entity, and changing it does
        /// not mark the record dirty.
        /// </summary>
        private bool _isSupplierExists;
        /// <summary>
        /// True when the supplier is already on the catalogue.
        /// </summary>
        public bool IsSupplierExists
        {
            get { return _isSupplierExists; }
            // Set raises a notice for IsSupplierExists only when the answer differs from the
            // stored one.
            set { Set(() => IsSupplierExists, ref _isSupplierExists, value); }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action RaiseCommandChange { get; set; }

        /// <summary>
        /// Runs the base handling first, then RaiseCommandChange if one is attached, so commands
        /// re-evaluate against the updated dirty state.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChange?.Invoke();
        }
        #endregion
    }
}
