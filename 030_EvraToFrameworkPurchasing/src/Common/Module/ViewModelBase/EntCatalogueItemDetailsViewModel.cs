/*
 * Wraps an EntCatalogueItemDetails entity for views; the scroll collection builds one of these for
 * each item it loads. Each property reads from the entity and falls back to its type's default
 * when there is no entity. Each setter writes only a changed value, raises PropertyChanged under
 * the wrapper's name, then calls AddConditionalIsDirty. No validation rules are registered.
 */
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ent catalogue item details, as its views show and edit it.
    /// </summary>
    public class EntCatalogueItemDetailsViewModel : BaseEntityWrapper<EntCatalogueItemDetails>
    {
        #region Constructors

        /// <summary>
        /// Sets no entity. While Entity is null, the string and decimal getters return null,
        /// IsDiscontinued returns false, and every setter does nothing.
        /// </summary>
        public EntCatalogueItemDetailsViewModel()
        {
        }

        /// <summary>
        /// The scroll collection passes only the entity and its navigation context, so both flags
        /// are true for the items it builds. The third base argument is always false.
        /// </summary>
        public EntCatalogueItemDetailsViewModel(EntCatalogueItemDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntCatalogueItemDetails.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                // Ordinal comparison through object.Equals: "A1" over "a1" is a change, while null
                // over null returns early.
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueItemDetails.EciId"/>
        /// </summary>
        public string EciId
        {
            get { return Entity != null ? Entity.EciId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EciId, value))
                {
                    Entity.EciId = value;
                    RaisePropertyChanged(() => EciId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueItemDetails.PartName"/>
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
        /// <see cref="EntCatalogueItemDetails.MakerReferenceNumber"/>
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
        /// <see cref="EntCatalogueItemDetails.UnitOfMeasurement"/>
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
        /// <see cref="EntCatalogueItemDetails.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity != null ? Entity.EpiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueItemDetails.BaseUnitCost"/>
        /// </summary>
        public decimal? BaseUnitCost
        {
            // A null result means either that there is no entity or that the item has no base
            // cost; the getter does not tell them apart.
            get { return Entity != null ? Entity.BaseUnitCost : default(decimal?); }
            set
            {
                // Decimal values compare by value, so 12m over 12.00m returns early and raises no
                // event.
                if (Entity != null && !Equals(Entity.BaseUnitCost, value))
                {
                    Entity.BaseUnitCost = value;
                    RaisePropertyChanged(() => BaseUnitCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueItemDetails.IsDiscontinued"/>
        /// </summary>
        public bool IsDiscontinued
        {
            // This property is not nullable, so a missing entity reads as false, the same as an
            // item that is not discontinued.
            get { return Entity != null ? Entity.IsDiscontinued : default(bool); }
            set
            {
                // While Entity is null, even setting true is ignored, so the false a view shows in
                // that state is never stored anywhere.
                if (Entity != null && !Equals(Entity.IsDiscontinued, value))
                {
                    Entity.IsDiscontinued = value;
                    RaisePropertyChanged(() => IsDiscontinued);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntCatalogueItemDetails.EttId"/>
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
        /// <see cref="EntCatalogueItemDetails.SectionId"/>
        /// </summary>
        public string SectionId
        {
            // This only changes the wrapped item. The scroll collection uses its own section id
            // when it loads, and it neither moves nor reloads items when this value changes.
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

        #endregion
    }
}
