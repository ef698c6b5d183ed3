using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fun req exclusion details, as its views show and edit it.
    /// </summary>
    public class FunReqExclusionDetailsViewModel : BaseEntityWrapper<FunReqExclusionDetails>
    {
        #region Constructors

        public FunReqExclusionDetailsViewModel(FunReqExclusionDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FunReqExclusionDetails.AccountIds"/>
        /// </summary>
        public List<string> AccountIds
        {
            get { return Entity?.AccountIds; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountIds, value))
                {
                    Entity.AccountIds = value;
                    RaisePropertyChanged(() => AccountIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FunReqExclusionDetails.ToBeLoggedAccounts"/>
        /// </summary>
        public List<string> ToBeLoggedAccounts
        {
            get { return Entity?.ToBeLoggedAccounts; }
            set
            {
                if (Entity != null && !Equals(Entity.ToBeLoggedAccounts, value))
                {
                    Entity.ToBeLoggedAccounts = value;
                    RaisePropertyChanged(() => ToBeLoggedAccounts);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
