/*
 * Wraps a ClientSetUpResponse so views can show and edit a client's identifier, name, owner pool,
 * vessel, start and end dates, and its crew and active flags. Each getter returns the entity's
 * field, or the type's default when no entity is wrapped: null for the strings and dates, and
 * false for the two flags. Each setter writes through only when an entity exists and the value
 * differs, then notifies that property and calls AddConditionalIsDirty; the wrapper stores nothing
 * itself.
 */
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client set up response, as its views show and edit it.
    /// </summary>
    public class ClientSetUpResponseViewModel : BaseEntityWrapper<ClientSetUpResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record, with false in the base's new-record slot; the two flags pass
        /// through to the base unchanged.
        /// </summary>
        public ClientSetUpResponseViewModel(ClientSetUpResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With nothing passed to the base, the getters below must tolerate a missing entity, which
        /// is why they check for null.
        /// </summary>
        public ClientSetUpResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientSetUpResponse.ClientEndDate"/>
        /// </summary>
        public DateTime? ClientEndDate
        {
            // No entity and an entity with no end date both read as null, so a view cannot tell
            // the two apart.
            get { return Entity != null ? Entity.ClientEndDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in its Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.ClientEndDate, value))
                {
                    Entity.ClientEndDate = value;
                    RaisePropertyChanged(() => ClientEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.ClientIdentifier"/>
        /// </summary>
        public string ClientIdentifier
        {
            get { return Entity != null ? Entity.ClientIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientIdentifier, value))
                {
                    Entity.ClientIdentifier = value;
                    RaisePropertyChanged(() => ClientIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity != null ? Entity.ClientName : default(string); }
            set
            {
                // Strings compare by content and case, so changing only the letter case, as from
                // "ALPHA" to "Alpha", counts as a change and marks the record dirty.
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.ClientStartDate"/>
        /// </summary>
        public DateTime? ClientStartDate
        {
            get { return Entity != null ? Entity.ClientStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientStartDate, value))
                {
                    Entity.ClientStartDate = value;
                    RaisePropertyChanged(() => ClientStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.IncludeAllCrew"/>
        /// </summary>
        public bool IncludeAllCrew
        {
            // Reads false when no entity is wrapped, so a bound checkbox shows unchecked, and
            // ticking it then has no effect because the setter drops the write.
            get { return Entity != null ? Entity.IncludeAllCrew : default(bool); }
            set
            {
                // Both values are boxed for the static Equals, which still compares them by value,
                // so setting true over true does nothing.
                if (Entity != null && !Equals(Entity.IncludeAllCrew, value))
                {
                    Entity.IncludeAllCrew = value;
                    RaisePropertyChanged(() => IncludeAllCrew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    // The notification comes before AddConditionalIsDirty, and neither runs unless
                    // the stored value actually changed.
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.OwnerPoolId"/>
        /// </summary>
        public string OwnerPoolId
        {
            get { return Entity != null ? Entity.OwnerPoolId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OwnerPoolId, value))
                {
                    Entity.OwnerPoolId = value;
                    RaisePropertyChanged(() => OwnerPoolId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientSetUpResponse.VesselName"/>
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

        #endregion
    }
}
