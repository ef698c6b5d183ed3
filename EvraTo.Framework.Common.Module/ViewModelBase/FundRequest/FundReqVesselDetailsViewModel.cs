/*
 * Wraps one vessel's line in a fund request for binding. The vessel name, company id, requested
 * amount and amount received pass through to the entity, using the same change check, then notify,
 * then mark-dirty order. The pending amount is held only on this view model.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req vessel details, as its views show and edit it.
    /// </summary>
    public class FundReqVesselDetailsViewModel : BaseEntityWrapper<FundReqVesselDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes isStartMarkingDirty and showDeleteConfirmation to the base with a fixed false
        /// between them; this type has no parameterless constructor.
        /// </summary>
        public FundReqVesselDetailsViewModel(FundReqVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqVesselDetails.FundAmount"/>
        /// </summary>
        public decimal? FundAmount
        {
            // Returns null when there is no entity, the same result as an entity with no amount.
            get { return Entity != null ? Entity.FundAmount : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, so 5.0m written over 5.00m is no change and
                // nothing is raised.
                if (Entity != null && !Equals(Entity.FundAmount, value))
                {
                    Entity.FundAmount = value;
                    RaisePropertyChanged(() => FundAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Not part of the entity; nothing in this class recalculates it when FundAmount or
        /// FundReceived change.
        /// </summary>
        private decimal? _totalPendingAmt;
        /// <summary>
        /// What is still to be received of the fund amount.
        /// </summary>
        public decimal? TotalPendingAmt
        {
            get { return _totalPendingAmt; }
            // No AddConditionalIsDirty call here, so setting it is handled only by the base's Set.
            set { Set(() => TotalPendingAmt, ref _totalPendingAmt, value); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqVesselDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // Ordinal, case-sensitive comparison; null and "" count as different names.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqVesselDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqVesselDetails.FundReceived"/>
        /// </summary>
        public decimal? FundReceived
        {
            get { return Entity != null ? Entity.FundReceived : default(decimal?); }
            set
            {
                // Same decimal rule as FundAmount; this setter leaves TotalPendingAmt as it is.
                if (Entity != null && !Equals(Entity.FundReceived, value))
                {
                    Entity.FundReceived = value;
                    RaisePropertyChanged(() => FundReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
