using System;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A seemp target detail, as its views show and edit it.
    /// </summary>
    public class SeempTargetDetailViewModel : BaseEntityWrapper<SeempTargetDetail>
    {
        #region Constructors

        public SeempTargetDetailViewModel()
        {
        }

        public SeempTargetDetailViewModel(SeempTargetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeempTargetDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeempTargetDetail.StmId"/>
        /// </summary>
        public string StmId
        {
            get { return Entity != null ? Entity.StmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StmId, value))
                {
                    Entity.StmId = value;
                    RaisePropertyChanged(() => StmId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
