/*
 * Wraps a ProjectLinkedOrderDetails for binding. Three properties write through to the entity,
 * while the vessel name, CmpId, technical office and port name are held only in this view model. A
 * write-through setter stores a changed value only when an entity exists, then raises the change
 * and calls AddConditionalIsDirty. The held-only values go through Set and never reach the entity.
 */
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList
{
    /// <summary>
    /// A project linked order details, as its views show and edit it.
    /// </summary>
    public class ProjectLinkedOrderDetailsViewModel : BaseEntityWrapper<ProjectLinkedOrderDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument; both flags default to true.
        /// </summary>
        public ProjectLinkedOrderDetailsViewModel(ProjectLinkedOrderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is passed, so the three entity properties read null and ignore writes while
        /// Entity stays null.
        /// </summary>
        public ProjectLinkedOrderDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectLinkedOrderDetails.coyId"/>
        /// </summary>
        public string coyId
        {
            get { return Entity != null ? Entity.coyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyId, value))
                {
                    Entity.coyId = value;
                    RaisePropertyChanged(() => coyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="ProjectLinkedOrderDetails.vesId"/>
        /// </summary>
        public string VesId
        {
            // The public name VesId maps to the entity's lower-case vesId.
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                // An equal string is not written again, so setting the same vessel a second time
                // raises no change and skips AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectLinkedOrderDetails.expectedPortLocationId"/>
        /// </summary>
        public string ExpectedPortLocationId
        {
            get { return Entity != null ? Entity.expectedPortLocationId : default(string); }
            set
            {
                // Only the id is stored in the entity; the ExpectedPortLocation name below is held
                // separately and does not change when this id changes.
                if (Entity != null && !Equals(Entity.expectedPortLocationId, value))
                {
                    Entity.expectedPortLocationId = value;
                    RaisePropertyChanged(() => ExpectedPortLocationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Not linked to VesId: changing the id leaves this name as it was.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// The order's vessel name.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Kept only in the view model, unlike VesId and coyId, so setting it does not reach
        /// AddConditionalIsDirty here.
        /// </summary>
        private string _cmpId;
        /// <summary>
        /// The id of the vessel's technical office.
        /// </summary>
        public string CmpId
        {
            get { return _cmpId; }
            set { Set(() => CmpId, ref _cmpId, value); }
        }

        private string _technicalOffice;
        /// <summary>
        /// The name of the vessel's technical office.
        /// </summary>
        public string TechnicalOffice
        {
            get { return _technicalOffice; }
            set { Set(() => TechnicalOffice, ref _technicalOffice, value); }
        }

        private string _expectedPortLocation;
        /// <summary>
        /// The name of the expected delivery port.
        /// </summary>
        public string ExpectedPortLocation
        {
            get { return _expectedPortLocation; }
            set { Set(() => ExpectedPortLocation, ref _expectedPortLocation, value); }
        }
    }
}
