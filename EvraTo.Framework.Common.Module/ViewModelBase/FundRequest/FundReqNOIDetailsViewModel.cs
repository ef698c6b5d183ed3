/*
 * Wraps FundReqNOIDetails so that views can bind to FrmId, Description, VeiId, IsDeleted, FrdId
 * and Amount. Every property reads from Entity and writes through to it. A setter acts only with
 * an entity present and a value different from the stored one. It then raises change notification
 * for that property and calls AddConditionalIsDirty. The wrapper can be built with no entity,
 * around an existing one, or around a new empty entity for a new record.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req NOI details, as its views show and edit it.
    /// </summary>
    public class FundReqNOIDetailsViewModel : BaseEntityWrapper<FundReqNOIDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes no entity. While Entity is null, strings and Amount read null, IsDeleted reads
        /// false, and every setter is ignored.
        /// </summary>
        public FundReqNOIDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. It passes false to the base, where the new-record constructor
        /// passes true with a new FundReqNOIDetails.
        /// </summary>
        public FundReqNOIDetailsViewModel(FundReqNOIDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FundReqNOIDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FundReqNOIDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqNOIDetails.FrmId"/>
        /// </summary>
        public string FrmId
        {
            // Same result as the ternary getters: null when there is no entity.
            get { return Entity?.FrmId; }
            set
            {
                // Strings compare by value. Null and empty are distinct, so clearing to empty
                // counts as a change.
                if (Entity != null && !Equals(Entity.FrmId, value))
                {
                    Entity.FrmId = value;
                    RaisePropertyChanged(() => FrmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqNOIDetails.Description"/>
        /// </summary>
        public string Description
        {
            // Returns the stored text as is, without trimming or a length limit in this class.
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
        /// <see cref="FundReqNOIDetails.VeiId"/>
        /// </summary>
        public string VeiId
        {
            // Null when there is no entity, like the other getters.
            get { return Entity?.VeiId; }
            set
            {
                if (Entity != null && !Equals(Entity.VeiId, value))
                {
                    Entity.VeiId = value;
                    RaisePropertyChanged(() => VeiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqNOIDetails.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Without an entity a row reads as not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqNOIDetails.FrdId"/>
        /// </summary>
        public string FrdId
        {
            // Plain pass-through to the entity's FrdId.
            get { return Entity != null ? Entity.FrdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrdId, value))
                {
                    Entity.FrdId = value;
                    RaisePropertyChanged(() => FrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqNOIDetails.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            // Null either when there is no entity or when the amount is unset.
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                // Equality is by decimal value. 10 to 10.00 causes no write, 10 to null does.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
