/*
 * Wraps a catalogue item row returned from a catalogue lookup so views can edit it, mainly the
 * required quantity. Editable properties write to the entity on a real change, notify, and call
 * AddConditionalIsDirty. RequiredQuantity also invokes the RaiseQuantityRequiredChanged callback
 * with this row before the dirty call. AddValidationRules must be called explicitly to enforce a
 * positive quantity. The trailing read-only properties just pass entity values through.
 */
using System;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue details response, as its views show and edit it.
    /// </summary>
    public class CatalogueDetailsResponseViewModel : BaseEntityWrapper<CatalogueDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so every instance wraps a given response entity. It passes
        /// false as the third base argument.
        /// </summary>
        public CatalogueDetailsResponseViewModel(CatalogueDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.VivId"/>
        /// </summary>
        public string VivId
        {
            // The null-conditional read gives null when there is no entity.
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.BelvitoProductId"/>
        /// </summary>
        public string BelvitoProductId
        {
            get { return Entity?.BelvitoProductId; }
            set
            {
                if (Entity != null && !Equals(Entity.BelvitoProductId, value))
                {
                    Entity.BelvitoProductId = value;
                    RaisePropertyChanged(() => BelvitoProductId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.CidId"/>
        /// </summary>
        public string CidId
        {
            get { return Entity != null ? Entity.CidId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CidId, value))
                {
                    Entity.CidId = value;
                    RaisePropertyChanged(() => CidId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.IsDiscontinued"/>
        /// </summary>
        public bool IsDiscontinued
        {
            // Gives false with no entity. A change is written only when an entity exists and the
            // flag actually differs.
            get { return Entity != null ? Entity.IsDiscontinued : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDiscontinued, value))
                {
                    Entity.IsDiscontinued = value;
                    RaisePropertyChanged(() => IsDiscontinued);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity != null ? Entity.MakerReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.RequiredQuantity"/>
        /// </summary>
        public int? RequiredQuantity
        {
            // default(int?) is null, so with no entity the quantity reads as empty rather than 0.
            get { return Entity != null ? Entity.RequiredQuantity : default(int?); }
            set
            {
                // Equals on the nullable ints treats null and null as equal, but null and 0 as
                // different. So clearing a quantity of 0 still counts as a change.
                if (Entity != null && !Equals(Entity.RequiredQuantity, value))
                {
                    Entity.RequiredQuantity = value;
                    RaisePropertyChanged(() => RequiredQuantity);
                    // The callback runs after the notification and before AddConditionalIsDirty,
                    // and receives this row so one handler can serve many rows. It is a public
                    // delegate field, so assigning it replaces any earlier handler, and it is
                    // skipped when unset.
                    RaiseQuantityRequiredChanged?.Invoke(this);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.SectionId"/>
        /// </summary>
        public string SectionId
        {
            get { return Entity != null ? Entity.SectionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SectionId, value))
                {
                    Entity.SectionId = value;
                    RaisePropertyChanged(() => SectionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.UnitOfMeasurement"/>
        /// </summary>
        public string UnitOfMeasurement
        {
            get { return Entity != null ? Entity.UnitOfMeasurement : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitOfMeasurement, value))
                {
                    Entity.UnitOfMeasurement = value;
                    RaisePropertyChanged(() => UnitOfMeasurement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.CatId"/>
        /// </summary>
        public string CatId
        {
            get { return Entity != null ? Entity.CatId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CatId, value))
                {
                    Entity.CatId = value;
                    RaisePropertyChanged(() => CatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity != null ? Entity.EttId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.InternalReferenceNumber"/>
        /// </summary>
        public string InternalReferenceNumber
        {
            get { return Entity != null ? Entity.InternalReferenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InternalReferenceNumber, value))
                {
                    Entity.InternalReferenceNumber = value;
                    RaisePropertyChanged(() => InternalReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.PlateSheetNumber"/>
        /// </summary>
        public string PlateSheetNumber
        {
            get { return Entity != null ? Entity.PlateSheetNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlateSheetNumber, value))
                {
                    Entity.PlateSheetNumber = value;
                    RaisePropertyChanged(() => PlateSheetNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueDetailsResponse.UnitCost"/>
        /// </summary>
        public string UnitCost
        {
            // Held as a string on the entity. The numeric figure is EstimatedCostValue, which
            // reads BaseUnitCost instead.
            get { return Entity != null ? Entity.UnitCost : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Called after the required quantity changed, so the owner can re-evaluate its commands.
        /// </summary>
        public Action<CatalogueDetailsResponseViewModel> RaiseQuantityRequiredChanged;

        #endregion

        /// <summary>
        /// A catalogue line being ordered needs a required quantity above zero.
        /// </summary>
        public void AddValidationRules()
        {
            // The explicit null check is needed because null <= 0 is false for int?. For example,
            // null gives the message, 0 and -2 give the message, and 3 gives null, meaning valid.
            // The rule only exists once this method has been called.
            AddPropertyValidation(() => RequiredQuantity, () => RequiredQuantity == null || RequiredQuantity <= 0 ? "Required quantity must be greater than zero." : null);
        }

        /// <summary>
        /// The estimated unit cost of the catalogue item, in base currency.
        /// </summary>
        public decimal? EstimatedCostValue => Entity?.BaseUnitCost;

        /// <summary>
        /// The catalogue section of the item and the section above it.
        /// </summary>
        public string SectionName => Entity?.SectionName;

        /// <summary>
        /// Read-only pass-through with no setter and no notification of its own. A view sees a new
        /// value only when something else refreshes the binding.
        /// </summary>
        public string ParentSectionId => Entity?.ParentSectionId;

        /// <summary>
        /// Like ParentSectionId, it reads the entity each time and gives null when there is no
        /// entity.
        /// </summary>
        public string ParentSectionName => Entity?.ParentSectionName;
    }
}
