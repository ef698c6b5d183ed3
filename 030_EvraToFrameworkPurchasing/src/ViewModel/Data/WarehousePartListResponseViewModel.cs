/*
 * Wraps a warehouse part-list entry for editing. Every property reads through to Entity and
 * returns null when there is none. Each setter writes only when the value differs and calls
 * AddConditionalIsDirty on a change. It raises PropertyChanged whenever an entity exists, even for
 * an equal value. The constructors differ in whether an entity is supplied, which decides the
 * third base argument, and in isStartMarkingDirty, which defaults to true.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class WarehousePartListResponseViewModel : BaseEntityWrapper<Common.Model.Purchasing.WarehousePartListResponse>
    {
        public string PartId
        {
            get
            {
                return Entity == null ? null : Entity.PartId;
            }
            set
            {
                // With no Entity, the value is dropped and no notification is raised.
                if (Entity != null)
                {
                    // object.Equals compares strings by value and case: setting "ABC" over "abc"
                    // marks the entry dirty, while setting "abc" over "abc" does not.
                    if (!Equals(Entity.PartId, value))
                    {
                        Entity.PartId = value;
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value was equal, so bindings refresh after every set on
                    // an existing entity.
                    RaisePropertyChanged(() => PartId);
                }
            }
        }
        public string PartName
        {
            get
            {
                return Entity == null ? null : Entity.PartName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.PartName, value))
                    {
                        Entity.PartName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PartName);
                }
            }
        }
        public string MakersRefNo
        {
            get
            {
                return Entity == null ? null : Entity.MakersRefNo;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.MakersRefNo, value))
                    {
                        Entity.MakersRefNo = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MakersRefNo);
                }
            }
        }
        public string DrawingPosition
        {
            get
            {
                return Entity == null ? null : Entity.DrawingPosition;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.DrawingPosition, value))
                    {
                        Entity.DrawingPosition = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => DrawingPosition);
                }
            }
        }
        public string Unit
        {
            get
            {
                return Entity == null ? null : Entity.Unit;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.Unit, value))
                    {
                        Entity.Unit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Unit);
                }
            }
        }
        public int? PedingAllocatedQTY
        {
            get
            {
                return Entity == null ? default(int?) : Entity.PedingAllocatedQTY;
            }
            set
            {
                if (Entity != null)
                {
                    // Boxed nullable ints compare by value: setting null over null, or 5 over 5,
                    // leaves the entry clean, while 5 over null marks it dirty.
                    if (!Equals(Entity.PedingAllocatedQTY, value))
                    {
                        Entity.PedingAllocatedQTY = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PedingAllocatedQTY);
                }
            }
        }
        public int? ROB
        {
            get
            {
                return Entity == null ? default(int?) : Entity.ROB;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ROB, value))
                    {
                        Entity.ROB = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ROB);
                }
            }
        }
        public decimal? UnitPrice
        {
            get
            {
                return Entity == null ? default(decimal?) : Entity.UnitPrice;
            }
            set
            {
                if (Entity != null)
                {
                    // Decimal equality ignores scale, so setting 1.00 over a stored 1.0 counts as
                    // equal: Entity keeps 1.0 and nothing is marked dirty.
                    if (!Equals(Entity.UnitPrice, value))
                    {
                        Entity.UnitPrice = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => UnitPrice);
                }
            }
        }
        public int? TotalAllocatedQty
        {
            get
            {
                return Entity == null ? default(int?) : Entity.TotalAllocatedQty;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.TotalAllocatedQty, value))
                    {
                        Entity.TotalAllocatedQty = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TotalAllocatedQty);
                }
            }
        }

        /// <summary>
        /// Wraps an existing entry with isStartMarkingDirty set to true.
        /// </summary>
        public WarehousePartListResponseViewModel(Common.Model.Purchasing.WarehousePartListResponse entity, INavigationContext context)
            : this(entity, context, true)
        {

        }

        /// <summary>
        /// Passes false as the third base argument, where the constructors that create their own
        /// entry pass true.
        /// </summary>
        public WarehousePartListResponseViewModel(Common.Model.Purchasing.WarehousePartListResponse entity,
            INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Creates a fresh entry with isStartMarkingDirty set to true.
        /// </summary>
        public WarehousePartListResponseViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Supplies a new, empty WarehousePartListResponse, so the setters have an entity to write
        /// to from the start.
        /// </summary>
        public WarehousePartListResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new Common.Model.Purchasing.WarehousePartListResponse(), context, true, isStartMarkingDirty, true)
        {
        }
        /// <summary>
        /// Sets no entity here; unless the base supplies one, getters return null and setters do
        /// nothing.
        /// </summary>
        public WarehousePartListResponseViewModel()
        {
        }
    }
}
