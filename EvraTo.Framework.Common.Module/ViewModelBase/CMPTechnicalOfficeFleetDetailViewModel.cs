/*
 * Wraps a CMPTechnicalOfficeFleetDetail entity for views, passing its fleet id and description
 * straight through to the entity. Each setter stores a value only when an entity is wrapped and
 * the value differs. It then raises the change notification and calls AddConditionalIsDirty, in
 * that order.
 */
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cmp technical office fleet detail, as its views show and edit it.
    /// </summary>
    public class CMPTechnicalOfficeFleetDetailViewModel : BaseEntityWrapper<CMPTechnicalOfficeFleetDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity: false goes to the base's third parameter, and both flags are
        /// passed through unchanged.
        /// </summary>
        public CMPTechnicalOfficeFleetDetailViewModel(CMPTechnicalOfficeFleetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity; while Entity is null, both getters return null and both setters drop
        /// the value.
        /// </summary>
        public CMPTechnicalOfficeFleetDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CMPTechnicalOfficeFleetDetail.FleetDescription"/>
        /// </summary>
        public string FleetDescription
        {
            get { return Entity != null ? Entity.FleetDescription : default(string); }
            set
            {
                // Static Equals compares by value, so assigning the current text, or null over
                // null, skips the notification and the dirty call.
                if (Entity != null && !Equals(Entity.FleetDescription, value))
                {
                    Entity.FleetDescription = value;
                    RaisePropertyChanged(() => FleetDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CMPTechnicalOfficeFleetDetail.FleetId"/>
        /// </summary>
        public string FleetId
        {
            get { return Entity != null ? Entity.FleetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
