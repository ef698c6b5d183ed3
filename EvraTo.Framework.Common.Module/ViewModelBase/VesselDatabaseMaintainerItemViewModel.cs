/*
 * Wraps a vessel database maintainer item for views, with five string properties tied directly to
 * the entity's fields. Reads return null without an entity. Writes are ignored without an entity
 * or when the value is unchanged. Otherwise they update the entity, raise the change notification
 * and call AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel database maintainer item, as its views show and edit it.
    /// </summary>
    public class VesselDatabaseMaintainerItemViewModel : BaseEntityWrapper<VesselDatabaseMaintainerItem>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and hands the dirty-marking and
        /// delete-confirmation flags to the base unchanged.
        /// </summary>
        public VesselDatabaseMaintainerItemViewModel(VesselDatabaseMaintainerItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity, which is why each accessor checks Entity before using it.
        /// </summary>
        public VesselDatabaseMaintainerItemViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselDatabaseMaintainerItem.DatabaseType"/>
        /// </summary>
        public string DatabaseType
        {
            get { return Entity != null ? Entity.DatabaseType : default(string); }
            set
            {
                // object.Equals treats two nulls as equal and compares strings ordinally, so "a"
                // and "A" are different values.
                if (Entity != null && !Equals(Entity.DatabaseType, value))
                {
                    Entity.DatabaseType = value;
                    RaisePropertyChanged(() => DatabaseType);
                    // Reached only on a real change, so repeated writes of one value mark nothing.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDatabaseMaintainerItem.DatabaseTypeId"/>
        /// </summary>
        public string DatabaseTypeId
        {
            get { return Entity != null ? Entity.DatabaseTypeId : default(string); }
            set
            {
                // DatabaseTypeId and DatabaseType are independent fields; changing one leaves the
                // other as it was.
                if (Entity != null && !Equals(Entity.DatabaseTypeId, value))
                {
                    Entity.DatabaseTypeId = value;
                    RaisePropertyChanged(() => DatabaseTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDatabaseMaintainerItem.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity != null ? Entity.Name : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDatabaseMaintainerItem.SSVersion"/>
        /// </summary>
        public string SSVersion
        {
            get { return Entity != null ? Entity.SSVersion : default(string); }
            set
            {
                // SSVersion is held as a string, so it is compared as text, not as a number: "10"
                // and "10.0" differ.
                if (Entity != null && !Equals(Entity.SSVersion, value))
                {
                    Entity.SSVersion = value;
                    RaisePropertyChanged(() => SSVersion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselDatabaseMaintainerItem.Ves_Id"/>
        /// </summary>
        public string Ves_Id
        {
            get { return Entity != null ? Entity.Ves_Id : default(string); }
            set
            {
                // Ves_Id keeps its name as it stands on the entity, and views must bind to this
                // exact name.
                if (Entity != null && !Equals(Entity.Ves_Id, value))
                {
                    Entity.Ves_Id = value;
                    RaisePropertyChanged(() => Ves_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
