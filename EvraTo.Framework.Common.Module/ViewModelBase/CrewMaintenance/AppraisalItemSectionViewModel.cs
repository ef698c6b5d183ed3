using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal item section, as its views show and edit it.
    /// </summary>
    public class AppraisalItemSectionViewModel : BaseEntityWrapper<AppraisalItemSection>
    {
        #region Constructors

        public AppraisalItemSectionViewModel(AppraisalItemSection entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalItemSection.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity?.AfmId; }
            set
            {
                if (Entity != null && !Equals(Entity.AfmId, value))
                {
                    Entity.AfmId = value;
                    RaisePropertyChanged(() => AfmId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
