/*
 * Wraps one list row of the vessel database maintainer for binding. Its four record properties
 * read from and write through to the record in Entity. A write that changes a value raises that
 * property's change and then calls AddConditionalIsDirty. A null record is swapped for an empty
 * one when the row is built. DatabaseConfiguration sits beside the record, goes through Set and
 * never calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A database of a vessel as the vessel database maintainer lists it (name, type, status).
    /// </summary>
    public class VesDatabaseMaintainerListDetailResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerListDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the base an empty record instead of null, so a missing row still gives a usable
        /// wrapper.
        /// </summary>
        public VesDatabaseMaintainerListDetailResponseViewModel(VesDatabaseMaintainerListDetailResponse entity, INavigationContext context)
            : base(entity ?? new VesDatabaseMaintainerListDetailResponse(), context, false)
        {
        }

        /// <summary>
        /// Wraps a fresh empty record with no navigation context.
        /// </summary>
        public VesDatabaseMaintainerListDetailResponseViewModel()
            : base(new VesDatabaseMaintainerListDetailResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesDatabaseMaintainerListDetailResponse.VddDatabaseName"/>
        /// </summary>
        public string VddDatabaseName
        {
            // Written with ?. but gives the same result as the ternary getters: null when no
            // record is wrapped.
            get { return Entity?.VddDatabaseName; }
            set
            {
                // Ordinal string comparison, so renaming only by letter case is a change and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.VddDatabaseName, value))
                {
                    Entity.VddDatabaseName = value;
                    RaisePropertyChanged(() => VddDatabaseName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerListDetailResponse.DatabaseTypeId"/>
        /// </summary>
        public string DatabaseTypeId
        {
            get { return Entity != null ? Entity.DatabaseTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DatabaseTypeId, value))
                {
                    Entity.DatabaseTypeId = value;
                    RaisePropertyChanged(() => DatabaseTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerListDetailResponse.VDD_ID"/>
        /// </summary>
        public string VDD_ID
        {
            get { return Entity != null ? Entity.VDD_ID : default(string); }
            set
            {
                // The database's id and the vessel's id below are independent fields, and changing
                // one does not update the other.
                if (Entity != null && !Equals(Entity.VDD_ID, value))
                {
                    Entity.VDD_ID = value;
                    RaisePropertyChanged(() => VDD_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerListDetailResponse.Ves_Id"/>
        /// </summary>
        public string Ves_Id
        {
            get { return Entity != null ? Entity.Ves_Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Ves_Id, value))
                {
                    Entity.Ves_Id = value;
                    RaisePropertyChanged(() => Ves_Id);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Connection settings kept on the view model, not in the record.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.Framework.Common.Model.PMSBuilder.VesselDatabaseConfigurationResponse> _databaseConfiguration;
        /// <summary>
        /// The connection settings of the vessel database.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Framework.Common.Model.PMSBuilder.VesselDatabaseConfigurationResponse> DatabaseConfiguration
        {
            get { return _databaseConfiguration; }
            // Replacing the list goes through Set. Adding entries to the current list bypasses
            // this setter.
            set { Set(() => DatabaseConfiguration, ref _databaseConfiguration, value); }
        }
    }
}
