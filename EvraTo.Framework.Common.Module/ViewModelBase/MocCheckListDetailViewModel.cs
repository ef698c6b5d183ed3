using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A moc check list detail, as its views show and edit it.
    /// </summary>
    public class MocCheckListDetailViewModel : BaseEntityWrapper<MocCheckListDetail>
    {
        #region Constructors

        public MocCheckListDetailViewModel(MocCheckListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MocCheckListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MocCheckListDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MocCheckListDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocCheckListDetail.QuestionText"/>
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
        /// <see cref="MocCheckListDetail.IsChecked"/>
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
        /// <see cref="MocCheckListDetail.Remarks"/>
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
