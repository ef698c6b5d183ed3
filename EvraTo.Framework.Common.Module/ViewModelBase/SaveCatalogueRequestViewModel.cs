/*
 * Holds a catalogue save request while it is edited. Each entity-backed property reads from the
 * wrapped SaveCatalogueRequest, and its setter acts only when Entity exists and the value differs:
 * it writes the value through, calls AddConditionalIsDirty and raises a change notification.
 * IsSchedule is the only property kept outside the entity. The two main constructors register a
 * blank-name rule and a date-order rule. Changing Type also runs OnCatalogueTypeChanged, a
 * callback an owner can attach, and Cleanup detaches it.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier catalogue's header (name, type, maker, validity, market place link) and its items,
    /// as the catalogue maintainer edits and saves it.
    /// </summary>
    public class SaveCatalogueRequestViewModel : BaseEntityWrapper<SaveCatalogueRequest>
    {
        #region Constructors

        /// <summary>
        /// <paramref name="isStartMarkingDirty"/> false keeps the filling in of a stored catalogue
        /// from marking it dirty.
        /// </summary>
        public SaveCatalogueRequestViewModel(SaveCatalogueRequest entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new SaveCatalogueRequest(), context, string.IsNullOrWhiteSpace(entity?.CatalogueId), isStartMarkingDirty, true)
        {
            // A null entity is swapped for an empty request. The flag passed before
            // isStartMarkingDirty is true when the given entity is null or its CatalogueId is
            // null, empty or whitespace, so a request with CatalogueId "" is flagged like no
            // entity at all. Validation rules are registered only here, and so also by the
            // constructor that chains to this one.
            AddValidations();
        }

        /// <summary>
        /// A new catalogue; the user fills it in.
        /// </summary>
        public SaveCatalogueRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : this(null, context, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Parameterless form: an empty request, no navigation context, and no validation rules
        /// registered.
        /// </summary>
        public SaveCatalogueRequestViewModel()
            : base(new SaveCatalogueRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueId"/>
        /// </summary>
        public string CatalogueId
        {
            get { return Entity?.CatalogueId; }
            set
            {
                // Every entity-backed setter in this class follows this pattern. Nothing happens
                // when Entity is null or the value is unchanged, so rebinding the same ID neither
                // notifies nor reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CatalogueId, value))
                {
                    Entity.CatalogueId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CatalogueId);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueName"/>
        /// </summary>
        public string CatalogueName
        {
            get { return Entity?.CatalogueName; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueName, value))
                {
                    Entity.CatalogueName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CatalogueName);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // Value-type getters return the type's default when there is no entity, so a missing
            // entity reads here as false.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsActive);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.IsReplicateToAllVes"/>
        /// </summary>
        public bool IsReplicateToAllVes
        {
            get { return Entity != null ? Entity.IsReplicateToAllVes : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsReplicateToAllVes, value))
                {
                    Entity.IsReplicateToAllVes = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsReplicateToAllVes);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.Maker"/>
        /// </summary>
        public string Maker
        {
            get { return Entity?.Maker; }
            set
            {
                if (Entity != null && !Equals(Entity.Maker, value))
                {
                    Entity.Maker = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Maker);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.Model"/>
        /// </summary>
        public string Model
        {
            get { return Entity?.Model; }
            set
            {
                if (Entity != null && !Equals(Entity.Model, value))
                {
                    Entity.Model = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Model);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.SerialNumber"/>
        /// </summary>
        public string SerialNumber
        {
            get { return Entity?.SerialNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SerialNumber, value))
                {
                    Entity.SerialNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SerialNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.ItemsXml"/>
        /// </summary>
        public string ItemsXml
        {
            // The items travel as one string: any change to it replaces the whole text, and
            // setting equal text again counts as no change.
            get { return Entity?.ItemsXml; }
            set
            {
                if (Entity != null && !Equals(Entity.ItemsXml, value))
                {
                    Entity.ItemsXml = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ItemsXml);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                // Equals on the nullable dates compares both date and time. Moving StartDate by a
                // minute therefore counts as a change, even though the expiry rule looks only at
                // the date part.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => StartDate);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ExpiryDate);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueUrl"/>
        /// </summary>
        public string CatalogueUrl
        {
            get { return Entity?.CatalogueUrl; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueUrl, value))
                {
                    Entity.CatalogueUrl = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CatalogueUrl);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueEquipmentName"/>
        /// </summary>
        public string CatalogueEquipmentName
        {
            get { return Entity?.CatalogueEquipmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogueEquipmentName, value))
                {
                    Entity.CatalogueEquipmentName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CatalogueEquipmentName);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.GotoMarketPlace"/>
        /// </summary>
        public bool? GotoMarketPlace
        {
            get { return Entity?.GotoMarketPlace; }
            set
            {
                // Null, true and false are three distinct values here, so setting null over false
                // is a change and is notified.
                if (Entity != null && !Equals(Entity.GotoMarketPlace, value))
                {
                    Entity.GotoMarketPlace = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => GotoMarketPlace);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CatalogueStatusId"/>
        /// </summary>
        public string CatalogueStatusId
        {
            get { return Entity != null ? Entity.CatalogueStatusId : default(string); }
            set
            {
                // Unlike the setters above, this one and the ones below notify before calling
                // AddConditionalIsDirty. The value written to the entity is the same either way.
                if (Entity != null && !Equals(Entity.CatalogueStatusId, value))
                {
                    Entity.CatalogueStatusId = value;
                    RaisePropertyChanged(() => CatalogueStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.CurrencyID"/>
        /// </summary>
        public string CurrencyID
        {
            // With no entity this reads as null, the default of string.
            get { return Entity != null ? Entity.CurrencyID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyID, value))
                {
                    Entity.CurrencyID = value;
                    RaisePropertyChanged(() => CurrencyID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.IsNewDuration"/>
        /// </summary>
        public bool IsNewDuration
        {
            get { return Entity != null ? Entity.IsNewDuration : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNewDuration, value))
                {
                    Entity.IsNewDuration = value;
                    RaisePropertyChanged(() => IsNewDuration);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.IsContract"/>
        /// </summary>
        public bool IsContract
        {
            get { return Entity != null ? Entity.IsContract : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsContract, value))
                {
                    Entity.IsContract = value;
                    RaisePropertyChanged(() => IsContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.DurationId"/>
        /// </summary>
        public string DurationId
        {
            get { return Entity != null ? Entity.DurationId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DurationId, value))
                {
                    Entity.DurationId = value;
                    RaisePropertyChanged(() => DurationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// View state only: it lives in this wrapper, not in the request. It changes through Set,
        /// so toggling it never reaches AddConditionalIsDirty and it is not part of the data sent
        /// with the request.
        /// </summary>
        private bool _isSchedule;
        /// <summary>
        /// True when a schedule is added or edited.
        /// </summary>
        public bool IsSchedule
        {
            get { return _isSchedule; }
            set { Set(() => IsSchedule, ref _isSchedule, value); }
        }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.SuppliersXml"/>
        /// </summary>
        public string SuppliersXml
        {
            get { return Entity != null ? Entity.SuppliersXml : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SuppliersXml, value))
                {
                    Entity.SuppliersXml = value;
                    RaisePropertyChanged(() => SuppliersXml);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Type

        /// <summary>
        /// Called after the catalogue type changes (the items' units depend on it).
        /// </summary>
        public Action OnCatalogueTypeChanged { get; set; }

        /// <summary>
        /// <see cref="SaveCatalogueRequest.Type"/>
        /// </summary>
        public PurchaseOrderType Type
        {
            // With no entity this reads as default(PurchaseOrderType), the enum's zero value.
            get { return Entity != null ? Entity.Type : default(PurchaseOrderType); }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Type);
                    // The callback runs after the entity holds the new type and listeners have
                    // been told, so code it triggers reads the new Type. It does not run when the
                    // same type is set again or when Entity is null.
                    OnCatalogueTypeChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Each rule returns an error text when it fails and string.Empty when it passes. Both read
        /// the current property values each time they are evaluated.
        /// </summary>
        private void AddValidations()
        {
            // Whitespace counts as blank, so a name of three spaces fails just as null or "" does.
            AddPropertyValidation(() => CatalogueName, () => string.IsNullOrWhiteSpace(CatalogueName) ? "Catalogue name cannot be blank." : string.Empty);
            // Compares calendar dates only, and only when both are set. A start on day 10 at 14:00
            // with an expiry on day 10 at 09:00 passes, an expiry on day 9 fails, and a missing
            // start or expiry never fails.
            AddPropertyValidation(() => ExpiryDate, () => StartDate.HasValue && ExpiryDate.HasValue && ExpiryDate.Value.Date < StartDate.Value.Date
                ? "Expiry date cannot be before the start date." : string.Empty);
        }

        /// <summary>
        /// Clears OnCatalogueTypeChanged before the base cleanup. A later Type change then cannot
        /// call back into an owner that has been cleaned up, and this wrapper no longer holds that
        /// owner's delegate.
        /// </summary>
        public override void Cleanup()
        {
            OnCatalogueTypeChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
