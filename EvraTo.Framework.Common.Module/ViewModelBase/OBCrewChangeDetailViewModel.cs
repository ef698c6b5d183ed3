/*
 * Wraps an OBCrewChangeDetail entity so views can bind to it. Each property reads through to the
 * wrapped Entity and writes back to it, so the entity always holds the current values and the
 * wrapper keeps no copies. A setter only changes anything when Entity is non-null and the value
 * differs; it then writes the entity, raises the change notification and calls
 * AddConditionalIsDirty, in that order. The constructors differ in what they hand to
 * BaseEntityWrapper: an existing entity, a freshly created one, or nothing.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew change detail, as its views show and edit it.
    /// </summary>
    public class OBCrewChangeDetailViewModel : BaseEntityWrapper<OBCrewChangeDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument; the empty-entity
        /// constructor below passes true there and never passes a custom delete-confirmation flag.
        /// </summary>
        public OBCrewChangeDetailViewModel(OBCrewChangeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty ob crew change detail; the caller fills it in.
        /// </summary>
        public OBCrewChangeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewChangeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base, so what Entity holds afterwards depends on
        /// BaseEntityWrapper's parameterless constructor; every getter here copes with a null
        /// Entity.
        /// </summary>
        public OBCrewChangeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewChangeDetail.IsChangePersonalRank"/>
        /// </summary>
        public bool IsChangePersonalRank
        {
            // With no Entity the getter reports false rather than throwing, so a binding made
            // before an entity is attached reads a default value.
            get { return Entity != null ? Entity.IsChangePersonalRank : default(bool); }
            set
            {
                // Writing the value already held does nothing: no notification and no
                // AddConditionalIsDirty call, so re-setting an unchanged value does not count as
                // an edit; with a null Entity the value is dropped silently.
                if (Entity != null && !Equals(Entity.IsChangePersonalRank, value))
                {
                    // The entity is written before the notification is raised, so handlers that
                    // read IsChangePersonalRank during the notification already see the new value.
                    Entity.IsChangePersonalRank = value;
                    RaisePropertyChanged(() => IsChangePersonalRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewChangeDetail.IsCloseLineup"/>
        /// </summary>
        public bool IsCloseLineup
        {
            get { return Entity != null ? Entity.IsCloseLineup : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCloseLineup, value))
                {
                    Entity.IsCloseLineup = value;
                    RaisePropertyChanged(() => IsCloseLineup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewChangeDetail.IsCrewStructureApplicable"/>
        /// </summary>
        public bool IsCrewStructureApplicable
        {
            get { return Entity != null ? Entity.IsCrewStructureApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewStructureApplicable, value))
                {
                    Entity.IsCrewStructureApplicable = value;
                    RaisePropertyChanged(() => IsCrewStructureApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewChangeDetail.LnpId"/>
        /// </summary>
        public string LnpId
        {
            get { return Entity != null ? Entity.LnpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LnpId, value))
                {
                    Entity.LnpId = value;
                    RaisePropertyChanged(() => LnpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewChangeDetail.OffSigners"/>
        /// </summary>
        public List<OBJoinerLeaver> OffSigners
        {
            get { return Entity != null ? Entity.OffSigners : default(List<OBJoinerLeaver>); }
            set
            {
                // Equals on List compares references, so assigning a different list with the same
                // items still counts as a change, while adding to or removing from the existing
                // OffSigners list never passes through this setter and raises nothing.
                if (Entity != null && !Equals(Entity.OffSigners, value))
                {
                    Entity.OffSigners = value;
                    RaisePropertyChanged(() => OffSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewChangeDetail.OnSigners"/>
        /// </summary>
        public List<OBJoinerLeaver> OnSigners
        {
            get { return Entity != null ? Entity.OnSigners : default(List<OBJoinerLeaver>); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSigners, value))
                {
                    Entity.OnSigners = value;
                    RaisePropertyChanged(() => OnSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewChangeDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
