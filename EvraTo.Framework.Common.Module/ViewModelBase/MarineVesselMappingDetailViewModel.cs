/*
 * Wraps a vessel mapping detail for binding: a flag to copy from another vessel, estimated start
 * and end dates, a source id, and the tree-node and vessel mapping lists. Each setter writes to
 * the entity only when the new value differs, then raises the change and marks the detail dirty.
 * Dates compare by value, but the two lists compare by reference. Editing a list in place
 * therefore goes unnoticed here, while assigning a different list instance always counts as a
 * change.
 */
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A marine vessel mapping detail, as its views show and edit it.
    /// </summary>
    public class MarineVesselMappingDetailViewModel : BaseEntityWrapper<MarineVesselMappingDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing detail. The entity is passed on as given, null included, with false as
        /// the third base argument.
        /// </summary>
        public MarineVesselMappingDetailViewModel(MarineVesselMappingDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty marine vessel mapping detail; the caller fills it in.
        /// </summary>
        public MarineVesselMappingDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MarineVesselMappingDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity here. If the base leaves Entity null, reads return their defaults (false,
        /// or null) and every write is dropped until an entity exists.
        /// </summary>
        public MarineVesselMappingDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MarineVesselMappingDetail.CopyFromVessel"/>
        /// </summary>
        public bool CopyFromVessel
        {
            // Reads false when there is no entity, the same as an unchecked copy flag.
            get { return Entity != null ? Entity.CopyFromVessel : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values. Setting true over true raises
                // nothing; true over false raises one change and marks the detail dirty.
                if (Entity != null && !Equals(Entity.CopyFromVessel, value))
                {
                    Entity.CopyFromVessel = value;
                    RaisePropertyChanged(() => CopyFromVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineVesselMappingDetail.EstEnd"/>
        /// </summary>
        public DateTime? EstEnd
        {
            // Null both when the entity has no estimated end and when there is no entity.
            get { return Entity != null ? Entity.EstEnd : default(DateTime?); }
            set
            {
                // Nullable dates compare by value. Two equal dates, or two nulls, count as no
                // change; clearing a set date to null counts as one. Nothing here checks the end
                // against EstStart.
                if (Entity != null && !Equals(Entity.EstEnd, value))
                {
                    Entity.EstEnd = value;
                    RaisePropertyChanged(() => EstEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineVesselMappingDetail.EstStart"/>
        /// </summary>
        public DateTime? EstStart
        {
            get { return Entity != null ? Entity.EstStart : default(DateTime?); }
            set
            {
                // Same value comparison as EstEnd. Start and end are set independently, so either
                // can be changed without the other.
                if (Entity != null && !Equals(Entity.EstStart, value))
                {
                    Entity.EstStart = value;
                    RaisePropertyChanged(() => EstStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineVesselMappingDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity != null ? Entity.SourceId : default(string); }
            set
            {
                // SourceId uses the same change-only write, event and dirty mark.
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineVesselMappingDetail.TreeNodeMappingList"/>
        /// </summary>
        public List<MarineTreeNodeMappingResponse> TreeNodeMappingList
        {
            get { return Entity != null ? Entity.TreeNodeMappingList : default(List<MarineTreeNodeMappingResponse>); }
            set
            {
                // For lists, Equals is reference equality. Assigning a new list with the same
                // items still raises the change and marks the detail dirty, while adding to the
                // current list in place does neither.
                if (Entity != null && !Equals(Entity.TreeNodeMappingList, value))
                {
                    Entity.TreeNodeMappingList = value;
                    RaisePropertyChanged(() => TreeNodeMappingList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineVesselMappingDetail.VesselMappingList"/>
        /// </summary>
        public List<MarineVesselMappingResponse> VesselMappingList
        {
            get { return Entity != null ? Entity.VesselMappingList : default(List<MarineVesselMappingResponse>); }
            set
            {
                // Same reference check as TreeNodeMappingList. Through this property, a bound view
                // only hears of whole-list replacements, not of items added or removed.
                if (Entity != null && !Equals(Entity.VesselMappingList, value))
                {
                    Entity.VesselMappingList = value;
                    RaisePropertyChanged(() => VesselMappingList);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
