/*
 * Presents one material planning search result to bindable views by reading and writing the fields
 * of the wrapped MaterialPlanningSearchResponse held as Entity by BaseEntityWrapper. Every setter
 * follows the same steps: it skips the write when no entity is wrapped or the value is unchanged,
 * stores the value on the entity, raises PropertyChanged for that property, and then calls
 * AddConditionalIsDirty. The two constructors differ only in who supplies the entity, the context
 * and the new-record flag.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MaterialPlanningSearchResponse"/> for the pages that list and show it.
    /// </summary>
    public class MaterialPlanningSearchResponseViewModel : BaseEntityWrapper<MaterialPlanningSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Unlike most sibling wrappers, here the caller chooses the new-record flag passed to the
        /// base. A null entity is replaced by an empty MaterialPlanningSearchResponse, so this path
        /// always has an entity to read from.
        /// </summary>
        public MaterialPlanningSearchResponseViewModel(MaterialPlanningSearchResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new MaterialPlanningSearchResponse(), context, isNew)
        {
        }

        /// <summary>
        /// This parameterless form has no navigation context and wraps an empty response that is
        /// not flagged as new.
        /// </summary>
        public MaterialPlanningSearchResponseViewModel()
            : base(new MaterialPlanningSearchResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.VesselInventoryId"/>
        /// </summary>
        public string VesselInventoryId
        {
            // The null-conditional read returns null instead of throwing when no entity is
            // wrapped.
            get { return Entity?.VesselInventoryId; }
            set
            {
                // The static object.Equals treats two nulls as equal and compares strings by
                // value. Assigning the current value, such as "A" over "A", therefore leaves the
                // entity, the notification and the dirty call untouched.
                if (Entity != null && !Equals(Entity.VesselInventoryId, value))
                {
                    Entity.VesselInventoryId = value;
                    // The notification is raised after the entity is written, so a binding that
                    // re-reads the property gets the new value.
                    RaisePropertyChanged(() => VesselInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity?.MakerId; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.VesselInventoryName"/>
        /// </summary>
        public string VesselInventoryName
        {
            get { return Entity?.VesselInventoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselInventoryName, value))
                {
                    Entity.VesselInventoryName = value;
                    RaisePropertyChanged(() => VesselInventoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            // This setter follows the same guard, write, notify and dirty order as the other
            // string fields.
            get { return Entity?.ComponentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.MakerReferenceNumber"/>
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
        /// <see cref="MaterialPlanningSearchResponse.RemainingOnBoard"/>
        /// </summary>
        public int? RemainingOnBoard
        {
            // Entity?.RemainingOnBoard is already int?, so a missing entity and an unset count
            // both read as null.
            get { return Entity?.RemainingOnBoard; }
            set
            {
                // The nullable values are boxed before they are compared. Changing null to 0
                // counts as a change and is written, while setting 5 over 5 is skipped.
                if (Entity != null && !Equals(Entity.RemainingOnBoard, value))
                {
                    Entity.RemainingOnBoard = value;
                    RaisePropertyChanged(() => RemainingOnBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MaterialPlanningSearchResponse.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            // This property has three states: true, false or null, and a missing entity also reads
            // as null.
            get { return Entity?.IsCritical; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
