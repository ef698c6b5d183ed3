using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fund request contact details, as its views show and edit it.
    /// </summary>
    public class FundRequestContactDetailsViewModel : BaseEntityWrapper<FundRequestContactDetails>
    {
        #region Constructors

        public FundRequestContactDetailsViewModel()
        {
        }

        public FundRequestContactDetailsViewModel(FundRequestContactDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundRequestContactDetails.UsrId"/>
        /// </summary>
        public string UsrId
        {
            get { return Entity?.UsrId; }
            set
            {
                if (Entity != null && !Equals(Entity.UsrId, value))
                {
                    Entity.UsrId = value;
                    RaisePropertyChanged(() => UsrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundRequestContactDetails.FrcId"/>
        /// </summary>
        public string FrcId
        {
            get { return Entity != null ? Entity.FrcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrcId, value))
                {
                    Entity.FrcId = value;
                    RaisePropertyChanged(() => FrcId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
