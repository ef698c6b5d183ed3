/*
 * Wraps one vessel database maintainer record for binding. Each wrapped property reads from the
 * record in Entity and writes straight through to it. A write that really changes a value raises
 * that property's change and then calls AddConditionalIsDirty, in that order. Beside the record,
 * the view model keeps two lists that are not part of it. The chosen reference vessels are
 * announced through Set. The database server settings are handed over with SetDbConfiguration and
 * read back by name with GetDBConfiguration. IsSelectionEnabled and DatabaseConfiguration are
 * plain auto-properties, so changing them raises nothing and calls nothing.
 */
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel database maintainer record, as the vessel database maintainer lists and edits it.
    /// </summary>
    public class VesDatabaseMaintainerDetailsResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null record is replaced by a new, empty one before it reaches the base, so this
        /// constructor never hands the base a null entity. False is passed as the base's third
        /// argument, as in the parameterless constructor.
        /// </summary>
        public VesDatabaseMaintainerDetailsResponseViewModel(VesDatabaseMaintainerDetailsResponse entity, INavigationContext context)
            : base(entity ?? new VesDatabaseMaintainerDetailsResponse(), context, false)
        {
        }

        /// <summary>
        /// Wraps a fresh empty record and passes null where the other constructors pass a
        /// navigation context.
        /// </summary>
        public VesDatabaseMaintainerDetailsResponseViewModel()
            : base(new VesDatabaseMaintainerDetailsResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the row can be ticked (a vessel already in the group cannot).
        /// </summary>
        public bool IsSelectionEnabled { get; set; }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.CallSign"/>
        /// </summary>
        public string CallSign
        {
            // Every wrapped getter falls back to the type's default, null here, when Entity is
            // null, so a binding reads an empty value instead of failing.
            get { return Entity != null ? Entity.CallSign : default(string); }
            set
            {
                // Static Equals compares string values, so writing the same text again neither
                // notifies nor calls AddConditionalIsDirty. With Entity null, the write is dropped
                // without any signal.
                if (Entity != null && !Equals(Entity.CallSign, value))
                {
                    // The record is updated before the change is raised, so a listener reading
                    // CallSign during the notification already sees the new value.
                    // AddConditionalIsDirty runs last.
                    Entity.CallSign = value;
                    RaisePropertyChanged(() => CallSign);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Client"/>
        /// </summary>
        public string Client
        {
            get { return Entity != null ? Entity.Client : default(string); }
            set
            {
                // Null and empty differ here: Equals(null, "") is false, so clearing a box that
                // held null still counts as a change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Client, value))
                {
                    Entity.Client = value;
                    RaisePropertyChanged(() => Client);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.DatabaseTypeId"/>
        /// </summary>
        public string DatabaseTypeId
        {
            // The type is held as a string key. No lookup against DatabaseType is made, and that
            // value is wrapped separately further down.
            get { return Entity != null ? Entity.DatabaseTypeId : default(string); }
            set
            {
                // Writing the id leaves DatabaseType as it was, so a view that shows both must set
                // both.
                if (Entity != null && !Equals(Entity.DatabaseTypeId, value))
                {
                    Entity.DatabaseTypeId = value;
                    RaisePropertyChanged(() => DatabaseTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Flag"/>
        /// </summary>
        public string Flag
        {
            get { return Entity != null ? Entity.Flag : default(string); }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing only the letter case
                // of the flag counts as a change.
                if (Entity != null && !Equals(Entity.Flag, value))
                {
                    Entity.Flag = value;
                    RaisePropertyChanged(() => Flag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.IMO"/>
        /// </summary>
        public string IMO
        {
            // Kept as plain text: no format or digit check happens in this wrapper, and any
            // string, including null, is stored as given.
            get { return Entity != null ? Entity.IMO : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IMO, value))
                {
                    Entity.IMO = value;
                    RaisePropertyChanged(() => IMO);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.LinkedServer"/>
        /// </summary>
        public string LinkedServer
        {
            get { return Entity != null ? Entity.LinkedServer : default(string); }
            set
            {
                // LinkedServer and LinkedServerId are separate fields, and writing one never
                // updates the other.
                if (Entity != null && !Equals(Entity.LinkedServer, value))
                {
                    Entity.LinkedServer = value;
                    RaisePropertyChanged(() => LinkedServer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.LinkedServerId"/>
        /// </summary>
        public string LinkedServerId
        {
            get { return Entity != null ? Entity.LinkedServerId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LinkedServerId, value))
                {
                    Entity.LinkedServerId = value;
                    RaisePropertyChanged(() => LinkedServerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.ManagementType"/>
        /// </summary>
        public string ManagementType
        {
            get { return Entity != null ? Entity.ManagementType : default(string); }
            set
            {
                // The record is changed only when a record exists and the value differs, as with
                // the other setters.
                if (Entity != null && !Equals(Entity.ManagementType, value))
                {
                    Entity.ManagementType = value;
                    RaisePropertyChanged(() => ManagementType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.NewDeadWeight"/>
        /// </summary>
        public decimal? NewDeadWeight
        {
            // Returns null both when no record is wrapped and when the record holds no value, and
            // callers cannot tell the two cases apart from this property.
            get { return Entity != null ? Entity.NewDeadWeight : default(decimal?); }
            set
            {
                // Both sides are boxed for static Equals. Null against null is equal and null
                // against a number is not. Decimals compare by value, so 5.0 written over 5.00
                // counts as the same and leaves the record untouched.
                if (Entity != null && !Equals(Entity.NewDeadWeight, value))
                {
                    Entity.NewDeadWeight = value;
                    RaisePropertyChanged(() => NewDeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Size"/>
        /// </summary>
        public string Size
        {
            get { return Entity != null ? Entity.Size : default(string); }
            set
            {
                // The size is text, so no unit or number parsing is done here.
                if (Entity != null && !Equals(Entity.Size, value))
                {
                    Entity.Size = value;
                    RaisePropertyChanged(() => Size);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.SsVersion"/>
        /// </summary>
        public string SsVersion
        {
            get { return Entity != null ? Entity.SsVersion : default(string); }
            set
            {
                // SsVersion and SsVersionId are stored independently, and the setter of one does
                // not touch the other.
                if (Entity != null && !Equals(Entity.SsVersion, value))
                {
                    Entity.SsVersion = value;
                    RaisePropertyChanged(() => SsVersion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.SsVersionId"/>
        /// </summary>
        public string SsVersionId
        {
            get { return Entity != null ? Entity.SsVersionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SsVersionId, value))
                {
                    Entity.SsVersionId = value;
                    RaisePropertyChanged(() => SsVersionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Tonnage"/>
        /// </summary>
        public float? Tonnage
        {
            // Null when no record is wrapped or the record holds no tonnage.
            get { return Entity != null ? Entity.Tonnage : default(float?); }
            set
            {
                // float's Equals treats two NaN values as equal, so writing NaN over NaN is
                // ignored like any other unchanged value.
                if (Entity != null && !Equals(Entity.Tonnage, value))
                {
                    Entity.Tonnage = value;
                    RaisePropertyChanged(() => Tonnage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Type"/>
        /// </summary>
        public string Type
        {
            // A string property of the record named Type. It has nothing to do with the object's
            // runtime type, which GetType still returns.
            get { return Entity != null ? Entity.Type : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Changes only the stored id. VesselName and VesselStatus are not refreshed from
                // it.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // Ordinal comparison, so renaming a vessel only by letter case is still a change.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.VesselStatus"/>
        /// </summary>
        public string VesselStatus
        {
            get { return Entity != null ? Entity.VesselStatus : default(string); }
            set
            {
                // The status is free text here, and no set of allowed values is enforced.
                if (Entity != null && !Equals(Entity.VesselStatus, value))
                {
                    Entity.VesselStatus = value;
                    RaisePropertyChanged(() => VesselStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A new, empty record.
        /// </summary>
        public VesDatabaseMaintainerDetailsResponseViewModel(INavigationContext context)
            : base(new VesDatabaseMaintainerDetailsResponse(), context, true)
        {
        }

        /// <summary>
        /// Reference vessel lookups kept on the view model only. They are not stored in the record
        /// and do not call AddConditionalIsDirty.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _pmsReferenceVessels;
        /// <summary>
        /// The reference vessels chosen for the new database.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> PmsReferenceVessels
        {
            get { return _pmsReferenceVessels; }
            // Set is given the new list. Items added to or removed from the existing List<T>
            // instance bypass this setter, and List<T> itself raises no change events.
            set { Set(() => PmsReferenceVessels, ref _pmsReferenceVessels, value); }
        }

        /// <summary>
        /// The database server settings the new vessel database is created with.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Framework.Common.Model.PMSBuilder.VesselDatabaseConfigurationResponse> DatabaseConfiguration { get; set; }

        /// <summary>
        /// The value of the named setting (exact match on ConfigurationName); empty when absent.
        /// </summary>
        public string GetDBConfiguration(string source)
        {
            // Find returns the first entry whose ConfigurationName equals source by ordinal,
            // case-sensitive comparison, so of two entries with the same name the first wins. The
            // ?. gives null when no settings were stored. For example, with one entry named
            // "Server", asking for "server" finds nothing.
            var configuration = DatabaseConfiguration?.Find(c => c.ConfigurationName == source);
            // An empty string stands for both a missing list and a missing entry. If the matched
            // entry's ConfigurationValue is itself null, null is returned rather than an empty
            // string.
            return configuration != null ? configuration.ConfigurationValue : string.Empty;
        }

        /// <summary>
        /// Keeps the database server settings for <see cref="GetDBConfiguration"/>.
        /// </summary>
        public void SetDbConfiguration(System.Collections.Generic.List<EvraTo.Framework.Common.Model.PMSBuilder.VesselDatabaseConfigurationResponse> configuration)
        {
            // The caller's list reference is stored as is, so entries the caller adds later are
            // seen by GetDBConfiguration. Passing null makes every lookup return an empty string.
            DatabaseConfiguration = configuration;
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.DatabaseType"/>
        /// </summary>
        public string DatabaseType
        {
            // Same null fallback as the other getters, written with the null-conditional operator.
            get { return Entity?.DatabaseType; }
            set
            {
                // DatabaseType and DatabaseTypeId are stored separately, so writing this name
                // leaves the id unchanged.
                if (Entity != null && !Equals(Entity.DatabaseType, value))
                {
                    Entity.DatabaseType = value;
                    RaisePropertyChanged(() => DatabaseType);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
