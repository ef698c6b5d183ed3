/*
 * Wraps a DaughterCraftLaunchReturnLogResponse for binding, exposing its daughter and mother
 * vessel ids, type and the two other ids. Each property reads the entity field directly. A setter
 * acts only when the value differs: it writes the entity, raises the change for bindings and then
 * calls AddConditionalIsDirty. With no entity, getters return null and setters are ignored.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A daughter craft launch return log response, as its views show and edit it.
    /// </summary>
    public class DaughterCraftLaunchReturnLogResponseViewModel : BaseEntityWrapper<DaughterCraftLaunchReturnLogResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes a fixed false as the base's third argument and forwards both flags, which default
        /// to true. The entity given here is the object every property reads and writes.
        /// </summary>
        public DaughterCraftLaunchReturnLogResponseViewModel(DaughterCraftLaunchReturnLogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base no entity. The null checks in each property keep this instance usable,
        /// returning null from every getter and ignoring every write.
        /// </summary>
        public DaughterCraftLaunchReturnLogResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.DaughterName"/>
        /// </summary>
        public string DaughterName
        {
            // Returns null when Entity is null, so a bound text shows empty rather than failing.
            get { return Entity != null ? Entity.DaughterName : default(string); }
            set
            {
                // The comparison is ordinal and case-sensitive: "Alpha" over "alpha" is a change,
                // but "Alpha" over "Alpha" returns without notifying.
                if (Entity != null && !Equals(Entity.DaughterName, value))
                {
                    Entity.DaughterName = value;
                    RaisePropertyChanged(() => DaughterName);
                    // This is reached only after a real change, so bindings that write back an
                    // unchanged value never reach it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.DaughterVesId"/>
        /// </summary>
        public string DaughterVesId
        {
            get { return Entity != null ? Entity.DaughterVesId : default(string); }
            set
            {
                // Null and "" differ under object.Equals, so clearing a field that held null to an
                // empty string still writes and notifies.
                if (Entity != null && !Equals(Entity.DaughterVesId, value))
                {
                    Entity.DaughterVesId = value;
                    RaisePropertyChanged(() => DaughterVesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.PdlId"/>
        /// </summary>
        public string PdlId
        {
            get { return Entity != null ? Entity.PdlId : default(string); }
            set
            {
                // The same guard as the other setters: no entity, or an equal value, means nothing
                // is written and nothing is raised.
                if (Entity != null && !Equals(Entity.PdlId, value))
                {
                    Entity.PdlId = value;
                    RaisePropertyChanged(() => PdlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                // The entity is written before the notification, so handlers of the change already
                // read the new PosId.
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
            set
            {
                // TypeId and TypeName are separate fields. Setting one never updates or notifies
                // the other.
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.TypeName"/>
        /// </summary>
        public string TypeName
        {
            get { return Entity != null ? Entity.TypeName : default(string); }
            set
            {
                // A change to TypeName alone does not touch TypeId, so a caller that changes the
                // type sets both.
                if (Entity != null && !Equals(Entity.TypeName, value))
                {
                    Entity.TypeName = value;
                    RaisePropertyChanged(() => TypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterCraftLaunchReturnLogResponse.MotherVesId"/>
        /// </summary>
        public string MotherVesId
        {
            get { return Entity != null ? Entity.MotherVesId : default(string); }
            set
            {
                // MotherVesId is stored on the entity alongside DaughterVesId. Nothing here checks
                // that they differ or are related.
                if (Entity != null && !Equals(Entity.MotherVesId, value))
                {
                    Entity.MotherVesId = value;
                    RaisePropertyChanged(() => MotherVesId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
