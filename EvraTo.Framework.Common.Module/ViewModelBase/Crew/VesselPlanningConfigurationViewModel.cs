/*
 * Presents a VesselPlanningConfiguration to its views, with each entity-backed property reading
 * from and writing into the wrapped configuration. A setter changes the entity only when it exists
 * and the new value differs by Equals, then raises the property's notification and calls
 * AddConditionalIsDirty, in that order. VesselName is the one value held in the wrapper itself: it
 * goes through Set and never reaches the entity or the dirty check. Existing configurations come
 * in through the first constructor with isNew false, and new ones through the second, which
 * creates the entity.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A vessel planning configuration, as its views show and edit it.
    /// </summary>
    public class VesselPlanningConfigurationViewModel : BaseEntityWrapper<VesselPlanningConfiguration>
    {
        #region Constructors

        /// <summary>
        /// Wraps a configuration obtained elsewhere; isNew is fixed to false, and the two flags
        /// pass straight to the base, both defaulting to true.
        /// </summary>
        public VesselPlanningConfigurationViewModel(VesselPlanningConfiguration entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesselPlanningConfigurationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselPlanningConfiguration(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing store for VesselName, filled by the code that builds the wrapper; it stays null
        /// until that code sets it.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// The name of the vessel the configuration belongs to, as the configuring tab shows it;
        /// the configuration itself holds only the vessel id.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            // Set is not followed by AddConditionalIsDirty as the entity setters are, because the
            // name lives only in this wrapper and is not part of the configuration.
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// <see cref="VesselPlanningConfiguration.CMPCellMappingDetails"/>
        /// </summary>
        public VesselCMPCellMappingDetails CMPCellMappingDetails
        {
            // Reads null when there is no entity; the setter replaces the whole mapping object, so
            // edits made inside the returned object do not pass through this setter and raise no
            // notification.
            get { return Entity != null ? Entity.CMPCellMappingDetails : default(VesselCMPCellMappingDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.CMPCellMappingDetails, value))
                {
                    Entity.CMPCellMappingDetails = value;
                    RaisePropertyChanged(() => CMPCellMappingDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningConfiguration.IsVesselForwardPlanningApplicable"/>
        /// </summary>
        public bool IsVesselForwardPlanningApplicable
        {
            get { return Entity != null ? Entity.IsVesselForwardPlanningApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsVesselForwardPlanningApplicable, value))
                {
                    Entity.IsVesselForwardPlanningApplicable = value;
                    RaisePropertyChanged(() => IsVesselForwardPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningConfiguration.ConfigurationType"/>
        /// </summary>
        public string ConfigurationType
        {
            get { return Entity?.ConfigurationType; }
            set
            {
                if (Entity != null && !Equals(Entity.ConfigurationType, value))
                {
                    Entity.ConfigurationType = value;
                    RaisePropertyChanged(() => ConfigurationType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningConfiguration.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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

        /// <summary>
        /// <see cref="VesselPlanningConfiguration.SfcTypeId"/>
        /// </summary>
        public int? SfcTypeId
        {
            // Null means no type is chosen, and it is also what reads back without an entity;
            // Equals on two nulls is true, so setting null over null does nothing, while 3 over
            // null stores 3, notifies and calls AddConditionalIsDirty.
            get { return Entity?.SfcTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.SfcTypeId, value))
                {
                    Entity.SfcTypeId = value;
                    RaisePropertyChanged(() => SfcTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
