/*
 * Wraps sub-section detail entities so their deleted flag can be toggled with change notification
 * and dirty marking, and keeps typed collections of them that count the entries not flagged
 * deleted. EntryCount changes only through UpdateCount or a subclass's count setter, so flipping
 * IsDeleted on an entry leaves the count stale until UpdateCount is called. UpdateCount recounts,
 * lets the subclass raise notification under its own public count name, and tells the owner
 * through ExternalChange only when asked.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An image, question or mapped system area of an inspection template section.
    /// </summary>
    public class InspectionTemplateSubSectionDetailViewModel : BaseEntityWrapper<InspectionTemplateSubSectionDetail>
    {
        public InspectionTemplateSubSectionDetailViewModel(InspectionTemplateSubSectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public InspectionTemplateSubSectionDetailViewModel()
        {
        }

        /// <summary>
        /// <see cref="InspectionTemplateSubSectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity the flag reads false and the setter below does nothing.
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                // The equality guard stops a repeated assignment from raising a notification or
                // marking the wrapper dirty.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }
    }

    /// <summary>
    /// The images, questions or mapped system areas of an inspection template section, with the
    /// count of those not deleted.
    /// </summary>
    public class InspectionTemplateSubSectionDetailCollectionViewModel : SpecialisedObservableCollection<InspectionTemplateSubSectionDetailViewModel>
    {
        /// <summary>
        /// Starts at 0; adding, removing or deleting entries does not update it.
        /// </summary>
        private int _count;

        public InspectionTemplateSubSectionDetailCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// Called when an entry is added, changed or deleted.
        /// </summary>
        public Action ExternalChange { get; set; }

        /// <summary>
        /// The number of entries not deleted.
        /// </summary>
        protected int EntryCount
        {
            get { return _count; }
            set { Set(() => EntryCount, ref _count, value); }
        }

        /// <summary>
        /// Counts the entries not deleted again, and reports a change when <paramref name="isChanged"/>.
        /// </summary>
        public void UpdateCount(bool isChanged)
        {
            // Only entries with IsDeleted false count: five entries with two flagged deleted give
            // 3, and an empty collection gives 0.
            EntryCount = this.Count(x => !x.IsDeleted);
            // Runs even when the count is unchanged, so the subclass always re-raises its public
            // count property, which is the name views bind to because EntryCount is protected.
            OnCountChanged();
            // Passing false refreshes the count without invoking ExternalChange.
            if (isChanged)
                ExternalChange?.Invoke();
        }

        protected virtual void OnCountChanged()
        {
        }
    }

    public class ImageDetailListCollectionViewModel : InspectionTemplateSubSectionDetailCollectionViewModel
    {
        public ImageDetailListCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public int ImageDetailCount
        {
            get { return EntryCount; }
            set { EntryCount = value; }
        }

        /// <summary>
        /// Re-raises under ImageDetailCount, since EntryCount's own notification carries only the
        /// protected name.
        /// </summary>
        protected override void OnCountChanged() => RaisePropertyChanged(() => ImageDetailCount);
    }

    public class QuestionDetailListCollectionViewModel : InspectionTemplateSubSectionDetailCollectionViewModel
    {
        public QuestionDetailListCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public int QuestionCount
        {
            get { return EntryCount; }
            set { EntryCount = value; }
        }

        protected override void OnCountChanged() => RaisePropertyChanged(() => QuestionCount);
    }

    public class MappedSystemAreaListCollectionViewModel : InspectionTemplateSubSectionDetailCollectionViewModel
    {
        public MappedSystemAreaListCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public int MappedSystemAreaCount
        {
            get { return EntryCount; }
            set { EntryCount = value; }
        }

        /// <summary>
        /// Same pattern as the image list, under MappedSystemAreaCount.
        /// </summary>
        protected override void OnCountChanged() => RaisePropertyChanged(() => MappedSystemAreaCount);
    }
}
