using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew allotment preview, as its views show and edit it.
    /// </summary>
    public class CrewAllotmentPreviewViewModel : BaseEntityWrapper<CrewAllotmentPreview>
    {
        #region Constructors

        public CrewAllotmentPreviewViewModel()
        {
        }

        public CrewAllotmentPreviewViewModel(CrewAllotmentPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAllotmentPreview.AllotmentId"/>
        /// </summary>
        public string AllotmentId
        {
            get { return Entity?.AllotmentId; }
            set
            {
                if (Entity != null && !Equals(Entity.AllotmentId, value))
                {
                    Entity.AllotmentId = value;
                    RaisePropertyChanged(() => AllotmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.DeductionPriority"/>
        /// </summary>
        public int? DeductionPriority
        {
            get { return Entity?.DeductionPriority; }
            set
            {
                if (Entity != null && !Equals(Entity.DeductionPriority, value))
                {
                    Entity.DeductionPriority = value;
                    RaisePropertyChanged(() => DeductionPriority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.AlloteeName"/>
        /// </summary>
        public string AlloteeName
        {
            get { return Entity?.AlloteeName; }
            set
            {
                if (Entity != null && !Equals(Entity.AlloteeName, value))
                {
                    Entity.AlloteeName = value;
                    RaisePropertyChanged(() => AlloteeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.IsFixedAllotment"/>
        /// </summary>
        public bool IsFixedAllotment
        {
            get { return Entity != null ? Entity.IsFixedAllotment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFixedAllotment, value))
                {
                    Entity.IsFixedAllotment = value;
                    RaisePropertyChanged(() => IsFixedAllotment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAllotmentPreview.IsSalaryAccount"/>
        /// </summary>
        public bool? IsSalaryAccount
        {
            get { return Entity != null ? Entity.IsSalaryAccount : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSalaryAccount, value))
                {
                    Entity.IsSalaryAccount = value;
                    RaisePropertyChanged(() => IsSalaryAccount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
