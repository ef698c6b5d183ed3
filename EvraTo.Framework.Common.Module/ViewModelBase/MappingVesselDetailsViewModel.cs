/*
 * Exposes a vessel mapping record's id, name and build date as bindable properties that read and
 * write straight through to the wrapped entity. Each setter does nothing when there is no entity
 * or when the value is unchanged. Otherwise it updates the entity, raises that property's change
 * notification and then calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mapping vessel details, as its views show and edit it.
    /// </summary>
    public class MappingVesselDetailsViewModel : BaseEntityWrapper<MappingVesselDetails>
    {
        #region Constructors

        public MappingVesselDetailsViewModel(MappingVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base default, which is why every getter and setter checks it for
        /// null.
        /// </summary>
        public MappingVesselDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MappingVesselDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Static Equals compares string values, so setting the id currently held raises no
                // notification and calls nothing.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappingVesselDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MappingVesselDetails.BuiltDate"/>
        /// </summary>
        public DateTime? BuiltDate
        {
            get { return Entity != null ? Entity.BuiltDate : default(DateTime?); }
            set
            {
                // Equals on two DateTime? values compares them by value. Null against null counts
                // as equal and is skipped, while null against a date writes the date, notifies and
                // calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.BuiltDate, value))
                {
                    Entity.BuiltDate = value;
                    RaisePropertyChanged(() => BuiltDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
