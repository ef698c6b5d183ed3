using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office moc check list detail, as its views show and edit it.
    /// </summary>
    public class OfficeMocCheckListDetailViewModel : BaseEntityWrapper<OfficeMocCheckListDetail>
    {
        #region Constructors

        public OfficeMocCheckListDetailViewModel(OfficeMocCheckListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMocCheckListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeMocCheckListDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OfficeMocCheckListDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.QuestionText"/>
        /// </summary>
        public string QuestionText
        {
            get { return Entity?.QuestionText; }
            set
            {
                if (Entity != null && !Equals(Entity.QuestionText, value))
                {
                    Entity.QuestionText = value;
                    RaisePropertyChanged(() => QuestionText);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.IsChecked"/>
        /// </summary>
        public bool? IsChecked
        {
            get { return Entity?.IsChecked; }
            set
            {
                if (Entity != null && !Equals(Entity.IsChecked, value))
                {
                    Entity.IsChecked = value;
                    RaisePropertyChanged(() => IsChecked);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity?.Remarks; }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                }
            }
        }

        #endregion
    }
}
