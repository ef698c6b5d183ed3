/*
 * Wraps a catalog supplier entity for editing in a grid row or form. Scalar properties read and
 * write the entity, raising a notification and calling AddConditionalIsDirty only when the value
 * actually changes. Two picker properties, SelectedCurrency and SelectedSparePartType, hold whole
 * lookup objects and push only their ids into the entity through the Currency and SparePartID
 * setters. The dirty-change hook forwards to the RaiseCommandChange callback so an owning screen
 * can react. The base override runs first, and the callback may be left unset.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalog supplier details, as its views show and edit it.
    /// </summary>
    public class CatalogSupplierDetailsViewModel : BaseEntityWrapper<CatalogSupplierDetails>
    {
        /// <summary>
        /// Holds a port lookup view model for the row. No code in this class copies its selection
        /// into PortID or PortName, so that has to be done by whoever uses it.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel _portLookupControl;
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        /// <summary>
        /// Kept in the view model, not the entity. Only its CurId reaches the entity.
        /// </summary>
        private EvraTo.Contracts.Custom.Accounts.CmpCurrDetail _selectedCurrency;
        /// <summary>
        /// The supplier's currency picked from the company's currencies; it sets Currency (its id).
        /// </summary>
        public EvraTo.Contracts.Custom.Accounts.CmpCurrDetail SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                // The id is copied only when Set returns true. Re-selecting the same currency
                // object therefore does not rewrite Currency.
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    // The copy goes through the Currency property rather than Entity.Currency, so
                    // the notification and dirty call for Currency happen too. Clearing the
                    // selection (null) sets Currency to null.
                    Currency = value?.CurId;
                }
            }
        }

        private EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType _selectedSparePartType;
        /// <summary>
        /// The spare part type picked; it sets SparePartID (its id).
        /// </summary>
        public EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            set
            {
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    // Same pattern as SelectedCurrency. A null spare part type clears SparePartID
                    // through its setter.
                    SparePartID = value?.SptId;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// Wraps an existing supplier record and passes false as the third base argument. The
        /// new-record constructor below passes true and a fresh entity.
        /// </summary>
        public CatalogSupplierDetailsViewModel(CatalogSupplierDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CatalogSupplierDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CatalogSupplierDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogSupplierDetails.SparePartID"/>
        /// </summary>
        public string SparePartID
        {
            // Writing SparePartID directly does not update SelectedSparePartType. The sync only
            // runs from the selection to the id.
            get { return Entity?.SparePartID; }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartID, value))
                {
                    Entity.SparePartID = value;
                    RaisePropertyChanged(() => SparePartID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.Currency"/>
        /// </summary>
        public string Currency
        {
            // Likewise, setting Currency directly leaves SelectedCurrency unchanged, so the picker
            // and the id can disagree if Currency is assigned from elsewhere.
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
        /// <see cref="CatalogSupplierDetails.PortID"/>
        /// </summary>
        public string PortID
        {
            get { return Entity?.PortID; }
            set
            {
                if (Entity != null && !Equals(Entity.PortID, value))
                {
                    Entity.PortID = value;
                    RaisePropertyChanged(() => PortID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.CompanyId"/>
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
        /// <see cref="CatalogSupplierDetails.PatIdQuality"/>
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
        /// <see cref="CatalogSupplierDetails.CatalogueId"/>
        /// </summary>
        public string CatalogueId
        {
            get { return Entity?.CatalogueId; }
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
        /// <see cref="CatalogSupplierDetails.CatalogSupplierId"/>
        /// </summary>
        public string CatalogSupplierId
        {
            get { return Entity?.CatalogSupplierId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogSupplierId, value))
                {
                    Entity.CatalogSupplierId = value;
                    RaisePropertyChanged(() => CatalogSupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
            set
            {
                // Static Equals compares the nullable dates: null against null counts as equal,
                // and a date against null does not. So clearing a set date still marks a change.
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.Country"/>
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
        /// <see cref="CatalogSupplierDetails.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            // The null-checked form returns null with no entity, just as the null-conditional
            // getters above do.
            get { return Entity != null ? Entity.CompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.QualityDescription"/>
        /// </summary>
        public string QualityDescription
        {
            get { return Entity != null ? Entity.QualityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QualityDescription, value))
                {
                    Entity.QualityDescription = value;
                    RaisePropertyChanged(() => QualityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.SparePartName"/>
        /// </summary>
        public string SparePartName
        {
            get { return Entity != null ? Entity.SparePartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartName, value))
                {
                    Entity.SparePartName = value;
                    RaisePropertyChanged(() => SparePartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogSupplierDetails.IsApplicableForAllOffice"/>
        /// </summary>
        public bool IsApplicableForAllOffice
        {
            // Gives false when there is no entity. A write with no entity is dropped, as for every
            // entity-backed property here.
            get { return Entity != null ? Entity.IsApplicableForAllOffice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableForAllOffice, value))
                {
                    Entity.IsApplicableForAllOffice = value;
                    RaisePropertyChanged(() => IsApplicableForAllOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A view-model-only flag set from outside. It is not stored on the entity and triggers no
        /// dirty call.
        /// </summary>
        private bool _isSupplierExists;
        /// <summary>
        /// True when the supplier is already on the catalogue.
        /// </summary>
        public bool IsSupplierExists
        {
            get { return _isSupplierExists; }
            set { Set(() => IsSupplierExists, ref _isSupplierExists, value); }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action RaiseCommandChange { get; set; }

        /// <summary>
        /// The base behaviour runs first, and then the owner's callback. The null-conditional
        /// invoke makes a missing callback harmless.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseCommandChange?.Invoke();
        }
        #endregion
    }
}
