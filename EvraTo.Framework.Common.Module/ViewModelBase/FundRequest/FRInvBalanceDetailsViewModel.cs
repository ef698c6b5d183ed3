using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A FR inv balance details, as its views show and edit it.
    /// </summary>
    public class FRInvBalanceDetailsViewModel : BaseEntityWrapper<FRInvBalanceDetails>
    {
        #region Constructors

        public FRInvBalanceDetailsViewModel(FRInvBalanceDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRInvBalanceDetails.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity?.Amount; }
            set
            {
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRInvBalanceDetails.FnlId"/>
        /// </summary>
        public string FnlId
        {
            get { return Entity != null ? Entity.FnlId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FnlId, value))
                {
                    Entity.FnlId = value;
                    RaisePropertyChanged(() => FnlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The date the fund request was generated on.
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// The date the owners account balance is taken at.
        /// </summary>
        public DateTime? OwnersAsAtDate { get; set; }

        /// <summary>
        /// The date the intervessel balance is taken at.
        /// </summary>
        public DateTime? IntervesselAsAtDate { get; set; }
        #endregion
    }
}
