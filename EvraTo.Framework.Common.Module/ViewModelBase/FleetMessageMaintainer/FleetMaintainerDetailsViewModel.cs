/*
 * Wraps a FleetMaintainerDetails entity so views can show and edit its three string identifiers.
 * Each getter returns null when no entity is wrapped. Each setter writes only when an entity
 * exists and the value differs; it then raises the change for that property and calls
 * AddConditionalIsDirty, so an unchanged value neither notifies nor reaches the dirty tracking. A
 * parameterless constructor sits alongside the entity constructor and passes nothing to the base.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FleetMessageMaintainer
{
    /// <summary>
    /// A fleet maintainer details, as its views show and edit it.
    /// </summary>
    public class FleetMaintainerDetailsViewModel : BaseEntityWrapper<FleetMaintainerDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity, the isStartMarkingDirty flag and the showDeleteConfirmation flag are passed
        /// straight to the base, with false fixed as the third argument.
        /// </summary>
        public FleetMaintainerDetailsViewModel(FleetMaintainerDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FleetMaintainerDetails.FMPId"/>
        /// </summary>
        public string FMPId
        {
            get { return Entity != null ? Entity.FMPId : default(string); }
            set
            {
                // object.Equals compares the strings by value, and it copes with null on either
                // side. For example, setting the value "A" over "A" is a no-op, while setting null
                // over "A" writes, notifies and marks the change.
                if (Entity != null && !Equals(Entity.FMPId, value))
                {
                    Entity.FMPId = value;
                    RaisePropertyChanged(() => FMPId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FleetMaintainerDetails.FleetId"/>
        /// </summary>
        public string FleetId
        {
            get { return Entity != null ? Entity.FleetId : default(string); }
            set
            {
                // The order is write, then notify, then dirty. Handlers of the property change
                // therefore read the new FleetId through the getter.
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FleetMaintainerDetails.FMMId"/>
        /// </summary>
        public string FMMId
        {
            get { return Entity != null ? Entity.FMMId : default(string); }
            set
            {
                // The same guard applies as for the other two identifiers. With no entity wrapped,
                // the new FMMId is discarded without any notification.
                if (Entity != null && !Equals(Entity.FMMId, value))
                {
                    Entity.FMMId = value;
                    RaisePropertyChanged(() => FMMId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// A new fleet row.
        /// </summary>
        public FleetMaintainerDetailsViewModel()
        {
        }

        #endregion
    }
}
