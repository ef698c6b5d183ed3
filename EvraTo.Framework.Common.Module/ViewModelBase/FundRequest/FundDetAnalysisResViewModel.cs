/*
 * Wraps a FundDetAnalysisRes row for binding. Office name and id, requested, received and
 * remaining amounts, and a closed percentage are each read from Entity and written through. A
 * write happens only when an entity is present and the value differs, and it raises change
 * notification and calls AddConditionalIsDirty. PendingPercentage is computed from RequestedAmt
 * and RemainingAmt on every read and is never stored. With requested 200 and remaining 50 it gives
 * 50 / 200 × 100 = 25. A requested amount of null or 0 yields null, and a null remaining amount
 * with requested 200 yields 0.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund det analysis res, as its views show and edit it.
    /// </summary>
    public class FundDetAnalysisResViewModel : BaseEntityWrapper<FundDetAnalysisRes>
    {
        #region Constructors

        /// <summary>
        /// Only constructor. It wraps a supplied entity, passing false as the base's third
        /// argument.
        /// </summary>
        public FundDetAnalysisResViewModel(FundDetAnalysisRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundDetAnalysisRes.OfficeName"/>
        /// </summary>
        public string OfficeName
        {
            // Null when there is no entity.
            get { return Entity != null ? Entity.OfficeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeName, value))
                {
                    Entity.OfficeName = value;
                    RaisePropertyChanged(() => OfficeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundDetAnalysisRes.RequestedAmt"/>
        /// </summary>
        public decimal? RequestedAmt
        {
            // Feeds PendingPercentage. A null result here, including the no-entity case, makes
            // that percentage null.
            get { return Entity != null ? Entity.RequestedAmt : default(decimal?); }
            set
            {
                // Decimal comparison is by value, so 200 and 200.00 cause no write.
                if (Entity != null && !Equals(Entity.RequestedAmt, value))
                {
                    Entity.RequestedAmt = value;
                    RaisePropertyChanged(() => RequestedAmt);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundDetAnalysisRes.OfficeId"/>
        /// </summary>
        public string OfficeId
        {
            // Plain pass-through. It is not kept in step with OfficeName by this class.
            get { return Entity != null ? Entity.OfficeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundDetAnalysisRes.ReceivedAmt"/>
        /// </summary>
        public decimal? ReceivedAmt
        {
            // Received and remaining amounts are stored independently. This class does not derive
            // one from the other.
            get { return Entity != null ? Entity.ReceivedAmt : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReceivedAmt, value))
                {
                    Entity.ReceivedAmt = value;
                    RaisePropertyChanged(() => ReceivedAmt);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundDetAnalysisRes.RemainingAmt"/>
        /// </summary>
        public decimal? RemainingAmt
        {
            // Feeds PendingPercentage as the numerator, read as 0 when null.
            get { return Entity != null ? Entity.RemainingAmt : default(decimal?); }
            set
            {
                // Raises change only for RemainingAmt. PendingPercentage is recomputed whenever it
                // is next read.
                if (Entity != null && !Equals(Entity.RemainingAmt, value))
                {
                    Entity.RemainingAmt = value;
                    RaisePropertyChanged(() => RemainingAmt);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundDetAnalysisRes.FRClosedPercentage"/>
        /// </summary>
        public decimal? FRClosedPercentage
        {
            // A stored value taken from the entity, not computed from the amounts here.
            get { return Entity != null ? Entity.FRClosedPercentage : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FRClosedPercentage, value))
                {
                    Entity.FRClosedPercentage = value;
                    RaisePropertyChanged(() => FRClosedPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Pending

        /// <summary>
        /// The remaining (pending) amount as a percentage of the requested amount; null when
        /// nothing was requested.
        /// </summary>
        public decimal? PendingPercentage => RequestedAmt.GetValueOrDefault() == 0 ? (decimal?)null : RemainingAmt.GetValueOrDefault() / RequestedAmt.Value * 100;

        #endregion
    }
}
