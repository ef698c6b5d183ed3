/*
 * Wraps a spare part search request (CoyId, EppId, Critical, part name, maker reference, drawing
 * position) so a page can bind its fields to it. Every constructor leaves the wrapper with an
 * entity, and a null one passed in is swapped for a fresh empty request. Each setter writes to the
 * entity only on a real change, calls AddConditionalIsDirty and then raises PropertyChanged, so
 * whatever the dirty step records is already in place when change listeners run. The constructor
 * taking an entity and the parameterless one build a wrapper that is not new; the context-only
 * ones build new ones.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SearchEntitySparePartRequest"/> for the page that fills it in and sends it.
    /// </summary>
    public class SearchEntitySparePartRequestViewModel : BaseEntityWrapper<SearchEntitySparePartRequest>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty request, so Entity starts non-null and the setters' null
        /// checks do not skip writes for this wrapper.
        /// </summary>
        public SearchEntitySparePartRequestViewModel(SearchEntitySparePartRequest entity, INavigationContext context)
            : base(entity ?? new SearchEntitySparePartRequest(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; the caller fills it in.
        /// </summary>
        public SearchEntitySparePartRequestViewModel(INavigationContext context)
            : base(new SearchEntitySparePartRequest(), context, true)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public SearchEntitySparePartRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new SearchEntitySparePartRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes a null navigation context and isNew false; the entity is an empty request.
        /// </summary>
        public SearchEntitySparePartRequestViewModel()
            : base(new SearchEntitySparePartRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                // object.Equals treats two nulls as equal, so clearing an already empty CoyId
                // returns early without a dirty mark or notification.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EppId);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.Critical"/>
        /// </summary>
        public int Critical
        {
            // Reads 0 when Entity is null, which cannot be told apart from a stored Critical of 0.
            get { return Entity != null ? Entity.Critical : default(int); }
            set
            {
                // Both ints are boxed and compared by value: writing 2 over 2 returns early, with
                // no dirty mark and no notification.
                if (Entity != null && !Equals(Entity.Critical, value))
                {
                    Entity.Critical = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Critical);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                // Equal text, or null over null, stops here; a differing value is written before
                // the dirty step and the notification.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PartName);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MakerReferenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => DrawingPosition);
                }
            }
        }
        #endregion
    }
}
