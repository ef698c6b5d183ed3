/*
 * Presents a ChartMasterDetailResponse entity to views through properties that write through to
 * the entity. Each setter acts only when an entity exists and the value differs, then raises the
 * change and calls AddConditionalIsDirty. IsSummaryAccount and IsRootAccount are kept in the view
 * model alone: they go through Set, are never copied to the entity, and their setters do not call
 * AddConditionalIsDirty. One constructor wraps an existing entity (third base argument false).
 * Another starts from a blank entity (true, with delete confirmation always on). A parameterless
 * one leaves the entity to the base class.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart master detail response, as its views show and edit it.
    /// </summary>
    public class ChartMasterDetailResponseViewModel : BaseEntityWrapper<ChartMasterDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists, with dirty marking and delete confirmation on
        /// unless the caller turns them off.
        /// </summary>
        public ChartMasterDetailResponseViewModel(ChartMasterDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChartMasterDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartMasterDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Without an entity, every entity-backed getter returns null and every setter does
        /// nothing; only the two flags still hold values.
        /// </summary>
        public ChartMasterDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.CmdLevel"/>
        /// </summary>
        public int? CmdLevel
        {
            // Null means either no entity or a null CmdLevel on the entity.
            get { return Entity?.CmdLevel; }
            set
            {
                // Equals(object, object) compares the boxed values and handles null, so a
                // null-to-value or value-to-null change passes the check; an equal value stops
                // here with no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.CmdLevel, value))
                {
                    Entity.CmdLevel = value;
                    RaisePropertyChanged(() => CmdLevel);
                    // Runs after the notification, so listeners see the new value before the
                    // record is marked dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.CmhId"/>
        /// </summary>
        public string CmhId
        {
            get { return Entity?.CmhId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmhId, value))
                {
                    Entity.CmhId = value;
                    RaisePropertyChanged(() => CmhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.ChartMasterDetailId"/>
        /// </summary>
        public string ChartMasterDetailId
        {
            // Same write-through rule as the other fields: no entity means the getter is null and
            // the setter is a no-op.
            get { return Entity?.ChartMasterDetailId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartMasterDetailId, value))
                {
                    Entity.ChartMasterDetailId = value;
                    RaisePropertyChanged(() => ChartMasterDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.CmdParent"/>
        /// </summary>
        public string CmdParent
        {
            get { return Entity?.CmdParent; }
            set
            {
                if (Entity != null && !Equals(Entity.CmdParent, value))
                {
                    Entity.CmdParent = value;
                    RaisePropertyChanged(() => CmdParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailResponse.Posting"/>
        /// </summary>
        public string Posting
        {
            get { return Entity?.Posting; }
            set
            {
                if (Entity != null && !Equals(Entity.Posting, value))
                {
                    Entity.Posting = value;
                    RaisePropertyChanged(() => Posting);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held only in this view model, so it is lost when a new view model is built over the same
        /// entity.
        /// </summary>
        private bool _isSummaryAccount;
        /// <summary>
        /// True for a summary account.
        /// </summary>
        public bool IsSummaryAccount
        {
            get { return _isSummaryAccount; }
            // Goes through Set rather than the entity, so the value is not part of the saved
            // entity, and the setter does not call AddConditionalIsDirty.
            set { Set(() => IsSummaryAccount, ref _isSummaryAccount, value); }
        }

        private bool _isRootAccount;
        /// <summary>
        /// True for a root account.
        /// </summary>
        public bool IsRootAccount
        {
            get { return _isRootAccount; }
            // Same as IsSummaryAccount: view-only state, not written to the entity.
            set { Set(() => IsRootAccount, ref _isRootAccount, value); }
        }
        #endregion
    }
}
