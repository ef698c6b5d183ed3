/*
 * Wraps one spare part returned by the entity spares search so a list can bind its EpiId,
 * inventory name, maker reference, drawing position, CoyId and measurement unit. Each constructor
 * ensures an entity exists, substituting an empty response for a null one. Only the three-argument
 * constructor lets the caller choose isNew; the others pass false. Setters write to the entity
 * only on a real change, raise PropertyChanged first and then call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A spare part of an entity's inventory as the entity spares search lists it (name, maker's
    /// reference, drawing position, stock).
    /// </summary>
    public class SearchEntitySparePartResponseViewModel : BaseEntityWrapper<SearchEntitySparePartResponse>
    {
        #region Constructors

        /// <summary>
        /// isNew is handed straight to the base; a null entity becomes an empty response, so Entity
        /// starts non-null.
        /// </summary>
        public SearchEntitySparePartResponseViewModel(SearchEntitySparePartResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new SearchEntitySparePartResponse(), context, isNew)
        {
        }

        /// <summary>
        /// The same as the constructor above with isNew false.
        /// </summary>
        public SearchEntitySparePartResponseViewModel(SearchEntitySparePartResponse entity, INavigationContext context)
            : base(entity ?? new SearchEntitySparePartResponse(), context, false)
        {
        }

        /// <summary>
        /// A new, empty spare part; the caller fills it in.
        /// </summary>
        public SearchEntitySparePartResponseViewModel(INavigationContext context)
            : base(new SearchEntitySparePartResponse(), context, false)
        {
        }

        /// <summary>
        /// Passes a null navigation context; the entity is an empty response and the row is not
        /// new.
        /// </summary>
        public SearchEntitySparePartResponseViewModel()
            : base(new SearchEntitySparePartResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity?.EpiId; }
            set
            {
                // object.Equals compares with null safety, so writing the same EpiId, or null over
                // null, returns without notifying or calling AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.EntityInventoryName"/>
        /// </summary>
        public string EntityInventoryName
        {
            get { return Entity?.EntityInventoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.EntityInventoryName, value))
                {
                    Entity.EntityInventoryName = value;
                    RaisePropertyChanged(() => EntityInventoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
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
        /// <see cref="SearchEntitySparePartResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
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
        /// <see cref="SearchEntitySparePartResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Gives the same result as the null-conditional getters: null when Entity is null,
            // since default(string) is null.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.MeasurementUnit"/>
        /// </summary>
        public string MeasurementUnit
        {
            get { return Entity?.MeasurementUnit; }
            set
            {
                // PropertyChanged is raised before AddConditionalIsDirty, so listeners run before
                // the dirty step.
                if (Entity != null && !Equals(Entity.MeasurementUnit, value))
                {
                    Entity.MeasurementUnit = value;
                    RaisePropertyChanged(() => MeasurementUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
