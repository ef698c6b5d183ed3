/*
 * Wraps FunReqDetRecPaymentDetails so that views can bind to Amount, ReceivedOn, VesselName, CoyId
 * and FrpId. Each property reads from Entity, and each setter writes through only when an entity
 * is present and the value differs. A write then raises change notification for that property and
 * calls AddConditionalIsDirty. Three constructors exist: one with no entity, one wrapping an
 * existing entity, and one for a new record that starts from an empty entity.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fun req det rec payment details, as its views show and edit it.
    /// </summary>
    public class FunReqDetRecPaymentDetailsViewModel : BaseEntityWrapper<FunReqDetRecPaymentDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base. If Entity is null, reads give defaults and writes are
        /// dropped.
        /// </summary>
        public FunReqDetRecPaymentDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. The base gets false, where the new-record constructor below
        /// passes true.
        /// </summary>
        public FunReqDetRecPaymentDetailsViewModel(FunReqDetRecPaymentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FunReqDetRecPaymentDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FunReqDetRecPaymentDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FunReqDetRecPaymentDetails.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            // Reads null both when there is no entity and when the entity's amount is unset.
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                // Equality is by decimal value. 250 to 250.0 is no change, 250 to null is a
                // change.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FunReqDetRecPaymentDetails.ReceivedOn"/>
        /// </summary>
        public DateTime? ReceivedOn
        {
            // Null when there is no entity or no date recorded.
            get { return Entity != null ? Entity.ReceivedOn : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only. Two values at the same tick but with a
                // different DateTimeKind count as equal, so no write happens.
                if (Entity != null && !Equals(Entity.ReceivedOn, value))
                {
                    Entity.ReceivedOn = value;
                    RaisePropertyChanged(() => ReceivedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FunReqDetRecPaymentDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // Plain pass-through. There is no derived lookup of the name.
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

        /// <summary>
        /// <see cref="FunReqDetRecPaymentDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Same guard as the other setters. A differing string is stored, notified and passed
            // to AddConditionalIsDirty.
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
        /// <see cref="FunReqDetRecPaymentDetails.FrpId"/>
        /// </summary>
        public string FrpId
        {
            // Same write-through rule. Null and empty string are treated as different values.
            get { return Entity != null ? Entity.FrpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrpId, value))
                {
                    Entity.FrpId = value;
                    RaisePropertyChanged(() => FrpId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
