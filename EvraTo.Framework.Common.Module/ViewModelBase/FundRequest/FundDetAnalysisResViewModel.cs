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
            get { return Entity != null ? Entity.RequestedAmt : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RequestedAmt, value))
                {
                    Entity.RequestedAmt = value;
                    RaisePropertyChanged(() => RequestedAmt);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
