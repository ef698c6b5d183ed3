using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// This contact is used for databas and server connections
    /// </summary>
    public class SQLDatabaseItem : BaseEntityWrapper<SQLDatabaseContract>
    {
        #region Public Properties

        /// <summary>
        /// Sets and gets the DatabaseName property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return this.Entity != null ? this.Entity.DatabaseName : null;
            }

            set
            {
                // With no Entity the setter does nothing: no change hook, no dirty flag, no
                // notification.
                if (this.Entity != null)
                {
                    // The changing hook receives the value by ref, so the comparison and the
                    // stored value use whatever it leaves.
                    this.OnDatabaseNameChanging(ref value);
                    if (!object.Equals(this.Entity.DatabaseName, value))
                    {
                        this.Entity.DatabaseName = value;
                        this.AddConditionalIsDirty();
                        this.OnDatabaseNameChanged();
                    }
                    // PropertyChanged is raised even when the value is equal and nothing was
                    // stored. Only the dirty flag and the changed hook depend on a real change.
                    this.RaisePropertyChanged(() => this.DatabaseName);
                }
            }
        }

        /// <summary>
        /// Sets and gets the DatabaseId property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string DatabaseId
        {
            get
            {
                return this.Entity != null ? this.Entity.DatabaseId : null;
            }

            set
            {
                if (this.Entity != null)
                {
                    this.OnDatabaseIdChanging(ref value);
                    if (!object.Equals(this.Entity.DatabaseId, value))
                    {
                        this.Entity.DatabaseId = value;
                        this.AddConditionalIsDirty();
                        this.OnDatabaseIdChanged();
                    }
                    this.RaisePropertyChanged(() => this.DatabaseId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the VesselName property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string VesselName
        {
            get
            {
                return this.Entity != null ? this.Entity.VesselName : null;
            }

            set
            {
                if (this.Entity != null)
                {
                    this.OnVesselNameChanging(ref value);
                    if (!object.Equals(this.Entity.VesselName, value))
                    {
                        this.Entity.VesselName = value;
                        this.AddConditionalIsDirty();
                        this.OnVesselNameChanged();
                    }
                    this.RaisePropertyChanged(() => this.VesselName);
                }
            }
        }

        /// <summary>
        /// Sets and gets the VesselId property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string VesselId
        {
            get
            {
                return this.Entity != null ? this.Entity.VesselId : null;
            }

            set
            {
                if (this.Entity != null)
                {
                    this.OnVesselIdChanging(ref value);
                    if (!object.Equals(this.Entity.VesselId, value))
                    {
                        this.Entity.VesselId = value;
                        this.AddConditionalIsDirty();
                        this.OnVesselIdChanged();
                    }
                    this.RaisePropertyChanged(() => this.VesselId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the SSVersion property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string SSVersion
        {
            get
            {
                return this.Entity != null ? this.Entity.SSVersion : null;
            }

            set
            {
                if (this.Entity != null)
                {
                    this.OnSSVersionChanging(ref value);
                    if (!object.Equals(this.Entity.SSVersion, value))
                    {
                        this.Entity.SSVersion = value;
                        this.AddConditionalIsDirty();
                        this.OnSSVersionChanged();
                    }
                    this.RaisePropertyChanged(() => this.SSVersion);
                }
            }
        }

        /// <summary>
        /// Name/value pairs read by GetDBConfiguration. Null means no settings are known.
        /// </summary>
        private List<VesselDatabaseConfigurationResponse> _databaseConfiguration;
        public List<VesselDatabaseConfigurationResponse> DatabaseConfiguration
        {
            get
            {
                return this._databaseConfiguration;
            }

            set
            {
                this.Set(() => this.DatabaseConfiguration, ref this._databaseConfiguration, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLDatabaseItem"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public SQLDatabaseItem(SQLDatabaseContract entity, INavigationContext context) : this(entity, context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLDatabaseItem"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="isStartMarkingDirty">if set to <c>true</c> [is start marking dirty].</param>
        public SQLDatabaseItem(SQLDatabaseContract entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Wraps an existing contract, so OnCreated is not called here, only OnInitialised.
            this.OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLDatabaseItem"/> class.
        /// </summary>

        public SQLDatabaseItem(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLDatabaseItem"/> class.
        /// </summary>
        /// <param name="isStartMarkingDirty">if set to <c>true</c> [is start marking dirty].</param>
        public SQLDatabaseItem(INavigationContext context, bool isStartMarkingDirty) : base(new SQLDatabaseContract(), context, true, isStartMarkingDirty, true)
        {
            // OnCreated runs before OnInitialised, and only for a freshly made contract.
            this.OnCreated();
            this.OnInitialised();
        }

        /// <summary>
        /// This constructor runs neither hook.
        /// </summary>
        public SQLDatabaseItem() { }

        #endregion

        #region OnChange Events
        public void OnSSVersionChanging(ref string value){
        }
        public void OnSSVersionChanged(){
        }
        public void OnVesselIdChanging(ref string value){
        }
        public void OnVesselIdChanged(){
        }
        public void OnVesselNameChanging(ref string value){
        }
        public void OnVesselNameChanged(){
        }
        public void OnDatabaseIdChanging(ref string value){
        }
        public void OnDatabaseIdChanged(){
        }
        public void OnDatabaseNameChanging(ref string value){
        }
        public void OnDatabaseNameChanged(){
        }
        #endregion

        #region Methods

        private void OnInitialised()
        {
            
        }

        private void OnCreated()
        {
            
        }

        /// <summary>
        /// Returns an empty string, not null, when the setting is absent.
        /// </summary>
        public string GetDBServerName()
        {
            return GetDBConfiguration("DBServerName");
        }

        public string GetDBServerUsername()
        {
            return GetDBConfiguration("DBServerUsername");
        }

        public string GetDBServerPassword()
        {
            return GetDBConfiguration("DBServerPassword");
        }

        /// <summary>
        /// The lookup is an exact, case-sensitive match on ConfigurationName. If several entries
        /// share a name, the first in list order wins. A null list or no match gives string.Empty,
        /// so callers cannot tell a missing setting from one stored as empty.
        /// </summary>
        private string GetDBConfiguration(string source)
        {
            if(_databaseConfiguration !=null && _databaseConfiguration.Any(c => c.ConfigurationName == source))
            {
                return _databaseConfiguration.FirstOrDefault(c => c.ConfigurationName == source).ConfigurationValue;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this._databaseConfiguration != null)
            {
                // Clear empties the list instance itself. Any other holder of the same list, such
                // as whoever assigned DatabaseConfiguration, sees it empty too.
                this._databaseConfiguration.Clear();
                this._databaseConfiguration = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}
