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
            get { return Entity != null ? Entity.FundAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FundAmount, value))
                {
                    Entity.FundAmount = value;
                    RaisePropertyChanged(() => FundAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        private decimal? _totalPendingAmt;
        /// <summary>
        /// What is still to be received of the fund amount.
        /// </summary>
        public decimal? TotalPendingAmt
        {
            get { return _totalPendingAmt; }
            set { Set(() => TotalPendingAmt, ref _totalPendingAmt, value); }
        }
        #endregion
    }
}
