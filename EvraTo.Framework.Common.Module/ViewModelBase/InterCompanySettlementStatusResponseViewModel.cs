/*
 * Wraps one inter-company settlement status record for display and edit. String properties read
 * through the null-conditional operator, and the others fall back to their type's default when
 * there is no entity. Every setter writes only on a real change, then notifies and calls
 * AddConditionalIsDirty. The two Properties regions only group the members and behave alike.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inter company settlement status response, as its views show and edit it.
    /// </summary>
    public class InterCompanySettlementStatusResponseViewModel : BaseEntityWrapper<InterCompanySettlementStatusResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands every argument to the base with a fixed false as the third argument and adds
        /// nothing else.
        /// </summary>
        public InterCompanySettlementStatusResponseViewModel(InterCompanySettlementStatusResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With no entity set, the strings read null, SettlementDate reads DateTime.MinValue and
        /// IsCommit reads 0.
        /// </summary>
        public InterCompanySettlementStatusResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InterCompanySettlementStatusResponse.SettlementRequestId"/>
        /// </summary>
        public string SettlementRequestId
        {
            // Entity?.SettlementRequestId gives null when Entity is null, the same result as the
            // default(string) form used for SettlementStatus.
            get { return Entity?.SettlementRequestId; }
            set
            {
                if (Entity != null && !Equals(Entity.SettlementRequestId, value))
                {
                    Entity.SettlementRequestId = value;
                    RaisePropertyChanged(() => SettlementRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanySettlementStatusResponse.SessionId"/>
        /// </summary>
        public string SessionId
        {
            get { return Entity?.SessionId; }
            set
            {
                // Writing an empty string over null counts as a change.
                if (Entity != null && !Equals(Entity.SessionId, value))
                {
                    Entity.SessionId = value;
                    RaisePropertyChanged(() => SessionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanySettlementStatusResponse.SettlementDate"/>
        /// </summary>
        public DateTime SettlementDate
        {
            // Without an entity this reads DateTime.MinValue, not null, because the type is not
            // nullable.
            get { return Entity != null ? Entity.SettlementDate : default(DateTime); }
            set
            {
                // Only a value equal in ticks is skipped, so a value one tick later counts as a
                // change.
                if (Entity != null && !Equals(Entity.SettlementDate, value))
                {
                    Entity.SettlementDate = value;
                    RaisePropertyChanged(() => SettlementDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InterCompanySettlementStatusResponse.IsCommit"/>
        /// </summary>
        public byte IsCommit
        {
            // Reads 0 with no entity. Any byte from 0 to 255 can be stored, and no check narrows
            // that range.
            get { return Entity != null ? Entity.IsCommit : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCommit, value))
                {
                    Entity.IsCommit = value;
                    RaisePropertyChanged(() => IsCommit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InterCompanySettlementStatusResponse.SettlementStatus"/>
        /// </summary>
        public string SettlementStatus
        {
            get { return Entity != null ? Entity.SettlementStatus : default(string); }
            set
            {
                // The status text is compared case-sensitively, so a change of letter case alone
                // counts as a change.
                if (Entity != null && !Equals(Entity.SettlementStatus, value))
                {
                    Entity.SettlementStatus = value;
                    RaisePropertyChanged(() => SettlementStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
